// Stand-in for the native library modshogun: kernels on strings (linear, oligo, spectrum mismatch
// RBF, common words) and the helpers that the weighted degree files share.
#include <cmath>
#include <limits>
#include <map>

#include "wd.h"

std::vector<double> wd_weights(int n, int k) {
  std::vector<double> w(n);
  for (int d = 1; d <= n; d++) w[d - 1] = 2.0 * (k - d + 1) / (k * (k + 1.0));
  return w;
}

std::vector<int> best_string(int n, int k, int m, const std::function<double(int, const std::vector<int>&)>& gain) {
  long states = 1;  // a state holds the last m - 1 codes, the newest in the lowest digit
  for (int i = 1; i < m; i++) states *= k;
  const double none = -std::numeric_limits<double>::infinity();
  std::vector<double> score(states, none);
  score[0] = 0;
  std::vector<std::vector<long>> from(n, std::vector<long>(states, 0));  // previous state * k + code
  for (int t = 0; t < n; t++) {
    std::vector<double> next(states, none);
    int h = std::min(t, m - 1);
    for (long s = 0; s < states; s++) {
      if (score[s] == none) continue;
      std::vector<int> window;
      for (int i = h - 1; i >= 0; i--) window.push_back(static_cast<int>(s / static_cast<long>(std::pow(k, i)) % k));
      window.push_back(0);
      for (int c = 0; c < k; c++) {
        window.back() = c;
        long to = (s * k + c) % states;
        double v = score[s] + gain(t, window);
        if (v > next[to]) next[to] = v, from[t][to] = s * k + c;
      }
    }
    score = next;
  }
  std::vector<int> codes(n);
  long s = std::max_element(score.begin(), score.end()) - score.begin();
  for (int t = n - 1; t >= 0; t--) codes[t] = static_cast<int>(from[t][s] % k), s = from[t][s] / k;
  return codes;
}

namespace {
// sum over positions of the product of the two strings' symbol values
struct LinearStringKernel : StringCharKernel {
  std::string name() const override { return "LinearStringKernel"; }
  int kernel_type() const override { return K_LINEARSTRING; }
  double compute(int i, int j) override {
    auto &x = left(i), &y = right(j);
    if (x.size() != y.size()) error(name() + " needs strings of one length");
    double sum = 0;
    for (size_t p = 0; p < x.size(); p++)
      sum += double(static_cast<unsigned char>(x[p])) * static_cast<unsigned char>(y[p]);
    return sum;
  }
};

// exp(-|a - b|^2 / width) on the k-mer occurrence counts a and b of the two strings.
struct OligoStringKernel : StringCharKernel {
  int k;
  double width;
  OligoStringKernel(int size, int k, double w) : k(k), width(w) {
    if (k < 1 || w <= 0) error("OligoStringKernel needs k >= 1 and a positive width");
    cache_size = size;
  }
  std::string name() const override { return "OligoStringKernel"; }
  int kernel_type() const override { return K_OLIGO; }
  std::map<std::string, int> profile(const std::vector<char>& s) const {
    std::map<std::string, int> counts;
    for (int p = 0; p + k <= static_cast<int>(s.size()); p++) counts[std::string(&s[p], k)]++;
    return counts;
  }
  double compute(int i, int j) override {
    auto a = profile(left(i)), b = profile(right(j));
    double d2 = 0;
    for (auto& [w, c] : a) d2 += double(c) * c - (b.count(w) ? 2.0 * c * b[w] : 0);
    for (auto& [w, c] : b) d2 += double(c) * c;
    return std::exp(-d2 / width);
  }
  bool set_param(const std::string& p, double v) override {
    if (p == "width")
      width = v;
    else if (p == "k")
      k = static_cast<int>(v);
    else
      return false;
    return true;
  }
};

// exp(-d^2 / width), where d is the distance of the two strings' mismatch spectra: two words of
// degree symbols match with the product of their symbols' similarities (AA, by symbol value) when
// at most max_mismatch of their symbol pairs have similarity 0.
struct SpectrumMismatchRBFKernel : StringCharKernel {
  int degree = 3, max_mismatch = 0;
  double width = 1;
  Mat AA = Mat::Identity(128, 128);
  std::string name() const override { return "SpectrumMismatchRBFKernel"; }
  int kernel_type() const override { return K_SPECTRUMMISMATCHRBF; }
  double similarity(const char* a, const char* b) const {
    double v = 1;
    int mismatches = 0;
    for (int i = 0; i < degree; i++) {
      unsigned char x = a[i], y = b[i];
      check_index(x, AA.rows(), "symbol");
      check_index(y, AA.cols(), "symbol");
      if (AA(x, y) != 0)
        v *= AA(x, y);
      else if (++mismatches > max_mismatch)
        return 0;
    }
    return v;
  }
  double spectrum(const std::vector<char>& x, const std::vector<char>& y) const {
    double sum = 0;
    for (int i = 0; i + degree <= static_cast<int>(x.size()); i++)
      for (int j = 0; j + degree <= static_cast<int>(y.size()); j++) sum += similarity(&x[i], &y[j]);
    return sum;
  }
  double compute(int i, int j) override {
    auto &x = left(i), &y = right(j);
    return std::exp(-(spectrum(x, x) + spectrum(y, y) - 2 * spectrum(x, y)) / width);
  }
  bool set_AA(void* p, int nr, int nc) {
    AA = from_rows(need(doubles(p), "AA_matrix_"), nr, nc);
    return true;
  }
  bool set_param(const std::string& p, double v) override {
    if (p == "width")
      width = v;
    else if (p == "degree")
      degree = static_cast<int>(v);
    else
      return false;
    return true;
  }
};

SpectrumMismatchRBFKernel* spectrum(int size, void* AA, int nr, int nc, int degree, int mm, double width) {
  Mat similarity = from_rows(need(doubles(AA), "AA_matrix_"), nr, nc);
  auto* k = new SpectrumMismatchRBFKernel;
  k->AA = similarity, k->cache_size = size, k->degree = degree, k->max_mismatch = mm, k->width = width;
  return k;
}

// The number of words two word strings share, counted with multiplicity, or only by presence when
// use_sign. The normal is a dictionary of weights per word.
struct CommWordStringKernel : StringWordKernel {
  bool use_sign, diagonal = false;
  std::vector<double> dict;
  CommWordStringKernel(int size, bool sign) : use_sign(sign) { cache_size = size; }
  std::string name() const override { return "CommWordStringKernel"; }
  int kernel_type() const override { return K_COMMWORDSTRING; }
  std::map<uint16_t, int> counts(const std::vector<uint16_t>& s) const {
    std::map<uint16_t, int> c;
    for (uint16_t w : s) c[w] = use_sign ? 1 : c[w] + 1;
    return c;
  }
  double compute(int i, int j) override {
    auto a = counts(left(i)), b = counts(right(j));
    double sum = 0;
    for (auto& [w, c] : a)
      if (b.count(w)) sum += double(c) * b[w];
    return sum;
  }
  int bits() const { return std::max(left_set()->alphabet->num_bits(), 1); }
  void clear_normal() override { std::fill(dict.begin(), dict.end(), 0); }
  void add_to_normal(int i, double weight) override {
    if (!lhs) error(name() + " has no features");
    check_index(i, num_lhs(), "vector");
    size_t size = size_t(1) << (bits() * left_set()->order);
    if (dict.size() < size) dict.resize(size);
    for (auto& [w, c] : counts(left(i))) dict[w] += normalizer->normalize_lhs(weight, i) * c;
    optimized = true;
  }
  double compute_optimized(int j) override {
    if (!optimized) error(name() + ": the dictionary is not initialized");
    if (!rhs) error(name() + " has no features");
    check_index(j, num_rhs(), "vector");
    double sum = 0;
    for (auto& [w, c] : counts(right(j)))
      if (w < dict.size()) sum += dict[w] * c;
    return normalizer->normalize_rhs(sum, j);
  }
  // Per k-mer u of up to max_degree symbols: the sum of the dictionary weights of the words
  // containing u, once per occurrence; for each length the k-mers in code order.
  double* scoring(int max_degree, int* num_feat, int* num_sym, double* target, int n, const int* idx, const double* a,
                  bool init) {
    need(num_feat, "num_feat"), need(num_sym, "num_sym"), need(target, "target");
    if (init) init_optimization(n, idx, a);
    if (!optimized) error(name() + ": the dictionary is not initialized");
    int order = left_set()->order, k = left_set()->alphabet->num_symbols(), b = bits();
    if (max_degree < 1 || max_degree > order) error("max_degree must lie in 1..the word order");
    std::vector<long> offset{0};
    for (long d = 1, p = k; d <= max_degree; d++, p *= k) offset.push_back(offset.back() + p);
    std::fill(target, target + offset.back(), 0);
    for (size_t w = 0; w < dict.size(); w++) {
      if (dict[w] == 0) continue;
      for (int start = 0; start < order; start++) {
        long u = 0;
        for (int d = 1; d <= std::min(max_degree, order - start); d++) {
          u = u * k + ((w >> (b * (order - start - d))) & ((1 << b) - 1));
          target[offset[d - 1] + u] += dict[w];
        }
      }
    }
    *num_feat = order, *num_sym = k;
    return target;
  }
  void dictionary(int* size, double** weights) {
    *need(size, "dsize") = static_cast<int>(dict.size());
    *need(weights, "dweights") = dict.data();
  }
  // The string of the support vectors' length whose words score highest in the dictionary.
  std::string consensus(int* num_feat, int n, const int* idx, const double* a) {
    need(num_feat, "num_feat");
    if (n < 1) error("the consensus needs support vectors");
    init_optimization(n, idx, a);
    Alphabet* alphabet = left_set()->alphabet.get();
    int order = left_set()->order, b = bits(), length = static_cast<int>(left(idx[0]).size()) + order - 1;
    auto codes = best_string(length, alphabet->num_symbols(), order, [&](int, const std::vector<int>& window) {
      unsigned w = 0;
      for (int c : window) w = (w << b) | c;
      return static_cast<int>(window.size()) == order ? dict[w] : 0.0;
    });
    std::string s;
    for (int c : codes) s += static_cast<char>(alphabet->remap_to_char(c));
    *num_feat = length;
    return s;
  }
};

SpectrumMismatchRBFKernel* smk(void* self) { return as<SpectrumMismatchRBFKernel>(self); }
CommWordStringKernel* cw(void* self) { return as<CommWordStringKernel>(self); }
}  // namespace

ENTRY(void*, new_LinearStringKernel__SWIG_0, (), give(new LinearStringKernel))
ENTRY(void*, new_LinearStringKernel__SWIG_1, (void* l, void* r), new_on(new LinearStringKernel, l, r))
ENTRY(void*, new_OligoStringKernel__SWIG_0, (), give(new OligoStringKernel(10, 3, 1)))
ENTRY(void*, new_OligoStringKernel__SWIG_1, (int size, int k, double w), give(new OligoStringKernel(size, k, w)))
ENTRY(double, OligoStringKernel_compute, (void* self, int x, int y), as<OligoStringKernel>(self)->checked(x, y))

ENTRY(void*, new_SpectrumMismatchRBFKernel__SWIG_0, (), give(new SpectrumMismatchRBFKernel))
ENTRY(void*, new_SpectrumMismatchRBFKernel__SWIG_1, (int size, void* AA, int nr, int nc, int d, int mm, double w),
      give(spectrum(size, AA, nr, nc, d, mm, w)))
ENTRY(void*, new_SpectrumMismatchRBFKernel__SWIG_2,
      (void* l, void* r, int size, void* AA, int nr, int nc, int d, int mm, double w),
      new_on(spectrum(size, AA, nr, nc, d, mm, w), l, r))
ENTRY(unsigned, SpectrumMismatchRBFKernel_set_max_mismatch, (void* self, int max),
      max >= 0 && (smk(self)->max_mismatch = max, true))
ENTRY(int, SpectrumMismatchRBFKernel_get_max_mismatch, (void* self), smk(self)->max_mismatch)
ENTRY(unsigned, SpectrumMismatchRBFKernel_set_degree, (void* self, int d), d > 0 && (smk(self)->degree = d, true))
ENTRY(int, SpectrumMismatchRBFKernel_get_degree, (void* self), smk(self)->degree)
ENTRY(unsigned, SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_0, (void* self, void* AA, int nr, int nc),
      smk(self)->set_AA(AA, nr, nc))
ENTRY(unsigned, SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_1, (void* self, void* AA, int nr),
      smk(self)->set_AA(AA, nr, nr))
ENTRY(unsigned, SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_2, (void* self, void* AA),
      smk(self)->set_AA(AA, 128, 128))
ENTRY(unsigned, SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_3, (void* self),
      (smk(self)->AA = Mat::Identity(128, 128), true))

ENTRY(void*, new_CommWordStringKernel__SWIG_0, (), give(new CommWordStringKernel(10, false)))
ENTRY(void*, new_CommWordStringKernel__SWIG_1, (int size, unsigned sign), give(new CommWordStringKernel(size, sign)))
ENTRY(void*, new_CommWordStringKernel__SWIG_2, (void* l, void* r, unsigned sign, int size),
      new_on(new CommWordStringKernel(size, sign), l, r))
ENTRY(void*, new_CommWordStringKernel__SWIG_3, (void* l, void* r, unsigned sign),
      new_on(new CommWordStringKernel(10, sign), l, r))
ENTRY(void*, new_CommWordStringKernel__SWIG_4, (void* l, void* r), new_on(new CommWordStringKernel(10, false), l, r))
ENTRY(unsigned, CommWordStringKernel_init_dictionary, (void* self, int size),
      size >= 0 && (cw(self)->dict.assign(size, 0), true))
ENTRY(void, CommWordStringKernel_get_dictionary, (void* self, void* dsize, void* dweights),
      cw(self)->dictionary(ints(dsize), static_cast<double**>(dweights)))
ENTRY(void*, CommWordStringKernel_compute_scoring__SWIG_0,
      (void* self, int max_degree, void* nf, void* ns, void* target, int n, void* idx, void* alphas, unsigned init),
      cw(self)->scoring(max_degree, ints(nf), ints(ns), doubles(target), n, ints(idx), doubles(alphas), init))
ENTRY(void*, CommWordStringKernel_compute_scoring__SWIG_1,
      (void* self, int max_degree, void* nf, void* ns, void* target, int n, void* idx, void* alphas),
      cw(self)->scoring(max_degree, ints(nf), ints(ns), doubles(target), n, ints(idx), doubles(alphas), true))
ENTRY(char*, CommWordStringKernel_compute_consensus, (void* self, void* nf, int n, void* idx, void* alphas),
      cs_string(cw(self)->consensus(ints(nf), n, ints(idx), doubles(alphas))))
ENTRY(void, CommWordStringKernel_set_use_dict_diagonal_optimization, (void* self, unsigned flag),
      void(cw(self)->diagonal = flag))
ENTRY(unsigned, CommWordStringKernel_get_use_dict_diagonal_optimization, (void* self), cw(self)->diagonal)
