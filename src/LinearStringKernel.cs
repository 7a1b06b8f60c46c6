/*
 * Wraps a native linear kernel over character string features, built either empty or from a left
 * and right feature set, with construction and disposal as its only members beyond the base
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class LinearStringKernel : StringCharKernel {
  private HandleRef swigCPtr;

  internal LinearStringKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.LinearStringKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public LinearStringKernel() : this(modshogunPINVOKE.new_LinearStringKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both feature sets are passed as native handles; a null argument becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public LinearStringKernel(StringCharFeatures l, StringCharFeatures r) : this(modshogunPINVOKE.new_LinearStringKernel__SWIG_1(StringCharFeatures.getCPtr(l), StringCharFeatures.getCPtr(r)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(LinearStringKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinearStringKernel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a non-owning one just drops its
        // handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_LinearStringKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
