/*
 * Wraps a native TOP features object in a managed RealFeatures subclass that holds a HandleRef to
 * the native pointer. Each public constructor creates the native object through modshogunPINVOKE
 * and claims ownership of it. Every method passes swigCPtr, along with any HMM pointers, to the
 * native side and then rethrows any exception left pending there. Dispose deletes the native
 * object once if this wrapper owns it, then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

public class TOPFeatures : RealFeatures {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base class gets the upcast pointer while this class keeps the original, so each level
  /// holds its own typed view of the same native object.
  /// </summary>
  internal TOPFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.TOPFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TOPFeatures() : this(modshogunPINVOKE.new_TOPFeatures__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public TOPFeatures(int size, HMM p, HMM n, bool neglin, bool poslin) : this(modshogunPINVOKE.new_TOPFeatures__SWIG_1(size, HMM.getCPtr(p), HMM.getCPtr(n), neglin, poslin), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public TOPFeatures(TOPFeatures orig) : this(modshogunPINVOKE.new_TOPFeatures__SWIG_2(TOPFeatures.getCPtr(orig)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(TOPFeatures obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TOPFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before deleting, and zeroing the handle afterwards, means a later call
        // from the finalizer deletes nothing a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_TOPFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void set_models(HMM p, HMM n) {
    modshogunPINVOKE.TOPFeatures_set_models(swigCPtr, HMM.getCPtr(p), HMM.getCPtr(n));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_double set_feature_matrix() {
    IntPtr cPtr = modshogunPINVOKE.TOPFeatures_set_feature_matrix(swigCPtr);
    // A zero pointer becomes null, and the wrapper is created without ownership, so disposing it
    // does not free the native buffer.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int compute_num_features() {
    int ret = modshogunPINVOKE.TOPFeatures_compute_num_features(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool compute_relevant_indizes(HMM hmm, SWIGTYPE_p_shogun__T_HMM_INDIZES hmm_idx) {
    bool ret = modshogunPINVOKE.TOPFeatures_compute_relevant_indizes(swigCPtr, HMM.getCPtr(hmm), SWIGTYPE_p_shogun__T_HMM_INDIZES.getCPtr(hmm_idx));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
