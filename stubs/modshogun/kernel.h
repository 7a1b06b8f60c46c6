// Stand-in for the native library: the kernel, normalizer and distance bases.
// Entry [i, j] of a kernel or distance matrix pairs the i-th left vector with the j-th right one.
#pragma once
#include <utility>
#include <vector>

#include "features.h"

struct Kernel;
struct KernelMachine;

// The plain normalizer leaves values as they are.
struct KernelNormalizer : Object {
  int type = N_REGULAR;
  std::string name() const override { return "KernelNormalizer"; }
  virtual bool init(Kernel* k) { return true; }
  virtual double normalize(double value, int i, int j) { return value; }
  virtual double normalize_lhs(double value, int i) { return value; }
  virtual double normalize_rhs(double value, int j) { return value; }
};

struct Kernel : Object {
  Hold<Features> lhs, rhs;
  Hold<KernelNormalizer> normalizer{new KernelNormalizer};
  int cache_size = 10;
  int optimization_type = FASTBUTMEMHUNGRY;
  bool optimized = false;
  double combined_weight = 1;
  unsigned long long properties = 0;
  std::vector<std::pair<int, double>> normal;  // left vectors and their weights
  Mat custom;                                  // a loaded or precomputed matrix: when set, the values
  std::vector<double> weight_cache;            // what get_subkernel_weights hands out

  std::string name() const override { return "Kernel"; }
  virtual int kernel_type() const = 0;
  virtual int feature_type() const { return F_UNKNOWN; }
  virtual int feature_class() const { return C_UNKNOWN; }
  virtual double compute(int i, int j) = 0;  // on left vector i and right vector j, not normalized
  virtual void check_features(Features* l, Features* r) const;
  virtual bool init(Features* l, Features* r);
  virtual void remove_lhs() { lhs.reset(nullptr); }
  virtual void remove_rhs() { rhs.reset(nullptr); }

  int num_lhs() const { return lhs ? lhs->num_vectors() : 0; }
  int num_rhs() const { return rhs ? rhs->num_vectors() : 0; }
  double kernel(int i, int j);
  double checked(int i, int j);  // the value before normalization, with the indices checked
  Mat kernel_matrix();

  // The normal: sum of weight times kernel over the left vectors added to it.
  virtual void clear_normal() { normal.clear(); }
  virtual void add_to_normal(int i, double weight) { normal.emplace_back(i, weight); }
  virtual bool init_optimization(int n, const int* idx, const double* weights);
  virtual bool delete_optimization();
  virtual double compute_optimized(int j);
  bool init_optimization(KernelMachine* m);  // on its support vectors and alphas
  // target[i] += factor * sum_k alphas[k] kernel(idx[k], vec_idx[i])
  void compute_batch(int num_vec, const int* vec_idx, double* target, int num_sv, const int* idx, const double* alphas,
                     double factor);

  // The weights of the kernel's parts: one (combined_weight) for a plain kernel.
  virtual int num_subkernels() { return 1; }
  virtual std::vector<double> subkernel_weights() { return {combined_weight}; }
  virtual void set_subkernel_weights(const std::vector<double>& w);
  // Each part's compute_optimized(j), into out[0 .. num_subkernels()).
  virtual void by_subkernel(int j, double* out) { out[0] = compute_optimized(j); }
};

// A kernel on two DotFeatures sets.
struct DotKernel : Kernel {
  std::string name() const override { return "DotKernel"; }
  void check_features(Features* l, Features* r) const override;
  int feature_type() const override { return F_DREAL; }
  int feature_class() const override { return C_SIMPLE; }
  DotFeatures* left() const { return static_cast<DotFeatures*>(lhs.get()); }
  DotFeatures* right() const { return static_cast<DotFeatures*>(rhs.get()); }
};

struct Distance : Object {
  Hold<Features> lhs, rhs;

  std::string name() const override { return "Distance"; }
  virtual double compute(int i, int j) = 0;
  virtual bool init(Features* l, Features* r);
  int num_lhs() const { return lhs ? lhs->num_vectors() : 0; }
  int num_rhs() const { return rhs ? rhs->num_vectors() : 0; }
  double distance(int i, int j);
  Mat distance_matrix();
};

// A distance on two RealFeatures sets.
struct SimpleRealDistance : Distance {
  std::string name() const override { return "SimpleRealDistance"; }
  bool init(Features* l, Features* r) override;
  Vec left(int i) const { return static_cast<RealFeatures*>(lhs.get())->vector(i); }
  Vec right(int j) const { return static_cast<RealFeatures*>(rhs.get())->vector(j); }
};

// A new kernel or distance for the caller, initialized on l and r first (and freed when that fails).
template <class T>
void* new_on(T* o, void* l, void* r) {
  Hold<T> hold(o);
  o->init(as<Features>(l, "l"), as<Features>(r, "r"));
  return give(o);
}
