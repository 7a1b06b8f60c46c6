/*
 * Holds a native object derived from SVM. The wrapper owns what its public constructors create,
 * and Dispose, guarded by a lock, deletes it once before the base class runs its own cleanup.
 */
using System;
using System.Runtime.InteropServices;

public class GPBTSVM : SVM {
  private HandleRef swigCPtr;

  internal GPBTSVM(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.GPBTSVM_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GPBTSVM() : this(modshogunPINVOKE.new_GPBTSVM__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameters pass directly to the native constructor, and ownership is set to true.
  /// </summary>
  public GPBTSVM(double C, Kernel k, Labels lab) : this(modshogunPINVOKE.new_GPBTSVM__SWIG_1(C, Kernel.getCPtr(k), Labels.getCPtr(lab)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal new static HandleRef getCPtr(GPBTSVM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GPBTSVM() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_GPBTSVM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
