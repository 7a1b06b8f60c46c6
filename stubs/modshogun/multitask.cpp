// Stand-in for the native library modshogun: multitask kernel normalizers. The normalized value
// of k(x, y) is k(x, y) times the similarity of x's task and y's task. The Plif normalizer maps
// task distances through a piecewise-linear function; the tree normalizer sums node similarities
// along the paths of a taxonomy. std::vector arguments are raw pointers to the caller's vectors.
#include <map>
#include <set>

#include "kernel.h"

double plif_interpolate(const std::vector<double>& x, const std::vector<double>& y, double v);  // plif.cpp

using Pair = std::pair<int, int>;
using Table = std::map<Pair, double>;  // a pair never set is 0

namespace {
double at(const Table& t, int a, int b) {
  auto it = t.find({a, b});
  return it == t.end() ? 0 : it->second;
}

template <class T>
std::vector<T>& vec(void* p, const char* name) {
  return *need(static_cast<std::vector<T>*>(p), name);
}

// The task of each left and right vector and the similarity of task pairs.
struct TaskNormalizer : KernelNormalizer {
  std::vector<int> lhs, rhs;
  Table similarity;
  TaskNormalizer() { type = N_MULTITASK; }
  double normalize(double value, int i, int j) override {
    if (lhs.empty() || rhs.empty()) error(name() + " has no task vectors");
    check_index(i, lhs.size(), "task vector lhs");
    check_index(j, rhs.size(), "task vector rhs");
    return value * at(similarity, lhs[i], rhs[j]);
  }
  std::set<int> tasks() const {
    std::set<int> t(lhs.begin(), lhs.end());
    t.insert(rhs.begin(), rhs.end());
    return t;
  }
};
}  // namespace

struct MultitaskKernelNormalizer : TaskNormalizer {
  std::string name() const override { return "MultitaskKernelNormalizer"; }
};

struct MultitaskKernelMklNormalizer : TaskNormalizer {
  std::string name() const override { return "MultitaskKernelMklNormalizer"; }
};

// Similarity of a task pair: their distance mapped through the piecewise-linear function with
// the weights at the support points (each 1).
struct MultitaskKernelPlifNormalizer : MultitaskKernelMklNormalizer {
  std::vector<double> support, weights;
  Table distance;
  std::string name() const override { return "MultitaskKernelPlifNormalizer"; }
  double compute_similarity(int a, int b) const {
    if (support.empty()) error(name() + " has no support points");
    return plif_interpolate(support, weights, at(distance, a, b));
  }
  void update_cache() {
    std::set<int> all = tasks();
    for (auto& [pair, d] : distance) all.insert({pair.first, pair.second});
    for (int a : all)
      for (int b : all) similarity[{a, b}] = compute_similarity(a, b);
  }
};

// A tree of named nodes; node 0 is the root. Tasks are the leaves.
struct CTaxonomy : Object {
  struct Node {
    int parent;
    std::string name;
  };
  std::vector<Node> nodes{{-1, "root"}};
  std::string name() const override { return "CTaxonomy"; }
  int node(const std::string& n) const {
    for (size_t k = 0; k < nodes.size(); k++)
      if (nodes[k].name == n) return static_cast<int>(k);
    error("taxonomy has no node " + n);
  }
  std::vector<int> path(int n) const {  // root first
    std::vector<int> p;
    for (; n >= 0; n = nodes[n].parent) p.insert(p.begin(), n);
    return p;
  }
};

// Tasks are taxonomy nodes named by the task vectors; a pair's similarity sums the similarities
// of the nodes at each depth of their two paths from the root.
struct MultitaskKernelTreeNormalizer : MultitaskKernelMklNormalizer {
  Hold<CTaxonomy> taxonomy;
  Table node_similarity;
  std::string name() const override { return "MultitaskKernelTreeNormalizer"; }
  CTaxonomy* tax() const {
    if (!taxonomy) error(name() + " has no taxonomy");
    return taxonomy.get();
  }
  std::vector<int> task_ids(const std::vector<std::string>& names) const {
    std::vector<int> ids;
    for (auto& n : names) ids.push_back(tax()->node(n));
    return ids;
  }
  void update_cache() {
    CTaxonomy* t = tax();
    std::set<int> all = tasks();
    for (int a : all)
      for (int b : all) {
        std::vector<int> pa = t->path(a), pb = t->path(b);
        double s = 0;
        for (size_t d = 0; d < pa.size() && d < pb.size(); d++) s += at(node_similarity, pa[d], pb[d]);
        similarity[{a, b}] = s;
      }
  }
};

#define TASK_VECTOR_API(X, T, CONVERT) \
  API void CSharp_##X##_set_task_vector_lhs(void* self, void* v) { \
    guard([&] { auto* n = as<X>(self); n->lhs = CONVERT(vec<T>(v, "vec")); }); \
  } \
  API void CSharp_##X##_set_task_vector_rhs(void* self, void* v) { \
    guard([&] { auto* n = as<X>(self); n->rhs = CONVERT(vec<T>(v, "vec")); }); \
  } \
  API void CSharp_##X##_set_task_vector(void* self, void* v) { \
    guard([&] { auto* n = as<X>(self); n->lhs = n->rhs = CONVERT(vec<T>(v, "vec")); }); \
  } \
  API void* CSharp_##X##_KernelNormalizerTo##X(void* self, void* n) { \
    return guard([&] { \
      as<X>(self); \
      return dynamic_cast<X*>(as<KernelNormalizer>(n, "n")); \
    }); \
  }

#define TASK_API(X) \
  TASK_VECTOR_API(X, int, ) \
  API int CSharp_##X##_get_num_unique_tasks(void* self, void* v) { \
    return guard([&] { \
      as<X>(self); \
      auto& t = vec<int>(v, "vec"); \
      return static_cast<int>(std::set<int>(t.begin(), t.end()).size()); \
    }); \
  } \
  API void* CSharp_##X##_get_task_vector_lhs(void* self) { \
    return guard([&] { return new std::vector<int>(as<X>(self)->lhs); }); \
  } \
  API void* CSharp_##X##_get_task_vector_rhs(void* self) { \
    return guard([&] { return new std::vector<int>(as<X>(self)->rhs); }); \
  } \
  API double CSharp_##X##_get_task_similarity(void* self, int a, int b) { \
    return guard([&] { return at(as<X>(self)->similarity, a, b); }); \
  } \
  API void CSharp_##X##_set_task_similarity(void* self, int a, int b, double s) { \
    guard([&] { as<X>(self)->similarity[{a, b}] = s; }); \
  }

TASK_API(MultitaskKernelNormalizer)
TASK_API(MultitaskKernelPlifNormalizer)
TASK_VECTOR_API(MultitaskKernelTreeNormalizer, std::string, n->task_ids)

API void* CSharp_new_MultitaskKernelNormalizer__SWIG_0() { return give(new MultitaskKernelNormalizer); }

API void* CSharp_new_MultitaskKernelNormalizer__SWIG_1(void* v) {
  return guard([&] {
    auto& t = vec<int>(v, "task_vector");
    auto* n = new MultitaskKernelNormalizer;
    n->lhs = n->rhs = t;
    return give(n);
  });
}

API void* CSharp_new_MultitaskKernelPlifNormalizer__SWIG_0() { return give(new MultitaskKernelPlifNormalizer); }

API void* CSharp_new_MultitaskKernelPlifNormalizer__SWIG_1(void* support, void* v) {
  return guard([&] {
    auto& s = vec<double>(support, "support_");
    auto& t = vec<int>(v, "task_vector");
    for (size_t k = 1; k < s.size(); k++)
      if (s[k] <= s[k - 1]) error("support points must increase");
    auto* n = new MultitaskKernelPlifNormalizer;
    n->support = s;
    n->weights.assign(s.size(), 1.0);
    n->lhs = n->rhs = t;
    return give(n);
  });
}

API void CSharp_MultitaskKernelPlifNormalizer_update_cache(void* self) {
  guard([&] { as<MultitaskKernelPlifNormalizer>(self)->update_cache(); });
}

API double CSharp_MultitaskKernelPlifNormalizer_compute_task_similarity(void* self, int a, int b) {
  return guard([&] { return as<MultitaskKernelPlifNormalizer>(self)->compute_similarity(a, b); });
}

API double CSharp_MultitaskKernelPlifNormalizer_get_task_distance(void* self, int a, int b) {
  return guard([&] { return at(as<MultitaskKernelPlifNormalizer>(self)->distance, a, b); });
}

API void CSharp_MultitaskKernelPlifNormalizer_set_task_distance(void* self, int a, int b, double d) {
  guard([&] { as<MultitaskKernelPlifNormalizer>(self)->distance[{a, b}] = d; });
}

API void* CSharp_new_MultitaskKernelTreeNormalizer__SWIG_0() { return give(new MultitaskKernelTreeNormalizer); }

API void* CSharp_new_MultitaskKernelTreeNormalizer__SWIG_1(void* l, void* r, void* tax) {
  return guard([&] {
    auto& names_l = vec<std::string>(l, "task_lhs");
    auto& names_r = vec<std::string>(r, "task_rhs");
    Hold<MultitaskKernelTreeNormalizer> n(new MultitaskKernelTreeNormalizer);
    n->taxonomy.reset(as<CTaxonomy>(tax, "tax"));
    n->lhs = n->task_ids(names_l);
    n->rhs = n->task_ids(names_r);
    return give(n.get());
  });
}

API void CSharp_MultitaskKernelTreeNormalizer_update_cache(void* self) {
  guard([&] { as<MultitaskKernelTreeNormalizer>(self)->update_cache(); });
}

API double CSharp_MultitaskKernelTreeNormalizer_get_node_similarity(void* self, int a, int b) {
  return guard([&] { return at(as<MultitaskKernelTreeNormalizer>(self)->node_similarity, a, b); });
}

API void CSharp_MultitaskKernelTreeNormalizer_set_node_similarity(void* self, int a, int b, double s) {
  guard([&] { as<MultitaskKernelTreeNormalizer>(self)->node_similarity[{a, b}] = s; });
}
