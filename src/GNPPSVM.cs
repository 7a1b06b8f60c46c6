/*
 * Wraps a native object derived from SVM. Constructors create and own it, getCPtr hands its
 * pointer to other wrappers, and Dispose deletes it at most once when owned, then lets the SVM
 * base class clean up.
 */
using System;
using System.Runtime.InteropServices;

public class GNPPSVM : SVM {
  private HandleRef swigCPtr;

  internal GNPPSVM(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.GNPPSVM_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GNPPSVM() : this(modshogunPINVOKE.new_GNPPSVM__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C, k and lab go straight to the native constructor, and any native error is rethrown before
  /// the object is returned.
  /// </summary>
  public GNPPSVM(double C, Kernel k, Labels lab) : this(modshogunPINVOKE.new_GNPPSVM__SWIG_1(C, Kernel.getCPtr(k), Labels.getCPtr(lab)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal new static HandleRef getCPtr(GNPPSVM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GNPPSVM() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_GNPPSVM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
