// Stand-in for the native library modshogun: labels, dense real features and plain text files.
#include <fstream>

#include "features.h"

void AsciiFile::write_matrix(const Mat& m) const {
  if (mode != 'w') error(filename + " is not open for writing");
  std::ofstream out(filename);
  out.precision(17);
  out << m.rows() << ' ' << m.cols() << '\n';
  for (int r = 0; r < m.rows(); r++) {
    for (int c = 0; c < m.cols(); c++) out << (c ? " " : "") << m(r, c);
    out << '\n';
  }
  if (!out) error("cannot write " + filename);
}

Mat AsciiFile::read_matrix() const {
  if (mode != 'r') error(filename + " is not open for reading");
  std::ifstream in(filename);
  int rows = 0, cols = 0;
  if (!(in >> rows >> cols) || rows < 0 || cols < 0) error("no matrix in " + filename);
  Mat m(rows, cols);
  for (int r = 0; r < rows; r++)
    for (int c = 0; c < cols; c++)
      if (!(in >> m(r, c))) error("the matrix in " + filename + " is incomplete");
  return m;
}

Mat RealFeatures::features() const {
  if (!subset_active) return matrix;
  Mat m(matrix.rows(), num_vectors());
  for (int i = 0; i < m.cols(); i++) m.col(i) = vector(i);
  return m;
}

Features* RealFeatures::select(const std::vector<int>& indices) const {
  Mat m(matrix.rows(), indices.size());
  for (size_t i = 0; i < indices.size(); i++) m.col(i) = vector(indices[i]);
  return new RealFeatures(m);
}

bool RealFeatures::reshape(int num_features, int num_vectors) {
  if (num_features < 0 || num_vectors < 0 || num_features * num_vectors != matrix.size()) return false;
  Mat reshaped = Eigen::Map<const Mat>(matrix.data(), num_features, num_vectors);
  matrix = reshaped;
  return true;
}

void RealFeatures::save(File* f) const { as<AsciiFile>(f, "writer")->write_matrix(features()); }

void RealFeatures::load(File* f) { matrix = as<AsciiFile>(f, "loader")->read_matrix(); }

API void* CSharp_new_Labels(int n, double* src) {
  return guard([&] {
    if (n > 0) need(src, "src");
    return give(new Labels(std::vector<double>(src, src + n)));
  });
}

API void* CSharp_Labels_get_labels(void* self) {
  return guard([&] { return buffer(as<Labels>(self)->values); });
}

API int CSharp_Labels_get_num_labels(void* self) {
  return guard([&] { return as<Labels>(self)->size(); });
}

API void* CSharp_new_RealFeatures(int rows, int cols, double* src) {
  return guard([&] { return give(new RealFeatures(from_rows(src, rows, cols))); });
}

API void* CSharp_RealFeatures_get_feature_matrix(void* self) {
  return guard([&] { return buffer(as<RealFeatures>(self)->features()); });
}

API int CSharp_RealFeatures_get_num_features(void* self) {
  return guard([&] { return as<RealFeatures>(self)->dim(); });
}

API void* CSharp_new_AsciiFile(const char* fname, char rw) {
  return guard([&] {
    if (rw != 'r' && rw != 'w') error("the mode must be 'r' or 'w'");
    return give(new AsciiFile(need(fname, "fname"), rw));
  });
}
