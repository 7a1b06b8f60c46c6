// Stand-in for the native library modshogun: the Minkowski and cosine distances on dense real
// vectors, and the distance of a kernel's values.
#include <cmath>

#include "kernel_entry.h"

// (sum |x - y|^k)^(1/k)
struct MinkowskiMetric : SimpleRealDistance {
  double k;
  explicit MinkowskiMetric(double order) : k(order) {}
  std::string name() const override { return "MinkowskiMetric"; }
  double compute(int i, int j) override { return std::pow((left(i) - right(j)).array().abs().pow(k).sum(), 1 / k); }
};

// 1 - x.y / (|x| |y|); 1 when either vector is zero.
struct CosineDistance : SimpleRealDistance {
  std::string name() const override { return "CosineDistance"; }
  double compute(int i, int j) override {
    Vec x = left(i), y = right(j);
    double norms = x.norm() * y.norm();
    return norms > 0 ? 1 - x.dot(y) / norms : 1;
  }
};

// exp(-k(x, y) / width) on the kernel's values for the same features.
struct KernelDistance : Distance {
  double width;
  Hold<Kernel> kernel;
  KernelDistance(double w, Kernel* k) : width(w), kernel(k) {}
  std::string name() const override { return "KernelDistance"; }
  bool init(Features* l, Features* r) override {
    if (!kernel) error(name() + " has no kernel");
    kernel->init(need(l, "lhs"), need(r, "rhs"));
    return Distance::init(l, r);
  }
  double compute(int i, int j) override { return std::exp(-kernel->kernel(i, j) / width); }
};

ENTRY(void*, new_MinkowskiMetric__SWIG_0, (), give(new MinkowskiMetric(2)))
ENTRY(void*, new_MinkowskiMetric__SWIG_1, (double k), give(new MinkowskiMetric(k)))
ENTRY(void*, new_MinkowskiMetric__SWIG_2, (void* l, void* r, double k), new_on(new MinkowskiMetric(k), l, r))
ENTRY(void*, new_CosineDistance__SWIG_0, (), give(new CosineDistance))
ENTRY(void*, new_CosineDistance__SWIG_1, (void* l, void* r), new_on(new CosineDistance, l, r))
ENTRY(void*, new_KernelDistance__SWIG_0, (), give(new KernelDistance(1, nullptr)))
ENTRY(void*, new_KernelDistance__SWIG_1, (double width, void* k), give(new KernelDistance(width, as<Kernel>(k, "k"))))
ENTRY(void*, new_KernelDistance__SWIG_2, (void* l, void* r, double width, void* k),
      new_on(new KernelDistance(width, as<Kernel>(k, "k")), l, r))
