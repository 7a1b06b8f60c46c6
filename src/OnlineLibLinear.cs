/*
 * Wraps a native online linear learner and exposes training, two cost values and a bias switch.
 * Constructors create a native object the wrapper owns, built from no arguments, from a cost C, or
 * from C plus streaming training features. Every method forwards to the native object through the
 * stored handle and rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class OnlineLibLinear : OnlineLinearMachine {
  private HandleRef swigCPtr;

  internal OnlineLibLinear(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.OnlineLibLinear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OnlineLibLinear() : this(modshogunPINVOKE.new_OnlineLibLinear__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public OnlineLibLinear(double C) : this(modshogunPINVOKE.new_OnlineLibLinear__SWIG_1(C), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the pointer of traindat is passed on. This wrapper keeps no managed reference to the
  /// features object.
  /// </summary>
  public OnlineLibLinear(double C, StreamingDotFeatures traindat) : this(modshogunPINVOKE.new_OnlineLibLinear__SWIG_2(C, StreamingDotFeatures.getCPtr(traindat)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(OnlineLibLinear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OnlineLibLinear() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_OnlineLibLinear(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both train overloads override the base, so calls made through an OnlineLinearMachine reference
  /// reach these native entry points.
  /// </summary>
  public override bool train(Features data) {
    bool ret = modshogunPINVOKE.OnlineLibLinear_train__SWIG_0(swigCPtr, Features.getCPtr(data));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool train() {
    bool ret = modshogunPINVOKE.OnlineLibLinear_train__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both costs are sent in one native call. get_C1 and get_C2 read values back from the native
  /// object rather than from any managed copy.
  /// </summary>
  public virtual void set_C(double c_neg, double c_pos) {
    modshogunPINVOKE.OnlineLibLinear_set_C(swigCPtr, c_neg, c_pos);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double get_C1() {
    double ret = modshogunPINVOKE.OnlineLibLinear_get_C1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get_C1, this getter is not virtual, so subclasses cannot override it.
  /// </summary>
  public double get_C2() {
    double ret = modshogunPINVOKE.OnlineLibLinear_get_C2(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void set_bias_enabled(bool enable_bias) {
    // The flag is stored on the native object only, and get_bias_enabled reads it back from there.
    modshogunPINVOKE.OnlineLibLinear_set_bias_enabled(swigCPtr, enable_bias);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool get_bias_enabled() {
    bool ret = modshogunPINVOKE.OnlineLibLinear_get_bias_enabled(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
