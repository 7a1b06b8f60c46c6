// Stand-in for the native library modshogun: the linear machine's entry points, Fisher's linear
// discriminant (LDA) and the perceptron, all giving w.x + b on dot features.
#include "machine.h"

namespace {
// Sets the features when training is given some, then checks features and labels.
void prepare(LinearMachine* m, Features* data) {
  if (data) m->features.reset(as<DotFeatures>(data, "data"));
  m->check_training();
}

double sign_of(double label) { return label > 0 ? 1 : -1; }
}  // namespace

// w = S^-1 (m+ - m-) with the within-class scatter S shrunk towards a multiple of the identity:
// S = (1 - gamma) S + gamma tr(S)/d I; b puts the boundary halfway between the class means.
struct LDA : LinearMachine {
  double gamma;
  explicit LDA(double g = 0) : gamma(g) {}
  std::string name() const override { return "LDA"; }
  bool set_param(const std::string& param, double value) override {
    if (param != "gamma") return false;
    gamma = value;
    return true;
  }

  bool train(Features* data) override {
    prepare(this, data);
    int n = features->num_vectors(), d = features->dim();
    const auto& y = labels->values;
    Vec mean[2] = {Vec::Zero(d), Vec::Zero(d)};
    int count[2] = {0, 0};
    for (int i = 0; i < n; i++) {
      int c = y[i] > 0;
      mean[c] += features->vector(i);
      count[c]++;
    }
    if (!count[0] || !count[1]) error("LDA needs vectors of both classes");
    for (int c = 0; c < 2; c++) mean[c] /= count[c];
    Mat scatter = Mat::Zero(d, d);
    for (int i = 0; i < n; i++) {
      Vec x = features->vector(i) - mean[y[i] > 0];
      scatter += x * x.transpose();
    }
    scatter /= n;
    scatter = (1 - gamma) * scatter + gamma * scatter.trace() / d * Mat::Identity(d, d);
    w = scatter.completeOrthogonalDecomposition().solve(mean[1] - mean[0]);
    bias = -0.5 * w.dot(mean[0] + mean[1]);
    return true;
  }
};

// Adds learn_rate * y * x to w (and learn_rate * y to b) for each vector on the wrong side,
// passing over the vectors until none is or max_iter passes are done.
struct Perceptron : LinearMachine {
  double learn_rate = 0.1;
  int max_iter = 1000;
  std::string name() const override { return "Perceptron"; }

  bool train(Features* data) override {
    prepare(this, data);
    int n = features->num_vectors();
    w = Vec::Zero(features->dim());
    bias = 0;
    bool converged = false;
    for (int it = 0; it < max_iter && !converged; it++) {
      converged = true;
      for (int i = 0; i < n; i++) {
        double y = sign_of(labels->values[i]);
        if (y * (features->dot(i, w) + bias) > 0) continue;
        w += learn_rate * y * features->vector(i);
        bias += learn_rate * y;
        converged = false;
      }
    }
    if (!converged) message(MSG_WARN, "Perceptron did not converge in " + std::to_string(max_iter) + " passes");
    return true;
  }
};

API void* CSharp_new_LinearMachine() { return give(new LinearMachine); }

API void CSharp_LinearMachine_get_w__SWIG_0(void* self, void* dst_w, void* dst_dims) {
  guard([&] {
    auto* m = as<LinearMachine>(self);
    *need(static_cast<double**>(dst_w), "dst_w") = m->w.data();
    *need(static_cast<int*>(dst_dims), "dst_dims") = static_cast<int>(m->w.size());
  });
}

API void* CSharp_LinearMachine_get_w__SWIG_1(void* self) {
  return guard([&] { return buffer(as<LinearMachine>(self)->w); });
}

API void CSharp_LinearMachine_set_w(void* self, int n, double* src) {
  guard([&] { as<LinearMachine>(self)->w = from_array(src, n); });
}

API double CSharp_LinearMachine_get_bias(void* self) {
  return guard([&] { return as<LinearMachine>(self)->bias; });
}

API void CSharp_LinearMachine_set_bias(void* self, double b) {
  guard([&] { as<LinearMachine>(self)->bias = b; });
}

API void* CSharp_LinearMachine_get_features(void* self) {
  return guard([&] { return as<LinearMachine>(self)->features.get(); });
}

API void CSharp_LinearMachine_set_features(void* self, void* feat) {
  guard([&] { as<LinearMachine>(self)->features.reset(as_or_null<DotFeatures>(feat, "feat")); });
}

API void* CSharp_LinearMachine_apply__SWIG_0(void* self) {
  return guard([&] { return give(as<LinearMachine>(self)->apply()); });
}

API void* CSharp_LinearMachine_apply__SWIG_1(void* self, void* data) {
  return guard([&] { return give(as<LinearMachine>(self)->apply(as<Features>(data, "data"))); });
}

API double CSharp_LinearMachine_apply__SWIG_2(void* self, int i) {
  return guard([&] { return as<LinearMachine>(self)->apply(i); });
}

namespace {
void* with_data(LinearMachine* m, DotFeatures* feats, Labels* labs) {
  m->features.reset(feats);
  m->labels.reset(labs);
  return give(m);
}
}  // namespace

API void* CSharp_new_LDA__SWIG_0(double gamma) { return give(new LDA(gamma)); }
API void* CSharp_new_LDA__SWIG_1() { return give(new LDA); }

API void* CSharp_new_LDA__SWIG_2(double gamma, void* feats, void* labs) {
  return guard([&] {
    auto* f = as_or_null<RealFeatures>(feats, "traindat");
    auto* l = as_or_null<Labels>(labs, "trainlab");
    return with_data(new LDA(gamma), f, l);
  });
}

API double CSharp_LDA_get_gamma(void* self) {
  return guard([&] { return as<LDA>(self)->gamma; });
}

API void CSharp_LDA_set_gamma(void* self, double gamma) {
  guard([&] { as<LDA>(self)->gamma = gamma; });
}

API void* CSharp_new_Perceptron__SWIG_0() { return give(new Perceptron); }

API void* CSharp_new_Perceptron__SWIG_1(void* feats, void* labs) {
  return guard([&] {
    auto* f = as_or_null<DotFeatures>(feats, "traindat");
    auto* l = as_or_null<Labels>(labs, "trainlab");
    return with_data(new Perceptron, f, l);
  });
}

API void CSharp_Perceptron_set_learn_rate(void* self, double r) {
  guard([&] { as<Perceptron>(self)->learn_rate = r; });
}

API void CSharp_Perceptron_set_max_iter(void* self, int i) {
  guard([&] { as<Perceptron>(self)->max_iter = i; });
}
