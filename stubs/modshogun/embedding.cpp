// Stand-in for the native library modshogun: the embedding converters. Classical and landmark
// multidimensional scaling work on a distance; locally linear embedding and local tangent space
// alignment work on a Gram matrix (dot products or a kernel), and their linear forms
// (neighbourhood preserving embedding, linear LTSA) project the vectors.
#include <algorithm>
#include <cmath>
#include <numeric>

#include "embedding.h"
#include "kernel.h"

namespace {
struct Euclidean : Distance {
  double compute(int i, int j) override {
    auto* l = static_cast<DotFeatures*>(lhs.get());
    return (l->vector(i) - static_cast<DotFeatures*>(rhs.get())->vector(j)).norm();
  }
};
}  // namespace

struct EmbeddingConverter : Object {
  int target_dim = 1;
  std::string name() const override { return "EmbeddingConverter"; }
  // The embedded vectors, target_dim rows and one column per vector.
  virtual Mat embed(Features* f) = 0;

  void check_dim(int limit, const char* what) const {
    if (target_dim < 1 || target_dim > limit)
      error("target dimension " + std::to_string(target_dim) + " is not in 1.." + std::to_string(limit) + " (" + what + ")");
  }
  void check_features(Features* f) const {
    if (auto* d = dynamic_cast<DotFeatures*>(need(f, "features"))) check_dim(d->dim(), "features");
  }
};

struct MultidimensionalScaling : EmbeddingConverter {
  bool landmark = false;
  int landmark_number = 3;
  Vec eigenvalues;
  std::string name() const override { return "MultidimensionalScaling"; }

  Mat embed(Features* f) override {
    check_features(f);
    Euclidean d;
    d.init(as<DotFeatures>(f, "features"), f);
    return embed_distance(&d);
  }

  // Eigen-decomposes the doubly centred squared distances; the columns of the result are the
  // eigenvectors divided by the square roots of their eigenvalues.
  Mat scale(const Mat& sq) {
    Mat b = sq;
    b.colwise() -= sq.rowwise().mean();
    b.rowwise() -= sq.colwise().mean();
    b.array() += sq.mean();
    Mat vectors;
    eigen_desc(-0.5 * b, eigenvalues, vectors);
    eigenvalues = eigenvalues.head(target_dim).eval();
    Vec inv = eigenvalues.unaryExpr([](double l) { return l > 1e-12 ? 1 / std::sqrt(l) : 0.0; });
    return vectors.leftCols(target_dim) * inv.asDiagonal();
  }

  Mat embed_distance(Distance* d) {
    if (!need(d, "distance")->lhs || !d->rhs) error("the distance has no features");
    int n = d->num_lhs();
    if (d->num_rhs() != n) error("the distance must pair a set with itself");
    std::vector<int> points(n);
    std::iota(points.begin(), points.end(), 0);
    if (landmark) {
      if (landmark_number < 1 || landmark_number > n) error("landmark number " + std::to_string(landmark_number) + " is not in 1.." + std::to_string(n));
      std::shuffle(points.begin(), points.end(), rng());
      points.resize(landmark_number);
    }
    int m = points.size();
    check_dim(m, "vectors");
    Mat sq(m, n);  // squared distances from the landmarks (all vectors without landmarks)
    for (int a = 0; a < m; a++)
      for (int j = 0; j < n; j++) sq(a, j) = std::pow(d->distance(points[a], j), 2);
    Mat inner(m, m);
    for (int b = 0; b < m; b++) inner.col(b) = sq.col(points[b]);
    Mat p = scale(inner);
    // Each vector placed from its squared distances to the landmarks (exact for the landmarks).
    return -0.5 * p.transpose() * (sq.colwise() - inner.rowwise().mean());
  }
};

struct LocallyLinearEmbedding : EmbeddingConverter {
  int k = 3;
  std::string name() const override { return "LocallyLinearEmbedding"; }

  virtual Mat gram(Features* f) {
    Mat x = as<DotFeatures>(f, "features")->dense();
    return x.transpose() * x;
  }

  // The k nearest neighbours of each vector under the distance the Gram matrix gives.
  std::vector<std::vector<int>> neighbours(const Mat& g) const {
    int n = g.rows();
    if (k < 1 || n < k + 1) error(std::to_string(n) + " vectors are too few for " + std::to_string(k) + " neighbours");
    std::vector<std::vector<int>> result(n);
    for (int i = 0; i < n; i++) {
      std::vector<int> others;
      for (int j = 0; j < n; j++)
        if (j != i) others.push_back(j);
      auto dist = [&](int j) { return g(j, j) - 2 * g(i, j); };
      std::partial_sort(others.begin(), others.begin() + k, others.end(), [&](int a, int b) { return dist(a) < dist(b); });
      result[i].assign(others.begin(), others.begin() + k);
    }
    return result;
  }

  // The matrix whose bottom eigenvectors give the embedding: (I - W)'(I - W) for the weights
  // that best rebuild each vector from its neighbours.
  virtual Mat alignment(const Mat& g) {
    auto nb = neighbours(g);
    int n = g.rows();
    Mat w = Mat::Identity(n, n);
    for (int i = 0; i < n; i++) {
      Mat c(k, k);
      for (int a = 0; a < k; a++)
        for (int b = 0; b < k; b++) c(a, b) = g(i, i) - g(i, nb[i][a]) - g(i, nb[i][b]) + g(nb[i][a], nb[i][b]);
      c.diagonal().array() += 1e-3 * c.trace() + 1e-12;
      Vec weights = c.ldlt().solve(Vec::Ones(k));
      weights /= weights.sum();
      for (int a = 0; a < k; a++) w(i, nb[i][a]) -= weights(a);
    }
    return w.transpose() * w;
  }

  // The eigenvectors of the alignment after the constant one, one row per dimension.
  Mat embed_gram(const Mat& g) {
    Mat m = alignment(g);
    check_dim(g.rows() - 1, "vectors");
    Eigen::SelfAdjointEigenSolver<Mat> es(m);
    Mat v = es.eigenvectors().middleCols(1, target_dim);
    fix_signs(v);
    return v.transpose();
  }

  Mat embed(Features* f) override {
    check_features(f);
    return embed_gram(gram(f));
  }

  // The linear form: the projection of the centred vectors that keeps the alignment smallest.
  Mat project(Features* f) {
    check_features(f);
    Mat x = as<DotFeatures>(f, "features")->dense();
    x.colwise() -= x.rowwise().mean();
    Mat a = x * alignment(x.transpose() * x) * x.transpose(), b = x * x.transpose();
    b.diagonal().array() += 1e-9 * (1 + b.trace());
    Eigen::GeneralizedSelfAdjointEigenSolver<Mat> es(a, b);
    Mat p = es.eigenvectors().leftCols(target_dim);
    fix_signs(p);
    return p.transpose() * x;
  }
};

namespace {
// Sums I - G G' over each neighbourhood, G holding the constant and the local tangent coordinates.
Mat tangent_alignment(LocallyLinearEmbedding& e, const Mat& g) {
  auto nb = e.neighbours(g);
  int n = g.rows(), size = e.k + 1;
  e.check_dim(e.k, "neighbours");
  Mat m = Mat::Zero(n, n);
  for (int i = 0; i < n; i++) {
    nb[i].insert(nb[i].begin(), i);
    Mat local(size, size);
    for (int a = 0; a < size; a++)
      for (int b = 0; b < size; b++) local(a, b) = g(nb[i][a], nb[i][b]);
    Mat h = (Mat::Identity(size, size).array() - 1.0 / size).matrix();
    Vec values;
    Mat vectors, basis(size, e.target_dim + 1);
    eigen_desc(h * local * h, values, vectors);
    basis << Vec::Constant(size, 1 / std::sqrt(size)), vectors.leftCols(e.target_dim);
    Mat local_m = Mat::Identity(size, size) - basis * basis.transpose();
    for (int a = 0; a < size; a++)
      for (int b = 0; b < size; b++) m(nb[i][a], nb[i][b]) += local_m(a, b);
  }
  return m;
}
}  // namespace

struct LocalTangentSpaceAlignment : LocallyLinearEmbedding {
  std::string name() const override { return "LocalTangentSpaceAlignment"; }
  Mat alignment(const Mat& g) override { return tangent_alignment(*this, g); }
};

struct KernelLocallyLinearEmbedding : LocallyLinearEmbedding {
  Hold<Kernel> kernel;
  explicit KernelLocallyLinearEmbedding(Kernel* k = nullptr) : kernel(k) {}
  std::string name() const override { return "KernelLocallyLinearEmbedding"; }
  Mat gram(Features* f) override {
    if (!kernel) error(name() + " has no kernel");
    kernel->init(f, f);
    return kernel->kernel_matrix();
  }
  Mat embed_kernel(Kernel* k) {
    if (need(k, "kernel")->num_lhs() != k->num_rhs()) error("the kernel must pair a set with itself");
    return embed_gram(k->kernel_matrix());
  }
};

struct KernelLocalTangentSpaceAlignment : KernelLocallyLinearEmbedding {
  using KernelLocallyLinearEmbedding::KernelLocallyLinearEmbedding;
  std::string name() const override { return "KernelLocalTangentSpaceAlignment"; }
  Mat alignment(const Mat& g) override { return tangent_alignment(*this, g); }
};

struct NeighborhoodPreservingEmbedding : LocallyLinearEmbedding {
  std::string name() const override { return "NeighborhoodPreservingEmbedding"; }
  Mat embed(Features* f) override { return project(f); }
};

struct LinearLocalTangentSpaceAlignment : LocalTangentSpaceAlignment {
  std::string name() const override { return "LinearLocalTangentSpaceAlignment"; }
  Mat embed(Features* f) override { return project(f); }
};

static void* features_of(const Mat& m) { return give(new RealFeatures(m)); }

API void* CSharp_EmbeddingConverter_embed(void* self, void* f) {
  return guard([&] { return features_of(as<EmbeddingConverter>(self)->embed(as<Features>(f, "features"))); });
}
API int CSharp_EmbeddingConverter_get_target_dim(void* self) {
  return guard([&] { return as<EmbeddingConverter>(self)->target_dim; });
}
API void CSharp_EmbeddingConverter_set_target_dim(void* self, int dim) {
  guard([&] { as<EmbeddingConverter>(self)->target_dim = dim; });
}

API int CSharp_LocallyLinearEmbedding_get_k(void* self) {
  return guard([&] { return as<LocallyLinearEmbedding>(self)->k; });
}
API void CSharp_LocallyLinearEmbedding_set_k(void* self, int k) {
  guard([&] { as<LocallyLinearEmbedding>(self)->k = k; });
}

API void* CSharp_new_MultidimensionalScaling() { return guard([&] { return give(new MultidimensionalScaling); }); }
API void* CSharp_MultidimensionalScaling_embed_distance(void* self, void* d) {
  return guard([&] { return features_of(as<MultidimensionalScaling>(self)->embed_distance(as<Distance>(d, "distance"))); });
}
API void* CSharp_MultidimensionalScaling_get_eigenvalues(void* self) {
  return guard([&] { return buffer(as<MultidimensionalScaling>(self)->eigenvalues); });
}
API unsigned CSharp_MultidimensionalScaling_get_landmark(void* self) {
  return guard([&] { return as<MultidimensionalScaling>(self)->landmark; });
}
API void CSharp_MultidimensionalScaling_set_landmark(void* self, unsigned landmark) {
  guard([&] { as<MultidimensionalScaling>(self)->landmark = landmark; });
}
API int CSharp_MultidimensionalScaling_get_landmark_number(void* self) {
  return guard([&] { return as<MultidimensionalScaling>(self)->landmark_number; });
}
API void CSharp_MultidimensionalScaling_set_landmark_number(void* self, int num) {
  guard([&] { as<MultidimensionalScaling>(self)->landmark_number = num; });
}

API void* CSharp_new_KernelLocallyLinearEmbedding__SWIG_0() { return guard([&] { return give(new KernelLocallyLinearEmbedding); }); }
API void* CSharp_new_KernelLocallyLinearEmbedding__SWIG_1(void* k) {
  return guard([&] { return give(new KernelLocallyLinearEmbedding(as<Kernel>(k, "kernel"))); });
}
API void* CSharp_KernelLocallyLinearEmbedding_embed_kernel(void* self, void* k) {
  return guard([&] { return features_of(as<KernelLocallyLinearEmbedding>(self)->embed_kernel(as<Kernel>(k, "kernel"))); });
}
API void* CSharp_new_KernelLocalTangentSpaceAlignment__SWIG_0() {
  return guard([&] { return give(new KernelLocalTangentSpaceAlignment); });
}
API void* CSharp_new_KernelLocalTangentSpaceAlignment__SWIG_1(void* k) {
  return guard([&] { return give(new KernelLocalTangentSpaceAlignment(as<Kernel>(k, "kernel"))); });
}
API void* CSharp_new_NeighborhoodPreservingEmbedding() { return guard([&] { return give(new NeighborhoodPreservingEmbedding); }); }
API void* CSharp_new_LinearLocalTangentSpaceAlignment() { return guard([&] { return give(new LinearLocalTangentSpaceAlignment); }); }
