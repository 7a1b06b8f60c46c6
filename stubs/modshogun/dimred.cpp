// Stand-in for the native library modshogun: the dimension reduction preprocessors PCA (on the
// covariance of dense vectors) and KernelPCA (on the centred kernel matrix of any features).
#include <cmath>
#include <numeric>

#include "embedding.h"
#include "kernel.h"

// 1 / sqrt of the first n eigenvalues (sorted descending); a component without variance gets 0.
static Vec inverse_roots(const Vec& values, int n) {
  return values.head(n).unaryExpr([&](double l) { return l > 1e-12 * values(0) ? 1 / std::sqrt(l) : 0.0; });
}

struct PCA : DimensionReductionPreprocessor {
  bool whitening;
  int mode;
  double thresh;
  Mat transform;  // one column per kept component
  Vec eigenvalues, mean;

  PCA(bool w, int m, double t) : whitening(w), mode(m), thresh(t) {}
  std::string name() const override { return "PCA"; }

  bool init(Features* f) override {
    Mat x = as<RealFeatures>(f, "features")->features();
    int n = x.cols(), d = x.rows();
    if (n < 2) error("PCA needs at least two vectors");
    Vec m = x.rowwise().mean();
    x.colwise() -= m;
    Mat vectors;
    eigen_desc(x * x.transpose() / (n - 1), eigenvalues, vectors);
    int keep = 0;
    if (mode == FIXED_NUMBER) {
      if (target_dim < 1 || target_dim > d) error("target dimension " + std::to_string(target_dim) + " is not in 1.." + std::to_string(d));
      keep = target_dim;
    } else if (mode == VARIANCE_EXPLAINED) {
      for (double sum = 0, total = eigenvalues.sum(); keep < d && sum < thresh * total;) sum += eigenvalues(keep++);
    } else {
      while (keep < d && eigenvalues(keep) > thresh) keep++;
    }
    target_dim = keep;
    mean = m;
    transform = vectors.leftCols(keep);
    // A component without variance has nothing to scale: whitening leaves it at zero.
    if (whitening) transform *= inverse_roots(eigenvalues, keep).asDiagonal();
    return true;
  }

  Vec apply_to_vector(const Vec& v) override {
    if (!mean.size()) error("PCA is not initialised");
    if (v.size() != mean.size()) error("the vector has " + std::to_string(v.size()) + " features, not " + std::to_string(mean.size()));
    return transform.transpose() * (v - mean);
  }
};

struct KernelPCA : DimensionReductionPreprocessor {
  Hold<Kernel> kernel;
  Hold<Features> train;
  Mat transform;  // n x target_dim: the coefficients of each component on the training vectors
  Vec bias;

  explicit KernelPCA(Kernel* k = nullptr) : kernel(k) {}
  std::string name() const override { return "KernelPCA"; }

  bool init(Features* f) override {
    if (!kernel) error("KernelPCA has no kernel");
    kernel->init(need(f, "features"), f);
    Mat k = kernel->kernel_matrix();
    int n = k.rows();
    if (target_dim < 1 || target_dim > n) error("target dimension " + std::to_string(target_dim) + " is not in 1.." + std::to_string(n));
    Vec col_mean = k.colwise().mean();
    Mat c = k;
    c.colwise() -= col_mean;
    c.rowwise() -= col_mean.transpose();
    c.array() += col_mean.mean();
    Vec values;
    Mat vectors;
    eigen_desc(c, values, vectors);
    // A component without variance (the centring always leaves one) gets no coefficients.
    transform = vectors.leftCols(target_dim) * inverse_roots(values, target_dim).asDiagonal();
    // The components are orthogonal to the constant vector, so centring a new kernel column
    // leaves only the training column means to subtract.
    bias = -transform.transpose() * col_mean;
    // A copy of the training vectors: transforming the given features in place leaves the fit as it was.
    std::vector<int> all(n);
    std::iota(all.begin(), all.end(), 0);
    train.reset(f->select(all));
    return true;
  }

  Mat project(Features* f) {
    if (!train) error("KernelPCA is not initialised");
    kernel->init(train.get(), need(f, "features"));
    return (transform.transpose() * kernel->kernel_matrix()).colwise() + bias;
  }

  Vec apply_to_vector(const Vec& v) override {
    Hold<Features> one(new RealFeatures(Mat(v)));
    return project(one.get()).col(0);
  }
};

API void* CSharp_new_PCA__SWIG_0(unsigned whitening, int mode, double thresh) {
  return guard([&] { return give(new PCA(whitening, mode, thresh)); });
}
API void* CSharp_new_PCA__SWIG_1(unsigned whitening, int mode) { return CSharp_new_PCA__SWIG_0(whitening, mode, 1e-6); }
API void* CSharp_new_PCA__SWIG_2(unsigned whitening) { return CSharp_new_PCA__SWIG_0(whitening, FIXED_NUMBER, 1e-6); }
API void* CSharp_new_PCA__SWIG_3() { return CSharp_new_PCA__SWIG_0(false, FIXED_NUMBER, 1e-6); }

API void* CSharp_PCA_get_transformation_matrix(void* self) {
  return guard([&] { return buffer(as<PCA>(self)->transform); });
}
API void* CSharp_PCA_get_eigenvalues(void* self) { return guard([&] { return buffer(as<PCA>(self)->eigenvalues); }); }
API void* CSharp_PCA_get_mean(void* self) { return guard([&] { return buffer(as<PCA>(self)->mean); }); }

API void* CSharp_new_KernelPCA__SWIG_0() { return guard([&] { return give(new KernelPCA); }); }
API void* CSharp_new_KernelPCA__SWIG_1(void* k) {
  return guard([&] { return give(new KernelPCA(as<Kernel>(k, "k"))); });
}

API void* CSharp_KernelPCA_apply_to_string_features(void* self, void* features) {
  return guard([&] {
    return give(new RealFeatures(as<KernelPCA>(self)->project(as<Features>(features, "features"))));
  });
}
API void* CSharp_KernelPCA_get_transformation_matrix(void* self) {
  return guard([&] { return buffer(as<KernelPCA>(self)->transform); });
}
API void* CSharp_KernelPCA_get_bias_vector(void* self) { return guard([&] { return buffer(as<KernelPCA>(self)->bias); }); }
