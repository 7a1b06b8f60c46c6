/*
 * Wraps a native multitask tree kernel normalizer in a managed class that holds a handle to the
 * native object and forwards every call through the modshogunPINVOKE entry points. A constructor
 * either creates a native object that the wrapper owns or adopts an existing pointer with an
 * ownership flag chosen by the caller. Dispose or the finalizer releases the native object. After
 * each native call, the wrapper checks for an exception the native side left pending and rethrows
 * it, so native errors surface as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

public class MultitaskKernelTreeNormalizer : MultitaskKernelMklNormalizer {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to the base type, while this class keeps the
  /// original pointer for its own calls. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  internal MultitaskKernelTreeNormalizer(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.MultitaskKernelTreeNormalizer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Public constructors pass true, so the wrapper owns the new native object and deletes it when
  /// disposed.
  /// </summary>
  public MultitaskKernelTreeNormalizer() : this(modshogunPINVOKE.new_MultitaskKernelTreeNormalizer__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three arguments go through as native pointers, and a null argument becomes a zero pointer
  /// via getCPtr.
  /// </summary>
  public MultitaskKernelTreeNormalizer(SWIGTYPE_p_std__vectorT_std__string_t task_lhs, SWIGTYPE_p_std__vectorT_std__string_t task_rhs, CTaxonomy tax) : this(modshogunPINVOKE.new_MultitaskKernelTreeNormalizer__SWIG_1(SWIGTYPE_p_std__vectorT_std__string_t.getCPtr(task_lhs), SWIGTYPE_p_std__vectorT_std__string_t.getCPtr(task_rhs), CTaxonomy.getCPtr(tax)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MultitaskKernelTreeNormalizer obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MultitaskKernelTreeNormalizer() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from releasing the same handle at the
    // same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and the flag is reset first so the
        // delete cannot run twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_MultitaskKernelTreeNormalizer(swigCPtr);
        }
        // Clearing the handle makes later Dispose calls, including the finalizer's, skip the
        // native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void update_cache() {
    modshogunPINVOKE.MultitaskKernelTreeNormalizer_update_cache(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_task_vector_lhs(SWIGTYPE_p_std__vectorT_std__string_t vec) {
    modshogunPINVOKE.MultitaskKernelTreeNormalizer_set_task_vector_lhs(swigCPtr, SWIGTYPE_p_std__vectorT_std__string_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_task_vector_rhs(SWIGTYPE_p_std__vectorT_std__string_t vec) {
    modshogunPINVOKE.MultitaskKernelTreeNormalizer_set_task_vector_rhs(swigCPtr, SWIGTYPE_p_std__vectorT_std__string_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_task_vector(SWIGTYPE_p_std__vectorT_std__string_t vec) {
    modshogunPINVOKE.MultitaskKernelTreeNormalizer_set_task_vector(swigCPtr, SWIGTYPE_p_std__vectorT_std__string_t.getCPtr(vec));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_node_similarity(int node_lhs, int node_rhs) {
    double ret = modshogunPINVOKE.MultitaskKernelTreeNormalizer_get_node_similarity(swigCPtr, node_lhs, node_rhs);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_node_similarity(int node_lhs, int node_rhs, double similarity) {
    modshogunPINVOKE.MultitaskKernelTreeNormalizer_set_node_similarity(swigCPtr, node_lhs, node_rhs, similarity);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public MultitaskKernelTreeNormalizer KernelNormalizerToMultitaskKernelTreeNormalizer(KernelNormalizer n) {
    IntPtr cPtr = modshogunPINVOKE.MultitaskKernelTreeNormalizer_KernelNormalizerToMultitaskKernelTreeNormalizer(swigCPtr, KernelNormalizer.getCPtr(n));
    // A zero pointer yields null. Otherwise the new wrapper gets ownership false, so disposing it
    // leaves the native object to its existing owner.
    MultitaskKernelTreeNormalizer ret = (cPtr == IntPtr.Zero) ? null : new MultitaskKernelTreeNormalizer(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
