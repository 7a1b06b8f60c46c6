// Stand-in for the native library modshogun: the distribution entry points, the Gaussian and the
// Gaussian mixture on dense real vectors (maximum likelihood, EM, split-and-merge EM, sampling).
#include <algorithm>
#include <cmath>
#include <tuple>

#include "distribution.h"

namespace {
double log_sum_exp(const Vec& v) {
  double m = v.maxCoeff();
  return m + std::log((v.array() - m).exp().sum());
}

std::string dims(long long a, long long b) { return std::to_string(a) + " and " + std::to_string(b); }
}  // namespace

// The covariance is u diag(d) u'; d and u are kept with it.
struct Gaussian : Distribution {
  Vec mean, d;
  Mat cov, u;
  int type;

  explicit Gaussian(int t = FULL) : type(t) {}
  Gaussian(const Vec& m, const Mat& c, int t) : mean(m), type(t) {
    if (c.rows() != m.size()) error("a mean and a covariance of sizes " + dims(m.size(), c.rows()));
    set_cov(c);
  }
  std::string name() const override { return "Gaussian"; }

  void set_mean(const Vec& m) {
    if (cov.size() && cov.rows() != m.size()) error("a mean and a covariance of sizes " + dims(m.size(), cov.rows()));
    mean = m;
  }
  // The covariance made of the type; with min_cov > 0 its eigenvalues are floored at min_cov.
  void set_cov(const Mat& c, double min_cov = 0) {
    if (c.rows() != c.cols() || (mean.size() && c.rows() != mean.size()))
      error("a " + dims(c.rows(), c.cols()) + " covariance for a mean of size " + std::to_string(mean.size()));
    cov = c;
    if (type != FULL) {
      Vec diag = c.diagonal();
      if (type == SPHERICAL) diag.setConstant(diag.mean());
      cov = diag.asDiagonal();
    }
    init();
    if (min_cov > 0) {
      d = d.cwiseMax(min_cov);
      compose();
    }
  }
  void init() {
    if (!cov.size()) return;
    Eigen::SelfAdjointEigenSolver<Mat> eigen(cov);
    d = eigen.eigenvalues();
    u = eigen.eigenvectors();
  }
  void compose() { cov = u * d.asDiagonal() * u.transpose(); }
  void set_d(const Vec& v) {
    if (v.size() != u.cols()) error("d of size " + dims(v.size(), u.cols()) + " eigenvectors");
    d = v;
    compose();
  }
  void set_u(const Mat& m) {
    if (m.rows() != m.cols() || m.rows() != d.size()) error("u of size " + dims(m.rows(), m.cols()));
    u = m;
    compose();
  }
  void check_ready() const {
    if (!mean.size() || d.size() != mean.size()) error("the Gaussian has no mean and covariance");
  }
  double log_pdf(const Vec& x) const {
    check_ready();
    if (x.size() != mean.size()) error("a point and a mean of sizes " + dims(x.size(), mean.size()));
    if (d.minCoeff() <= 0) error("the covariance is not positive definite");
    Vec z = u.transpose() * (x - mean);
    return -0.5 * (x.size() * std::log(2 * M_PI) + d.array().log().sum() + (z.array().square() / d.array()).sum());
  }
  Vec sample() const {
    check_ready();
    std::normal_distribution<double> normal;
    Vec z(d.size());
    for (double& v : z) v = normal(rng());
    return mean + u * d.cwiseMax(0).cwiseSqrt().cwiseProduct(z);
  }
  bool train(Features* data) override {
    Mat x = use<RealFeatures>(data)->features();
    if (!x.cols()) error("no vectors to train on");
    mean = x.rowwise().mean();
    Mat c = x.colwise() - mean;
    set_cov(c * c.transpose() / x.cols());
    return true;
  }
  double log_likelihood(int i) override { return log_pdf(use<RealFeatures>(nullptr)->vector(i)); }
};

struct GMM : Distribution {
  std::vector<Hold<Gaussian>> comps;
  Vec coef;

  explicit GMM(int n = 0, int type = FULL) {
    if (n < 0) error("a negative number of components");
    for (int k = 0; k < n; k++) comps.emplace_back(new Gaussian(type));
    coef = Vec::Constant(n, 1.0 / n);
  }
  std::string name() const override { return "GMM"; }
  int size() const { return static_cast<int>(comps.size()); }
  Gaussian& comp(int k) const {
    check_index(k, size(), "component");
    return *comps[k].get();
  }
  Mat data() {
    Mat x = use<RealFeatures>(nullptr)->features();
    if (!x.cols() || comps.empty()) error("the GMM needs vectors and components");
    return x;
  }
  // log(coef_k p_k(x)) for each component k.
  Vec log_joint(const Vec& x) const {
    if (comps.empty()) error("the GMM has no components");
    Vec v(size());
    for (int k = 0; k < size(); k++) v[k] = std::log(coef[k]) + comps[k]->log_pdf(x);
    return v;
  }
  bool train(Features* data) override {
    use<RealFeatures>(data);
    return true;
  }
  double log_likelihood(int i) override { return log_sum_exp(log_joint(use<RealFeatures>(nullptr)->vector(i))); }

  // E-step: the responsibilities (vectors by components); returns the log-likelihood.
  double expect(const Mat& x, Mat& alpha) const {
    alpha.resize(x.cols(), size());
    double total = 0;
    for (int i = 0; i < x.cols(); i++) {
      Vec v = log_joint(x.col(i));
      double l = log_sum_exp(v);
      alpha.row(i) = (v.array() - l).exp().matrix().transpose();
      total += l;
    }
    return total;
  }
  // M-step; a component without responsibility takes the shape of all the data.
  void fit(const Mat& x, const Mat& alpha, double min_cov) {
    if (alpha.rows() != x.cols() || alpha.cols() != size())
      error("alpha of size " + dims(alpha.rows(), alpha.cols()) + " for " + dims(x.cols(), size()) +
            " vectors and components");
    Vec w = alpha.colwise().sum().transpose();
    for (int k = 0; k < size(); k++) {
      Vec r = alpha.col(k);
      if (w[k] < 1e-10) r.setOnes();
      r /= r.sum();
      Gaussian& g = *comps[k].get();
      g.mean = x * r;
      Mat c = x.colwise() - g.mean;
      g.set_cov(c * r.asDiagonal() * c.transpose(), min_cov);
    }
    coef = w / w.sum();
  }
  // Centers drawn with probability by squared distance, then one M-step from the nearest center.
  void seed(const Mat& x, double min_cov) {
    int n = x.cols();
    std::vector<int> centers{std::uniform_int_distribution<int>(0, n - 1)(rng())};
    auto dist = [&](int c) -> Vec { return (x.colwise() - x.col(c)).colwise().squaredNorm().transpose(); };
    Vec near = dist(centers[0]);
    while (static_cast<int>(centers.size()) < size()) {
      int c = near.sum() > 0 ? std::discrete_distribution<int>(near.begin(), near.end())(rng()) : 0;
      centers.push_back(c);
      near = near.cwiseMin(dist(c));
    }
    Mat alpha = Mat::Zero(n, size()), to(n, size());
    for (int k = 0; k < size(); k++) to.col(k) = dist(centers[k]);
    for (int i = 0; i < n; i++) {
      int best;
      to.row(i).minCoeff(&best);
      alpha(i, best) = 1;
    }
    fit(x, alpha, min_cov);
  }
  double train_em(double min_cov, int max_iter, double min_change) {
    Mat x = data(), alpha;
    for (auto& g : comps)
      if (g->mean.size() != x.rows() || g->d.size() != x.rows()) {
        seed(x, min_cov);
        break;
      }
    double ll = expect(x, alpha);
    for (int it = 0; it < max_iter; it++) {
      fit(x, alpha, min_cov);
      double next = expect(x, alpha);
      bool done = std::abs(next - ll) < min_change;
      ll = next;
      if (done) break;
    }
    return ll;
  }
  void merge(int i, int j) {
    Gaussian &a = comp(i), &b = comp(j);
    double s = coef[i] + coef[j], wa = s > 0 ? coef[i] / s : 0.5;
    a.mean = wa * a.mean + (1 - wa) * b.mean;
    a.set_cov(wa * a.cov + (1 - wa) * b.cov);
    coef[i] = s;
  }
  // Component k in two along its main axis, the second half into slot j.
  void split(int k, int j) {
    Gaussian &a = comp(k), &b = comp(j);
    int top;
    a.d.maxCoeff(&top);
    Vec step = a.u.col(top) * std::sqrt(std::max(a.d[top], 0.0)) / 2;
    b = a;
    a.mean += step;
    b.mean -= step;
    coef[j] = coef[k] /= 2;
  }
  // The component other than i and j whose vectors it fits worst (mean weighted log-density).
  int worst_fit(const Mat& x, const Mat& alpha, int i, int j) const {
    int worst = -1;
    double lowest = INFINITY;
    for (int k = 0; k < size(); k++) {
      if (k == i || k == j) continue;
      double fit = 0;
      for (int n = 0; n < x.cols(); n++) fit += alpha(n, k) * comps[k]->log_pdf(x.col(n));
      fit /= alpha.col(k).sum() + 1e-300;
      if (worst < 0 || fit < lowest) worst = k, lowest = fit;
    }
    return worst;
  }
  // Split-and-merge EM: the pairs whose responsibilities agree most are merged while the worst
  // fitting component is split; a candidate is kept when EM then reaches a higher likelihood.
  double train_smem(int max_iter, int max_cand, double min_cov, int max_em_iter, double min_change) {
    if (size() < 3) error("split-and-merge EM needs three components or more");
    Mat x = data(), alpha;
    double ll = train_em(min_cov, max_em_iter, min_change);
    for (int it = 0; it < max_iter; it++) {
      expect(x, alpha);
      std::vector<std::tuple<double, int, int>> pairs;
      for (int i = 0; i < size(); i++)
        for (int j = i + 1; j < size(); j++)
          pairs.emplace_back(-alpha.col(i).dot(alpha.col(j)) / (alpha.col(i).norm() * alpha.col(j).norm() + 1e-300), i,
                             j);
      std::sort(pairs.begin(), pairs.end());
      bool better = false;
      for (int c = 0; c < std::min<int>(max_cand, pairs.size()) && !better; c++) {
        auto [score, i, j] = pairs[c];
        int k = worst_fit(x, alpha, i, j);
        std::vector<Gaussian> saved;
        for (auto& g : comps) saved.push_back(*g.get());
        Vec saved_coef = coef;
        merge(i, j);
        split(k, j);
        double next = train_em(min_cov, max_em_iter, min_change);
        better = next > ll;
        if (better) {
          ll = next;
        } else {
          for (int k = 0; k < size(); k++) *comps[k].get() = saved[k];
          coef = saved_coef;
        }
      }
      if (!better) break;
    }
    return ll;
  }
  Vec sample() const {
    if (comps.empty()) error("the GMM has no components");
    std::discrete_distribution<int> pick(coef.begin(), coef.end());
    return comps[pick(rng())]->sample();
  }
};

// Components given as a std::vector of Gaussian handles; copy takes copies of them.
static GMM* from_components(void* components, int n, double* coefficients, bool copy) {
  auto& list = *need(static_cast<std::vector<void*>*>(components), "components");
  Vec c = from_array(coefficients, n);
  if (static_cast<int>(list.size()) != n) error(dims(list.size(), n) + " components and coefficients");
  std::vector<Gaussian*> parts;
  for (void* h : list) parts.push_back(as<Gaussian>(h, "component"));
  auto* gmm = new GMM;
  for (Gaussian* g : parts) gmm->comps.emplace_back(copy ? new Gaussian(*g) : g);
  gmm->coef = c;
  return gmm;
}

API unsigned CSharp_Distribution_train__SWIG_0(void* self) {
  return guard([&] { return as<Distribution>(self)->train(nullptr); });
}

API unsigned CSharp_Distribution_train__SWIG_1(void* self, void* data) {
  return guard([&] { return as<Distribution>(self)->train(as<Features>(data, "data")); });
}

API double CSharp_Distribution_get_log_likelihood_example(void* self, int i) {
  return guard([&] { return as<Distribution>(self)->log_likelihood(i); });
}

API void* CSharp_new_Gaussian__SWIG_0() {
  return guard([&] { return give(new Gaussian); });
}

API void* CSharp_new_Gaussian__SWIG_1(int n, double* mean, int rows, int cols, double* cov, int type) {
  return guard([&] { return give(new Gaussian(from_array(mean, n), from_rows(cov, rows, cols), type)); });
}

API void* CSharp_new_Gaussian__SWIG_2(int n, double* mean, int rows, int cols, double* cov) {
  return CSharp_new_Gaussian__SWIG_1(n, mean, rows, cols, cov, FULL);
}

API unsigned CSharp_Gaussian_train__SWIG_0(void* self, void* data) {
  return CSharp_Distribution_train__SWIG_1(self, data);
}

API unsigned CSharp_Gaussian_train__SWIG_1(void* self) { return CSharp_Distribution_train__SWIG_0(self); }

API void CSharp_Gaussian_init(void* self) {
  guard([&] { as<Gaussian>(self)->init(); });
}

API double CSharp_Gaussian_compute_PDF(void* self, int n, double* point) {
  return guard([&] { return std::exp(as<Gaussian>(self)->log_pdf(from_array(point, n))); });
}

API double CSharp_Gaussian_compute_log_PDF(void* self, int n, double* point) {
  return guard([&] { return as<Gaussian>(self)->log_pdf(from_array(point, n)); });
}

API void* CSharp_Gaussian_get_mean(void* self) {
  return guard([&] { return buffer(as<Gaussian>(self)->mean); });
}

API void CSharp_Gaussian_set_mean(void* self, int n, double* mean) {
  guard([&] { as<Gaussian>(self)->set_mean(from_array(mean, n)); });
}

API void* CSharp_Gaussian_get_cov(void* self) {
  return guard([&] { return buffer(as<Gaussian>(self)->cov); });
}

API void CSharp_Gaussian_set_cov(void* self, int rows, int cols, double* cov) {
  guard([&] { as<Gaussian>(self)->set_cov(from_rows(cov, rows, cols)); });
}

API int CSharp_Gaussian_get_cov_type(void* self) {
  return guard([&] { return as<Gaussian>(self)->type; });
}

API void CSharp_Gaussian_set_cov_type(void* self, int type) {
  guard([&] {
    Gaussian* g = as<Gaussian>(self);
    g->type = type;
    if (g->cov.size()) g->set_cov(g->cov);
  });
}

API void* CSharp_Gaussian_get_d(void* self) {
  return guard([&] { return buffer(as<Gaussian>(self)->d); });
}

API void CSharp_Gaussian_set_d(void* self, int n, double* d) {
  guard([&] { as<Gaussian>(self)->set_d(from_array(d, n)); });
}

API void* CSharp_Gaussian_get_u(void* self) {
  return guard([&] { return buffer(as<Gaussian>(self)->u); });
}

API void CSharp_Gaussian_set_u(void* self, int rows, int cols, double* u) {
  guard([&] { as<Gaussian>(self)->set_u(from_rows(u, rows, cols)); });
}

API void* CSharp_Gaussian_sample(void* self) {
  return guard([&] { return buffer(as<Gaussian>(self)->sample()); });
}

API void* CSharp_new_GMM__SWIG_0() {
  return guard([&] { return give(new GMM); });
}

API void* CSharp_new_GMM__SWIG_1(int n, int type) {
  return guard([&] { return give(new GMM(n, type)); });
}

API void* CSharp_new_GMM__SWIG_2(int n) { return CSharp_new_GMM__SWIG_1(n, FULL); }

API void* CSharp_new_GMM__SWIG_3(void* components, int n, double* coefficients, unsigned copy) {
  return guard([&] { return give(from_components(components, n, coefficients, copy)); });
}

API void* CSharp_new_GMM__SWIG_4(void* components, int n, double* coefficients) {
  return CSharp_new_GMM__SWIG_3(components, n, coefficients, false);
}

API unsigned CSharp_GMM_train__SWIG_0(void* self, void* data) { return CSharp_Distribution_train__SWIG_1(self, data); }

API unsigned CSharp_GMM_train__SWIG_1(void* self) { return CSharp_Distribution_train__SWIG_0(self); }

API double CSharp_GMM_train_em__SWIG_0(void* self, double min_cov, int max_iter, double min_change) {
  return guard([&] { return as<GMM>(self)->train_em(min_cov, max_iter, min_change); });
}

API double CSharp_GMM_train_em__SWIG_1(void* self, double min_cov, int max_iter) {
  return CSharp_GMM_train_em__SWIG_0(self, min_cov, max_iter, 1e-9);
}

API double CSharp_GMM_train_em__SWIG_2(void* self, double min_cov) {
  return CSharp_GMM_train_em__SWIG_0(self, min_cov, 1000, 1e-9);
}

API double CSharp_GMM_train_em__SWIG_3(void* self) { return CSharp_GMM_train_em__SWIG_0(self, 1e-9, 1000, 1e-9); }

API double CSharp_GMM_train_smem__SWIG_0(void* self, int max_iter, int max_cand, double min_cov, int max_em_iter,
                                         double min_change) {
  return guard([&] { return as<GMM>(self)->train_smem(max_iter, max_cand, min_cov, max_em_iter, min_change); });
}

API double CSharp_GMM_train_smem__SWIG_1(void* self, int max_iter, int max_cand, double min_cov, int max_em_iter) {
  return CSharp_GMM_train_smem__SWIG_0(self, max_iter, max_cand, min_cov, max_em_iter, 1e-9);
}

API double CSharp_GMM_train_smem__SWIG_2(void* self, int max_iter, int max_cand, double min_cov) {
  return CSharp_GMM_train_smem__SWIG_0(self, max_iter, max_cand, min_cov, 1000, 1e-9);
}

API double CSharp_GMM_train_smem__SWIG_3(void* self, int max_iter, int max_cand) {
  return CSharp_GMM_train_smem__SWIG_0(self, max_iter, max_cand, 1e-9, 1000, 1e-9);
}

API double CSharp_GMM_train_smem__SWIG_4(void* self, int max_iter) {
  return CSharp_GMM_train_smem__SWIG_0(self, max_iter, 5, 1e-9, 1000, 1e-9);
}

API double CSharp_GMM_train_smem__SWIG_5(void* self) { return CSharp_GMM_train_smem__SWIG_0(self, 100, 5, 1e-9, 1000, 1e-9); }

API void CSharp_GMM_max_likelihood(void* self, int rows, int cols, double* alpha, double min_cov) {
  guard([&] {
    GMM* gmm = as<GMM>(self);
    gmm->fit(gmm->data(), from_rows(alpha, rows, cols), min_cov);
  });
}

API void* CSharp_GMM_get_nth_mean(void* self, int k) {
  return guard([&] { return buffer(as<GMM>(self)->comp(k).mean); });
}

API void CSharp_GMM_set_nth_mean(void* self, int n, double* mean, int k) {
  guard([&] { as<GMM>(self)->comp(k).set_mean(from_array(mean, n)); });
}

API void* CSharp_GMM_get_nth_cov(void* self, int k) {
  return guard([&] { return buffer(as<GMM>(self)->comp(k).cov); });
}

API void CSharp_GMM_set_nth_cov(void* self, int rows, int cols, double* cov, int k) {
  guard([&] { as<GMM>(self)->comp(k).set_cov(from_rows(cov, rows, cols)); });
}

API void* CSharp_GMM_get_coef(void* self) {
  return guard([&] { return buffer(as<GMM>(self)->coef); });
}

API void CSharp_GMM_set_coef(void* self, int n, double* coefficients) {
  guard([&] {
    GMM* gmm = as<GMM>(self);
    if (n != gmm->size()) error(dims(n, gmm->size()) + " coefficients and components");
    gmm->coef = from_array(coefficients, n);
  });
}

API void* CSharp_GMM_sample(void* self) {
  return guard([&] { return buffer(as<GMM>(self)->sample()); });
}

API void* CSharp_GMM_cluster(void* self, int n, double* point) {
  return guard([&] {
    Vec v = as<GMM>(self)->log_joint(from_array(point, n));
    double l = log_sum_exp(v);
    std::vector<double> out;
    for (double x : v) out.push_back(std::exp(x - l));
    out.push_back(l);
    return buffer(out);
  });
}
