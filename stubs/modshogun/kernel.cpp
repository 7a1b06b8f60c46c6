// Stand-in for the native library modshogun: the kernel, normalizer and distance bases, the
// square-root-diagonal normalizer, and their entry points.
#include <cmath>

#include "kernel_entry.h"
#include "machine.h"

void Kernel::check_features(Features* l, Features* r) const {}

bool Kernel::init(Features* l, Features* r) {
  check_features(need(l, "lhs"), need(r, "rhs"));
  custom.resize(0, 0);
  lhs.reset(l);
  rhs.reset(r);
  return normalizer->init(this);
}

double Kernel::kernel(int i, int j) {
  bool own = custom.size();
  if (!own && (!lhs || !rhs)) error(name() + " has no features");
  check_index(i, own ? custom.rows() : num_lhs(), "left vector");
  check_index(j, own ? custom.cols() : num_rhs(), "right vector");
  return own ? custom(i, j) : normalizer->normalize(compute(i, j), i, j);
}

Mat Kernel::kernel_matrix() {
  if (custom.size()) return custom;
  if (!lhs || !rhs) error(name() + " has no features");
  Mat m(num_lhs(), num_rhs());
  for (int i = 0; i < m.rows(); i++)
    for (int j = 0; j < m.cols(); j++) m(i, j) = kernel(i, j);
  return m;
}

bool Kernel::init_optimization(int n, const int* idx, const double* weights) {
  if (n > 0) need(idx, "sv_idx"), need(weights, "alphas");
  clear_normal();
  for (int k = 0; k < n; k++) add_to_normal(idx[k], weights[k]);
  return optimized = true;
}

bool Kernel::delete_optimization() {
  clear_normal();
  optimized = false;
  return true;
}

double Kernel::compute_optimized(int j) {
  double sum = 0;
  for (auto& [i, weight] : normal) sum += weight * kernel(i, j);
  return sum;
}

void Kernel::compute_batch(int num_vec, const int* vec_idx, double* target, int num_sv, const int* idx,
                           const double* alphas, double factor) {
  if (num_vec > 0) need(vec_idx, "vec_idx"), need(target, "target");
  if (num_sv > 0) need(idx, "IDX"), need(alphas, "alphas");
  for (int i = 0; i < num_vec; i++) {
    double sum = 0;
    for (int k = 0; k < num_sv; k++) sum += alphas[k] * kernel(idx[k], vec_idx[i]);
    target[i] += factor * sum;
  }
}

bool Kernel::init_optimization(KernelMachine* m) {
  if (m->support.size() != m->alphas.size()) error(m->name() + ": support vectors and alphas differ");
  return init_optimization(m->support.size(), m->support.data(), m->alphas.data());
}

void Kernel::set_subkernel_weights(const std::vector<double>& w) {
  if (w.size() != 1) error(name() + " has one weight");
  combined_weight = w[0];
}

void DotKernel::check_features(Features* l, Features* r) const {
  auto *a = dynamic_cast<DotFeatures*>(l), *b = dynamic_cast<DotFeatures*>(r);
  if (!a || !b || a->dim() != b->dim()) error(name() + " needs dot features of one dimension");
}

bool Distance::init(Features* l, Features* r) {
  lhs.reset(need(l, "lhs"));
  rhs.reset(need(r, "rhs"));
  return true;
}

double Distance::distance(int i, int j) {
  if (!lhs || !rhs) error(name() + " has no features");
  check_index(i, num_lhs(), "left vector");
  check_index(j, num_rhs(), "right vector");
  return compute(i, j);
}

Mat Distance::distance_matrix() {
  if (!lhs || !rhs) error(name() + " has no features");
  Mat m(num_lhs(), num_rhs());
  for (int i = 0; i < m.rows(); i++)
    for (int j = 0; j < m.cols(); j++) m(i, j) = distance(i, j);
  return m;
}

bool SimpleRealDistance::init(Features* l, Features* r) {
  auto *a = dynamic_cast<RealFeatures*>(need(l, "lhs")), *b = dynamic_cast<RealFeatures*>(need(r, "rhs"));
  if (!a || !b || a->dim() != b->dim()) error(name() + " needs RealFeatures of one dimension");
  return Distance::init(l, r);
}

// k(x, y) / sqrt(k(x, x) k(y, y)), with the diagonals of both sides taken by init.
struct SqrtDiagKernelNormalizer : KernelNormalizer {
  bool busy = false;  // while init re-initializes the kernel, which calls it again
  Vec left, right;    // sqrt(k(x, x)) of each left and right vector
  std::string name() const override { return "SqrtDiagKernelNormalizer"; }
  static Vec diag(Kernel* k, Features* f) {
    k->init(f, f);
    Vec d(k->num_lhs());
    for (int i = 0; i < d.size(); i++) d[i] = std::sqrt(k->compute(i, i));
    return d;
  }
  bool init(Kernel* k) override {
    Hold<Features> l = need(k, "k")->lhs, r = k->rhs;
    if (busy) return true;
    if (!l || !r) error(k->name() + " has no features");
    struct Reset {
      bool& flag;
      ~Reset() { flag = false; }
    } reset{busy = true};
    left = diag(k, l.get());
    right = diag(k, r.get());
    return k->init(l.get(), r.get());
  }
  static double divide(double v, const Vec& d, int i) {
    check_index(i, d.size(), "vector");
    return d[i] > 0 ? v / d[i] : v;
  }
  double normalize(double v, int i, int j) override { return divide(divide(v, left, i), right, j); }
  double normalize_lhs(double v, int i) override { return divide(v, left, i); }
  double normalize_rhs(double v, int j) override { return divide(v, right, j); }
};

#define K as<Kernel>(self)
#define N as<KernelNormalizer>(self)

// Row i, or column i, of the kernel matrix.
static Vec line(Kernel* k, int i, bool column) {
  Mat m = k->kernel_matrix();
  check_index(i, column ? m.cols() : m.rows(), "vector");
  return column ? Vec(m.col(i)) : Vec(m.row(i).transpose());
}

// use_opt_diag only picks a faster way to the same diagonal.
ENTRY(void*, new_SqrtDiagKernelNormalizer__SWIG_0, (unsigned opt), give(new SqrtDiagKernelNormalizer))
ENTRY(void*, new_SqrtDiagKernelNormalizer__SWIG_1, (), give(new SqrtDiagKernelNormalizer))
// *v gets a new array of sqrt(k(i, i)) for the first num vectors.
API unsigned CSharp_SqrtDiagKernelNormalizer_alloc_and_compute_diag(void* self, void* k, void* v, int num) {
  return guard([&] {
    Kernel* kernel = (as<SqrtDiagKernelNormalizer>(self), as<Kernel>(k, "k"));
    Vec d(std::max(num, 0));
    for (int i = 0; i < num; i++) {
      check_index(i, std::min(kernel->num_lhs(), kernel->num_rhs()), "vector");
      d[i] = std::sqrt(kernel->compute(i, i));
    }
    return bool(*static_cast<double**>(need(v, "v")) = copy_out(d));
  });
}
METHOD(unsigned, KernelNormalizer_init, N->init(as<Kernel>(k, "k")), void* k)
METHOD(double, KernelNormalizer_normalize, N->normalize(v, i, j), double v, int i, int j)
METHOD(double, KernelNormalizer_normalize_lhs, N->normalize_lhs(v, i), double v, int i)
METHOD(double, KernelNormalizer_normalize_rhs, N->normalize_rhs(v, j), double v, int j)
// The parameters are plain members here: there is nothing to register.
METHOD(void, KernelNormalizer_register_params, void(N))
METHOD(int, KernelNormalizer_get_normalizer_type, N->type)
METHOD(void, KernelNormalizer_set_normalizer_type, void(N->type = type), int type)

METHOD(unsigned, Kernel_init, K->init(as<Features>(l, "lhs"), as<Features>(r, "rhs")), void* l, void* r)
METHOD(double, Kernel_kernel, K->kernel(i, j), int i, int j)
METHOD(void*, Kernel_get_kernel_matrix, buffer(K->kernel_matrix()))
METHOD(void*, Kernel_get_kernel_row, buffer(line(K, i, false)), int i)
METHOD(void*, Kernel_get_kernel_col, buffer(line(K, j, true)), int j)
API unsigned CSharp_Kernel_set_normalizer(void* self, void* n) {
  return guard([&] {
    Kernel* k = K;
    auto* normalizer = as_or_null<KernelNormalizer>(n, "normalizer");
    k->normalizer.reset(normalizer ? normalizer : new KernelNormalizer);
    return k->lhs && k->rhs ? k->normalizer->init(k) : true;
  });
}
METHOD(void*, Kernel_get_normalizer, (void*)K->normalizer.get())
METHOD(unsigned, Kernel_init_normalizer, K->normalizer->init(K))
METHOD(void, Kernel_save, as<AsciiFile>(f, "writer")->write_matrix(K->kernel_matrix()), void* f)
METHOD(void, Kernel_load, void(K->custom = as<AsciiFile>(f, "loader")->read_matrix()), void* f)
METHOD(void*, Kernel_get_lhs, (void*)K->lhs.get())
METHOD(void*, Kernel_get_rhs, (void*)K->rhs.get())
METHOD(int, Kernel_get_num_vec_lhs, K->num_lhs())
METHOD(int, Kernel_get_num_vec_rhs, K->num_rhs())
METHOD(unsigned, Kernel_has_features, K->lhs && K->rhs)
METHOD(unsigned, Kernel_get_lhs_equals_rhs, K->lhs.get() == K->rhs.get())
METHOD(void, Kernel_remove_lhs_and_rhs, (K->remove_lhs(), K->remove_rhs()))
METHOD(void, Kernel_remove_lhs, K->remove_lhs())
METHOD(void, Kernel_remove_rhs, K->remove_rhs())
METHOD(int, Kernel_get_kernel_type, K->kernel_type())
METHOD(int, Kernel_get_feature_type, K->feature_type())
METHOD(int, Kernel_get_feature_class, K->feature_class())
METHOD(void, Kernel_set_cache_size, void(K->cache_size = size), int size)
METHOD(int, Kernel_get_cache_size, K->cache_size)
METHOD(void, Kernel_list_kernel,
       message(MSG_INFO,
               K->name() + " on " + std::to_string(K->num_lhs()) + " x " + std::to_string(K->num_rhs()) + "\n"))
METHOD(unsigned, Kernel_has_property, (K->properties & p) != 0, int p)
METHOD(void, Kernel_clear_normal, K->clear_normal())
METHOD(void, Kernel_add_to_normal, K->add_to_normal(i, weight), int i, double weight)
METHOD(int, Kernel_get_optimization_type, K->optimization_type)
METHOD(void, Kernel_set_optimization_type, void(K->optimization_type = t), int t)
METHOD(unsigned, Kernel_get_is_initialized, K->optimized)
METHOD(unsigned, Kernel_init_optimization,
       K->init_optimization(n, static_cast<int*>(idx), static_cast<double*>(weights)), int n, void* idx, void* weights)
METHOD(unsigned, Kernel_delete_optimization, K->delete_optimization())
METHOD(unsigned, Kernel_init_optimization_svm, K->init_optimization(as<SVM>(svm, "svm")), void* svm)
METHOD(double, Kernel_compute_optimized, K->compute_optimized(j), int j)
BATCHES(Kernel)
METHOD(double, Kernel_get_combined_kernel_weight, K->combined_weight)
METHOD(void, Kernel_set_combined_kernel_weight, void(K->combined_weight = w), double w)
METHOD(int, Kernel_get_num_subkernels, K->num_subkernels())
METHOD(void, Kernel_compute_by_subkernel, K->by_subkernel(j, need(static_cast<double*>(contrib), "subkernel_contrib")),
       int j, void* contrib)
// A pointer to the weights, valid until the next call; *num gets their count.
API void* CSharp_Kernel_get_subkernel_weights(void* self, void* num) {
  return guard([&] {
    Kernel* k = K;
    k->weight_cache = k->subkernel_weights();
    *need(static_cast<int*>(num), "num_weights") = k->weight_cache.size();
    return (void*)k->weight_cache.data();
  });
}
METHOD(void, Kernel_set_subkernel_weights,
       K->set_subkernel_weights(n > 0 ? std::vector<double>(need(w, "weights"), w + n) : std::vector<double>()), int n,
       double* w)

METHOD(unsigned, Distance_init, as<Distance>(self)->init(as<Features>(l, "lhs"), as<Features>(r, "rhs")), void* l,
       void* r)
METHOD(double, Distance_distance, as<Distance>(self)->distance(i, j), int i, int j)
METHOD(void*, Distance_get_distance_matrix, buffer(as<Distance>(self)->distance_matrix()))
