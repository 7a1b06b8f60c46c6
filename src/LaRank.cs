/*
 * Wraps a native LaRank multiclass SVM and forwards its training steps, prediction and diagnostics
 * to modshogunPINVOKE. add takes an example id and a label index, predict an example id;
 * computeGap, computeW2, getDual, getNSV and getNumOutputs read values from the native state, and
 * batch mode and tau are set and read back as plain properties. Each call rethrows any exception
 * the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class LaRank : MultiClassSVM {
  private HandleRef swigCPtr;

  internal LaRank(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.LaRank_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public LaRank() : this(modshogunPINVOKE.new_LaRank__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C, the kernel and the labels go to the native constructor; a null kernel or label set becomes
  /// a zero pointer.
  /// </summary>
  public LaRank(double C, Kernel k, Labels lab) : this(modshogunPINVOKE.new_LaRank__SWIG_1(C, Kernel.getCPtr(k), Labels.getCPtr(lab)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(LaRank obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LaRank() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The lock keeps the ownership check and the delete together, so two Dispose calls on the
      // same wrapper cannot both delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_LaRank(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual int add(int x_id, int yi) {
    // The int result is passed through unchanged; its meaning is set by the native add.
    int ret = modshogunPINVOKE.LaRank_add(swigCPtr, x_id, yi);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int predict(int x_id) {
    int ret = modshogunPINVOKE.LaRank_predict(swigCPtr, x_id);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void destroy() {
    // Unlike Dispose, this leaves swigCPtr and ownership untouched, so the native object is still
    // deleted later by Dispose or the finalizer.
    modshogunPINVOKE.LaRank_destroy(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double computeGap() {
    double ret = modshogunPINVOKE.LaRank_computeGap(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getNumOutputs() {
    // Returned as uint, so callers combining it with the int from getNSV need a cast.
    uint ret = modshogunPINVOKE.LaRank_getNumOutputs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNSV() {
    int ret = modshogunPINVOKE.LaRank_getNSV(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double computeW2() {
    double ret = modshogunPINVOKE.LaRank_computeW2(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDual() {
    double ret = modshogunPINVOKE.LaRank_getDual(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_batch_mode(bool enable) {
    // enable is forwarded as is; get_batch_mode reads the native flag back instead of caching it
    // in this wrapper.
    modshogunPINVOKE.LaRank_set_batch_mode(swigCPtr, enable);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_batch_mode() {
    bool ret = modshogunPINVOKE.LaRank_get_batch_mode(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_tau(double t) {
    // t goes to native code unchecked; this wrapper enforces no range.
    modshogunPINVOKE.LaRank_set_tau(swigCPtr, t);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_tau() {
    double ret = modshogunPINVOKE.LaRank_get_tau(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
