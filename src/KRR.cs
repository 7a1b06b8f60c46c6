/*
 * Wraps a native regression object: the wrapper keeps the native pointer, creates it with a tau
 * value, a kernel and labels, and forwards set_tau and both apply overloads to it. Every call is
 * followed by a check for a pending native error, which is rethrown as a managed exception.
 * Dispose frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class KRR : KernelMachine {
  /// <summary>
  /// Pointer for this class's level; the base class keeps its own upcast pointer to the same native
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the base receives the pointer
  /// upcast to its own type.
  /// </summary>
  internal KRR(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.KRR_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public KRR() : this(modshogunPINVOKE.new_KRR__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null kernel or labels reaches the native constructor as a zero pointer through getCPtr.
  /// </summary>
  public KRR(double tau, Kernel k, Labels lab) : this(modshogunPINVOKE.new_KRR__SWIG_1(tau, Kernel.getCPtr(k), Labels.getCPtr(lab)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call does not throw a
  /// NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(KRR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~KRR() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before delete_KRR and zeroing the handle make a second Dispose, such as
  /// one from the finalizer, skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_KRR(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void set_tau(double t) {
    modshogunPINVOKE.KRR_set_tau(swigCPtr, t);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Labels wrapper owns the new native labels (true), so disposing it frees them.
  /// </summary>
  public override Labels apply() {
    IntPtr cPtr = modshogunPINVOKE.KRR_apply__SWIG_0(swigCPtr);
    Labels ret = (cPtr == IntPtr.Zero) ? null : new Labels(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double apply(int num) {
    double ret = modshogunPINVOKE.KRR_apply__SWIG_1(swigCPtr, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
