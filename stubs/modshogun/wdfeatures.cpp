// Stand-in for the native library modshogun: the explicit feature map of the weighted degree kernel
// on byte strings (WDFeatures), and a linear SVM trained in that space (WDSVMOcas, by dual
// coordinate descent).
#include <algorithm>
#include <cmath>
#include <limits>

#include "machine.h"
#include "wd.h"

namespace {
using Sparse = std::vector<std::pair<long, double>>;

// One entry per position p and word length d <= order: the word of d symbols at p, valued
// sqrt(wd weight of d) / normalization const, so that dot products give the weighted degree kernel.
struct WDFeatures : DotFeatures {
  Hold<StringByteFeatures> strings;
  int order = 1, from_order = 1, length = 0, k = 1;
  std::vector<double> wd;
  double norm = 1;

  WDFeatures() = default;
  WDFeatures(StringByteFeatures* s, int order, int from) : strings(s), order(order), from_order(from) {
    if (order < 1 || from < order) error("WDFeatures needs 1 <= order <= from_order");
    k = s->alphabet->num_symbols();
    length = s->num_vectors() ? static_cast<int>(s->string(0).size()) : 0;
    for (int i = 0; i < s->num_vectors(); i++)
      if (static_cast<int>(s->string(i).size()) != length) error("WDFeatures needs strings of one length");
    wd = wd_weights(order, from);
    norm = unit_norm();
    properties = FP_DOT;
  }
  std::string name() const override { return "WDFeatures"; }
  int total_vectors() const override { return strings ? strings->num_vectors() : 0; }
  int feature_type() const override { return F_UNKNOWN; }
  int feature_class() const override { return C_WD; }
  int element_size() const override { return sizeof(double); }
  Features* duplicate() const override { return new WDFeatures(*this); }
  Features* select(const std::vector<int>& indices) const override {
    std::vector<int> stored;  // the vectors' positions in strings, through the subset
    for (int i : indices) stored.push_back(index(i));
    auto* f = new WDFeatures(*this);
    f->subset_active = false;
    if (strings) f->strings.reset(static_cast<StringByteFeatures*>(strings->select(stored)));
    return f;
  }
  long words(int d) const { return static_cast<long>(std::pow(k, d)); }
  int dim() const override {
    long n = 0;
    for (int d = 1; d <= order; d++) n += length * words(d);
    return static_cast<int>(n);
  }
  // The constant that gives every vector unit self-similarity.
  double unit_norm() const {
    double sum = 0;
    for (int p = 0; p < length; p++)
      for (int d = 1; d <= order && p + d <= length; d++) sum += wd[d - 1];
    return sum > 0 ? std::sqrt(sum) : 1;
  }
  void set_wd(int n, const double* w) {
    if (n != order) error("set_wd_weights needs one weight per word length up to the order");
    wd.assign(need(w, "weights"), w + n);
  }
  Sparse sparse(int i) const {
    auto& s = strings->string(index(i));
    Sparse x;
    for (int p = 0; p < length; p++) {
      long word = 0, offset = 0;
      for (int d = 1; d <= order && p + d <= length; offset += length * words(d), d++) {
        word = word * k + strings->alphabet->remap_to_bin(s[p + d - 1]);
        x.emplace_back(offset + p * words(d) + word, std::sqrt(wd[d - 1]) / norm);
      }
    }
    return x;
  }
  Vec vector(int i) const override {
    Vec v = Vec::Zero(dim());
    for (auto [j, value] : sparse(i)) v[j] += value;
    return v;
  }
  double dot(int i, const Vec& w) const override {
    double sum = 0;
    for (auto [j, value] : sparse(i)) sum += w[j] * value;
    return sum;
  }
};

// min |w|^2 / 2 + sum_i C_i max(0, 1 - y_i (w.x_i + b)) in the WDFeatures space, C_i = C1 for
// negative and C2 for positive labels; the bias, when enabled, is learned as a weight on a constant 1.
struct WDSVMOcas : Machine {
  double C1 = 1, C2 = 1, epsilon = 1e-3, norm = 1, bias = 0;
  int bufsize = 3000, degree = 6, from_degree = 40, type = SVM_OCAS;
  bool use_bias = true;
  Hold<StringByteFeatures> features;
  Vec w;

  explicit WDSVMOcas(int t = SVM_OCAS) : type(t) {}
  std::string name() const override { return "WDSVMOcas"; }
  WDFeatures map() const {
    if (!features) error(name() + " has no features");
    WDFeatures f(features.get(), degree, from_degree);
    f.norm = norm;
    return f;
  }
  void set_norm() { norm = map().unit_norm(); }
  bool train(Features* data) override {
    if (data) features.reset(as<StringByteFeatures>(data, "data"));
    set_norm();
    WDFeatures f = map();
    int n = f.num_vectors();
    Labels* labels = need_labels(n);
    std::vector<Sparse> x(n);
    std::vector<double> q(n), alpha(n, 0);
    for (int i = 0; i < n; i++) {
      x[i] = f.sparse(i);
      q[i] = use_bias;
      for (auto [j, v] : x[i]) q[i] += v * v;
    }
    w = Vec::Zero(f.dim()), bias = 0;
    for (int epoch = 0; epoch < 10000; epoch++) {
      double high = -std::numeric_limits<double>::infinity(), low = -high;
      for (int i = 0; i < n; i++) {
        double y = labels->values[i] > 0 ? 1 : -1, c = y > 0 ? C2 : C1, g = y * bias - 1;
        for (auto [j, v] : x[i]) g += y * w[j] * v;
        double pg = alpha[i] <= 0 ? std::min(g, 0.0) : alpha[i] >= c ? std::max(g, 0.0) : g;
        high = std::max(high, pg), low = std::min(low, pg);
        if (pg == 0 || q[i] == 0) continue;
        double old = alpha[i];
        alpha[i] = std::clamp(old - g / q[i], 0.0, c);
        for (auto [j, v] : x[i]) w[j] += (alpha[i] - old) * y * v;
        if (use_bias) bias += (alpha[i] - old) * y;
      }
      if (high - low < epsilon) break;
    }
    return true;
  }
  double output(const WDFeatures& f, int i) const {
    if (w.size() != f.dim()) error(name() + " is not trained for these features");
    return f.dot(i, w) + bias;
  }
  double apply(int i) override { return output(map(), i); }
  Labels* apply() override {
    WDFeatures f = map();
    std::vector<double> out(f.num_vectors());
    for (size_t i = 0; i < out.size(); i++) out[i] = output(f, static_cast<int>(i));
    return new Labels(out);
  }
  Labels* apply(Features* data) override {
    features.reset(as<StringByteFeatures>(data, "data"));
    return apply();
  }
  void* with(double C, int d, int from_d, void* traindat, void* trainlab) {
    C1 = C2 = C, degree = d, from_degree = from_d;
    features.reset(as_or_null<StringByteFeatures>(traindat, "traindat"));
    labels.reset(as_or_null<Labels>(trainlab, "trainlab"));
    return give(this);
  }
  bool set_param(const std::string& p, double v) override {
    if (p == "C1")
      C1 = v;
    else if (p == "C2")
      C2 = v;
    else if (p == "C")
      C1 = C2 = v;
    else if (p == "epsilon")
      epsilon = v;
    else
      return false;
    return true;
  }
};

WDFeatures* wdf(void* self) { return as<WDFeatures>(self); }
WDSVMOcas* ocas(void* self) { return as<WDSVMOcas>(self); }
}  // namespace

ENTRY(void*, new_WDFeatures__SWIG_0, (), give(new WDFeatures))
ENTRY(void*, new_WDFeatures__SWIG_1, (void* str, int order, int from),
      give(new WDFeatures(as<StringByteFeatures>(str, "str"), order, from)))
ENTRY(void*, new_WDFeatures__SWIG_2, (void* orig), give(new WDFeatures(*wdf(orig))))
ENTRY(void, WDFeatures_set_normalization_const__SWIG_0, (void* self, double n),
      n > 0 ? void(wdf(self)->norm = n) : error("the normalization constant must be positive"))
ENTRY(void, WDFeatures_set_normalization_const__SWIG_1, (void* self), void(wdf(self)->norm = wdf(self)->unit_norm()))
ENTRY(double, WDFeatures_get_normalization_const, (void* self), wdf(self)->norm)
ENTRY(void, WDFeatures_set_wd_weights__SWIG_0, (void* self, int n, double* w), wdf(self)->set_wd(n, w))
ENTRY(void, WDFeatures_set_wd_weights__SWIG_1, (void* self),
      void(wdf(self)->wd = wd_weights(wdf(self)->order, wdf(self)->from_order)))

ENTRY(void*, new_WDSVMOcas__SWIG_0, (), give(new WDSVMOcas))
ENTRY(void*, new_WDSVMOcas__SWIG_1, (int type), give(new WDSVMOcas(type)))
ENTRY(void*, new_WDSVMOcas__SWIG_2, (double C, int d, int from_d, void* traindat, void* trainlab),
      Hold<WDSVMOcas>(new WDSVMOcas)->with(C, d, from_d, traindat, trainlab))
ENTRY(void, WDSVMOcas_set_C, (void* self, double c_neg, double c_pos),
      void((ocas(self)->C1 = c_neg, ocas(self)->C2 = c_pos)))
ENTRY(double, WDSVMOcas_get_C1, (void* self), ocas(self)->C1)
ENTRY(double, WDSVMOcas_get_C2, (void* self), ocas(self)->C2)
ENTRY(void, WDSVMOcas_set_epsilon, (void* self, double eps), void(ocas(self)->epsilon = eps))
ENTRY(double, WDSVMOcas_get_epsilon, (void* self), ocas(self)->epsilon)
ENTRY(void, WDSVMOcas_set_bias_enabled, (void* self, unsigned b), void(ocas(self)->use_bias = b))
ENTRY(unsigned, WDSVMOcas_get_bias_enabled, (void* self), ocas(self)->use_bias)
ENTRY(void, WDSVMOcas_set_bufsize, (void* self, int size), void(ocas(self)->bufsize = size))
ENTRY(int, WDSVMOcas_get_bufsize, (void* self), ocas(self)->bufsize)
ENTRY(void, WDSVMOcas_set_degree, (void* self, int d, int from_d),
      void((ocas(self)->degree = d, ocas(self)->from_degree = from_d)))
ENTRY(int, WDSVMOcas_get_degree, (void* self), ocas(self)->degree)
ENTRY(void, WDSVMOcas_set_normalization_const, (void* self), ocas(self)->set_norm())
ENTRY(double, WDSVMOcas_get_normalization_const, (void* self), ocas(self)->norm)
ENTRY(void, WDSVMOcas_set_features, (void* self, void* f),
      ocas(self)->features.reset(as_or_null<StringByteFeatures>(f, "feat")))
ENTRY(void*, WDSVMOcas_get_features, (void* self), ocas(self)->features.get())
ENTRY(void*, WDSVMOcas_apply__SWIG_0, (void* self), give(ocas(self)->apply()))
ENTRY(void*, WDSVMOcas_apply__SWIG_1, (void* self, void* data), give(ocas(self)->apply(as<Features>(data, "data"))))
ENTRY(double, WDSVMOcas_apply__SWIG_2, (void* self, int i), ocas(self)->apply(i))
