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
  if (!custom.size()) return normalizer->normalize(checked(i, j), i, j);
  check_index(i, custom.rows(), "left vector");
  check_index(j, custom.cols(), "right vector");
  return custom(i, j);
}

double Kernel::checked(int i, int j) {
  if (!lhs || !rhs) error(name() + " has no features");
  check_index(i, num_lhs(), "left vector");
  check_index(j, num_rhs(), "right vector");
  return compute(i, j);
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
ENTRY(unsigned, KernelNormalizer_init, (void* self, void* k), as<KernelNormalizer>(self)->init(as<Kernel>(k, "k")))
ENTRY(double, KernelNormalizer_normalize, (void* self, double v, int i, int j),
      as<KernelNormalizer>(self)->normalize(v, i, j))
ENTRY(double, KernelNormalizer_normalize_lhs, (void* self, double v, int i),
      as<KernelNormalizer>(self)->normalize_lhs(v, i))
ENTRY(double, KernelNormalizer_normalize_rhs, (void* self, double v, int j),
      as<KernelNormalizer>(self)->normalize_rhs(v, j))
// The parameters are plain members here: there is nothing to register.
ENTRY(void, KernelNormalizer_register_params, (void* self), void(as<KernelNormalizer>(self)))
ENTRY(int, KernelNormalizer_get_normalizer_type, (void* self), as<KernelNormalizer>(self)->type)
ENTRY(void, KernelNormalizer_set_normalizer_type, (void* self, int type), void(as<KernelNormalizer>(self)->type = type))

ENTRY(unsigned, Kernel_init, (void* self, void* l, void* r),
      as<Kernel>(self)->init(as<Features>(l, "lhs"), as<Features>(r, "rhs")))
ENTRY(double, Kernel_kernel, (void* self, int i, int j), as<Kernel>(self)->kernel(i, j))
ENTRY(void*, Kernel_get_kernel_matrix, (void* self), buffer(as<Kernel>(self)->kernel_matrix()))
ENTRY(void*, Kernel_get_kernel_row, (void* self, int i), buffer(line(as<Kernel>(self), i, false)))
ENTRY(void*, Kernel_get_kernel_col, (void* self, int j), buffer(line(as<Kernel>(self), j, true)))
API unsigned CSharp_Kernel_set_normalizer(void* self, void* n) {
  return guard([&] {
    Kernel* k = as<Kernel>(self);
    auto* normalizer = as_or_null<KernelNormalizer>(n, "normalizer");
    k->normalizer.reset(normalizer ? normalizer : new KernelNormalizer);
    return k->lhs && k->rhs ? k->normalizer->init(k) : true;
  });
}
ENTRY(void*, Kernel_get_normalizer, (void* self), as<Kernel>(self)->normalizer.get())
ENTRY(unsigned, Kernel_init_normalizer, (void* self), as<Kernel>(self)->normalizer->init(as<Kernel>(self)))
ENTRY(void, Kernel_save, (void* self, void* f),
      as<AsciiFile>(f, "writer")->write_matrix(as<Kernel>(self)->kernel_matrix()))
ENTRY(void, Kernel_load, (void* self, void* f),
      void(as<Kernel>(self)->custom = as<AsciiFile>(f, "loader")->read_matrix()))
ENTRY(void*, Kernel_get_lhs, (void* self), as<Kernel>(self)->lhs.get())
ENTRY(void*, Kernel_get_rhs, (void* self), as<Kernel>(self)->rhs.get())
ENTRY(int, Kernel_get_num_vec_lhs, (void* self), as<Kernel>(self)->num_lhs())
ENTRY(int, Kernel_get_num_vec_rhs, (void* self), as<Kernel>(self)->num_rhs())
ENTRY(unsigned, Kernel_has_features, (void* self), as<Kernel>(self)->lhs&& as<Kernel>(self)->rhs)
ENTRY(unsigned, Kernel_get_lhs_equals_rhs, (void* self), as<Kernel>(self)->lhs.get() == as<Kernel>(self)->rhs.get())
ENTRY(void, Kernel_remove_lhs_and_rhs, (void* self), (as<Kernel>(self)->remove_lhs(), as<Kernel>(self)->remove_rhs()))
ENTRY(void, Kernel_remove_lhs, (void* self), as<Kernel>(self)->remove_lhs())
ENTRY(void, Kernel_remove_rhs, (void* self), as<Kernel>(self)->remove_rhs())
ENTRY(int, Kernel_get_kernel_type, (void* self), as<Kernel>(self)->kernel_type())
ENTRY(int, Kernel_get_feature_type, (void* self), as<Kernel>(self)->feature_type())
ENTRY(int, Kernel_get_feature_class, (void* self), as<Kernel>(self)->feature_class())
ENTRY(void, Kernel_set_cache_size, (void* self, int size), void(as<Kernel>(self)->cache_size = size))
ENTRY(int, Kernel_get_cache_size, (void* self), as<Kernel>(self)->cache_size)
ENTRY(void, Kernel_list_kernel, (void* self),
      message(MSG_INFO, as<Kernel>(self)->name() + " on " + std::to_string(as<Kernel>(self)->num_lhs()) + " x " +
                            std::to_string(as<Kernel>(self)->num_rhs()) + "\n"))
ENTRY(unsigned, Kernel_has_property, (void* self, int p), (as<Kernel>(self)->properties & p) != 0)
ENTRY(void, Kernel_clear_normal, (void* self), as<Kernel>(self)->clear_normal())
ENTRY(void, Kernel_add_to_normal, (void* self, int i, double weight), as<Kernel>(self)->add_to_normal(i, weight))
ENTRY(int, Kernel_get_optimization_type, (void* self), as<Kernel>(self)->optimization_type)
ENTRY(void, Kernel_set_optimization_type, (void* self, int t), void(as<Kernel>(self)->optimization_type = t))
ENTRY(unsigned, Kernel_get_is_initialized, (void* self), as<Kernel>(self)->optimized)
ENTRY(unsigned, Kernel_init_optimization, (void* self, int n, void* idx, void* weights),
      as<Kernel>(self)->init_optimization(n, static_cast<int*>(idx), static_cast<double*>(weights)))
ENTRY(unsigned, Kernel_delete_optimization, (void* self), as<Kernel>(self)->delete_optimization())
ENTRY(unsigned, Kernel_init_optimization_svm, (void* self, void* svm),
      as<Kernel>(self)->init_optimization(as<SVM>(svm, "svm")))
ENTRY(double, Kernel_compute_optimized, (void* self, int j), as<Kernel>(self)->compute_optimized(j))
BATCHES(Kernel)
ENTRY(double, Kernel_get_combined_kernel_weight, (void* self), as<Kernel>(self)->combined_weight)
ENTRY(void, Kernel_set_combined_kernel_weight, (void* self, double w), void(as<Kernel>(self)->combined_weight = w))
ENTRY(int, Kernel_get_num_subkernels, (void* self), as<Kernel>(self)->num_subkernels())
ENTRY(void, Kernel_compute_by_subkernel, (void* self, int j, void* contrib),
      as<Kernel>(self)->by_subkernel(j, need(static_cast<double*>(contrib), "subkernel_contrib")))
// A pointer to the weights, valid until the next call; *num gets their count.
API void* CSharp_Kernel_get_subkernel_weights(void* self, void* num) {
  return guard([&] {
    Kernel* k = as<Kernel>(self);
    k->weight_cache = k->subkernel_weights();
    *need(static_cast<int*>(num), "num_weights") = k->weight_cache.size();
    return k->weight_cache.data();
  });
}
ENTRY(void, Kernel_set_subkernel_weights, (void* self, int n, double* w),
      as<Kernel>(self)->set_subkernel_weights(n > 0 ? std::vector<double>(need(w, "weights"), w + n)
                                                    : std::vector<double>()))

ENTRY(unsigned, Distance_init, (void* self, void* l, void* r),
      as<Distance>(self)->init(as<Features>(l, "lhs"), as<Features>(r, "rhs")))
ENTRY(double, Distance_distance, (void* self, int i, int j), as<Distance>(self)->distance(i, j))
ENTRY(void*, Distance_get_distance_matrix, (void* self), buffer(as<Distance>(self)->distance_matrix()))
