// Stand-in for the native library modshogun: models of word strings and the feature maps built on
// them. HMM (Baum-Welch), LinearHMM (one symbol distribution per position), PluginEstimate (log-odds
// of a positive and a negative LinearHMM), the Fisher kernel and TOP kernel features of two HMMs,
// and the LBP pyramid features of images.
#include <cmath>
#include <numeric>

#include "distribution.h"
#include "machine.h"

namespace {
std::string str(long long v) { return std::to_string(v); }

Mat rows_normalized(Mat m) {
  for (int i = 0; i < m.rows(); i++)
    if (m.row(i).sum() > 0) m.row(i) /= m.row(i).sum();
  return m;
}
}  // namespace

// Expected counts of the initial states, transitions and emissions for one sequence.
struct HmmStats {
  Mat p, a, b;
  double loglik = 0;
};

// A discrete HMM: initial state probabilities p, transitions a (from, to), emissions b (state, symbol).
struct HMM : Distribution {
  int N, M;
  double pseudo;
  Mat p, a, b;

  HMM(StringWordFeatures* obs, int n, int m, double ps) : N(n), M(m), pseudo(ps) {
    if (n < 1 || m < 1) error("an HMM needs states and symbols");
    features.reset(obs);
    std::uniform_real_distribution<double> draw(0.1, 1);
    auto random = [&](int r, int c) {
      Mat x(r, c);
      for (int i = 0; i < x.size(); i++) x.data()[i] = draw(rng());
      return rows_normalized(x);
    };
    p = random(1, N);
    a = random(N, N);
    b = random(N, M);
  }
  std::string name() const override { return "HMM"; }
  int num_params() const { return N + N * N + N * M; }

  // Scaled forward-backward.
  HmmStats stats(const std::vector<uint16_t>& o) const {
    int T = o.size();
    HmmStats s{Mat::Zero(1, N), Mat::Zero(N, N), Mat::Zero(N, M)};
    if (!T) return s;
    for (uint16_t x : o) check_index(x, M, "symbol");
    Mat al(N, T), be(N, T);
    Vec c(T);
    al.col(0) = p.transpose().cwiseProduct(b.col(o[0]));
    for (int t = 0;; t++) {
      c[t] = al.col(t).sum();
      if (c[t] <= 0) {
        s.loglik = -INFINITY;
        return s;
      }
      al.col(t) /= c[t];
      if (t + 1 == T) break;
      al.col(t + 1) = (a.transpose() * al.col(t)).cwiseProduct(b.col(o[t + 1]));
    }
    be.col(T - 1).setOnes();
    for (int t = T - 2; t >= 0; t--) be.col(t) = a * b.col(o[t + 1]).cwiseProduct(be.col(t + 1)) / c[t + 1];
    s.loglik = c.array().log().sum();
    s.p = al.col(0).cwiseProduct(be.col(0)).transpose();
    for (int t = 0; t < T; t++) s.b.col(o[t]) += al.col(t).cwiseProduct(be.col(t));
    for (int t = 0; t + 1 < T; t++)
      s.a += (al.col(t) * b.col(o[t + 1]).cwiseProduct(be.col(t + 1)).transpose()).cwiseProduct(a) / c[t + 1];
    return s;
  }
  // d log P / d parameter: the expected count over the parameter; p, then a, then b.
  Vec gradient(const HmmStats& s) const {
    Vec g(num_params());
    int k = 0;
    for (auto [count, param] : {std::pair(&s.p, &p), std::pair(&s.a, &a), std::pair(&s.b, &b)}) {
      Mat q = (count->array() / param->array().max(1e-300)).matrix();
      g.segment(k, q.size()) = q.reshaped();
      k += q.size();
    }
    return g;
  }
  // Baum-Welch until the log-likelihood settles; the expected counts are smoothed by pseudo.
  bool train(Features* data) override {
    auto* obs = use<StringWordFeatures>(data);
    double last = -INFINITY;
    for (int it = 0; it < 200; it++) {
      HmmStats sum{Mat::Zero(1, N), Mat::Zero(N, N), Mat::Zero(N, M)};
      for (int i = 0; i < obs->num_vectors(); i++) {
        HmmStats s = stats(obs->string(i));
        sum.p += s.p, sum.a += s.a, sum.b += s.b, sum.loglik += s.loglik;
      }
      p = rows_normalized((sum.p.array() + pseudo).matrix());
      a = rows_normalized((sum.a.array() + pseudo).matrix());
      b = rows_normalized((sum.b.array() + pseudo).matrix());
      if (std::abs(sum.loglik - last) <= 1e-9 * std::abs(sum.loglik)) break;
      last = sum.loglik;
    }
    return true;
  }
  double log_likelihood(int i) override { return stats(use<StringWordFeatures>(nullptr)->string(i)).loglik; }
};

// The probability of symbol s at position j is at index j * M + s.
struct LinearHMM : Distribution {
  int L = 0, M = 0;
  Vec probs, logs;

  explicit LinearHMM(int l = 0, int m = 0) { shape(l, m); }
  std::string name() const override { return "LinearHMM"; }
  void shape(int l, int m) {
    if (l < 0 || m < 0) error("a negative sequence length or number of symbols");
    L = l, M = m;
    set_probs(Vec::Constant(L * M, 1.0 / M));
  }
  void shape(StringWordFeatures* w) {
    shape(w->num_vectors() ? w->string(0).size() : 0, 1 << (std::max(w->alphabet->num_bits(), 1) * w->order));
  }
  void set_probs(const Vec& v) { probs = v, logs = v.array().log(); }
  void set_logs(const Vec& v) { logs = v, probs = v.array().exp(); }
  int at(int sym, int pos) const {
    check_index(pos, L, "position");
    check_index(sym, M, "symbol");
    return pos * M + sym;
  }
  void check_length(int len) const {
    if (len != L) error("a sequence of length " + str(len) + " for a model of length " + str(L));
  }
  double loglik(const uint16_t* v, int len) const {
    check_length(len);
    double sum = 0;
    for (int j = 0; j < L; j++) sum += logs[at(v[j], j)];
    return sum;
  }
  double loglik(const std::vector<uint16_t>& s) const { return loglik(s.data(), s.size()); }
  // The likelihood's derivative by the parameter of the symbol at pos.
  double derivative(const uint16_t* v, int len, int pos) const {
    check_length(len);
    check_index(pos, L, "position");
    double product = 1;
    for (int j = 0; j < L; j++)
      if (j != pos) product *= probs[at(v[j], j)];
    return product;
  }
  // Symbol frequencies per position over the strings idx, each count raised by pseudo.
  void fit(StringWordFeatures* w, const std::vector<int>& idx, double pseudo) {
    if (idx.empty() && pseudo <= 0) error("no strings to train on");
    features.reset(w);
    shape(w);
    Vec counts = Vec::Constant(L * M, pseudo);
    for (int i : idx) {
      const std::vector<uint16_t>& s = w->string(i);
      check_length(s.size());
      for (int j = 0; j < L; j++) counts[at(s[j], j)] += 1;
    }
    set_probs(counts / (idx.size() + M * pseudo));
  }
  bool train(Features* data) override {
    auto* w = use<StringWordFeatures>(data);
    std::vector<int> all(w->num_vectors());
    std::iota(all.begin(), all.end(), 0);
    fit(w, all, 0);
    return true;
  }
  double log_likelihood(int i) override { return loglik(use<StringWordFeatures>(nullptr)->string(i)); }
};

// Scores a string by its log-likelihood under the positive model minus that under the negative one.
struct PluginEstimate : Machine {
  double pos_pseudo, neg_pseudo;
  Hold<StringWordFeatures> features;
  Hold<LinearHMM> pos, neg;

  PluginEstimate(double p, double n) : pos_pseudo(p), neg_pseudo(n) {}
  std::string name() const override { return "PluginEstimate"; }
  StringWordFeatures* words() const {
    if (!features) error(name() + " has no features");
    return features.get();
  }
  bool check_models() const { return pos && neg && pos->L == neg->L && pos->M == neg->M; }
  void check() const {
    if (!check_models()) error(name() + " has no models: train it first");
  }
  bool train(Features* data) override {
    if (data) features.reset(as<StringWordFeatures>(data, "data"));
    StringWordFeatures* w = words();
    Labels* labels = need_labels(w->num_vectors());
    std::vector<int> p, n;
    for (int i = 0; i < labels->size(); i++) (labels->values[i] > 0 ? p : n).push_back(i);
    if (p.empty() || n.empty()) error(name() + " needs positive and negative examples");
    Hold<LinearHMM> pm(new LinearHMM), nm(new LinearHMM);
    pm->fit(w, p, pos_pseudo);
    nm->fit(w, n, neg_pseudo);
    pos = pm, neg = nm;
    return true;
  }
  double odds(const uint16_t* v, int len) const {
    check();
    return pos->loglik(v, len) - neg->loglik(v, len);
  }
  using Machine::apply;
  double apply(int i) override {
    check();
    return odds(words()->string(i).data(), words()->string(i).size());
  }
  Labels* apply() override {
    std::vector<double> out(words()->num_vectors());
    for (size_t i = 0; i < out.size(); i++) out[i] = apply(static_cast<int>(i));
    return new Labels(out);
  }
  Labels* apply(Features* data) override {
    features.reset(as<StringWordFeatures>(data, "data"));
    return apply();
  }
};

// Features of the strings observed by the positive model, from both models.
struct HmmFeatures : RealFeatures {
  Hold<HMM> pos, neg;

  HmmFeatures(HMM* p, HMM* n) : pos(p), neg(n) {}
  void check() const {
    if (!pos || !neg) error(name() + " has no models");
  }
  StringWordFeatures* obs() {
    check();
    return pos->use<StringWordFeatures>(nullptr);
  }
  virtual int count() = 0;
  virtual Vec map(const std::vector<uint16_t>& s) = 0;
  double* compute() {
    StringWordFeatures* o = obs();
    Mat m(count(), o->num_vectors());
    for (int i = 0; i < m.cols(); i++) m.col(i) = map(o->string(i));
    matrix = m;
    subset_active = false;
    return matrix.data();
  }
};

// The Fisher scores of the mixture a Ppos + (1 - a) Pneg: by a, then by each model's parameters.
struct FKFeatures : HmmFeatures {
  double a = 0.5;

  using HmmFeatures::HmmFeatures;
  std::string name() const override { return "FKFeatures"; }
  int count() override {
    check();
    return 1 + pos->num_params() + neg->num_params();
  }
  // The posterior of the positive model and d log P / d a.
  std::pair<double, double> mix(double lp, double ln) const {
    double m = std::max(lp, ln), ep = std::exp(lp - m), en = std::exp(ln - m), sum = a * ep + (1 - a) * en;
    return {a * ep / sum, (ep - en) / sum};
  }
  Vec map(const std::vector<uint16_t>& s) override {
    HmmStats sp = pos->stats(s), sn = neg->stats(s);
    auto [r, da] = mix(sp.loglik, sn.loglik);
    Vec f(count());
    f << da, r * pos->gradient(sp), (1 - r) * neg->gradient(sn);
    return f;
  }
  // The positive model's posterior averaged over the strings: the EM update of a.
  double weight() {
    StringWordFeatures* o = obs();
    if (!o->num_vectors()) error(name() + ": no strings");
    double sum = 0;
    for (int i = 0; i < o->num_vectors(); i++)
      sum += mix(pos->stats(o->string(i)).loglik, neg->stats(o->string(i)).loglik).first;
    return sum / o->num_vectors();
  }
  // The given a, or (a < 0) the a of highest likelihood, found by EM.
  double opt_a(double given) {
    if (given >= 0) return a = given;
    a = 0.5;
    for (int it = 0; it < 1000; it++) {
      double next = weight();
      bool done = std::abs(next - a) < 1e-10;
      a = next;
      if (done) break;
    }
    return a;
  }
};

// The posterior log-odds log Ppos - log Pneg and its gradients by each model's parameters.
struct TOPFeatures : HmmFeatures {
  bool neglin, poslin;

  TOPFeatures(HMM* p, HMM* n, bool nl, bool pl) : HmmFeatures(p, n), neglin(nl), poslin(pl) {}
  std::string name() const override { return "TOPFeatures"; }
  int count() override {
    check();
    return 1 + (poslin ? pos->num_params() : 0) + (neglin ? neg->num_params() : 0);
  }
  Vec map(const std::vector<uint16_t>& s) override {
    HmmStats sp = pos->stats(s), sn = neg->stats(s);
    Vec f(count());
    f[0] = sp.loglik - sn.loglik;
    if (poslin) f.segment(1, pos->num_params()) = pos->gradient(sp);
    if (neglin) f.tail(neg->num_params()) = -neg->gradient(sn);
    return f;
  }
};

// The non-zero parameters of an HMM: initial states, transitions (from, to), emissions (state, symbol).
struct HmmIndices {
  std::vector<int> p, a_from, a_to, b_state, b_symbol;
};

// Square images of unsigned pixels, one per column.
using Images = Eigen::Matrix<uint32_t, Eigen::Dynamic, Eigen::Dynamic>;

// Per image, the histograms of 8-neighbour LBP codes at each pyramid level (level l averages
// blocks of 2^l by 2^l pixels).
struct LBPPyrDotFeatures : DotFeatures {
  Mat hist;

  LBPPyrDotFeatures() = default;
  LBPPyrDotFeatures(const Images& images, int levels) : hist(Mat::Zero(256 * levels, images.cols())) {
    int side = std::lround(std::sqrt(images.rows()));
    if (side * side != images.rows()) error("the images are not square");
    static const int dy[] = {-1, -1, -1, 0, 1, 1, 1, 0}, dx[] = {-1, 0, 1, 1, 1, 0, -1, -1};
    for (int c = 0; c < images.cols(); c++) {
      Mat img = Eigen::Map<const Images>(images.col(c).data(), side, side).cast<double>();
      for (int l = 0; l < levels; l++) {
        for (int y = 1; y + 1 < img.rows(); y++)
          for (int x = 1; x + 1 < img.cols(); x++) {
            int code = 0;
            for (int k = 0; k < 8; k++) code |= (img(y + dy[k], x + dx[k]) >= img(y, x)) << k;
            hist(256 * l + code, c) += 1;
          }
        Mat half(img.rows() / 2, img.cols() / 2);
        for (int y = 0; y < half.rows(); y++)
          for (int x = 0; x < half.cols(); x++) half(y, x) = img.block(2 * y, 2 * x, 2, 2).mean();
        img = half;
      }
    }
  }
  std::string name() const override { return "LBPPyrDotFeatures"; }
  int total_vectors() const override { return hist.cols(); }
  int feature_type() const override { return F_UINT; }
  int feature_class() const override { return C_LBPPYR; }
  int element_size() const override { return sizeof(uint32_t); }
  int dim() const override { return hist.rows(); }
  Vec vector(int i) const override { return hist.col(index(i)); }
  Features* duplicate() const override { return new LBPPyrDotFeatures(*this); }
  Features* select(const std::vector<int>& indices) const override {
    auto* f = new LBPPyrDotFeatures;
    f->hist.resize(dim(), indices.size());
    for (size_t k = 0; k < indices.size(); k++) f->hist.col(k) = vector(indices[k]);
    return f;
  }
};

API void* CSharp_new_HMM(void* obs, int n, int m, double pseudo) {
  return guard([&] { return give(new HMM(as<StringWordFeatures>(obs, "obs"), n, m, pseudo)); });
}

API void* CSharp_new_LinearHMM__SWIG_0() {
  return guard([&] { return give(new LinearHMM); });
}

API void* CSharp_new_LinearHMM__SWIG_1(void* f) {
  return guard([&] {
    auto* w = as<StringWordFeatures>(f, "f");
    auto* m = new LinearHMM;
    m->features.reset(w);
    m->shape(w);
    return give(m);
  });
}

API void* CSharp_new_LinearHMM__SWIG_2(int length, int symbols) {
  return guard([&] { return give(new LinearHMM(length, symbols)); });
}

API unsigned CSharp_Distribution_train__SWIG_0(void* self);
API unsigned CSharp_Distribution_train__SWIG_1(void* self, void* data);

API unsigned CSharp_LinearHMM_train__SWIG_0(void* self, void* data) {
  return CSharp_Distribution_train__SWIG_1(self, data);
}

API unsigned CSharp_LinearHMM_train__SWIG_1(void* self) { return CSharp_Distribution_train__SWIG_0(self); }

API unsigned CSharp_LinearHMM_train__SWIG_2(void* self, void* indices, int n, double pseudo) {
  return guard([&] {
    auto* m = as<LinearHMM>(self);
    const int* idx = need(static_cast<int*>(indices), "indizes");
    m->fit(m->use<StringWordFeatures>(nullptr), std::vector<int>(idx, idx + std::max(n, 0)), pseudo);
    return true;
  });
}

API double CSharp_LinearHMM_get_log_likelihood_example__SWIG_0(void* self, void* vector, int len) {
  return guard([&] { return as<LinearHMM>(self)->loglik(need(static_cast<uint16_t*>(vector), "vector"), len); });
}

API double CSharp_LinearHMM_get_likelihood_example(void* self, void* vector, int len) {
  return std::exp(CSharp_LinearHMM_get_log_likelihood_example__SWIG_0(self, vector, len));
}

API double CSharp_LinearHMM_get_log_likelihood_example__SWIG_1(void* self, int i) {
  return guard([&] { return as<LinearHMM>(self)->log_likelihood(i); });
}

// The log of d log P / d p(obs at pos) = 1 / p, for a sequence with obs at pos.
API double CSharp_LinearHMM_get_log_derivative_obsolete(void* self, unsigned short obs, int pos) {
  return guard([&] {
    auto* m = as<LinearHMM>(self);
    return -m->logs[m->at(obs, pos)];
  });
}

API double CSharp_LinearHMM_get_derivative_obsolete(void* self, void* vector, int len, int pos) {
  return guard(
      [&] { return as<LinearHMM>(self)->derivative(need(static_cast<uint16_t*>(vector), "vector"), len, pos); });
}

API double CSharp_LinearHMM_get_positional_log_parameter(void* self, unsigned short obs, int pos) {
  return guard([&] {
    auto* m = as<LinearHMM>(self);
    return m->logs[m->at(obs, pos)];
  });
}

API int CSharp_LinearHMM_get_sequence_length(void* self) {
  return guard([&] { return as<LinearHMM>(self)->L; });
}

API int CSharp_LinearHMM_get_num_symbols(void* self) {
  return guard([&] { return as<LinearHMM>(self)->M; });
}

API void* CSharp_LinearHMM_get_transition_probs(void* self) {
  return guard([&] { return buffer(as<LinearHMM>(self)->probs); });
}

API void* CSharp_LinearHMM_get_log_transition_probs(void* self) {
  return guard([&] { return buffer(as<LinearHMM>(self)->logs); });
}

API unsigned CSharp_LinearHMM_set_transition_probs(void* self, int n, double* probs) {
  return guard([&] {
    auto* m = as<LinearHMM>(self);
    if (n != m->L * m->M) return false;
    m->set_probs(from_array(probs, n));
    return true;
  });
}

API unsigned CSharp_LinearHMM_set_log_transition_probs(void* self, int n, double* probs) {
  return guard([&] {
    auto* m = as<LinearHMM>(self);
    if (n != m->L * m->M) return false;
    m->set_logs(from_array(probs, n));
    return true;
  });
}

API void* CSharp_new_PluginEstimate__SWIG_0(double pos_pseudo, double neg_pseudo) {
  return guard([&] { return give(new PluginEstimate(pos_pseudo, neg_pseudo)); });
}

API void* CSharp_new_PluginEstimate__SWIG_1(double pos_pseudo) {
  return CSharp_new_PluginEstimate__SWIG_0(pos_pseudo, 1e-10);
}

API void* CSharp_new_PluginEstimate__SWIG_2() { return CSharp_new_PluginEstimate__SWIG_0(1e-10, 1e-10); }

API void* CSharp_PluginEstimate_apply__SWIG_0(void* self) {
  return guard([&] { return give(as<PluginEstimate>(self)->apply()); });
}

API void* CSharp_PluginEstimate_apply__SWIG_1(void* self, void* data) {
  return guard([&] { return give(as<PluginEstimate>(self)->apply(as<Features>(data, "data"))); });
}

API double CSharp_PluginEstimate_apply__SWIG_2(void* self, int i) {
  return guard([&] { return as<PluginEstimate>(self)->apply(i); });
}

API void CSharp_PluginEstimate_set_features(void* self, void* f) {
  guard([&] { as<PluginEstimate>(self)->features.reset(as<StringWordFeatures>(f, "feat")); });
}

API void* CSharp_PluginEstimate_get_features(void* self) {
  return guard([&] { return as<PluginEstimate>(self)->features.get(); });
}

API unsigned CSharp_PluginEstimate_check_models(void* self) {
  return guard([&] { return as<PluginEstimate>(self)->check_models(); });
}

API double CSharp_PluginEstimate_posterior_log_odds_obsolete(void* self, void* vector, int len) {
  return guard([&] { return as<PluginEstimate>(self)->odds(need(static_cast<uint16_t*>(vector), "vector"), len); });
}

API double CSharp_PluginEstimate_get_parameterwise_log_odds(void* self, unsigned short obs, int pos) {
  return guard([&] {
    auto* e = as<PluginEstimate>(self);
    e->check();
    return e->pos->logs[e->pos->at(obs, pos)] - e->neg->logs[e->neg->at(obs, pos)];
  });
}

API double CSharp_PluginEstimate_log_derivative_pos_obsolete(void* self, unsigned short obs, int pos) {
  return guard([&] {
    auto* e = as<PluginEstimate>(self);
    e->check();
    return -e->pos->logs[e->pos->at(obs, pos)];
  });
}

API double CSharp_PluginEstimate_log_derivative_neg_obsolete(void* self, unsigned short obs, int pos) {
  return guard([&] {
    auto* e = as<PluginEstimate>(self);
    e->check();
    return -e->neg->logs[e->neg->at(obs, pos)];
  });
}

// The two models' probabilities (double**), their sequence length and number of symbols (int*).
API unsigned CSharp_PluginEstimate_get_model_params(void* self, void* pos, void* neg, void* length, void* symbols) {
  return guard([&] {
    auto* e = as<PluginEstimate>(self);
    double** p = need(static_cast<double**>(pos), "pos_params");
    double** n = need(static_cast<double**>(neg), "neg_params");
    int* l = need(static_cast<int*>(length), "seq_length");
    int* m = need(static_cast<int*>(symbols), "num_symbols");
    if (!e->check_models()) return false;
    *p = e->pos->probs.data(), *n = e->neg->probs.data(), *l = e->pos->L, *m = e->pos->M;
    return true;
  });
}

API void CSharp_PluginEstimate_set_model_params(void* self, void* pos, void* neg, int length, int symbols) {
  guard([&] {
    auto* e = as<PluginEstimate>(self);
    double* p = need(static_cast<double*>(pos), "pos_params");
    double* n = need(static_cast<double*>(neg), "neg_params");
    Hold<LinearHMM> pm(new LinearHMM(length, symbols)), nm(new LinearHMM(length, symbols));
    pm->set_probs(Eigen::Map<Vec>(p, length * symbols));
    nm->set_probs(Eigen::Map<Vec>(n, length * symbols));
    e->pos = pm, e->neg = nm;
  });
}

API int CSharp_PluginEstimate_get_num_params(void* self) {
  return guard([&] {
    auto* e = as<PluginEstimate>(self);
    e->check();
    return e->pos->L * e->pos->M;
  });
}

API void* CSharp_new_FKFeatures__SWIG_0() {
  return guard([&] { return give(new FKFeatures(nullptr, nullptr)); });
}

API void* CSharp_new_FKFeatures__SWIG_1(int size, void* p, void* n) {
  return guard([&] {
    auto* f = new FKFeatures(as<HMM>(p, "p"), as<HMM>(n, "n"));
    f->cache_size = size;
    return give(f);
  });
}

API void* CSharp_new_FKFeatures__SWIG_2(void* orig) {
  return guard([&] { return give(new FKFeatures(*as<FKFeatures>(orig, "orig"))); });
}

API void CSharp_FKFeatures_set_models(void* self, void* p, void* n) {
  guard([&] {
    auto* f = as<FKFeatures>(self);
    f->pos.reset(as<HMM>(p, "p"));
    f->neg.reset(as<HMM>(n, "n"));
  });
}

API void CSharp_FKFeatures_set_a(void* self, double a) {
  guard([&] { as<FKFeatures>(self)->a = a; });
}

API double CSharp_FKFeatures_get_a(void* self) {
  return guard([&] { return as<FKFeatures>(self)->a; });
}

API double CSharp_FKFeatures_set_opt_a__SWIG_0(void* self, double a) {
  return guard([&] { return as<FKFeatures>(self)->opt_a(a); });
}

API double CSharp_FKFeatures_set_opt_a__SWIG_1(void* self) { return CSharp_FKFeatures_set_opt_a__SWIG_0(self, -1); }

API double CSharp_FKFeatures_get_weight_a(void* self) {
  return guard([&] { return as<FKFeatures>(self)->weight(); });
}

API void* CSharp_FKFeatures_set_feature_matrix(void* self) {
  return guard([&] { return as<FKFeatures>(self)->compute(); });
}

API void* CSharp_new_TOPFeatures__SWIG_0() {
  return guard([&] { return give(new TOPFeatures(nullptr, nullptr, true, true)); });
}

API void* CSharp_new_TOPFeatures__SWIG_1(int size, void* p, void* n, unsigned neglin, unsigned poslin) {
  return guard([&] {
    auto* f = new TOPFeatures(as<HMM>(p, "p"), as<HMM>(n, "n"), neglin, poslin);
    f->cache_size = size;
    return give(f);
  });
}

API void* CSharp_new_TOPFeatures__SWIG_2(void* orig) {
  return guard([&] { return give(new TOPFeatures(*as<TOPFeatures>(orig, "orig"))); });
}

API void CSharp_TOPFeatures_set_models(void* self, void* p, void* n) {
  guard([&] {
    auto* f = as<TOPFeatures>(self);
    f->pos.reset(as<HMM>(p, "p"));
    f->neg.reset(as<HMM>(n, "n"));
  });
}

API void* CSharp_TOPFeatures_set_feature_matrix(void* self) {
  return guard([&] { return as<TOPFeatures>(self)->compute(); });
}

API int CSharp_TOPFeatures_compute_num_features(void* self) {
  return guard([&] { return as<TOPFeatures>(self)->count(); });
}

API unsigned CSharp_TOPFeatures_compute_relevant_indizes(void* self, void* hmm, void* indices) {
  return guard([&] {
    as<TOPFeatures>(self);
    HMM* h = as<HMM>(hmm, "hmm");
    HmmIndices* idx = need(static_cast<HmmIndices*>(indices), "hmm_idx");
    *idx = {};
    for (int i = 0; i < h->N; i++) {
      if (h->p(0, i) > 0) idx->p.push_back(i);
      for (int j = 0; j < h->N; j++)
        if (h->a(i, j) > 0) idx->a_from.push_back(i), idx->a_to.push_back(j);
      for (int k = 0; k < h->M; k++)
        if (h->b(i, k) > 0) idx->b_state.push_back(i), idx->b_symbol.push_back(k);
    }
    return true;
  });
}

API void* CSharp_new_LBPPyrDotFeatures__SWIG_0() {
  return guard([&] { return give(new LBPPyrDotFeatures); });
}

API void* CSharp_new_LBPPyrDotFeatures__SWIG_1(void* images, unsigned short num_pyramids) {
  return guard([&] { return give(new LBPPyrDotFeatures(*need(static_cast<Images*>(images), "images"), num_pyramids)); });
}

API void* CSharp_new_LBPPyrDotFeatures__SWIG_2(void* orig) {
  return guard([&] { return give(new LBPPyrDotFeatures(*as<LBPPyrDotFeatures>(orig, "orig"))); });
}
