using System;
using System.Runtime.InteropServices;

public class Machine : SGObject {
  private HandleRef swigCPtr;

  internal Machine(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Machine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Machine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Machine() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Machine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Trains on features already held natively. Labels given through set_labels are expected to be
  /// in place first.
  /// </summary>
  public virtual bool train() {
    bool ret = modshogunPINVOKE.Machine_train__SWIG_0(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null data argument becomes a zero pointer rather than being rejected here.
  /// </summary>
  public virtual bool train(Features data) {
    bool ret = modshogunPINVOKE.Machine_train__SWIG_1(swigCPtr, Features.getCPtr(data));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Predicts on data already held natively. The returned Labels owns its native object, and a zero
  /// pointer gives null.
  /// </summary>
  public virtual Labels apply() {
    IntPtr cPtr = modshogunPINVOKE.Machine_apply__SWIG_0(swigCPtr);
    Labels ret = (cPtr == IntPtr.Zero) ? null : new Labels(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same ownership applies here: the caller's Labels wrapper frees the result on Dispose.
  /// </summary>
  public virtual Labels apply(Features data) {
    IntPtr cPtr = modshogunPINVOKE.Machine_apply__SWIG_1(swigCPtr, Features.getCPtr(data));
    Labels ret = (cPtr == IntPtr.Zero) ? null : new Labels(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a single prediction for example num. The index is not range-checked here.
  /// </summary>
  public virtual double apply(int num) {
    double ret = modshogunPINVOKE.Machine_apply__SWIG_2(swigCPtr, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null lab sends a zero pointer to native code.
  /// </summary>
  public void set_labels(Labels lab) {
    modshogunPINVOKE.Machine_set_labels(swigCPtr, Labels.getCPtr(lab));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
}
