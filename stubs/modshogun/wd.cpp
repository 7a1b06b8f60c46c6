// Stand-in for the native library modshogun: the weighted degree string kernel, with shifts (the
// position kernel), its weights, and the weighted word table (the tree) that the support vectors
// build for fast scoring, with what is read from it (scoring, weights, consensus, POIMs).
#include "wd.h"

#include <climits>
#include <cmath>
#include <map>

#include "machine.h"

namespace {
// sum over positions p, shifts s <= shift(p) and word lengths d of weight(d, p) times the matches of
// the words of length d at p + s in one string and p in the other (and the reverse), divided by
// 2(s + 1); a word matches with up to max_mismatch differing symbols.
struct WDKernel : StringCharKernel {
  int degree = 1, max_mismatch = 0, type = E_WD, mkl_stepsize = 1, which_degree = -1;
  bool block = false, poim_ready = false;
  Mat weights;                        // per word length (rows) and, with more than one column, position
  std::vector<double> block_weights;  // per block length 1..degree
  Vec pw;                             // per position
  Mat pw_lhs, pw_rhs;                 // per position (rows) and vector of each side
  std::vector<int> shifts;
  std::vector<std::map<std::string, double>> tree;  // per position: words and their summed weights
  std::vector<double> out, distribution, poim2;

  explicit WDKernel(int d) {
    if (!set_degree(d)) error("the degree must be at least 1");
  }
  std::string name() const override { return "WeightedDegreeStringKernel"; }
  int kernel_type() const override { return K_WEIGHTEDDEGREE; }
  bool set_param(const std::string& p, double v) override { return p == "degree" && set_degree(static_cast<int>(v)); }

  bool set_degree(int d) {
    if (d < 1) return false;
    degree = d;
    auto w = wd_weights(d, d);
    weights = Eigen::Map<Vec>(w.data(), d);
    if (type == E_EXTERNAL) type = E_WD;
    if (block) init_block(type);
    return true;
  }
  bool by_type(int t) {
    if (t == E_EXTERNAL) return false;
    block = false, type = E_WD;
    set_degree(degree);
    return t == E_WD || init_block(t);
  }
  void set_weights(const Mat& w) {
    if (w.rows() < 1 || w.cols() < 1) error("the weights must not be empty");
    degree = static_cast<int>(w.rows()), weights = w, type = E_EXTERNAL, block = false;
  }
  // Block weights per length L of the matching block from position p on: the cumulative wd
  // weights, the cumulative external weights, 1, L, L^2, L^3, e^L or log(L + 1).
  bool init_block(int t) {
    if (t < E_WD || t > E_BLOCK_LOG) error("unknown weighted degree kernel type");
    block_weights.resize(degree);
    auto wd = wd_weights(degree, degree);
    double sum = 0, external = 0;
    for (int L = 1; L <= degree; L++) {
      double v[] = {
          sum += wd[L - 1], external += weights(L - 1, 0), 1.0, double(L), double(L * L), double(L * L * L),
          std::exp(L), std::log(L + 1.0)};
      block_weights[L - 1] = v[t];
    }
    type = t, block = true;
    return true;
  }
  double base_weight(int d, int q) const {
    if (which_degree > 0 && d != which_degree) return 0;
    if (block) return block_weights[d - 1] - (d > 1 ? block_weights[d - 2] : 0);
    return weights(d - 1, weights.cols() > 1 ? q : 0);
  }
  double weight(int d, int q) const { return pw.size() ? base_weight(d, q) * pw[q] : base_weight(d, q); }
  static double side(const Mat& m, int p, int i) {
    if (!m.size()) return 1;
    check_index(i, m.cols(), "position weights vector");
    return m(p, i);
  }
  int shift(int p) const { return shifts.empty() ? 0 : shifts[p]; }
  // The common length of the strings, after checking the weights and shifts against it.
  int length(const std::vector<char>& x, const std::vector<char>& y) const {
    long n = x.size();
    if (long(y.size()) != n) error(name() + " needs strings of one length");
    if ((weights.cols() > 1 && weights.cols() != n) || (pw.size() && pw.size() != n) ||
        (!shifts.empty() && long(shifts.size()) != n) || (pw_lhs.size() && pw_lhs.rows() != n) ||
        (pw_rhs.size() && pw_rhs.rows() != n))
      error(name() + ": the position weights or shifts do not fit strings of length " + std::to_string(n));
    return static_cast<int>(n);
  }
  double match(const std::vector<char>& x, int px, const std::vector<char>& y, int py) const {
    int n = static_cast<int>(x.size()), mismatches = 0;
    double sum = 0;
    for (int d = 1; d <= degree && std::max(px, py) + d <= n; d++) {
      if (x[px + d - 1] != y[py + d - 1] && ++mismatches > max_mismatch) break;
      sum += weight(d, std::min(px, py));
    }
    return sum;
  }
  double compute(int i, int j) override {
    auto &x = left(i), &y = right(j);
    int n = length(x, y);
    double sum = 0;
    for (int p = 0; p < n; p++)
      for (int s = 0; s <= shift(p) && p + s < n; s++)
        sum += (side(pw_lhs, p + s, i) * side(pw_rhs, p, j) * match(x, p + s, y, p) +
                side(pw_lhs, p, i) * side(pw_rhs, p + s, j) * match(x, p, y, p + s)) /
               (2.0 * (s + 1));
    return sum;
  }

  // The tree: the words of the left vectors at each position, weighted.
  void clear_normal() override { tree.clear(); }
  void add_to_normal(int i, double a) override { add(i, a, 0, INT_MAX); }
  void add(int i, double a, int lo, int hi) {
    if (!lhs) error(name() + " has no features");
    check_index(i, num_lhs(), "vector");
    auto& x = left(i);
    int n = static_cast<int>(x.size());
    if (tree.empty()) tree.resize(n);
    if (long(tree.size()) != n) error(name() + " needs strings of one length");
    for (int q = std::max(lo, 0); q <= std::min(hi, n - 1); q++)
      for (int d = 1; d <= degree && q + d <= n; d++)
        tree[q][std::string(&x[q], d)] += normalizer->normalize_lhs(a, i) * side(pw_lhs, q, i);
    optimized = true;
  }
  bool init_trees(int n, const int* idx, const double* a, int tree_num, bool upto) {
    if (n > 0) need(idx, "IDX"), need(a, "alphas");
    clear_normal();
    for (int k = 0; k < n; k++)
      add(idx[k], a[k], tree_num < 0 || upto ? 0 : tree_num, tree_num < 0 ? INT_MAX : tree_num);
    optimized = true;
    return true;
  }
  // f times the table's weights of the words of y at py against the words at q.
  double lookup(int q, const std::vector<char>& y, int py, double f, double* levels) const {
    if (q >= long(tree.size())) return 0;
    double sum = 0;
    auto take = [&](int d, double a) {
      sum += f * a * weight(d, std::min(q, py));
      if (levels) levels[d - 1] += f * a * weight(d, std::min(q, py));
    };
    int n = static_cast<int>(y.size());
    if (max_mismatch == 0) {
      for (int d = 1; d <= degree && std::max(q, py) + d <= n; d++) {
        auto it = tree[q].find(std::string(&y[py], d));
        if (it == tree[q].end()) break;
        take(d, it->second);
      }
      return sum;
    }
    for (auto& [w, a] : tree[q]) {
      int d = static_cast<int>(w.size()), mismatches = 0;
      if (py + d > n) continue;
      for (int i = 0; i < d; i++) mismatches += w[i] != y[py + i];
      if (mismatches <= max_mismatch) take(d, a);
    }
    return sum;
  }
  double by_tree(int j, double* levels) {
    if (!optimized) error(name() + ": the tree is not initialized");
    if (!rhs) error(name() + " has no features");
    check_index(j, num_rhs(), "vector");
    auto& y = right(j);
    int n = length(y, y);
    if (!tree.empty() && long(tree.size()) != n) error(name() + " needs strings of one length");
    if (levels) std::fill(levels, levels + degree, 0.0);
    double sum = 0;
    for (int p = 0; p < n; p++)
      for (int s = 0; s <= shift(p) && p + s < n; s++) {
        double f = 1 / (2.0 * (s + 1));
        sum += lookup(p + s, y, p, f * side(pw_rhs, p, j), levels) +
               lookup(p, y, p + s, f * side(pw_rhs, p + s, j), levels);
      }
    for (int d = 0; levels && d < degree; d++) levels[d] = normalizer->normalize_rhs(levels[d], j);
    return normalizer->normalize_rhs(sum, j);
  }
  double compute_optimized(int j) override { return by_tree(j, nullptr); }
  void batch(int num_vec, const int* vec_idx, double* target, int num_suppvec, const int* IDX, const double* alphas,
             double factor);

  Alphabet* alphabet() const {
    if (!lhs) error(name() + " has no features");
    return left_set()->alphabet.get();
  }
  double* abs_weights(int* len) {
    need(len, "len");
    if (!optimized) error(name() + ": the tree is not initialized");
    Alphabet* a = alphabet();
    int k = a->num_symbols();
    out.assign(tree.size() * k, 0);
    for (size_t q = 0; q < tree.size(); q++)
      for (auto& [w, v] : tree[q])
        for (size_t i = 0; i < w.size(); i++)
          out[(q + i) * k + a->remap_to_bin(w[i])] += std::abs(v * weight(w.size(), q));
    *len = static_cast<int>(out.size());
    return out.data();
  }
  double* matrix_out(const Mat& m) {
    out.resize(m.size());
    Eigen::Map<Eigen::Matrix<double, -1, -1, Eigen::RowMajor>>(out.data(), m.rows(), m.cols()) = m;
    return out.data();
  }
  double* degree_weights(int* d, int* len) {
    *need(d, "d") = degree, *need(len, "len") = static_cast<int>(weights.cols());
    return matrix_out(weights);
  }
  double* used_weights(int* num) {
    Mat m(degree, weights.cols());
    for (int d = 1; d <= degree; d++)
      for (int q = 0; q < m.cols(); q++) m(d - 1, q) = base_weight(d, q);
    *need(num, "num_weights") = static_cast<int>(m.size());
    return matrix_out(m);
  }
  double* position_weights(int* len) {
    *need(len, "len") = static_cast<int>(pw.size());
    return pw.size() ? pw.data() : nullptr;
  }

  // For d = 1..max_degree, per position, the d-mers in code order.
  std::vector<long> offsets(int max_degree, std::vector<long>& powers) const {
    if (max_degree < 1 || max_degree > degree) error("max_degree must lie in 1..the degree");
    long k = alphabet()->num_symbols();
    std::vector<long> off{0};
    powers = {1};
    for (int d = 1; d <= max_degree; d++)
      powers.push_back(powers.back() * k), off.push_back(off.back() + long(tree.size()) * powers[d]);
    return off;
  }
  // Per d-mer u at position p: with whole, the table weight of u itself (the explicit w of the feature
  // space); else the summed weights of all table words that contain u at p.
  double* explain(bool whole, int max_degree, int* nf, int* ns, double* target, int n, const int* idx,
                  const double* a) {
    need(nf, "num_feat"), need(ns, "num_sym"), need(target, "target");
    init_optimization(n, idx, a);
    Alphabet* al = alphabet();
    std::vector<long> kp, off = offsets(max_degree, kp);
    std::fill(target, target + off.back(), 0.0);
    for (size_t q = 0; q < tree.size(); q++)
      for (auto& [w, v] : tree[q]) {
        int len = static_cast<int>(w.size());
        for (int start = 0; start < len; start++) {
          long u = 0;
          for (int d = 1; d <= std::min(max_degree, len - start); d++) {
            u = u * kp[1] + al->remap_to_bin(w[start + d - 1]);
            if (!whole || (start == 0 && d == len)) target[off[d - 1] + (q + start) * kp[d] + u] += v * weight(len, q);
          }
        }
      }
    *nf = static_cast<int>(tree.size()), *ns = static_cast<int>(kp[1]);
    return target;
  }
  // Per d-mer u at position p: the expected score given u at p minus the expected score, the symbols
  // drawn independently per position from D (positions times symbols).
  void poim(int max_degree, const double* D, double* result) const {
    Alphabet* al = alphabet();
    std::vector<long> kp, off = offsets(max_degree, kp);
    int n = static_cast<int>(tree.size()), k = static_cast<int>(kp[1]);
    std::fill(result, result + off.back(), 0.0);
    for (int d = 1; d <= max_degree; d++)
      for (int p = 0; p + d <= n; p++)
        for (long u = 0; u < kp[d]; u++) {
          double sum = 0;
          for (int q = 0; q < n; q++)
            for (auto& [w, v] : tree[q]) {
              double given = 1, prior = 1;
              for (int i = 0; i < int(w.size()); i++) {
                int pos = q + i, c = al->remap_to_bin(w[i]);
                prior *= D[pos * k + c];
                given *= pos >= p && pos < p + d ? (u / kp[d - 1 - (pos - p)] % k == c) : D[pos * k + c];
              }
              sum += v * weight(w.size(), q) * (given - prior);
            }
          result[off[d - 1] + p * kp[d] + u] = sum;
        }
  }
  double* compute_poim(int max_degree, int* nf, int* ns, double* result, int n, const int* idx, const double* a,
                       const double* D) {
    explain(false, max_degree, nf, ns, result, n, idx, a);  // checks, builds the tree, writes the sizes
    poim(max_degree, D, result);
    return result;
  }
  void prepare_poim2(const double* D, long size) {
    distribution.assign(D, D + size), poim2.clear();
    poim_ready = D;
  }
  void compute_poim2(int max_degree, void* svm) {
    if (!poim_ready) error("prepare_POIM2 must come before compute_POIM2");
    auto* m = as<KernelMachine>(svm, "svm");
    init_optimization(static_cast<int>(m->support.size()), m->support.data(), m->alphas.data());
    std::vector<long> kp, off = offsets(max_degree, kp);
    if (distribution.size() != tree.size() * kp[1]) error("the distribution does not fit the strings and alphabet");
    poim2.resize(off.back());
    poim(max_degree, distribution.data(), poim2.data());
  }
  // The string that the table scores highest, shifts and mismatches left aside.
  std::string consensus(int* nf, int n, const int* idx, const double* a) {
    need(nf, "num_feat");
    init_optimization(n, idx, a);
    Alphabet* al = alphabet();
    auto codes =
        best_string(static_cast<int>(tree.size()), al->num_symbols(), degree, [&](int t, const std::vector<int>& win) {
          double gain = 0;
          std::string word;
          for (int d = 1; d <= int(win.size()); d++) {
            word.insert(word.begin(), static_cast<char>(al->remap_to_char(win[win.size() - d])));
            auto it = tree[t - d + 1].find(word);
            if (it != tree[t - d + 1].end()) gain += it->second * weight(d, t - d + 1);
          }
          return gain;
        });
    std::string s;
    for (int c : codes) s += static_cast<char>(al->remap_to_char(c));
    *nf = static_cast<int>(s.size());
    return s;
  }
};

struct WDPositionKernel : WDKernel {
  using WDKernel::WDKernel;
  std::string name() const override { return "WeightedDegreePositionStringKernel"; }
  int kernel_type() const override { return K_WEIGHTEDDEGREEPOS; }
};

// A part of a batch: target[k] += factor * the tree's output on vector vec_idx[k] for k in start..end.
struct BatchJob {
  WDKernel* kernel;
  int start, end;
  const int* vec_idx;
  double* target;
  double factor;
};

void* batch_helper(void* p) {
  auto* job = static_cast<BatchJob*>(need(p, "p"));
  for (int k = job->start; k < job->end; k++)
    job->target[k] += job->factor * job->kernel->compute_optimized(job->vec_idx[k]);
  return nullptr;
}

void WDKernel::batch(int num_vec, const int* vec_idx, double* target, int num_suppvec, const int* IDX,
                     const double* alphas, double factor) {
  if (num_vec > 0) need(vec_idx, "vec_idx"), need(target, "target");
  auto saved = tree;
  bool was = optimized;
  init_optimization(num_suppvec, IDX, alphas);
  BatchJob job{this, 0, num_vec, vec_idx, target, factor};
  batch_helper(&job);
  tree = saved, optimized = was;
}

WDKernel* wd(void* self) { return as<WDKernel>(self); }

void* positional(int size, const double* w, int degree, int mm, const int* shift, int len, int step) {
  Hold<WDKernel> k(new WDPositionKernel(degree));
  k->cache_size = size, k->max_mismatch = mm, k->mkl_stepsize = step;
  if (w) k->set_weights(Eigen::Map<const Vec>(w, degree));
  if (len > 0) k->shifts.assign(need(shift, "shift"), shift + len);
  return give(k.get());
}

void* typed(int degree, int type) {
  Hold<WDKernel> k(new WDKernel(degree));
  if (!k->by_type(type)) error("the kernel type needs weights");
  return give(k.get());
}

void* weighted(const double* w, int degree) {
  Hold<WDKernel> k(new WDKernel(degree));
  k->set_weights(Eigen::Map<const Vec>(need(w, "weights"), degree));
  return give(k.get());
}
}  // namespace

#define WDS(RET, MEMBER, PARAMS, ...) ENTRY(RET, WeightedDegreeStringKernel_##MEMBER, PARAMS, __VA_ARGS__)
#define WDP(RET, MEMBER, PARAMS, ...) ENTRY(RET, WeightedDegreePositionStringKernel_##MEMBER, PARAMS, __VA_ARGS__)
// An entry point that both kernel classes export.
#define BOTH(RET, MEMBER, PARAMS, ...) WDS(RET, MEMBER, PARAMS, __VA_ARGS__) WDP(RET, MEMBER, PARAMS, __VA_ARGS__)

BOTH(unsigned, init_block_weights, (void* self), wd(self)->init_block(wd(self)->type))
BOTH(unsigned, init_block_weights_from_wd, (void* self), wd(self)->init_block(E_WD))
BOTH(unsigned, init_block_weights_from_wd_external, (void* self), wd(self)->init_block(E_EXTERNAL))
BOTH(unsigned, init_block_weights_const, (void* self), wd(self)->init_block(E_BLOCK_CONST))
BOTH(unsigned, init_block_weights_linear, (void* self), wd(self)->init_block(E_BLOCK_LINEAR))
BOTH(unsigned, init_block_weights_sqpoly, (void* self), wd(self)->init_block(E_BLOCK_SQPOLY))
BOTH(unsigned, init_block_weights_cubicpoly, (void* self), wd(self)->init_block(E_BLOCK_CUBICPOLY))
BOTH(unsigned, init_block_weights_exp, (void* self), wd(self)->init_block(E_BLOCK_EXP))
BOTH(unsigned, init_block_weights_log, (void* self), wd(self)->init_block(E_BLOCK_LOG))
BOTH(int, get_degree, (void* self), wd(self)->degree)
BOTH(int, get_max_mismatch, (void* self), wd(self)->max_mismatch)
BOTH(unsigned, is_tree_initialized, (void* self), wd(self)->optimized)
BOTH(void*, compute_abs_weights, (void* self, void* len), wd(self)->abs_weights(ints(len)))
BOTH(void*, get_degree_weights, (void* self, void* d, void* len), wd(self)->degree_weights(ints(d), ints(len)))
BOTH(void*, get_weights, (void* self, void* num), wd(self)->used_weights(ints(num)))
BOTH(void*, get_position_weights, (void* self, void* len), wd(self)->position_weights(ints(len)))
BOTH(unsigned, delete_position_weights, (void* self), (wd(self)->pw.resize(0), true))
BOTH(unsigned, set_weights, (void* self, int d, int len, double* w),
     (wd(self)->set_weights(from_rows(w, d, len)), true))
BOTH(unsigned, init_optimization__SWIG_0, (void* self, int n, void* idx, void* alphas),
     wd(self)->init_optimization(n, ints(idx), doubles(alphas)))
BOTH(void, compute_batch__SWIG_0,
     (void* self, int num_vec, void* vec_idx, void* target, int n, void* idx, void* alphas, double factor),
     wd(self)->batch(num_vec, ints(vec_idx), doubles(target), n, ints(idx), doubles(alphas), factor))
BOTH(void, compute_batch__SWIG_1,
     (void* self, int num_vec, void* vec_idx, void* target, int n, void* idx, void* alphas),
     wd(self)->batch(num_vec, ints(vec_idx), doubles(target), n, ints(idx), doubles(alphas), 1))
BOTH(void*, compute_batch_helper, (void* p), batch_helper(p))

ENTRY(void*, new_WeightedDegreeStringKernel__SWIG_0, (), give(new WDKernel(1)))
ENTRY(void*, new_WeightedDegreeStringKernel__SWIG_1, (int degree, int type), typed(degree, type))
ENTRY(void*, new_WeightedDegreeStringKernel__SWIG_2, (int degree), give(new WDKernel(degree)))
ENTRY(void*, new_WeightedDegreeStringKernel__SWIG_3, (void* w, int degree), weighted(doubles(w), degree))
ENTRY(void*, new_WeightedDegreeStringKernel__SWIG_4, (void* l, void* r, int degree), new_on(new WDKernel(degree), l, r))
WDS(int, get_type, (void* self), wd(self)->type)
WDS(unsigned, init_optimization__SWIG_1, (void* self, int n, void* idx, void* alphas, int tree),
    wd(self)->init_trees(n, ints(idx), doubles(alphas), tree, false))
WDS(void, compute_by_tree, (void* self, int idx, void* levels),
    void(wd(self)->by_tree(idx, need(doubles(levels), "LevelContrib"))))
WDS(unsigned, set_wd_weights_by_type, (void* self, int type), wd(self)->by_type(type))
WDS(void, set_wd_weights, (void* self, int n, double* w), wd(self)->set_weights(from_array(w, n)))
WDS(unsigned, set_position_weights, (void* self, void* pws, int len),
    (wd(self)->pw = from_array(need(doubles(pws), "pws"), len), true))
WDS(unsigned, set_max_mismatch, (void* self, int max), max >= 0 && (wd(self)->max_mismatch = max, true))
WDS(unsigned, set_degree, (void* self, int degree), wd(self)->set_degree(degree))
WDS(unsigned, set_use_block_computation, (void* self, unsigned block),
    block ? wd(self)->init_block(wd(self)->type) : !(wd(self)->block = false))
WDS(unsigned, get_use_block_computation, (void* self), wd(self)->block)
WDS(unsigned, set_mkl_stepsize, (void* self, int step), step > 0 && (wd(self)->mkl_stepsize = step, true))
WDS(int, get_mkl_stepsize, (void* self), wd(self)->mkl_stepsize)
WDS(unsigned, set_which_degree, (void* self, int which), (wd(self)->which_degree = which, true))
WDS(int, get_which_degree, (void* self), wd(self)->which_degree)

ENTRY(void*, new_WeightedDegreePositionStringKernel__SWIG_0, (), give(new WDPositionKernel(1)))
ENTRY(void*, new_WeightedDegreePositionStringKernel__SWIG_1, (int size, int degree, int mm, int step),
      positional(size, nullptr, degree, mm, nullptr, 0, step))
ENTRY(void*, new_WeightedDegreePositionStringKernel__SWIG_2, (int size, int degree, int mm),
      positional(size, nullptr, degree, mm, nullptr, 0, 1))
ENTRY(void*, new_WeightedDegreePositionStringKernel__SWIG_3, (int size, int degree),
      positional(size, nullptr, degree, 0, nullptr, 0, 1))
ENTRY(void*, new_WeightedDegreePositionStringKernel__SWIG_4,
      (int size, void* w, int degree, int mm, void* shift, int len, int step),
      positional(size, need(doubles(w), "weights"), degree, mm, need(ints(shift), "shift"), len, step))
ENTRY(void*, new_WeightedDegreePositionStringKernel__SWIG_5,
      (int size, void* w, int degree, int mm, void* shift, int len),
      positional(size, need(doubles(w), "weights"), degree, mm, need(ints(shift), "shift"), len, 1))
ENTRY(void*, new_WeightedDegreePositionStringKernel__SWIG_6, (void* l, void* r, int degree),
      new_on(new WDPositionKernel(degree), l, r))
WDP(unsigned, init_optimization__SWIG_1, (void* self, int n, void* idx, void* alphas, int tree, int upto),
    wd(self)->init_trees(n, ints(idx), doubles(alphas), tree, upto))
WDP(unsigned, init_optimization__SWIG_2, (void* self, int n, void* idx, void* alphas, int tree),
    wd(self)->init_trees(n, ints(idx), doubles(alphas), tree, false))
WDP(double, compute_by_tree__SWIG_0, (void* self, int idx), wd(self)->by_tree(idx, nullptr))
WDP(void, compute_by_tree__SWIG_1, (void* self, int idx, void* levels),
    void(wd(self)->by_tree(idx, need(doubles(levels), "LevelContrib"))))
WDP(void, set_shifts, (void* self, int len, int* shifts),
    wd(self)->shifts.assign(len > 0 ? need(shifts, "shifts") : shifts, shifts + len))
WDP(unsigned, set_wd_weights, (void* self), wd(self)->by_type(E_WD))
WDP(void, set_position_weights, (void* self, int len, double* pws), void(wd(self)->pw = from_array(pws, len)))
WDP(unsigned, set_position_weights_lhs, (void* self, void* pws, int len, int num),
    (wd(self)->pw_lhs = Eigen::Map<const Mat>(need(doubles(pws), "pws"), len, num), true))
WDP(unsigned, set_position_weights_rhs, (void* self, void* pws, int len, int num),
    (wd(self)->pw_rhs = Eigen::Map<const Mat>(need(doubles(pws), "pws"), len, num), true))
WDP(unsigned, delete_position_weights_lhs, (void* self), (wd(self)->pw_lhs.resize(0, 0), true))
WDP(unsigned, delete_position_weights_rhs, (void* self), (wd(self)->pw_rhs.resize(0, 0), true))
WDP(void*, compute_scoring, (void* self, int max_degree, void* nf, void* ns, void* target, int n, void* idx, void* w),
    wd(self)->explain(false, max_degree, ints(nf), ints(ns), doubles(target), n, ints(idx), doubles(w)))
WDP(void*, extract_w, (void* self, int max_degree, void* nf, void* ns, void* result, int n, void* idx, void* alphas),
    wd(self)->explain(true, max_degree, ints(nf), ints(ns), doubles(result), n, ints(idx), doubles(alphas)))
WDP(char*, compute_consensus, (void* self, void* nf, int n, void* idx, void* alphas),
    cs_string(wd(self)->consensus(ints(nf), n, ints(idx), doubles(alphas))))
WDP(void*, compute_POIM,
    (void* self, int max_degree, void* nf, void* ns, void* result, int n, void* idx, void* alphas, void* distrib),
    wd(self)->compute_poim(max_degree, ints(nf), ints(ns), doubles(result), n, ints(idx), doubles(alphas),
                           need(doubles(distrib), "distrib")))
WDP(void, prepare_POIM2, (void* self, void* distrib, int num_sym, int num_feat),
    wd(self)->prepare_poim2(need(doubles(distrib), "distrib"), long(num_sym) * num_feat))
WDP(void, compute_POIM2, (void* self, int max_degree, void* svm), wd(self)->compute_poim2(max_degree, svm))
WDP(void, get_POIM2, (void* self, void* poim, void* len),
    void((*need(static_cast<double**>(poim), "poim") = wd(self)->poim2.data(),
          *need(ints(len), "result_len") = static_cast<int>(wd(self)->poim2.size()))))
WDP(void, cleanup_POIM2, (void* self), wd(self)->prepare_poim2(nullptr, 0))
