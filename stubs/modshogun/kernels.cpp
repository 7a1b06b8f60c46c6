// Stand-in for the native library modshogun: kernels on dense (dot) features.
#include <cmath>

#include "kernel.h"

// x . y
struct LinearKernel : DotKernel {
  std::string name() const override { return "LinearKernel"; }
  int kernel_type() const override { return K_LINEAR; }
  double compute(int i, int j) override { return left()->dot(i, *right(), j); }
};

// (x . y + 1)^degree when inhomogeneous, else (x . y)^degree.
struct PolyKernel : DotKernel {
  int degree;
  bool inhomogeneous;
  PolyKernel(int d, bool inhom) : degree(d), inhomogeneous(inhom) {}
  std::string name() const override { return "PolyKernel"; }
  int kernel_type() const override { return K_POLY; }
  double compute(int i, int j) override {
    return std::pow(left()->dot(i, *right(), j) + (inhomogeneous ? 1 : 0), degree);
  }
  bool set_param(const std::string& param, double value) override {
    if (param != "degree") return false;
    degree = static_cast<int>(value);
    return true;
  }
};

namespace {
template <class K>
void* kernel_on(K* k, void* l, void* r, int cache_size) {
  k->cache_size = cache_size;
  k->init(as<DotFeatures>(l, "l"), as<DotFeatures>(r, "r"));
  return give(k);
}
}  // namespace

API void* CSharp_new_LinearKernel__SWIG_0() { return give(new LinearKernel); }

API void* CSharp_new_LinearKernel__SWIG_1(void* l, void* r) {
  return guard([&] { return kernel_on(new LinearKernel, l, r, 10); });
}

API void* CSharp_new_PolyKernel__SWIG_0() { return give(new PolyKernel(2, true)); }

API void* CSharp_new_PolyKernel__SWIG_1(void* l, void* r, int d, unsigned inhom, int size) {
  return guard([&] { return kernel_on(new PolyKernel(d, inhom), l, r, size); });
}

API void* CSharp_new_PolyKernel__SWIG_2(void* l, void* r, int d, unsigned inhom) {
  return guard([&] { return kernel_on(new PolyKernel(d, inhom), l, r, 10); });
}

API void* CSharp_new_PolyKernel__SWIG_3(int size, int degree, unsigned inhomogene) {
  auto* k = new PolyKernel(degree, inhomogene);
  k->cache_size = size;
  return give(k);
}

API void* CSharp_new_PolyKernel__SWIG_4(int size, int degree) { return CSharp_new_PolyKernel__SWIG_3(size, degree, true); }
