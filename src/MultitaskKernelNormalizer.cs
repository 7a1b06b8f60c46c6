/*
 * Wraps a native multitask kernel normalizer in a managed class, so callers can create one, give
 * it task vectors and per-pair task similarities, and read them back. Each public method passes
 * its arguments to the P/Invoke layer as native pointers. It then checks whether the native side
 * left an exception pending and rethrows it in managed code. The wrapper keeps its own handle
 * alongside the one held by the base class, and Dispose deletes the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class MultitaskKernelNormalizer : KernelNormalizer {
  /// <summary>
  /// Native pointer typed for this class; the base class receives an upcast pointer to the same
  /// object, so Dispose must clear both.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the base wrapper stores the
  /// upcast pointer, not cPtr itself.
  /// </summary>
  internal MultitaskKernelNormalizer(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.MultitaskKernelNormalizer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Public constructors pass true, so the new wrapper owns the native object it created and
  /// deletes it on dispose or finalization.
  /// </summary>
  public MultitaskKernelNormalizer() : this(modshogunPINVOKE.new_MultitaskKernelNormalizer__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public MultitaskKernelNormalizer(SWIGTYPE_p_std__vectorT_int_t task_vector) : this(modshogunPINVOKE.new_MultitaskKernelNormalizer__SWIG_1(SWIGTYPE_p_std__vectorT_int_t.getCPtr(task_vector)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// the method failing in managed code.
  /// </summary>
  internal new static HandleRef getCPtr(MultitaskKernelNormalizer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MultitaskKernelNormalizer() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a repeated call never deletes
  /// twice. The handle is zeroed even when the wrapper is not the owner, and the lock keeps two
  /// callers from racing through these steps.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_MultitaskKernelNormalizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public int get_num_unique_tasks(SWIGTYPE_p_std__vectorT_int_t vec) {
    int ret = modshogunPINVOKE.MultitaskKernelNormalizer_get_num_unique_tasks(swigCPtr, SWIGTYPE_p_std__vectorT_int_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper is created with ownership set to true, so it is responsible for
  /// the native vector it receives.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_int_t get_task_vector_lhs() {
    SWIGTYPE_p_std__vectorT_int_t ret = new SWIGTYPE_p_std__vectorT_int_t(modshogunPINVOKE.MultitaskKernelNormalizer_get_task_vector_lhs(swigCPtr), true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_task_vector_lhs(SWIGTYPE_p_std__vectorT_int_t vec) {
    modshogunPINVOKE.MultitaskKernelNormalizer_set_task_vector_lhs(swigCPtr, SWIGTYPE_p_std__vectorT_int_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__vectorT_int_t get_task_vector_rhs() {
    SWIGTYPE_p_std__vectorT_int_t ret = new SWIGTYPE_p_std__vectorT_int_t(modshogunPINVOKE.MultitaskKernelNormalizer_get_task_vector_rhs(swigCPtr), true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_task_vector_rhs(SWIGTYPE_p_std__vectorT_int_t vec) {
    modshogunPINVOKE.MultitaskKernelNormalizer_set_task_vector_rhs(swigCPtr, SWIGTYPE_p_std__vectorT_int_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_task_vector(SWIGTYPE_p_std__vectorT_int_t vec) {
    modshogunPINVOKE.MultitaskKernelNormalizer_set_task_vector(swigCPtr, SWIGTYPE_p_std__vectorT_int_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_task_similarity(int task_lhs, int task_rhs) {
    double ret = modshogunPINVOKE.MultitaskKernelNormalizer_get_task_similarity(swigCPtr, task_lhs, task_rhs);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_task_similarity(int task_lhs, int task_rhs, double similarity) {
    modshogunPINVOKE.MultitaskKernelNormalizer_set_task_similarity(swigCPtr, task_lhs, task_rhs, similarity);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the native cast comes back as null; otherwise the result is wrapped with
  /// ownership false, so disposing it does not delete the native object.
  /// </summary>
  public MultitaskKernelNormalizer KernelNormalizerToMultitaskKernelNormalizer(KernelNormalizer n) {
    IntPtr cPtr = modshogunPINVOKE.MultitaskKernelNormalizer_KernelNormalizerToMultitaskKernelNormalizer(swigCPtr, KernelNormalizer.getCPtr(n));
    MultitaskKernelNormalizer ret = (cPtr == IntPtr.Zero) ? null : new MultitaskKernelNormalizer(cPtr, false);
    // The check runs after the result is built, so a pending native error discards that result and
    // is rethrown as a managed exception.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
