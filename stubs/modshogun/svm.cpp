// Stand-in for the native library modshogun: kernel machines. KRR solves (K + tau I) a = y;
// GPBTSVM (L1 soft margin) and GNPPSVM (L2 soft margin) hand their dual to libsvm on the
// precomputed kernel; GMNPSVM (L2 slack, batch) and LaRank (L1 slack, example by example) solve
// the Crammer-Singer multiclass dual by pairwise coordinate steps.
#include <libsvm/svm.h>

#include <algorithm>
#include <cmath>
#include <limits>
#include <numeric>

#include "machine.h"

namespace {
// The kernel on its left (training) vectors on both sides; the right side is put back after.
Mat gram(Kernel* k) {
  Hold<Features> right = k->rhs;
  k->init(k->lhs.get(), k->lhs.get());
  Mat K = k->kernel_matrix();
  if (right) k->init(k->lhs.get(), right.get());
  else k->remove_rhs();
  return K;
}

// Trains on data when given (the kernel is set on it), checks kernel and labels, gives the gram.
Mat training_gram(KernelMachine* m, Features* data) {
  if (data && m->kernel) m->kernel->init(data, data);
  m->check_training();
  return gram(m->kernel.get());
}

int class_of(double label) {
  if (label < 0 || label != std::floor(label)) error("multiclass labels must be 0..K-1, not " + std::to_string(label));
  return static_cast<int>(label);
}

void quiet(const char*) {}
}  // namespace

struct KRR : KernelMachine {
  double tau;
  explicit KRR(double t = 1e-6) : tau(t) {}
  std::string name() const override { return "KRR"; }
  bool set_param(const std::string& param, double value) override {
    if (param != "tau") return false;
    tau = value;
    return true;
  }
  bool train(Features* data) override {
    Mat K = training_gram(this, data);
    Vec y = Eigen::Map<const Vec>(labels->values.data(), labels->size());
    Vec a = (K + tau * Mat::Identity(K.rows(), K.cols())).ldlt().solve(y);
    alphas.assign(a.data(), a.data() + a.size());
    support.resize(a.size());
    std::iota(support.begin(), support.end(), 0);
    bias = 0;
    return true;
  }
};

// Labels -1 and +1; C1 weighs the negative class, C2 the positive one. With l2 the slack is
// squared: the kernel's diagonal grows by 1/C and the box bound goes away.
struct BinarySVM : SVM {
  std::string kind;
  bool l2;
  BinarySVM(std::string k, bool squared, double C = 1) : SVM(C), kind(std::move(k)), l2(squared) {}
  std::string name() const override { return kind; }
  bool train(Features* data) override;
};

bool BinarySVM::train(Features* data) {
  Mat K = training_gram(this, data);
  int n = K.rows();
  std::vector<double> y = labels->values;
  for (double v : y)
    if (v != 1 && v != -1) error(name() + " needs labels -1 and +1, not " + std::to_string(v));
  int positive = std::count(y.begin(), y.end(), 1.0);
  if (positive == 0 || positive == n) error(name() + " needs labels of both classes");
  if (l2)
    for (int i = 0; i < n; i++) K(i, i) += 1 / (y[i] > 0 ? C2 : C1);
  std::vector<std::vector<svm_node>> rows(n, std::vector<svm_node>(n + 2));
  std::vector<svm_node*> x(n);
  for (int i = 0; i < n; i++) {
    rows[i][0] = {0, i + 1.0};
    for (int j = 0; j < n; j++) rows[i][j + 1] = {j + 1, K(i, j)};
    rows[i][n + 1] = {-1, 0};
    x[i] = rows[i].data();
  }
  svm_problem problem{n, y.data(), x.data()};
  int weight_label[] = {-1, 1};
  double weight[] = {l2 ? 1 : C1, l2 ? 1 : C2};
  svm_parameter param{};
  param.svm_type = C_SVC;
  param.kernel_type = PRECOMPUTED;
  param.C = l2 ? 1e12 : 1;
  param.eps = epsilon;
  param.cache_size = 100;
  param.shrinking = 1;
  param.nr_weight = 2;
  param.weight_label = weight_label;
  param.weight = weight;
  if (const char* bad = svm_check_parameter(&problem, &param)) error(name() + ": " + bad);
  svm_set_print_string_function(quiet);
  svm_model* model = svm_train(&problem, &param);
  double sign = model->label[0] == 1 ? 1 : -1;  // libsvm's decision is positive for its first label
  support.resize(model->l);
  svm_get_sv_indices(model, support.data());
  alphas.resize(model->l);
  for (int k = 0; k < model->l; k++) {
    support[k]--;
    alphas[k] = sign * model->sv_coef[0][k];
  }
  bias = -sign * model->rho[0];
  svm_free_and_destroy_model(&model);
  return true;
}

// beta(c, i) is example i's coefficient for class c; f = beta K holds the class scores of the
// training vectors. The dual: max sum_i beta(y_i, i) - 1/2 sum_c beta_c K beta_c (- 1/(2C) sum_i
// beta(y_i, i)^2 with l2) subject to beta(c, i) <= C [c == y_i] (no bound on y_i with l2) and
// sum_c beta(c, i) = 0.
struct MultiClassSVM : SVM {
  Mat beta, f, K;
  std::vector<int> y;  // each example's class, -1 while not seen
  bool l2 = false;
  std::vector<double> table;

  using SVM::SVM;
  std::string name() const override { return "MultiClassSVM"; }
  using KernelMachine::apply;
  double apply(int i) override;

  void start(Mat gram, int classes);
  void grow(int classes);
  double bound(int i, int c) const {
    return c != y[i] ? 0 : l2 ? std::numeric_limits<double>::infinity() : C1;
  }
  double gradient(int i, int c) const { return (c == y[i]) - f(c, i) - (l2 && c == y[i] ? beta(c, i) / C1 : 0); }
  double violation(int i, int& up, int& down) const;
  void step(int i, int up, int down);
  double sweep(double tolerance);
  int best(const Vec& scores) const;
};

void MultiClassSVM::start(Mat gram, int classes) {
  K = std::move(gram);
  beta = f = Mat::Zero(classes, K.rows());
  y.assign(K.rows(), -1);
}

void MultiClassSVM::grow(int classes) {
  if (classes <= beta.rows()) return;
  int old = beta.rows();
  beta.conservativeResize(classes, Eigen::NoChange);
  f.conservativeResize(classes, Eigen::NoChange);
  beta.bottomRows(classes - old).setZero();
  f.bottomRows(classes - old).setZero();
}

// The pair whose step raises the dual most: up may still grow, down has the least gradient.
double MultiClassSVM::violation(int i, int& up, int& down) const {
  up = down = -1;
  for (int c = 0; c < beta.rows(); c++) {
    double g = gradient(i, c);
    if (beta(c, i) < bound(i, c) - 1e-12 && (up < 0 || g > gradient(i, up))) up = c;
    if (down < 0 || g < gradient(i, down)) down = c;
  }
  return up < 0 ? 0 : gradient(i, up) - gradient(i, down);
}

// Moves weight from down to up on example i by the exact line maximum, clipped to the bound.
void MultiClassSVM::step(int i, int up, int down) {
  if (up == down) return;
  double curvature = 2 * K(i, i) + (l2 && (up == y[i] || down == y[i]) ? 1 / C1 : 0);
  double lambda = (gradient(i, up) - gradient(i, down)) / std::max(curvature, 1e-12);
  lambda = std::min(lambda, bound(i, up) - beta(up, i));
  if (lambda <= 0) return;
  beta(up, i) += lambda;
  beta(down, i) -= lambda;
  f.row(up) += lambda * K.row(i);
  f.row(down) -= lambda * K.row(i);
}

// One step on every seen example; gives the largest violation found.
double MultiClassSVM::sweep(double tolerance) {
  double worst = 0;
  for (size_t i = 0; i < y.size(); i++) {
    if (y[i] < 0) continue;
    int up, down;
    double v = violation(i, up, down);
    worst = std::max(worst, v);
    if (v > tolerance) step(i, up, down);
  }
  return worst;
}

int MultiClassSVM::best(const Vec& scores) const {
  if (scores.size() == 0) error(name() + " has not been trained");
  int c;
  scores.maxCoeff(&c);
  return c;
}

double MultiClassSVM::apply(int i) {
  if (!kernel) error(name() + " has no kernel");
  Vec k = Vec::Zero(beta.cols());
  for (int j = 0; j < k.size(); j++)
    if (!beta.col(j).isZero()) k[j] = kernel->kernel(j, i);
  return best(beta * k);
}

struct GMNPSVM : MultiClassSVM {
  using MultiClassSVM::MultiClassSVM;
  std::string name() const override { return "GMNPSVM"; }
  bool train(Features* data) override {
    Mat gram = training_gram(this, data);
    l2 = true;
    std::vector<int> classes;
    for (double v : labels->values) classes.push_back(class_of(v));
    start(std::move(gram), classes.empty() ? 0 : *std::max_element(classes.begin(), classes.end()) + 1);
    y = classes;
    for (int it = 0; it < 5000 && sweep(epsilon) > epsilon; it++) {
    }
    return true;
  }
};

struct LaRank : MultiClassSVM {
  bool batch_mode = true;
  double tau = 1e-4;

  using MultiClassSVM::MultiClassSVM;
  std::string name() const override { return "LaRank"; }

  // Processes example x_id of class c: a step from the worst other class to c, then one
  // reprocessing step on a random seen example. Gives the class predicted before the update.
  int add(int x_id, int c) {
    if (!kernel || !kernel->lhs) error(name() + " has no kernel features");
    if (K.rows() != kernel->num_lhs()) start(gram(kernel.get()), 0);
    check_index(x_id, K.rows(), "example");
    grow(class_of(c) + 1);
    int before = best(f.col(x_id));
    y[x_id] = c;
    int up, down;
    violation(x_id, up, down);
    step(x_id, c, down);
    std::vector<int> seen;
    for (size_t i = 0; i < y.size(); i++)
      if (y[i] >= 0) seen.push_back(i);
    int old = seen[std::uniform_int_distribution<size_t>(0, seen.size() - 1)(rng())];
    violation(old, up, down);
    if (up >= 0) step(old, up, down);
    return before;
  }

  int predict(int x_id) {
    check_index(x_id, f.cols(), "example");
    return best(f.col(x_id));
  }

  // One pass over the examples in random order; in batch mode then steps until the tolerance.
  bool train(Features* data) override {
    start(training_gram(this, data), 0);
    std::vector<int> order(K.rows());
    std::iota(order.begin(), order.end(), 0);
    std::shuffle(order.begin(), order.end(), rng());
    for (int i : order) add(i, class_of(labels->values[i]));
    for (int it = 0; batch_mode && it < 5000 && sweep(tau) > tau; it++) {
    }
    return true;
  }

  double w2() const { return (beta.array() * f.array()).sum(); }

  double dual() const {
    double sum = 0;
    for (size_t i = 0; i < y.size(); i++)
      if (y[i] >= 0) sum += beta(y[i], i);
    return sum - w2() / 2;
  }

  // Primal minus dual over the seen examples: sum_i beta_i.(f_i + loss_i) + C xi_i per example.
  double gap() const {
    double sum = 0;
    for (size_t i = 0; i < y.size(); i++) {
      if (y[i] < 0) continue;
      Vec margin = f.col(i) + Vec::Ones(f.rows());
      margin[y[i]] -= 1;
      sum += beta.col(i).dot(margin) + C1 * (margin.maxCoeff() - margin[y[i]]);
    }
    return sum;
  }

  int nsv() const {
    int n = 0;
    for (int i = 0; i < beta.cols(); i++) n += !beta.col(i).isZero();
    return n;
  }
};

API void* CSharp_new_KRR__SWIG_0() { return give(new KRR); }

API void* CSharp_new_KRR__SWIG_1(double tau, void* k, void* lab) {
  return guard([&] {
    auto* m = new KRR(tau);
    m->kernel.reset(as_or_null<Kernel>(k, "k"));
    m->labels.reset(as_or_null<Labels>(lab, "lab"));
    return give(m);
  });
}

API void CSharp_KRR_set_tau(void* self, double tau) {
  guard([&] { as<KRR>(self)->tau = tau; });
}

API void* CSharp_KRR_apply__SWIG_0(void* self) {
  return guard([&] { return give(as<KRR>(self)->apply()); });
}

API double CSharp_KRR_apply__SWIG_1(void* self, int i) {
  return guard([&] { return as<KRR>(self)->apply(i); });
}

namespace {
template <class M>
void* svm_on(M* m, void* k, void* lab) {
  return guard([&] {
    m->kernel.reset(as_or_null<Kernel>(k, "k"));
    m->labels.reset(as_or_null<Labels>(lab, "lab"));
    return give(m);
  });
}
}  // namespace

API void* CSharp_new_GNPPSVM__SWIG_0() { return give(new BinarySVM("GNPPSVM", true)); }
API void* CSharp_new_GNPPSVM__SWIG_1(double C, void* k, void* lab) {
  return svm_on(new BinarySVM("GNPPSVM", true, C), k, lab);
}
API void* CSharp_new_GPBTSVM__SWIG_0() { return give(new BinarySVM("GPBTSVM", false)); }
API void* CSharp_new_GPBTSVM__SWIG_1(double C, void* k, void* lab) {
  return svm_on(new BinarySVM("GPBTSVM", false, C), k, lab);
}
API void* CSharp_new_GMNPSVM__SWIG_0() { return give(new GMNPSVM); }
API void* CSharp_new_GMNPSVM__SWIG_1(double C, void* k, void* lab) { return svm_on(new GMNPSVM(C), k, lab); }
API void* CSharp_new_LaRank__SWIG_0() { return give(new LaRank); }
API void* CSharp_new_LaRank__SWIG_1(double C, void* k, void* lab) { return svm_on(new LaRank(C), k, lab); }

// Writes the table's rows (classes) and columns (vectors) and gives it row-major.
API void* CSharp_GMNPSVM_get_basealphas_ptr(void* self, void* y, void* x) {
  return guard([&]() -> void* {
    auto* m = as<GMNPSVM>(self);
    int* rows = need(static_cast<int*>(y), "y");
    int* cols = need(static_cast<int*>(x), "x");
    *rows = m->beta.rows();
    *cols = m->beta.cols();
    m->table.resize(m->beta.size());
    Eigen::Map<Eigen::Matrix<double, -1, -1, Eigen::RowMajor>>(m->table.data(), *rows, *cols) = m->beta;
    return m->table.empty() ? nullptr : m->table.data();
  });
}

API int CSharp_LaRank_add(void* self, int x_id, int c) {
  return guard([&] { return as<LaRank>(self)->add(x_id, c); });
}
API int CSharp_LaRank_predict(void* self, int x_id) {
  return guard([&] { return as<LaRank>(self)->predict(x_id); });
}
API void CSharp_LaRank_destroy(void* self) {
  guard([&] { as<LaRank>(self)->start(Mat(), 0); });
}
API double CSharp_LaRank_computeGap(void* self) {
  return guard([&] { return as<LaRank>(self)->gap(); });
}
API unsigned CSharp_LaRank_getNumOutputs(void* self) {
  return guard([&] { return static_cast<unsigned>(as<LaRank>(self)->beta.rows()); });
}
API int CSharp_LaRank_getNSV(void* self) {
  return guard([&] { return as<LaRank>(self)->nsv(); });
}
API double CSharp_LaRank_computeW2(void* self) {
  return guard([&] { return as<LaRank>(self)->w2(); });
}
API double CSharp_LaRank_getDual(void* self) {
  return guard([&] { return as<LaRank>(self)->dual(); });
}
API void CSharp_LaRank_set_batch_mode(void* self, unsigned enable) {
  guard([&] { as<LaRank>(self)->batch_mode = enable; });
}
API unsigned CSharp_LaRank_get_batch_mode(void* self) {
  return guard([&] { return as<LaRank>(self)->batch_mode; });
}
API void CSharp_LaRank_set_tau(void* self, double tau) {
  guard([&] { as<LaRank>(self)->tau = tau; });
}
API double CSharp_LaRank_get_tau(void* self) {
  return guard([&] { return as<LaRank>(self)->tau; });
}
