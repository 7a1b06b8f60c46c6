/*
 * Wraps a native normalizer object behind a handle and forwards init, the three normalize calls,
 * parameter registration and the type get/set to modshogunPINVOKE functions. After each native
 * call the wrapper checks for an exception the native side left pending and rethrows it, so a
 * failing call never returns its value. Ownership of the native object is fixed at construction
 * and acted on once, by Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

public class KernelNormalizer : SGObject {
  /// <summary>
  /// Raw pointer to this level of the native object; the base class keeps the upcast pointer
  /// separately, and HandleRef keeps this wrapper alive while a native call runs.
  /// </summary>
  private HandleRef swigCPtr;

  internal KernelNormalizer(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.KernelNormalizer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(KernelNormalizer obj) {
    // A null wrapper maps to a zero pointer, so native code receives a null object rather than the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~KernelNormalizer() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle zeroed after it, so a second
          // Dispose, from user code and then the finalizer, skips the delete.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_KernelNormalizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool init(Kernel k) {
    bool ret = modshogunPINVOKE.KernelNormalizer_init(swigCPtr, Kernel.getCPtr(k));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double normalize(double value, int idx_lhs, int idx_rhs) {
    double ret = modshogunPINVOKE.KernelNormalizer_normalize(swigCPtr, value, idx_lhs, idx_rhs);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double normalize_lhs(double value, int idx_lhs) {
    double ret = modshogunPINVOKE.KernelNormalizer_normalize_lhs(swigCPtr, value, idx_lhs);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double normalize_rhs(double value, int idx_rhs) {
    double ret = modshogunPINVOKE.KernelNormalizer_normalize_rhs(swigCPtr, value, idx_rhs);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void register_params() {
    modshogunPINVOKE.KernelNormalizer_register_params(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public ENormalizerType get_normalizer_type() {
    // The native int is cast without validation, so an unknown value arrives as an undefined
    // ENormalizerType instead of an error.
    ENormalizerType ret = (ENormalizerType)modshogunPINVOKE.KernelNormalizer_get_normalizer_type(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_normalizer_type(ENormalizerType type) {
    modshogunPINVOKE.KernelNormalizer_set_normalizer_type(swigCPtr, (int)type);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

}
