using System;
using System.Runtime.InteropServices;

public class Distribution : SGObject {
  private HandleRef swigCPtr;

  internal Distribution(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Distribution_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Distribution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Distribution() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Distribution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The parameterless and the Features overloads reach separate native entry points; this one
  /// passes only the object handle.
  /// </summary>
  public virtual bool train() {
    bool ret = modshogunPINVOKE.Distribution_train__SWIG_0(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null data argument goes to native code as a zero pointer rather than being rejected here.
  /// </summary>
  public virtual bool train(Features data) {
    bool ret = modshogunPINVOKE.Distribution_train__SWIG_1(swigCPtr, Features.getCPtr(data));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num_example is passed through unchecked, so range checking is left to native code.
  /// </summary>
  public virtual double get_log_likelihood_example(int num_example) {
    double ret = modshogunPINVOKE.Distribution_get_log_likelihood_example(swigCPtr, num_example);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
