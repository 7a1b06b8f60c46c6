/*
 * Wraps a native normalizer that extends the multitask MKL normalizer. It adds task distances
 * alongside task similarities, a cache refresh, and a constructor that takes a support vector of
 * doubles with a task vector. Every call follows one pattern: pass native pointers through the
 * P/Invoke layer, then rethrow any exception the native side left pending. The task vector
 * accessors are virtual so subclasses can replace them. The class keeps its own typed handle
 * beside the base's handle, and Dispose clears this one before handing off to the base.
 */
using System;
using System.Runtime.InteropServices;

public class MultitaskKernelPlifNormalizer : MultitaskKernelMklNormalizer {
  /// <summary>
  /// Typed native pointer for this class; the base receives an upcast copy of it through the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasting before calling base lets the base wrapper hold a pointer of its own type, while
  /// cMemoryOwn decides whether the native object is deleted on dispose.
  /// </summary>
  internal MultitaskKernelPlifNormalizer(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.MultitaskKernelPlifNormalizer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MultitaskKernelPlifNormalizer() : this(modshogunPINVOKE.new_MultitaskKernelPlifNormalizer__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both vectors are passed only as native pointers, and the wrapper takes ownership of the object
  /// the native constructor returns.
  /// </summary>
  public MultitaskKernelPlifNormalizer(SWIGTYPE_p_std__vectorT_double_t support_, SWIGTYPE_p_std__vectorT_int_t task_vector) : this(modshogunPINVOKE.new_MultitaskKernelPlifNormalizer__SWIG_1(SWIGTYPE_p_std__vectorT_double_t.getCPtr(support_), SWIGTYPE_p_std__vectorT_int_t.getCPtr(task_vector)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal new static HandleRef getCPtr(MultitaskKernelPlifNormalizer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MultitaskKernelPlifNormalizer() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before deleting, so repeated calls delete at most once. The handle is
  /// zeroed so later native calls pass a null pointer, and base.Dispose then releases the base's
  /// handle as well.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_MultitaskKernelPlifNormalizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public int get_num_unique_tasks(SWIGTYPE_p_std__vectorT_int_t vec) {
    int ret = modshogunPINVOKE.MultitaskKernelPlifNormalizer_get_num_unique_tasks(swigCPtr, SWIGTYPE_p_std__vectorT_int_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no input and returns nothing; a failure in the native refresh surfaces only through the
  /// pending-exception check.
  /// </summary>
  public void update_cache() {
    modshogunPINVOKE.MultitaskKernelPlifNormalizer_update_cache(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result comes from the native side, not from any value stored in this wrapper; it is a
  /// separate native entry point from get_task_similarity.
  /// </summary>
  public double compute_task_similarity(int task_a, int task_b) {
    double ret = modshogunPINVOKE.MultitaskKernelPlifNormalizer_compute_task_similarity(swigCPtr, task_a, task_b);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, unlike the accessor in the plain multitask normalizer. The returned vector wrapper is
  /// constructed with ownership true.
  /// </summary>
  public virtual SWIGTYPE_p_std__vectorT_int_t get_task_vector_lhs() {
    SWIGTYPE_p_std__vectorT_int_t ret = new SWIGTYPE_p_std__vectorT_int_t(modshogunPINVOKE.MultitaskKernelPlifNormalizer_get_task_vector_lhs(swigCPtr), true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void set_task_vector_lhs(SWIGTYPE_p_std__vectorT_int_t vec) {
    modshogunPINVOKE.MultitaskKernelPlifNormalizer_set_task_vector_lhs(swigCPtr, SWIGTYPE_p_std__vectorT_int_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_std__vectorT_int_t get_task_vector_rhs() {
    SWIGTYPE_p_std__vectorT_int_t ret = new SWIGTYPE_p_std__vectorT_int_t(modshogunPINVOKE.MultitaskKernelPlifNormalizer_get_task_vector_rhs(swigCPtr), true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void set_task_vector_rhs(SWIGTYPE_p_std__vectorT_int_t vec) {
    modshogunPINVOKE.MultitaskKernelPlifNormalizer_set_task_vector_rhs(swigCPtr, SWIGTYPE_p_std__vectorT_int_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set_task_vector(SWIGTYPE_p_std__vectorT_int_t vec) {
    modshogunPINVOKE.MultitaskKernelPlifNormalizer_set_task_vector(swigCPtr, SWIGTYPE_p_std__vectorT_int_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Task indices are passed as given, with no check in managed code, so any range rule is applied
  /// on the native side.
  /// </summary>
  public double get_task_distance(int task_lhs, int task_rhs) {
    double ret = modshogunPINVOKE.MultitaskKernelPlifNormalizer_get_task_distance(swigCPtr, task_lhs, task_rhs);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_task_distance(int task_lhs, int task_rhs, double distance) {
    modshogunPINVOKE.MultitaskKernelPlifNormalizer_set_task_distance(swigCPtr, task_lhs, task_rhs, distance);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_task_similarity(int task_lhs, int task_rhs) {
    double ret = modshogunPINVOKE.MultitaskKernelPlifNormalizer_get_task_similarity(swigCPtr, task_lhs, task_rhs);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_task_similarity(int task_lhs, int task_rhs, double similarity) {
    modshogunPINVOKE.MultitaskKernelPlifNormalizer_set_task_similarity(swigCPtr, task_lhs, task_rhs, similarity);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer becomes null; a non-zero one is wrapped without ownership, so disposing the
  /// result never deletes the native object.
  /// </summary>
  public MultitaskKernelPlifNormalizer KernelNormalizerToMultitaskKernelPlifNormalizer(KernelNormalizer n) {
    IntPtr cPtr = modshogunPINVOKE.MultitaskKernelPlifNormalizer_KernelNormalizerToMultitaskKernelPlifNormalizer(swigCPtr, KernelNormalizer.getCPtr(n));
    MultitaskKernelPlifNormalizer ret = (cPtr == IntPtr.Zero) ? null : new MultitaskKernelPlifNormalizer(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
