// Stand-in for the native library modshogun: helpers of the kernel area's entry points.
#pragma once
#include "kernel.h"

// The batch entry points of a kernel class; without a factor it is 1.
#define BATCH(cls, num, factor, ...)                                                \
  ENTRY(void, cls##_compute_batch__SWIG_##num,                                      \
        (void* self, int n, void* v, void* t, int m, void* i, void* a __VA_ARGS__), \
        as<Kernel>(self)->compute_batch(n, (int*)v, (double*)t, m, (int*)i, (double*)a, factor))
#define BATCHES(cls) BATCH(cls, 0, f, , double f) BATCH(cls, 1, 1)

inline void* new_kernel(Kernel* k, int cache_size) { return k->cache_size = cache_size, give(k); }
inline void* new_kernel_on(Kernel* k, void* l, void* r, int size = 10) {
  return new_on((k->cache_size = size, k), l, r);
}

// A new malloc'ed copy, for a raw double** that the caller gets.
inline double* copy_out(const Vec& v) {
  auto* out = static_cast<double*>(malloc(sizeof(double) * v.size()));
  std::copy(v.data(), v.data() + v.size(), out);
  return out;
}
