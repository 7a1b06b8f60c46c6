// Stand-in for the native library modshogun: piecewise-linear penalty functions (plifs), arrays
// that sum them, and the matrix of plifs between the states of a model, with the plifs of each
// state's signals. A penalties array lists plif ids row-major, [from][to][k]; a negative id is none.
#include <algorithm>
#include <cmath>
#include <map>

#include "core.h"

// y interpolated at v between the points (x, y), x ascending; constant beyond the ends.
double plif_interpolate(const std::vector<double>& x, const std::vector<double>& y, double v) {
  size_t k = std::upper_bound(x.begin(), x.end(), v) - x.begin();
  if (k == 0) return y.front();
  if (k == x.size()) return y.back();
  return y[k - 1] + (v - x[k - 1]) / (x[k] - x[k - 1]) * (y[k] - y[k - 1]);
}

struct PlifBase : Object {
  std::string name() const override { return "PlifBase"; }
  virtual double lookup_penalty(double value, const double* svm_values) = 0;
};

struct PlifArray : PlifBase {
  std::vector<Hold<PlifBase>> plifs;
  std::string name() const override { return "PlifArray"; }
  double lookup_penalty(double value, const double* svm_values) override {
    double sum = 0;
    for (auto& p : plifs) sum += p->lookup_penalty(value, svm_values);
    return sum;
  }
};

struct RealNDArray : Object {
  std::vector<double> values;
  std::vector<int> dims;
  std::string name() const override { return "RealNDArray"; }
};

struct BoolVector : Object {
  std::vector<bool> values;
  std::string name() const override { return "BoolVector"; }
};

namespace {
using Transform = double (*)(double);
const std::map<std::string, Transform> transforms = {
    {"linear", [](double x) { return x; }},
    {"log", [](double x) { return std::log(x); }},
    {"log(+1)", [](double x) { return std::log(x + 1); }},
    {"log(+3)", [](double x) { return std::log(x + 3); }},
    {"(+3)", [](double x) { return x + 3; }},
    {"log(log(+1)+1)", [](double x) { return std::log(std::log(x + 1) + 1); }},
};

// One plif: the value (or SVM output use_svm, counted from 1, when it is set) is bounded by
// [min_value, max_value] and transformed, and so are the limits it is placed among.
struct Plif : PlifBase {
  int id = 0, use_svm = 0;
  bool use_cache = false;
  std::string plif_name;
  Transform transform = transforms.at("linear");
  std::vector<double> limits, penalties;
  double min_value = -INFINITY, max_value = INFINITY;

  double lookup_penalty(double value, const double* svm_values) override {
    if (use_svm > 0) value = need(svm_values, "svm_values")[use_svm - 1];
    value = std::min(std::max(value, min_value), max_value);
    std::vector<double> x;
    for (double l : limits) x.push_back(transform(l));
    return x.empty() ? 0 : plif_interpolate(x, penalties, transform(value));
  }
};

// Counted objects laid out as the raw pointer array that the getters return.
template <class T>
struct Pointers {
  std::vector<Hold<T>> holds;
  std::vector<T*> raw;
  void add(T* p) {
    holds.emplace_back(p);
    raw.push_back(p);
  }
  void* data() { return raw.empty() ? nullptr : raw.data(); }
};

struct SGStringChar {
  char* string;
  int slen;
};
}  // namespace

struct PlifMatrix : Object {
  Pointers<Plif> plifs;
  Pointers<PlifBase> matrix, signals;
  int num_limits = 0, num_states = 0;

  std::string name() const override { return "PlifMatrix"; }
  int size() const { return static_cast<int>(plifs.raw.size()); }
  void check_count(int n) const {
    if (n != size()) error(std::to_string(n) + " values for " + std::to_string(size()) + " plifs");
  }
  // Sets one value on each plif.
  template <class T, class F>
  void each(int n, const T* values, F set) {
    check_count(n);
    if (n > 0) need(values, "values");
    for (int p = 0; p < n; p++) set(*plifs.raw[p], values[p]);
  }
  void set_rows(int n, int cols, const double* m, std::vector<double> Plif::*field) {
    check_count(n);
    if (cols != num_limits) error(std::to_string(cols) + " columns for " + std::to_string(num_limits) + " limits");
    if (n * cols > 0) need(m, "matrix");
    for (int p = 0; p < n; p++) {
      auto& row = plifs.raw[p]->*field;
      row.assign(m + p * cols, m + (p + 1) * cols);
      if (!std::is_sorted(row.begin(), row.end()) && field == &Plif::limits) error("limits must ascend");
    }
  }
  void set_strings(const SGStringChar* s, int n, int maxlen, void (*set)(Plif&, const std::string&)) {
    each(n, s, [&](Plif& p, const SGStringChar& v) {
      set(p, std::string(need(v.string, "string"), std::max(0, std::min(v.slen, maxlen))));
    });
  }
  // The plif of each id, null for a negative id; false when an id has no plif.
  template <class T>
  bool plifs_of(const T* ids, int n, std::vector<Plif*>& out) const {
    for (int i = 0; i < n; i++) {
      int id = static_cast<int>(ids[i]);
      auto it = std::find_if(plifs.raw.begin(), plifs.raw.end(), [&](Plif* p) { return p->id == id; });
      if (id >= 0 && it == plifs.raw.end()) return false;
      out.push_back(id < 0 ? nullptr : *it);
    }
    return true;
  }
  // Each pair of states gets a PlifArray of its plifs, or null when it has none.
  bool compute_matrix(const RealNDArray& a) {
    const auto& d = a.dims;
    if (d.size() < 2 || d.size() > 3 || d[0] != d[1]) error("penalties must be states x states [x k]");
    int n = d[0], k = d.size() == 3 ? d[2] : 1;
    std::vector<Plif*> found;
    if (!plifs_of(a.values.data(), n * n * k, found)) return false;
    matrix = Pointers<PlifBase>();
    for (int c = 0; c < n * n; c++) {
      Hold<PlifArray> cell(new PlifArray);
      for (int t = 0; t < k; t++)
        if (found[c * k + t]) cell->plifs.emplace_back(found[c * k + t]);
      matrix.add(cell->plifs.empty() ? nullptr : cell.get());
    }
    num_states = n;
    return true;
  }
  // The plif of each state's signals, from an ids matrix of states by signals.
  bool compute_signals(int states, int num_signals, const int* ids) {
    int n = std::max(states, 0) * std::max(num_signals, 0);
    if (n > 0) need(ids, "state_signals");
    std::vector<Plif*> found;
    if (!plifs_of(ids, n, found)) return false;
    signals = Pointers<PlifBase>();
    for (Plif* p : found) signals.add(p);
    return true;
  }
};

namespace {
PlifMatrix* pm(void* self) { return as<PlifMatrix>(self); }
void set_name(Plif& p, const std::string& s) { p.plif_name = s; }
void set_transform(Plif& p, const std::string& s) {
  auto it = transforms.find(s);
  if (it == transforms.end()) error("unknown transform " + s);
  p.transform = it->second;
}
}  // namespace

API void* CSharp_new_RealNDArray(int n, double* values, int num_dims, int* dims) {
  return guard([&] {
    if (n > 0) need(values, "array");
    if (num_dims > 0) need(dims, "dims");
    long long size = 1;
    for (int k = 0; k < num_dims; k++) size *= dims[k];
    if (size != n || std::any_of(dims, dims + num_dims, [](int d) { return d < 0; }))
      error("dims do not hold " + std::to_string(n) + " values");
    auto* a = new RealNDArray;
    a->values.assign(values, values + n);
    a->dims.assign(dims, dims + num_dims);
    return give(a);
  });
}

API void* CSharp_new_BoolVector(int n, int* values) {
  return guard([&] {
    if (n > 0) need(values, "vector");
    auto* v = new BoolVector;
    v->values.assign(values, values + n);
    return give(v);
  });
}

API double CSharp_PlifBase_lookup_penalty__SWIG_0(void* self, double value, void* svm) {
  return guard([&] { return as<PlifBase>(self)->lookup_penalty(value, static_cast<double*>(svm)); });
}

API double CSharp_PlifBase_lookup_penalty__SWIG_1(void* self, int value, void* svm) {
  return CSharp_PlifBase_lookup_penalty__SWIG_0(self, value, svm);
}

API double CSharp_PlifArray_lookup_penalty__SWIG_0(void* self, double value, void* svm) {
  return guard([&] { return as<PlifArray>(self)->lookup_penalty(value, static_cast<double*>(svm)); });
}

API double CSharp_PlifArray_lookup_penalty__SWIG_1(void* self, int value, void* svm) {
  return CSharp_PlifArray_lookup_penalty__SWIG_0(self, value, svm);
}

API void* CSharp_new_PlifArray() { return give(new PlifArray); }

API void CSharp_PlifArray_add_plif(void* self, void* plif) {
  guard([&] { as<PlifArray>(self)->plifs.emplace_back(as<PlifBase>(plif, "new_plif")); });
}

API void CSharp_PlifArray_clear(void* self) {
  guard([&] { as<PlifArray>(self)->plifs.clear(); });
}

API int CSharp_PlifArray_get_num_plifs(void* self) {
  return guard([&] { return static_cast<int>(as<PlifArray>(self)->plifs.size()); });
}

API void* CSharp_new_PlifMatrix() { return give(new PlifMatrix); }

API void CSharp_PlifMatrix_create_plifs(void* self, int num_plifs, int num_limits) {
  guard([&] {
    auto* m = pm(self);
    if (num_plifs < 0 || num_limits < 0) error("negative number of plifs or limits");
    m->plifs = Pointers<Plif>();
    for (int p = 0; p < num_plifs; p++) {
      auto* plif = new Plif;
      plif->id = p;
      plif->limits.assign(num_limits, 0);
      plif->penalties.assign(num_limits, 0);
      m->plifs.add(plif);
    }
    m->num_limits = num_limits;
  });
}

API void CSharp_PlifMatrix_set_plif_ids(void* self, int n, int* ids) {
  guard([&] { pm(self)->each(n, ids, [](Plif& p, int v) { p.id = v; }); });
}

API void CSharp_PlifMatrix_set_plif_min_values(void* self, int n, double* v) {
  guard([&] { pm(self)->each(n, v, [](Plif& p, double x) { p.min_value = x; }); });
}

API void CSharp_PlifMatrix_set_plif_max_values(void* self, int n, double* v) {
  guard([&] { pm(self)->each(n, v, [](Plif& p, double x) { p.max_value = x; }); });
}

API void CSharp_PlifMatrix_set_plif_use_svm(void* self, int n, int* v) {
  guard([&] { pm(self)->each(n, v, [](Plif& p, int x) { p.use_svm = x; }); });
}

API void CSharp_PlifMatrix_set_plif_use_cache(void* self, void* v) {
  guard([&] {
    auto* m = pm(self);
    auto& values = as<BoolVector>(v, "use_cache")->values;
    m->check_count(static_cast<int>(values.size()));
    for (size_t p = 0; p < values.size(); p++) m->plifs.raw[p]->use_cache = values[p];
  });
}

API void CSharp_PlifMatrix_set_plif_limits(void* self, int rows, int cols, double* m) {
  guard([&] { pm(self)->set_rows(rows, cols, m, &Plif::limits); });
}

API void CSharp_PlifMatrix_set_plif_penalties(void* self, int rows, int cols, double* m) {
  guard([&] { pm(self)->set_rows(rows, cols, m, &Plif::penalties); });
}

API void CSharp_PlifMatrix_set_plif_names__SWIG_0(void* self, void* names, int n, int maxlen) {
  guard([&] { pm(self)->set_strings(static_cast<SGStringChar*>(names), n, maxlen, set_name); });
}

API void CSharp_PlifMatrix_set_plif_names__SWIG_1(void* self, void* names, int n) {
  CSharp_PlifMatrix_set_plif_names__SWIG_0(self, names, n, INT32_MAX);
}

API void CSharp_PlifMatrix_set_plif_transform_type__SWIG_0(void* self, void* types, int n, int maxlen) {
  guard([&] { pm(self)->set_strings(static_cast<SGStringChar*>(types), n, maxlen, set_transform); });
}

API void CSharp_PlifMatrix_set_plif_transform_type__SWIG_1(void* self, void* types, int n) {
  CSharp_PlifMatrix_set_plif_transform_type__SWIG_0(self, types, n, INT32_MAX);
}

API int CSharp_PlifMatrix_get_plif_id(void* self, int idx) {
  return guard([&] {
    check_index(idx, pm(self)->size(), "plif");
    return pm(self)->plifs.raw[idx]->id;
  });
}

API int CSharp_PlifMatrix_get_num_plifs(void* self) {
  return guard([&] { return pm(self)->size(); });
}

API int CSharp_PlifMatrix_get_num_limits(void* self) {
  return guard([&] { return pm(self)->num_limits; });
}

API int CSharp_PlifMatrix_get_num_states(void* self) {
  return guard([&] { return pm(self)->num_states; });
}

API unsigned CSharp_PlifMatrix_compute_plif_matrix(void* self, void* penalties) {
  return guard([&] { return pm(self)->compute_matrix(*as<RealNDArray>(penalties, "penalties_array")); });
}

API unsigned CSharp_PlifMatrix_compute_signal_plifs(void* self, int rows, int cols, int* ids) {
  return guard([&] { return pm(self)->compute_signals(rows, cols, ids); });
}

API void CSharp_PlifMatrix_set_plif_state_signal_matrix(void* self, void* ids, int m, int n) {
  guard([&] {
    if (!pm(self)->compute_signals(m, n, need(static_cast<int*>(ids), "plif_id_matrix")))
      error("a plif id has no plif");
  });
}

API void* CSharp_PlifMatrix_get_PEN(void* self) {
  return guard([&] { return pm(self)->plifs.data(); });
}

API void* CSharp_PlifMatrix_get_plif_matrix(void* self) {
  return guard([&] { return pm(self)->matrix.data(); });
}

API void* CSharp_PlifMatrix_get_state_signals(void* self) {
  return guard([&] { return pm(self)->signals.data(); });
}
