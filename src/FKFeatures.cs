/*
 * Wraps a native feature object built from two HMM models, forwarding each call through
 * modshogunPINVOKE with the held pointer. Constructors create a native object that the wrapper
 * owns. Dispose, also run by the finalizer, releases it once and then hands on to the base class.
 * After each native call, a pending native error is rethrown as a managed exception before any
 * result is returned.
 */
using System;
using System.Runtime.InteropServices;

public class FKFeatures : RealFeatures {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the original one for its
  /// own native calls; cMemoryOwn decides whether Dispose deletes the object.
  /// </summary>
  internal FKFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.FKFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public FKFeatures() : this(modshogunPINVOKE.new_FKFeatures__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null HMM is passed as a zero pointer, since getCPtr maps null to an empty handle.
  /// </summary>
  public FKFeatures(int size, HMM p, HMM n) : this(modshogunPINVOKE.new_FKFeatures__SWIG_1(size, HMM.getCPtr(p), HMM.getCPtr(n)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public FKFeatures(FKFeatures orig) : this(modshogunPINVOKE.new_FKFeatures__SWIG_2(FKFeatures.getCPtr(orig)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(FKFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FKFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_FKFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void set_models(HMM p, HMM n) {
    modshogunPINVOKE.FKFeatures_set_models(swigCPtr, HMM.getCPtr(p), HMM.getCPtr(n));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_a(double a) {
    modshogunPINVOKE.FKFeatures_set_a(swigCPtr, a);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_a() {
    double ret = modshogunPINVOKE.FKFeatures_get_a(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_double set_feature_matrix() {
    IntPtr cPtr = modshogunPINVOKE.FKFeatures_set_feature_matrix(swigCPtr);
    // The returned wrapper does not own the memory, so disposing it frees nothing; a zero pointer
    // gives null.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double set_opt_a(double a) {
    double ret = modshogunPINVOKE.FKFeatures_set_opt_a__SWIG_0(swigCPtr, a);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point from the overload that takes a, and passes no argument.
  /// </summary>
  public double set_opt_a() {
    double ret = modshogunPINVOKE.FKFeatures_set_opt_a__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double get_weight_a() {
    double ret = modshogunPINVOKE.FKFeatures_get_weight_a(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
