// Stand-in for the native library modshogun: the symmetric eigen decomposition that the
// dimension reduction preprocessors and the embedding converters share.
#pragma once
#include "core.h"

// Makes each column's largest entry positive, so that results do not flip sign from run to run.
inline void fix_signs(Mat& v) {
  for (Eigen::Index j = 0, i; j < v.cols(); j++) {
    v.col(j).cwiseAbs().maxCoeff(&i);
    if (v(i, j) < 0) v.col(j) *= -1;
  }
}

// The eigenvalues of a symmetric matrix, largest first, and their eigenvectors as columns.
inline void eigen_desc(const Mat& m, Vec& values, Mat& vectors) {
  Eigen::SelfAdjointEigenSolver<Mat> es(m);
  values = es.eigenvalues().reverse();
  vectors = es.eigenvectors().rowwise().reverse();
  fix_signs(vectors);
}
