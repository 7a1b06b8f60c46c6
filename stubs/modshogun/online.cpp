// Stand-in for the native library modshogun: streaming features (dense vectors with their labels,
// and examples read from a text file of hashed features), the online linear machine with float
// weights, and its learners: SGD on the regularised hinge loss, one pass of dual coordinate
// descent, and online gradient descent on the squared loss over hashed features.
#include <cmath>
#include <cstdlib>
#include <fstream>
#include <map>
#include <sstream>

#include "machine.h"

// A feature of an example: its value and its weight index.
struct VwFeature {
  float x;
  uint32_t weight_index;
};

// A v_array of features: begin, end and the end of the allocation.
struct VwFeatureArray {
  VwFeature *begin, *end, *end_array;
};

// An example: its label and its features by namespace.
struct VwExample {
  float label = 0;
  std::map<char, std::vector<VwFeature>> spaces;
};

const int kHashBits = 18;

// Examples read one after the other; the current example is the last one read.
struct StreamingDotFeatures : Features {
  std::vector<VwExample> examples;
  int dims = 0;
  bool labelled = false;
  int pos = -1;
  int type = F_DREAL, cls = C_STREAMING_SIMPLE;

  StreamingDotFeatures() { properties = FP_STREAMING_DOT; }
  std::string name() const override { return "StreamingDotFeatures"; }
  int total_vectors() const override { return static_cast<int>(examples.size()); }
  int feature_type() const override { return type; }
  int feature_class() const override { return cls; }
  int element_size() const override { return type == F_DREAL ? sizeof(double) : sizeof(float); }
  Features* duplicate() const override { return new StreamingDotFeatures(*this); }
  Features* select(const std::vector<int>& indices) const override {
    auto* f = new StreamingDotFeatures(*this);
    f->examples.clear();
    f->subset.clear();
    f->subset_active = false;
    for (int i : indices) f->examples.push_back(example(i));
    return f;
  }

  const VwExample& example(int i) const { return examples[index(i)]; }
  void reset() { pos = -1; }
  bool next() { return pos + 1 < num_vectors() ? ++pos, true : false; }
  const VwExample& current() const {
    if (pos < 0) error("the stream has no current example");
    return example(pos);
  }
};

struct StreamingRealFeatures : StreamingDotFeatures {
  StreamingRealFeatures(RealFeatures* f, Labels* l) {
    labelled = l;
    dims = f->dim();
    int n = f->num_vectors();
    if (l && l->size() != n) error(std::to_string(l->size()) + " labels for " + std::to_string(n) + " vectors");
    for (int i = 0; i < n; i++) {
      VwExample e;
      e.label = l ? l->values[i] : 0;
      Vec x = f->vector(i);
      for (int j = 0; j < dims; j++) e.spaces[' '].push_back({static_cast<float>(x[j]), static_cast<uint32_t>(j)});
      examples.push_back(e);
    }
  }
  std::string name() const override { return "StreamingRealFeatures"; }
};

namespace {
uint32_t hash(const std::string& s, uint32_t h = 2166136261u) {
  for (unsigned char c : s) h = (h ^ c) * 16777619u;
  return h;
}

// "label | name[:value] ... |space name[:value] ...": a part that starts right after the bar
// names its namespace (its first letter is the namespace); the label is left out when unlabelled.
VwExample parse_example(const std::string& line, bool labelled) {
  std::vector<std::string> parts;
  std::stringstream split(line);
  for (std::string part; std::getline(split, part, '|');) parts.push_back(part);
  VwExample e;
  if (labelled && !(std::istringstream(parts[0]) >> e.label)) error("no label in the line: " + line);
  for (size_t p = 1; p < parts.size(); p++) {
    std::istringstream in(parts[p]);
    std::string space, token;
    if (!parts[p].empty() && parts[p][0] != ' ') in >> space;
    auto& features = e.spaces[space.empty() ? ' ' : space[0]];
    while (in >> token) {
      size_t colon = token.find(':');
      float x = colon == std::string::npos ? 1 : std::stof(token.substr(colon + 1));
      features.push_back({x, hash(token.substr(0, colon), hash(space)) & ((1u << kHashBits) - 1)});
    }
  }
  return e;
}
}  // namespace

struct StreamingVwFeatures : StreamingDotFeatures {
  StreamingVwFeatures(const std::string& file, bool is_labelled) {
    std::ifstream in(file);
    if (!in) error("cannot read " + file);
    labelled = is_labelled;
    dims = 1 << kHashBits;
    type = F_SHORTREAL;
    cls = C_STREAMING_VW;
    for (std::string line; std::getline(in, line);)
      if (line.find_first_not_of(" \t\r") != std::string::npos) examples.push_back(parse_example(line, labelled));
  }
  std::string name() const override { return "StreamingVwFeatures"; }
};

// w.x + b with float weights, on the examples of a stream or on dense vectors.
struct OnlineLinearMachine : Machine {
  std::vector<float> w;
  float bias = 0;
  Hold<StreamingDotFeatures> features;

  std::string name() const override { return "OnlineLinearMachine"; }
  StreamingDotFeatures* stream() const {
    if (!features) error(name() + " has no features");
    return features.get();
  }
  // The stream to train on, given or set, which must have labels.
  StreamingDotFeatures* training_stream(Features* data) {
    if (data) features.reset(as<StreamingDotFeatures>(data, "data"));
    if (!stream()->labelled) error(name() + ": the stream has no labels");
    return stream();
  }
  virtual float predict(const VwExample& e) {
    float sum = bias;
    for (auto& [space, fs] : e.spaces)
      for (auto& f : fs) {
        if (f.weight_index >= w.size()) error(name() + ": w has " + std::to_string(w.size()) + " entries, too few");
        sum += w[f.weight_index] * f.x;
      }
    return sum;
  }
  void add(const VwExample& e, float a) {
    for (auto& [space, fs] : e.spaces)
      for (auto& f : fs) w[f.weight_index] += a * f.x;
  }
  using Machine::apply;
  Labels* apply() override {
    auto* s = stream();
    std::vector<double> out;
    for (s->reset(); s->next();) out.push_back(predict(s->current()));
    return new Labels(out);
  }
  Labels* apply(Features* data) override {
    if (auto* s = dynamic_cast<StreamingDotFeatures*>(need(data, "data"))) {
      features.reset(s);
      return apply();
    }
    auto* d = as<DotFeatures>(data, "data");
    if (d->dim() != static_cast<int>(w.size()))
      error(name() + ": w has " + std::to_string(w.size()) + " entries for " + std::to_string(d->dim()) + " features");
    Vec wd = Eigen::Map<Eigen::VectorXf>(w.data(), w.size()).cast<double>();
    std::vector<double> out(d->num_vectors());
    for (size_t i = 0; i < out.size(); i++) out[i] = d->dot(static_cast<int>(i), wd) + bias;
    return new Labels(out);
  }
  double apply(int i) override { return predict(stream()->example(i)); }
};

// The hinge loss, max(0, 1 - z), through its derivative.
struct LossFunction : Object {
  std::string name() const override { return "HingeLoss"; }
  virtual double first_derivative(double z) const { return z < 1 ? -1 : 0; }
};

// A linear SVM learnt online: cost C1 for the negative class, C2 for the positive one.
struct OnlineSVM : OnlineLinearMachine {
  double C1, C2;
  bool use_bias = true;
  explicit OnlineSVM(double C) : C1(C), C2(C) {}
  double cost(float label) const { return label > 0 ? C2 : C1; }
  bool set_param(const std::string& param, double value) override {
    if (param == "C1") C1 = value;
    else if (param == "C2") C2 = value;
    else return false;
    return true;
  }
};

// Minimises lambda/2 |w|^2 + mean of C_y loss(y (w.x + b)) with steps 1 / (lambda (t0 + t)), the
// first step being 1.
struct OnlineSVMSGD : OnlineSVM {
  double lambda = 1e-4;
  int epochs = 1;
  bool regularized_bias = false;
  Hold<LossFunction> loss{new LossFunction};

  using OnlineSVM::OnlineSVM;
  std::string name() const override { return "OnlineSVMSGD"; }
  bool set_param(const std::string& param, double value) override {
    if (param != "lambda") return OnlineSVM::set_param(param, value);
    lambda = value;
    return true;
  }
  bool train(Features* data) override {
    auto* s = training_stream(data);
    if (lambda <= 0) error("lambda must be positive");
    w.assign(s->dims, 0);
    bias = 0;
    double t = 1 / lambda;
    for (int epoch = 0; epoch < epochs; epoch++)
      for (s->reset(); s->next();) {
        const VwExample& e = s->current();
        double y = e.label > 0 ? 1 : -1, eta = 1 / (lambda * t++), shrink = 1 - eta * lambda;
        double step = -eta * cost(e.label) * y * loss->first_derivative(y * predict(e));
        for (float& wi : w) wi *= shrink;
        if (regularized_bias) bias *= shrink;
        if (step == 0) continue;
        add(e, step);
        if (use_bias) bias += step;
      }
    return true;
  }
};

// One pass of dual coordinate descent for the L2-regularised hinge-loss SVM: each example's dual
// variable is set once, to its optimum clipped to [0, C_y].
struct OnlineLibLinear : OnlineSVM {
  using OnlineSVM::OnlineSVM;
  std::string name() const override { return "OnlineLibLinear"; }
  bool train(Features* data) override {
    auto* s = training_stream(data);
    w.assign(s->dims, 0);
    bias = 0;
    for (s->reset(); s->next();) {
      const VwExample& e = s->current();
      double y = e.label > 0 ? 1 : -1, qd = use_bias;
      for (auto& [space, fs] : e.spaces)
        for (auto& f : fs) qd += f.x * f.x;
      if (qd <= 0) continue;
      double alpha = std::min(std::max((1 - y * predict(e)) / qd, 0.0), cost(e.label));
      add(e, alpha * y);
      if (use_bias) bias += alpha * y;
    }
    return true;
  }
};

struct VwEnvironment {
  int num_bits = kHashBits, passes = 1;
  float eta = 0.5f, power_t = 0.5f;
  double t = 0;  // examples learnt from
  bool adaptive = false, exact_norm = false, training = true;
};

namespace {
uint32_t quad_index(const VwFeature& a, const VwFeature& b, uint32_t mask) {
  return (a.weight_index * 27942141u + b.weight_index) & mask;
}
}  // namespace

// Online gradient descent on (p - y)^2 / 2 over the hashed features, a constant feature (the bias)
// and the products of the features of each quadratic pair of namespaces. The step is normalised by
// the example's squared norm; adaptive steps divide each feature's step by the root of its summed
// squared gradients and normalise by the exact norm in that metric or by the sum of |x|.
struct VowpalWabbit : OnlineLinearMachine {
  VwEnvironment env;
  std::vector<float> sums;  // summed squared gradients per weight
  float bias_sum = 0;
  std::vector<std::string> pairs;
  std::string prediction_out, regressor_out;
  bool regressor_text = false;

  VowpalWabbit() { reinitialize(); }
  std::string name() const override { return "VowpalWabbit"; }
  uint32_t mask() const { return (1u << env.num_bits) - 1; }
  void reinitialize() {
    w.assign(mask() + 1, 0);
    sums.assign(w.size(), 0);
    bias = bias_sum = 0;
    env.t = 0;
  }
  // Calls f(weight, summed squared gradients, value) for every feature of e.
  template <class F>
  void each(const VwExample& e, F f) {
    if (w.size() != mask() + 1) error(name() + ": w has " + std::to_string(w.size()) + " entries, not 2^bits");
    sums.resize(w.size());
    f(bias, bias_sum, 1.f);
    for (auto& [space, fs] : e.spaces)
      for (auto& x : fs) f(w[x.weight_index & mask()], sums[x.weight_index & mask()], x.x);
    for (auto& p : pairs) {
      auto a = e.spaces.find(p[0]), b = e.spaces.find(p[1]);
      if (a == e.spaces.end() || b == e.spaces.end()) continue;
      for (auto& fa : a->second)
        for (auto& fb : b->second) {
          uint32_t i = quad_index(fa, fb, mask());
          f(w[i], sums[i], fa.x * fb.x);
        }
    }
  }
  float predict(const VwExample& e) override {
    float p = 0;
    each(e, [&](float& wi, float&, float x) { p += wi * x; });
    return p;
  }
  // Adds g x^2 to each feature's sums; gives sum x^2 / sqrt(sums) and adds sum |x| to sum_abs_x.
  float exact_norm(const VwExample& e, float g, float& sum_abs_x) {
    float norm = 0;
    each(e, [&](float&, float& gi, float x) {
      gi += g * x * x;
      if (gi > 0) norm += x * x / std::sqrt(gi);
      sum_abs_x += std::fabs(x);
    });
    return norm;
  }
  void learn(const VwExample& e, float p) {
    float grad = p - e.label, eta = env.eta / std::pow(1 + env.t++, env.power_t), norm = 0, sum_abs = 0;
    if (grad == 0) return;
    if (env.adaptive) {
      float xgx = exact_norm(e, grad * grad, sum_abs);
      norm = env.exact_norm ? xgx : sum_abs;
    } else {
      each(e, [&](float&, float&, float x) { norm += x * x; });
    }
    if (norm <= 0) return;
    float step = eta * grad / norm;
    each(e, [&](float& wi, float& gi, float x) {
      if (!env.adaptive) wi -= step * x;
      else if (gi > 0) wi -= step * x / std::sqrt(gi);
    });
  }
  bool train(Features* data) override {
    if (data) features.reset(as<StreamingDotFeatures>(data, "feat"));
    auto* s = stream();
    std::ofstream predictions;
    if (!prediction_out.empty() && !(predictions.open(prediction_out), predictions))
      error("cannot write " + prediction_out);
    for (int pass = 0; pass < env.passes; pass++)
      for (s->reset(); s->next();) {
        float p = predict(s->current());
        if (env.training && s->labelled) learn(s->current(), p);
        if (pass == env.passes - 1 && predictions.is_open()) predictions << p << '\n';
      }
    if (!regressor_out.empty()) save(regressor_out, regressor_text);
    return true;
  }
  // A header "text|binary bits bias", then "index weight" lines for the nonzero weights or the raw
  // floats.
  void save(const std::string& file, bool text) const {
    std::ofstream out(file, std::ios::binary);
    out.precision(9);
    out << (text ? "text " : "binary ") << env.num_bits << ' ' << bias << '\n';
    if (text) {
      for (size_t i = 0; i < w.size(); i++)
        if (w[i] != 0) out << i << ' ' << w[i] << '\n';
    } else {
      out.write(reinterpret_cast<const char*>(w.data()), w.size() * sizeof(float));
    }
    if (!out) error("cannot write " + file);
  }
  void load(const std::string& file) {
    std::ifstream in(file, std::ios::binary);
    std::string kind;
    int bits = 0;
    float b = 0;
    if (!(in >> kind >> bits >> b) || bits < 1 || bits > 30 || (kind != "text" && kind != "binary"))
      error("no regressor in " + file);
    in.get();
    env.num_bits = bits;
    reinitialize();
    bias = b;
    if (kind == "binary" && !in.read(reinterpret_cast<char*>(w.data()), w.size() * sizeof(float)))
      error("the regressor in " + file + " is incomplete");
    size_t i;
    for (float v; kind == "text" && in >> i >> v; w[i] = v) check_index(i, w.size(), "weight");
  }
};

namespace {
void* with_stream(OnlineLinearMachine* m, StreamingDotFeatures* s) {
  m->features.reset(s);
  return give(m);
}

OnlineLinearMachine* olm(void* self) { return as<OnlineLinearMachine>(self); }
VowpalWabbit* vw(void* self) { return as<VowpalWabbit>(self); }
}  // namespace

API void* CSharp_new_StreamingRealFeatures(void* feats, void* labs) {
  return guard([&] {
    auto* f = as<RealFeatures>(feats, "features");
    return give(new StreamingRealFeatures(f, as_or_null<Labels>(labs, "labels")));
  });
}

API void* CSharp_new_StreamingVwFeatures(const char* file, unsigned labelled) {
  return guard([&] { return give(new StreamingVwFeatures(need(file, "file_name"), labelled)); });
}

API void* CSharp_new_OnlineLinearMachine() { return give(new OnlineLinearMachine); }

API void CSharp_OnlineLinearMachine_get_w__SWIG_0(void* self, void* dst_w, void* dst_dims) {
  guard([&] {
    auto* m = olm(self);
    *need(static_cast<float**>(dst_w), "dst_w") = m->w.data();
    *need(static_cast<int*>(dst_dims), "dst_dims") = static_cast<int>(m->w.size());
  });
}

// A copy in doubles, which the caller frees.
API void CSharp_OnlineLinearMachine_get_w__SWIG_1(void* self, void* dst_w, void* dst_dims) {
  guard([&] {
    auto* m = olm(self);
    auto** dst = need(static_cast<double**>(dst_w), "dst_w");
    int* dims = need(static_cast<int*>(dst_dims), "dst_dims");
    *dst = static_cast<double*>(std::malloc(sizeof(double) * m->w.size()));
    std::copy(m->w.begin(), m->w.end(), *dst);
    *dims = static_cast<int>(m->w.size());
  });
}

API void* CSharp_OnlineLinearMachine_get_w__SWIG_2(void* self) {
  return guard([&] { return buffer(olm(self)->w); });
}

API void CSharp_OnlineLinearMachine_set_w__SWIG_0(void* self, void* src, int n) {
  guard([&] {
    auto* m = olm(self);
    float* p = need(static_cast<float*>(src), "src_w");
    m->w.assign(p, p + n);
  });
}

API void CSharp_OnlineLinearMachine_set_w__SWIG_1(void* self, void* src, int n) {
  guard([&] {
    auto* m = olm(self);
    double* p = need(static_cast<double*>(src), "src_w");
    m->w.assign(p, p + n);
  });
}

API float CSharp_OnlineLinearMachine_get_bias(void* self) {
  return guard([&] { return olm(self)->bias; });
}

API void CSharp_OnlineLinearMachine_set_bias(void* self, float b) {
  guard([&] { olm(self)->bias = b; });
}

API void* CSharp_OnlineLinearMachine_get_features(void* self) {
  return guard([&] { return olm(self)->features.get(); });
}

API void CSharp_OnlineLinearMachine_set_features(void* self, void* feat) {
  guard([&] { olm(self)->features.reset(as_or_null<StreamingDotFeatures>(feat, "feat")); });
}

API void* CSharp_OnlineLinearMachine_apply__SWIG_0(void* self) {
  return guard([&] { return give(olm(self)->apply()); });
}

API void* CSharp_OnlineLinearMachine_apply__SWIG_1(void* self, void* data) {
  return guard([&] { return give(olm(self)->apply(as<Features>(data, "data"))); });
}

API double CSharp_OnlineLinearMachine_apply__SWIG_2(void* self, int i) {
  return guard([&] { return olm(self)->apply(i); });
}

API float CSharp_OnlineLinearMachine_apply__SWIG_3(void* self, void* vec, int len) {
  return guard([&] {
    auto* m = olm(self);
    float* x = need(static_cast<float*>(vec), "vec");
    if (len != static_cast<int>(m->w.size())) error("a vector of " + std::to_string(len) + " for w of " + std::to_string(m->w.size()));
    float sum = m->bias;
    for (int i = 0; i < len; i++) sum += m->w[i] * x[i];
    return sum;
  });
}

API float CSharp_OnlineLinearMachine_apply_to_current_example(void* self) {
  return guard([&] { return olm(self)->predict(olm(self)->stream()->current()); });
}

#define ONLINE_SVM(X)                                                                                          \
  API void* CSharp_new_##X##__SWIG_0() { return give(new X(1)); }                                              \
  API void* CSharp_new_##X##__SWIG_1(double C) { return give(new X(C)); }                                      \
  API void* CSharp_new_##X##__SWIG_2(double C, void* f) {                                                     \
    return guard([&] {                                                                                         \
      auto* s = as_or_null<StreamingDotFeatures>(f, "traindat");                                               \
      return with_stream(new X(C), s);                                                                         \
    });                                                                                                        \
  }                                                                                                            \
  API double CSharp_##X##_get_C1(void* self) { return guard([&] { return as<X>(self)->C1; }); }                \
  API double CSharp_##X##_get_C2(void* self) { return guard([&] { return as<X>(self)->C2; }); }                \
  API void CSharp_##X##_set_C(void* self, double c_neg, double c_pos) {                                        \
    guard([&] { as<X>(self)->C1 = c_neg, as<X>(self)->C2 = c_pos; });                                          \
  }                                                                                                            \
  API unsigned CSharp_##X##_get_bias_enabled(void* self) { return guard([&] { return as<X>(self)->use_bias; }); } \
  API void CSharp_##X##_set_bias_enabled(void* self, unsigned b) { guard([&] { as<X>(self)->use_bias = b; }); }   \
  API unsigned CSharp_##X##_train__SWIG_0(void* self, void* data) {                                            \
    return guard([&] { return as<X>(self)->train(as<Features>(data, "data")); });                              \
  }                                                                                                            \
  API unsigned CSharp_##X##_train__SWIG_1(void* self) { return guard([&] { return as<X>(self)->train(nullptr); }); }

ONLINE_SVM(OnlineSVMSGD)
ONLINE_SVM(OnlineLibLinear)

API double CSharp_OnlineSVMSGD_get_lambda(void* self) {
  return guard([&] { return as<OnlineSVMSGD>(self)->lambda; });
}

API void CSharp_OnlineSVMSGD_set_lambda(void* self, double l) {
  guard([&] { as<OnlineSVMSGD>(self)->lambda = l; });
}

API int CSharp_OnlineSVMSGD_get_epochs(void* self) {
  return guard([&] { return as<OnlineSVMSGD>(self)->epochs; });
}

API void CSharp_OnlineSVMSGD_set_epochs(void* self, int e) {
  guard([&] { as<OnlineSVMSGD>(self)->epochs = e; });
}

API unsigned CSharp_OnlineSVMSGD_get_regularized_bias_enabled(void* self) {
  return guard([&] { return as<OnlineSVMSGD>(self)->regularized_bias; });
}

API void CSharp_OnlineSVMSGD_set_regularized_bias_enabled(void* self, unsigned b) {
  guard([&] { as<OnlineSVMSGD>(self)->regularized_bias = b; });
}

// The loss object held; a null loss puts the hinge loss back.
API void* CSharp_OnlineSVMSGD_get_loss_function(void* self) {
  return guard([&] { return as<OnlineSVMSGD>(self)->loss.get(); });
}

API void CSharp_OnlineSVMSGD_set_loss_function(void* self, void* loss) {
  guard([&] {
    auto* m = as<OnlineSVMSGD>(self);
    m->loss.reset(loss ? as<LossFunction>(loss, "loss_func") : new LossFunction);
  });
}

API void* CSharp_new_VowpalWabbit__SWIG_0() { return give(new VowpalWabbit); }

API void* CSharp_new_VowpalWabbit__SWIG_1(void* feat) {
  return guard([&] {
    auto* s = as_or_null<StreamingVwFeatures>(feat, "feat");
    return with_stream(new VowpalWabbit, s);
  });
}

API void CSharp_VowpalWabbit_reinitialize_weights(void* self) {
  guard([&] { vw(self)->reinitialize(); });
}

API void CSharp_VowpalWabbit_set_no_training(void* self, unsigned b) {
  guard([&] { vw(self)->env.training = !b; });
}

API void CSharp_VowpalWabbit_set_adaptive(void* self, unsigned b) {
  guard([&] { vw(self)->env.adaptive = b; });
}

API void CSharp_VowpalWabbit_set_exact_adaptive_norm(void* self, unsigned b) {
  guard([&] { vw(self)->env.exact_norm = b; });
}

API void CSharp_VowpalWabbit_set_num_passes(void* self, int passes) {
  guard([&] { vw(self)->env.passes = passes; });
}

API void CSharp_VowpalWabbit_load_regressor(void* self, const char* file) {
  guard([&] { vw(self)->load(need(file, "file_name")); });
}

API void CSharp_VowpalWabbit_set_regressor_out__SWIG_0(void* self, const char* file, unsigned text) {
  guard([&] {
    auto* m = vw(self);
    m->regressor_out = need(file, "file_name");
    m->regressor_text = text;
  });
}

API void CSharp_VowpalWabbit_set_regressor_out__SWIG_1(void* self, const char* file) {
  CSharp_VowpalWabbit_set_regressor_out__SWIG_0(self, file, false);
}

API void CSharp_VowpalWabbit_set_prediction_out(void* self, const char* file) {
  guard([&] { vw(self)->prediction_out = need(file, "file_name"); });
}

API void CSharp_VowpalWabbit_add_quadratic_pair(void* self, const char* pair) {
  guard([&] {
    std::string p = need(pair, "pair");
    if (p.size() != 2) error("a quadratic pair names two namespaces, not \"" + p + "\"");
    vw(self)->pairs.push_back(p);
  });
}

API unsigned CSharp_VowpalWabbit_train_machine__SWIG_0(void* self, void* feat) {
  return guard([&] { return vw(self)->train(as<Features>(feat, "feat")); });
}

API unsigned CSharp_VowpalWabbit_train_machine__SWIG_1(void* self) {
  return guard([&] { return vw(self)->train(nullptr); });
}

API float CSharp_VowpalWabbit_predict_and_finalize(void* self, void* ex) {
  return guard([&] { return vw(self)->predict(*need(static_cast<VwExample*>(ex), "ex")); });
}

// Adds the squared gradient of *ex times x^2 to each feature's sums and gives the exact norm.
API float CSharp_VowpalWabbit_compute_exact_norm(void* self, void* ex, void* sum_abs_x) {
  return guard([&] {
    auto* m = vw(self);
    VwExample* e = need(*need(static_cast<VwExample**>(ex), "ex"), "ex");
    float* sum = need(static_cast<float*>(sum_abs_x), "sum_abs_x");
    float grad = m->predict(*e) - e->label;
    return m->exact_norm(*e, grad * grad, *sum);
  });
}

// The same for the products of page_feature with each offer feature, on the sums in weights.
API float CSharp_VowpalWabbit_compute_exact_norm_quad(void* self, void* weights, void* page_feature,
                                                      void* offer_features, void* mask, float g, void* sum_abs_x) {
  return guard([&] {
    vw(self);
    float* sums = need(static_cast<float*>(weights), "weights");
    auto* page = need(static_cast<VwFeature*>(page_feature), "page_feature");
    auto* offers = need(static_cast<VwFeatureArray*>(offer_features), "offer_features");
    uint32_t m = *need(static_cast<uint32_t*>(mask), "mask");
    float* sum = need(static_cast<float*>(sum_abs_x), "sum_abs_x");
    float norm = 0;
    for (VwFeature* f = offers->begin; f != offers->end; f++) {
      float x = page->x * f->x;
      float& gi = sums[quad_index(*page, *f, m)];
      gi += g * x * x;
      if (gi > 0) norm += x * x / std::sqrt(gi);
      *sum += std::fabs(x);
    }
    return norm;
  });
}

API void* CSharp_VowpalWabbit_get_env(void* self) {
  return guard([&] { return &vw(self)->env; });
}
