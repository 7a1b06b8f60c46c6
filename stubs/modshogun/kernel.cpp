// Stand-in for the native library modshogun: the kernel and distance bases and their entry points.
#include "kernel.h"

void Kernel::check_features(Features* l, Features* r) const {}

bool Kernel::init(Features* l, Features* r) {
  need(l, "lhs");
  need(r, "rhs");
  check_features(l, r);
  lhs.reset(l);
  rhs.reset(r);
  return normalizer ? normalizer->init(this) : true;
}

double Kernel::kernel(int i, int j) {
  if (!lhs || !rhs) error(name() + " has no features");
  check_index(i, num_lhs(), "left vector");
  check_index(j, num_rhs(), "right vector");
  double value = compute(i, j);
  return normalizer ? normalizer->normalize(value, i, j) : value;
}

Mat Kernel::kernel_matrix() {
  if (!lhs || !rhs) error(name() + " has no features");
  Mat m(num_lhs(), num_rhs());
  for (int i = 0; i < m.rows(); i++)
    for (int j = 0; j < m.cols(); j++) m(i, j) = kernel(i, j);
  return m;
}

bool Kernel::init_optimization(int n, const int* idx, const double* weights) {
  if (n > 0) {
    need(idx, "sv_idx");
    need(weights, "alphas");
  }
  clear_normal();
  for (int k = 0; k < n; k++) add_to_normal(idx[k], weights[k]);
  optimized = true;
  return true;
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

void DotKernel::check_features(Features* l, Features* r) const {
  if (!dynamic_cast<DotFeatures*>(l) || !dynamic_cast<DotFeatures*>(r))
    error(name() + " needs dot features, not " + l->name() + " and " + r->name());
  auto* a = static_cast<DotFeatures*>(l);
  auto* b = static_cast<DotFeatures*>(r);
  if (a->dim() != b->dim())
    error(name() + ": " + std::to_string(a->dim()) + " and " + std::to_string(b->dim()) + " features differ");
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
  auto* a = dynamic_cast<RealFeatures*>(need(l, "lhs"));
  auto* b = dynamic_cast<RealFeatures*>(need(r, "rhs"));
  if (!a || !b) error(name() + " needs RealFeatures, not " + l->name() + " and " + r->name());
  if (a->dim() != b->dim())
    error(name() + ": " + std::to_string(a->dim()) + " and " + std::to_string(b->dim()) + " features differ");
  return Distance::init(l, r);
}

API unsigned CSharp_Kernel_init(void* self, void* lhs, void* rhs) {
  return guard([&] { return as<Kernel>(self)->init(as<Features>(lhs, "lhs"), as<Features>(rhs, "rhs")); });
}

API double CSharp_Kernel_kernel(void* self, int i, int j) {
  return guard([&] { return as<Kernel>(self)->kernel(i, j); });
}

API void* CSharp_Kernel_get_kernel_matrix(void* self) {
  return guard([&] { return buffer(as<Kernel>(self)->kernel_matrix()); });
}

API unsigned CSharp_Distance_init(void* self, void* lhs, void* rhs) {
  return guard([&] { return as<Distance>(self)->init(as<Features>(lhs, "lhs"), as<Features>(rhs, "rhs")); });
}

API double CSharp_Distance_distance(void* self, int i, int j) {
  return guard([&] { return as<Distance>(self)->distance(i, j); });
}

API void* CSharp_Distance_get_distance_matrix(void* self) {
  return guard([&] { return buffer(as<Distance>(self)->distance_matrix()); });
}
