// Stand-in for the native library modshogun: what the string kernels, the weighted degree kernels
// and the weighted degree features share.
#pragma once
#include <functional>

#include "kernel.h"

inline int* ints(void* p) { return static_cast<int*>(p); }
inline double* doubles(void* p) { return static_cast<double*>(p); }

// A kernel on two string feature sets of symbol type T.
template <class T>
struct StringKernel : Kernel {
  std::string name() const override { return "StringKernel"; }
  int feature_type() const override { return sizeof(T) == 1 ? F_CHAR : F_WORD; }
  int feature_class() const override { return C_STRING; }
  void check_features(Features* l, Features* r) const override {
    if (!dynamic_cast<StringFeatures<T>*>(l) || !dynamic_cast<StringFeatures<T>*>(r))
      error(name() + " needs string features of its symbol type, not " + l->name() + " and " + r->name());
  }
  StringFeatures<T>* left_set() const { return static_cast<StringFeatures<T>*>(lhs.get()); }
  const std::vector<T>& left(int i) const { return left_set()->string(i); }
  const std::vector<T>& right(int j) const { return static_cast<StringFeatures<T>*>(rhs.get())->string(j); }
};

using StringCharKernel = StringKernel<char>;
using StringWordKernel = StringKernel<uint16_t>;

// The weights of the words of length d = 1..n in a weighted degree kernel of degree k.
std::vector<double> wd_weights(int n, int k);

// The n symbol codes (0..k-1) that maximize the sum over t of gain(t, window), where the window
// holds the last min(t + 1, m) codes, oldest first.
std::vector<int> best_string(int n, int k, int m, const std::function<double(int, const std::vector<int>&)>& gain);
