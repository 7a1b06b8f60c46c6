// Stand-in for the native library modshogun: the combined kernel, the weighted sum of its
// subkernels on the same features, with its list and weight members.
#include "kernel_entry.h"

API void* CSharp_Kernel_get_subkernel_weights(void*, void*);

struct CombinedKernel : Kernel {
  std::vector<Hold<Kernel>> kernels;
  size_t current = 0;   // the list position of get_first/get_next, insert and delete
  bool append_weights;  // each subkernel's own weights instead of one weight a subkernel

  explicit CombinedKernel(bool append) : append_weights(append) {
    properties = KP_KERNCOMBINATION | KP_BATCHEVALUATION;
  }
  std::string name() const override { return "CombinedKernel"; }
  int kernel_type() const override { return K_COMBINED; }

  void* at(size_t i) const { return i < kernels.size() ? kernels[i].get() : nullptr; }
  bool insert(size_t pos, Kernel* k) {
    kernels.insert(kernels.begin() + (current = pos), Hold<Kernel>(k));
    return true;
  }
  bool remove_current() {
    if (current >= kernels.size()) return false;
    kernels.erase(kernels.begin() + current);
    if (current && current == kernels.size()) current--;
    return true;
  }

  double compute(int i, int j) override {
    double sum = 0;
    for (auto& k : kernels) sum += k->combined_weight * k->kernel(i, j);
    return sum;
  }
  bool init(Features* l, Features* r) override {
    for (auto& k : kernels) k->init(need(l, "lhs"), need(r, "rhs"));
    return Kernel::init(l, r);
  }
  void remove_lhs() override {
    for (auto& k : kernels) k->remove_lhs();
    Kernel::remove_lhs();
  }
  void remove_rhs() override {
    for (auto& k : kernels) k->remove_rhs();
    Kernel::remove_rhs();
  }
  // The subkernels keep the normal too, for compute_by_subkernel.
  void clear_normal() override {
    for (auto& k : kernels) k->clear_normal();
    Kernel::clear_normal();
  }
  void add_to_normal(int i, double w) override {
    for (auto& k : kernels) k->add_to_normal(i, w);
    Kernel::add_to_normal(i, w);
  }

  int parts(Kernel* k) { return append_weights ? k->num_subkernels() : 1; }
  int num_subkernels() override { return subkernel_weights().size(); }
  std::vector<double> subkernel_weights() override {
    std::vector<double> w;
    for (auto& k : kernels) {
      auto own = append_weights ? k->subkernel_weights() : std::vector<double>{k->combined_weight};
      w.insert(w.end(), own.begin(), own.end());
    }
    return w;
  }
  void set_subkernel_weights(const std::vector<double>& w) override {
    if (static_cast<int>(w.size()) != num_subkernels()) error(name() + ": not one weight a subkernel");
    auto from = w.begin();
    for (auto& k : kernels) {
      append_weights ? k->set_subkernel_weights({from, from + parts(k.get())}) : void(k->combined_weight = *from);
      from += parts(k.get());
    }
  }
  void by_subkernel(int j, double* out) override {
    for (auto& k : kernels) {
      append_weights ? k->by_subkernel(j, out) : void(*out = k->compute_optimized(j));
      out += parts(k.get());
    }
  }
};

// One thread's work: vec_idx[start .. end) into result[start .. end).
struct KernelThreadPart {
  Kernel* kernel;
  double* result;
  const int* vec_idx;
  int start, end;
  const int* IDX;  // support vectors and weights, for compute_kernel_helper
  const double* weights;
  int num_suppvec;
};

// result[i] = compute_optimized(vec_idx[i]), or else sum_k weights[k] kernel(IDX[k], vec_idx[i]).
static void* run(void* p, bool optimized) {
  auto* t = static_cast<KernelThreadPart*>(need(p, "p"));
  Kernel* k = need(t->kernel, "kernel");
  for (int i = t->start; i < t->end; i++) {
    const int* v = need(t->vec_idx, "vec_idx") + i;
    double& r = need(t->result, "result")[i] = 0;
    optimized ? void(r = k->compute_optimized(*v)) : k->compute_batch(1, v, &r, t->num_suppvec, t->IDX, t->weights, 1);
  }
  return nullptr;
}

ENTRY(void*, new_CombinedKernel__SWIG_0, (int size, unsigned append), new_kernel(new CombinedKernel(append), size))
ENTRY(void*, new_CombinedKernel__SWIG_1, (int size), new_kernel(new CombinedKernel(false), size))
ENTRY(void*, new_CombinedKernel__SWIG_2, (), give(new CombinedKernel(false)))
API void CSharp_CombinedKernel_list_kernels(void* self) {
  guard([&] {
    for (auto& k : as<CombinedKernel>(self)->kernels)
      message(MSG_INFO, k->name() + " " + std::to_string(k->combined_weight) + "\n");
  });
}
ENTRY(void*, CombinedKernel_get_first_kernel__SWIG_0, (void* self),
      as<CombinedKernel>(self)->at(as<CombinedKernel>(self)->current = 0))
ENTRY(void*, CombinedKernel_get_next_kernel__SWIG_0, (void* self),
      as<CombinedKernel>(self)->at(
          as<CombinedKernel>(self)->current = std::min(as<CombinedKernel>(self)->current + 1,
                                                       as<CombinedKernel>(self)->kernels.size())))
ENTRY(void*, CombinedKernel_get_last_kernel, (void* self),
      as<CombinedKernel>(self)->at(as<CombinedKernel>(self)->kernels.size() - 1))
ENTRY(void*, CombinedKernel_get_kernel, (void* self, int i),
      (check_index(i, as<CombinedKernel>(self)->kernels.size(), "kernel"), as<CombinedKernel>(self)->at(i)))
// A list element is the address of a subkernel's slot; past the end it is null.
ENTRY(void*, CombinedKernel_get_first_kernel__SWIG_1, (void* self, void* current),
      (*static_cast<void**>(need(current, "current")) = as<CombinedKernel>(self)->at(0)
                                                            ? as<CombinedKernel>(self)->kernels.data()
                                                            : nullptr,
       as<CombinedKernel>(self)->at(0)))
API void* CSharp_CombinedKernel_get_next_kernel__SWIG_1(void* self, void* current) {
  return guard([&] {
    auto& list = as<CombinedKernel>(self)->kernels;
    auto** e = static_cast<Hold<Kernel>**>(need(current, "current"));
    size_t next = *e ? *e - list.data() + 1 : list.size();
    *e = next < list.size() ? &list[next] : nullptr;
    return as<CombinedKernel>(self)->at(next);
  });
}
// Before the current kernel.
ENTRY(unsigned, CombinedKernel_insert_kernel, (void* self, void* k),
      as<CombinedKernel>(self)->insert(std::min(as<CombinedKernel>(self)->current,
                                                as<CombinedKernel>(self)->kernels.size()),
                                       as<Kernel>(k, "k")))
ENTRY(unsigned, CombinedKernel_append_kernel, (void* self, void* k),
      as<CombinedKernel>(self)->insert(as<CombinedKernel>(self)->kernels.size(), as<Kernel>(k, "k")))
ENTRY(unsigned, CombinedKernel_delete_kernel, (void* self), as<CombinedKernel>(self)->remove_current())
ENTRY(unsigned, CombinedKernel_get_append_subkernel_weights, (void* self), as<CombinedKernel>(self)->append_weights)
// The batch of every kernel: the combined values already are the weighted sums.
BATCHES(CombinedKernel)
ENTRY(void*, CombinedKernel_compute_optimized_kernel_helper, (void* p), run(p, true))
ENTRY(void*, CombinedKernel_compute_kernel_helper, (void* p), run(p, false))
// Adds k's batch, times k's weight, to target.
API void CSharp_CombinedKernel_emulate_compute_batch(void* self, void* k, int n, void* vec_idx, void* target,
                                                     int num_sv, void* idx, void* weights) {
  guard([&] {
    Kernel* sub = (as<CombinedKernel>(self), as<Kernel>(k, "k"));
    sub->compute_batch(n, (int*)vec_idx, (double*)target, num_sv, (int*)idx, (double*)weights, sub->combined_weight);
  });
}
API void* CSharp_CombinedKernel_get_subkernel_weights__SWIG_0(void* self, void* num) {
  return CSharp_Kernel_get_subkernel_weights(self, num);
}
ENTRY(void*, CombinedKernel_get_subkernel_weights__SWIG_1, (void* self),
      buffer(as<CombinedKernel>(self)->subkernel_weights()))
// Replaces each subkernel's values by its matrix on the present features.
API unsigned CSharp_CombinedKernel_precompute_subkernels(void* self) {
  return guard([&] {
    if (!as<CombinedKernel>(self)->lhs || !as<CombinedKernel>(self)->rhs) error("CombinedKernel has no features");
    for (auto& k : as<CombinedKernel>(self)->kernels) k->custom = k->kernel_matrix();
    return true;
  });
}
ENTRY(void*, CombinedKernel_KernelToCombinedKernel, (void* self, void* n), dynamic_cast<CombinedKernel*>(as<Kernel>(n, "n")))
