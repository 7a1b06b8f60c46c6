// Stand-in for the native library modshogun: the machine bases, and the base entry points that
// dispatch to each machine's own training and application.
#include "machine.h"

Labels* Machine::need_labels(int n) const {
  if (!labels) error(name() + " has no labels");
  if (labels->size() != n)
    error(name() + ": " + std::to_string(labels->size()) + " labels for " + std::to_string(n) + " vectors");
  return labels.get();
}

void KernelMachine::check_training() const {
  if (!kernel) error(name() + " has no kernel");
  if (!kernel->lhs) error(name() + ": the kernel has no features");
  need_labels(kernel->num_lhs());
}

double KernelMachine::apply(int i) {
  if (!kernel) error(name() + " has no kernel");
  double sum = bias;
  for (size_t k = 0; k < support.size(); k++) sum += alphas[k] * kernel->kernel(support[k], i);
  return sum;
}

Labels* KernelMachine::apply() {
  if (!kernel || !kernel->rhs) error(name() + ": the kernel has no features to apply to");
  std::vector<double> out(kernel->num_rhs());
  for (size_t i = 0; i < out.size(); i++) out[i] = apply(static_cast<int>(i));
  return new Labels(out);
}

Labels* KernelMachine::apply(Features* data) {
  if (!kernel) error(name() + " has no kernel");
  kernel->init(kernel->lhs.get(), need(data, "data"));
  return apply();
}

bool SVM::set_param(const std::string& param, double value) {
  if (param == "C1") C1 = value;
  else if (param == "C2") C2 = value;
  else if (param == "C") C1 = C2 = value;
  else if (param == "epsilon") epsilon = value;
  else return false;
  return true;
}

void LinearMachine::check_training() const {
  if (!features) error(name() + " has no features");
  need_labels(features->num_vectors());
}

double LinearMachine::apply(int i) {
  if (!features) error(name() + " has no features");
  if (features->dim() != w.size())
    error(name() + ": w has " + std::to_string(w.size()) + " entries for " + std::to_string(features->dim()) +
          " features");
  return features->dot(i, w) + bias;
}

Labels* LinearMachine::apply() {
  if (!features) error(name() + " has no features");
  std::vector<double> out(features->num_vectors());
  for (size_t i = 0; i < out.size(); i++) out[i] = apply(static_cast<int>(i));
  return new Labels(out);
}

Labels* LinearMachine::apply(Features* data) {
  features.reset(as<DotFeatures>(data, "data"));
  return apply();
}

void Evaluation::check(Labels* predicted, Labels* truth) {
  need(predicted, "predicted");
  need(truth, "ground_truth");
  if (predicted->size() != truth->size())
    error(std::to_string(predicted->size()) + " predicted labels for " + std::to_string(truth->size()) +
          " true labels");
}

API unsigned CSharp_Machine_train__SWIG_0(void* self) {
  return guard([&] { return as<Machine>(self)->train(nullptr); });
}

API unsigned CSharp_Machine_train__SWIG_1(void* self, void* data) {
  return guard([&] { return as<Machine>(self)->train(as<Features>(data, "data")); });
}

API void* CSharp_Machine_apply__SWIG_0(void* self) {
  return guard([&] { return give(as<Machine>(self)->apply()); });
}

API void* CSharp_Machine_apply__SWIG_1(void* self, void* data) {
  return guard([&] { return give(as<Machine>(self)->apply(as<Features>(data, "data"))); });
}

API double CSharp_Machine_apply__SWIG_2(void* self, int i) {
  return guard([&] { return as<Machine>(self)->apply(i); });
}

API void CSharp_Machine_set_labels(void* self, void* labels) {
  guard([&] { as<Machine>(self)->labels.reset(as<Labels>(labels, "lab")); });
}

API double CSharp_Evaluation_evaluate(void* self, void* predicted, void* truth) {
  return guard([&] {
    return as<Evaluation>(self)->evaluate(as<Labels>(predicted, "predicted"), as<Labels>(truth, "ground_truth"));
  });
}
