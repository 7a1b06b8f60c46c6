// Stand-in for the native library modshogun: model selection. A ModelSelectionParameters tree names
// the values to try (parameter nodes) and the objects they belong to (object nodes, such as a
// machine's kernel); its combinations are ParameterCombination trees holding one value per parameter
// node. The raw Parameter type is a map from names to values. Stratified splitting deals each
// class's shuffled vectors round the folds; cross-validation trains on the rest of each fold and
// evaluates on the fold; grid search keeps the combination with the best mean result.
#include <algorithm>
#include <cmath>
#include <map>
#include <sstream>

#include "kernel_entry.h"
#include "machine.h"

using Parameter = std::map<std::string, double>;

namespace {
std::string num(double v) {
  std::ostringstream s;
  s << v;
  return s.str();
}

// Sets a named value on the target, or else on the kernel of a kernel machine.
void set(Object* target, const std::string& name, double value) {
  if (target->set_param(name, value)) return;
  auto* km = dynamic_cast<KernelMachine*>(target);
  if (km && km->kernel && km->kernel->set_param(name, value)) return;
  error(target->name() + " has no parameter " + name);
}
}  // namespace

struct ParameterCombination : Object {
  std::string slot;  // an object node: the name of the object's place in its parent (e.g. kernel)
  Hold<Object> object;
  Parameter param;
  std::vector<Hold<ParameterCombination>> children;

  std::string name() const override { return "ParameterCombination"; }
  ParameterCombination* copy() const {
    auto* c = new ParameterCombination(*this);
    for (auto& child : c->children) child.reset(child->copy());
    return c;
  }
  void print(int indent) const {
    std::string line(2 * indent, ' ');
    if (object) line += slot + " (" + object->name() + ")";
    for (auto& [k, v] : param) line += " " + k + "=" + num(v);
    if (!object && param.empty()) line += "root";
    message(MSG_MESSAGEONLY, line + "\n");
    for (auto& c : children) c->print(indent + 1);
  }
  // An object node first puts its object in the target's place of that name (a kernel machine's
  // kernel), then sets its values and its children's on the object.
  void apply(Object* target) const {
    if (object) {
      auto* km = dynamic_cast<KernelMachine*>(target);
      auto* k = dynamic_cast<Kernel*>(object.get());
      if (km && k && slot == "kernel") km->kernel.reset(k);
      target = object.get();
    }
    for (auto& [k, v] : param) set(target, k, v);
    for (auto& c : children) c->apply(target);
  }
  void collect(Parameter& p) const {
    for (auto& kv : param) p[kv.first] = kv.second;
    for (auto& c : children) c->collect(p);
  }
};

using PC = ParameterCombination;
using Combos = std::vector<Hold<PC>>;

struct DynamicParameterCombinationArray : Object {
  Combos items;
  std::string name() const override { return "DynamicParameterCombinationArray"; }
};

// Copies of root with one element of each set appended, for every choice of elements.
Combos multiply(const std::vector<Combos>& sets, const PC& root) {
  Combos out{root.copy()};
  for (auto& set : sets) {
    Combos next;
    for (auto& partial : out)
      for (auto& leaf : set) {
        PC* c = partial->copy();
        c->children.emplace_back(leaf->copy());
        next.emplace_back(c);
      }
    out.swap(next);
  }
  return out;
}

struct ModelSelectionParameters : Object {
  std::string node_name;
  Hold<Object> object;
  bool parameter = false;  // a parameter node: named, without an object; it takes values
  std::vector<double> values;
  std::vector<Hold<ModelSelectionParameters>> children;

  std::string name() const override { return "ModelSelectionParameters"; }
  // min, min + step, ... up to max; exponential and logarithmic ranges raise base to those powers.
  void build(double min, double max, int type, double step, double base, bool integer) {
    if (!parameter) error("only a parameter node takes values");
    if (type < R_LINEAR || type > R_LOG) error("unknown range type " + std::to_string(type));
    if (step <= 0 || min > max) error("no values from " + num(min) + " to " + num(max) + " by " + num(step));
    values.clear();
    for (int i = 0; min + i * step <= max + 1e-9 * step; i++) {
      double x = type == R_LINEAR ? min + i * step : std::pow(base, min + i * step);
      values.push_back(integer ? std::round(x) : x);
    }
  }
  void append(ModelSelectionParameters* child) {
    if (parameter) error("parameter node " + node_name + " takes values, not children");
    children.emplace_back(child);
  }
  void print(int indent) const {
    std::string line = std::string(2 * indent, ' ') + (parameter || object ? node_name : "root");
    if (object) line += " (" + object->name() + ")";
    for (size_t i = 0; i < values.size(); i++) line += (i ? ", " : ": ") + num(values[i]);
    message(MSG_MESSAGEONLY, line + "\n");
    for (auto& c : children) c->print(indent + 1);
  }
  Combos combinations() const {
    Combos out;
    if (parameter) {
      if (values.empty()) error("parameter " + node_name + " has no values");
      for (double v : values) {
        out.emplace_back(new PC);
        out.back()->param[node_name] = v;
      }
      return out;
    }
    std::vector<Combos> sets;
    for (auto& c : children) sets.push_back(c->combinations());
    Hold<PC> root(new PC);
    root->slot = node_name;
    root->object = object;
    return multiply(sets, *root.get());
  }
};

struct SplittingStrategy : Object {
  std::vector<std::vector<int>> folds;  // sorted indices
  std::string name() const override { return "SplittingStrategy"; }
  const std::vector<int>& fold(int i) const {
    check_index(i, folds.size(), "subset");
    return folds[i];
  }
  std::vector<int> rest(int i) const {
    fold(i);
    std::vector<int> out;
    for (size_t f = 0; f < folds.size(); f++)
      if (f != size_t(i)) out.insert(out.end(), folds[f].begin(), folds[f].end());
    std::sort(out.begin(), out.end());
    return out;
  }
};

struct StratifiedCrossValidationSplitting : SplittingStrategy {
  Hold<Labels> labels;
  StratifiedCrossValidationSplitting() = default;
  StratifiedCrossValidationSplitting(Labels* l, int n) : labels(l) {
    if (n < 1) error("need at least one subset, not " + std::to_string(n));
    folds.resize(n);
    std::map<double, std::vector<int>> classes;
    for (int i = 0; i < l->size(); i++) classes[l->values[i]].push_back(i);
    int next = 0;
    for (auto& [label, members] : classes) {
      if (int(members.size()) < n)
        error("class " + num(label) + " has " + std::to_string(members.size()) + " vectors for " + std::to_string(n) +
              " subsets");
      std::shuffle(members.begin(), members.end(), rng());
      for (int i : members) folds[next++ % n].push_back(i);
    }
    for (auto& f : folds) std::sort(f.begin(), f.end());
  }
  std::string name() const override { return "StratifiedCrossValidationSplitting"; }
};

struct CrossValidation : Object {
  Hold<Machine> machine;
  Hold<Features> features;
  Hold<Labels> labels;
  Hold<SplittingStrategy> splitting;
  Hold<Evaluation> evaluation;

  std::string name() const override { return "CrossValidation"; }
  Labels* pick(const std::vector<int>& idx) const {
    auto* l = new Labels;
    for (int i : idx) l->values.push_back(labels->values[i]);
    return l;
  }
  // The mean over the folds of the evaluation of the machine trained on the rest.
  double evaluate() {
    int n = features->num_vectors(), k = splitting->folds.size();
    if (labels->size() != n) error(std::to_string(labels->size()) + " labels for " + std::to_string(n) + " vectors");
    if (!k || int(splitting->fold(0).size() + splitting->rest(0).size()) != n)
      error("the splitting does not cover the " + std::to_string(n) + " vectors");
    double sum = 0;
    for (int i = 0; i < k; i++) {
      std::vector<int> test = splitting->fold(i), train = splitting->rest(i);
      Hold<Features> train_f(features->select(train)), test_f(features->select(test));
      Hold<Labels> truth(pick(test));
      machine->labels.reset(pick(train));
      machine->train(train_f.get());
      Hold<Labels> predicted(machine->apply(test_f.get()));
      sum += evaluation->evaluate(predicted.get(), truth.get());
    }
    return sum / k;
  }
};

struct ModelSelectionBase : Object {
  std::string name() const override { return "ModelSelectionBase"; }
  virtual Hold<PC> select() = 0;
};

struct GridSearchModelSelection : ModelSelectionBase {
  Hold<ModelSelectionParameters> parameters;
  Hold<CrossValidation> validation;

  std::string name() const override { return "GridSearchModelSelection"; }
  // True when the measure scores right predictions above wrong ones (accuracy), false for errors.
  bool higher_is_better() const {
    Hold<Labels> truth(new Labels({1, -1})), wrong(new Labels({-1, 1}));
    Evaluation* e = validation->evaluation.get();
    return e->evaluate(truth.get(), truth.get()) > e->evaluate(wrong.get(), truth.get());
  }
  Hold<PC> select() override {
    Combos combos = parameters->combinations();
    bool up = higher_is_better();
    Hold<PC> best;
    double best_score = 0;
    for (auto& c : combos) {
      c->apply(validation->machine.get());
      double score = validation->evaluate();
      if (!best || std::isnan(best_score) || (up ? score > best_score : score < best_score))
        best = c, best_score = score;
    }
    if (!best) error("no parameter combinations to select from");
    return best;
  }
};

ENTRY(void*, new_ModelSelectionParameters__SWIG_0, (), give(new ModelSelectionParameters))
API void* CSharp_new_ModelSelectionParameters__SWIG_1(const char* node_name) {
  return guard([&] {
    auto* p = new ModelSelectionParameters;
    p->node_name = need(node_name, "node_name");
    p->parameter = true;
    return give(p);
  });
}
API void* CSharp_new_ModelSelectionParameters__SWIG_2(const char* node_name, void* sgobject) {
  return guard([&] {
    Object* o = as<Object>(sgobject, "sgobject");
    auto* p = new ModelSelectionParameters;
    p->node_name = need(node_name, "node_name");
    p->object.reset(o);
    return give(p);
  });
}
ENTRY(void, ModelSelectionParameters_append_child, (void* self, void* child),
      as<ModelSelectionParameters>(self)->append(as<ModelSelectionParameters>(child, "child")))
ENTRY(void, ModelSelectionParameters_build_values__SWIG_0,
      (void* self, double lo, double hi, int type, double step, double base),
      as<ModelSelectionParameters>(self)->build(lo, hi, type, step, base, false))
ENTRY(void, ModelSelectionParameters_build_values__SWIG_1, (void* self, double lo, double hi, int type, double step),
      as<ModelSelectionParameters>(self)->build(lo, hi, type, step, 2, false))
ENTRY(void, ModelSelectionParameters_build_values__SWIG_2, (void* self, double lo, double hi, int type),
      as<ModelSelectionParameters>(self)->build(lo, hi, type, 1, 2, false))
ENTRY(void, ModelSelectionParameters_build_values__SWIG_3, (void* self, int lo, int hi, int type, int step, int base),
      as<ModelSelectionParameters>(self)->build(lo, hi, type, step, base, true))
ENTRY(void, ModelSelectionParameters_build_values__SWIG_4, (void* self, int lo, int hi, int type, int step),
      as<ModelSelectionParameters>(self)->build(lo, hi, type, step, 2, true))
ENTRY(void, ModelSelectionParameters_build_values__SWIG_5, (void* self, int lo, int hi, int type),
      as<ModelSelectionParameters>(self)->build(lo, hi, type, 1, 2, true))
API void* CSharp_ModelSelectionParameters_get_combinations(void* self) {
  return guard([&] {
    auto* a = new DynamicParameterCombinationArray;
    Hold<Object> hold(a);
    a->items = as<ModelSelectionParameters>(self)->combinations();
    return give(a);
  });
}
ENTRY(void, ModelSelectionParameters_print_tree__SWIG_0, (void* self, int prefix_num),
      as<ModelSelectionParameters>(self)->print(prefix_num))
ENTRY(void, ModelSelectionParameters_print_tree__SWIG_1, (void* self), as<ModelSelectionParameters>(self)->print(0))

ENTRY(void*, new_ParameterCombination__SWIG_0, (), give(new PC))
API void* CSharp_new_ParameterCombination__SWIG_1(void* param) {
  return guard([&] {
    auto* c = new PC;
    c->param = *need(static_cast<Parameter*>(param), "param");
    return give(c);
  });
}
ENTRY(void, ParameterCombination_print_tree__SWIG_0, (void* self, int prefix_num), as<PC>(self)->print(prefix_num))
ENTRY(void, ParameterCombination_print_tree__SWIG_1, (void* self), as<PC>(self)->print(0))
ENTRY(void, ParameterCombination_append_child, (void* self, void* child),
      void(as<PC>(self)->children.emplace_back(as<PC>(child, "child"))))
ENTRY(unsigned, ParameterCombination_has_children, (void* self), !as<PC>(self)->children.empty())
ENTRY(void*, ParameterCombination_copy_tree, (void* self), give(as<PC>(self)->copy()))
ENTRY(void, ParameterCombination_apply_to_machine, (void* self, void* machine),
      as<PC>(self)->apply(as<Machine>(machine, "machine")))
ENTRY(void, ParameterCombination_apply_to_modsel_parameter, (void* self, void* parameter),
      as<PC>(self)->collect(*need(static_cast<Parameter*>(parameter), "parameter")))

// sets: the sets of combinations to choose from (std::vector<Combos>*); a new combination array.
API void* CSharp_ParameterCombination_leaf_sets_multiplication(void* sets, void* new_root) {
  return guard([&] {
    auto* s = need(static_cast<std::vector<Combos>*>(sets), "sets");
    auto* a = new DynamicParameterCombinationArray;
    Hold<Object> hold(a);
    a->items = multiply(*s, *as<PC>(new_root, "new_root"));
    return give(a);
  });
}
// Two sets of Parameter*: a new set of every pair merged (the second's values win).
API void* CSharp_ParameterCombination_parameter_set_multiplication(void* set_1, void* set_2) {
  return guard([&] {
    auto* a = need(static_cast<std::vector<Parameter*>*>(set_1), "set_1");
    auto* b = need(static_cast<std::vector<Parameter*>*>(set_2), "set_2");
    auto* out = new std::vector<Parameter*>;
    for (Parameter* p : *a)
      for (Parameter* q : *b) {
        out->push_back(new Parameter(*need(p, "set_1 element")));
        for (auto& kv : *need(q, "set_2 element")) (*out->back())[kv.first] = kv.second;
      }
    return out;
  });
}

ENTRY(int, DynamicParameterCombinationArray_get_num_elements, (void* self),
      int(as<DynamicParameterCombinationArray>(self)->items.size()))
API void* CSharp_DynamicParameterCombinationArray_get_element(void* self, int index) {
  return guard([&] {
    auto& items = as<DynamicParameterCombinationArray>(self)->items;
    check_index(index, items.size(), "element");
    return items[index].get();
  });
}

ENTRY(void*, SplittingStrategy_generate_subset_indices, (void* self, int i),
      buffer(as<SplittingStrategy>(self)->fold(i)))
ENTRY(void*, SplittingStrategy_generate_subset_inverse, (void* self, int i),
      buffer(as<SplittingStrategy>(self)->rest(i)))
ENTRY(int, SplittingStrategy_get_num_subsets, (void* self), int(as<SplittingStrategy>(self)->folds.size()))
ENTRY(void*, new_StratifiedCrossValidationSplitting__SWIG_0, (), give(new StratifiedCrossValidationSplitting))
ENTRY(void*, new_StratifiedCrossValidationSplitting__SWIG_1, (void* labels, int num_subsets),
      give(new StratifiedCrossValidationSplitting(as<Labels>(labels, "labels"), num_subsets)))

API void* CSharp_new_CrossValidation(void* m, void* f, void* l, void* s, void* e) {
  return guard([&] {
    auto* cv = new CrossValidation;
    Hold<Object> hold(cv);
    cv->machine.reset(as<Machine>(m, "machine"));
    cv->features.reset(as<Features>(f, "features"));
    cv->labels.reset(as<Labels>(l, "labels"));
    cv->splitting.reset(as<SplittingStrategy>(s, "splitting_strategy"));
    cv->evaluation.reset(as<Evaluation>(e, "evaluation_criterion"));
    return give(cv);
  });
}
API void* CSharp_new_GridSearchModelSelection(void* p, void* cv) {
  return guard([&] {
    auto* g = new GridSearchModelSelection;
    Hold<Object> hold(g);
    g->parameters.reset(as<ModelSelectionParameters>(p, "model_parameters"));
    g->validation.reset(as<CrossValidation>(cv, "machine_eval"));
    return give(g);
  });
}
API void* CSharp_ModelSelectionBase_select_model(void* self) {
  return guard([&] {
    Hold<PC> best = as<ModelSelectionBase>(self)->select();
    return give(best.get());
  });
}
