/*
 * Wraps a native WDFeatures object, a DotFeatures subtype built from byte string features with an
 * order and a from_order. It exposes the object's normalization constant and weight vector. Each
 * method forwards to modshogunPINVOKE with the stored handle and rethrows any pending native
 * exception. Instances made by the public constructors own their native object.
 */
using System;
using System.Runtime.InteropServices;

public class WDFeatures : DotFeatures {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to DotFeatures and keeps the derived pointer for this class's own
  /// calls.
  /// </summary>
  internal WDFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.WDFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public WDFeatures() : this(modshogunPINVOKE.new_WDFeatures__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public WDFeatures(StringByteFeatures str, int order, int from_order) : this(modshogunPINVOKE.new_WDFeatures__SWIG_1(StringByteFeatures.getCPtr(str), order, from_order), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The instance returned by new_WDFeatures__SWIG_2 is owned by this wrapper, so it is freed by
  /// this wrapper's Dispose, not by orig's.
  /// </summary>
  public WDFeatures(WDFeatures orig) : this(modshogunPINVOKE.new_WDFeatures__SWIG_2(WDFeatures.getCPtr(orig)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(WDFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WDFeatures() {
    Dispose();
  }  
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A borrowed one just drops its handle
        // below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_WDFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void set_normalization_const(double n) {
    modshogunPINVOKE.WDFeatures_set_normalization_const__SWIG_0(swigCPtr, n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This parameterless overload calls a separate native entry point with no value, leaving the
  /// constant to native code.
  /// </summary>
  public void set_normalization_const() {
    modshogunPINVOKE.WDFeatures_set_normalization_const__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_normalization_const() {
    double ret = modshogunPINVOKE.WDFeatures_get_normalization_const(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array length goes along with the data so native code knows how many weights to read. A
  /// null array throws NullReferenceException here before any native call.
  /// </summary>
  public void set_wd_weights(double[] weights) {
    modshogunPINVOKE.WDFeatures_set_wd_weights__SWIG_0(swigCPtr, weights.Length, weights);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no weights, so the resulting values are decided natively.
  /// </summary>
  public void set_wd_weights() {
    modshogunPINVOKE.WDFeatures_set_wd_weights__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
}
