/*
 * Wraps a native kernel built from a constant c, optionally bound to left and right features when
 * it is constructed, and adds nothing beyond construction and lifetime handling. Public
 * constructors own the native object, and Dispose deletes it once before releasing the base
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

public class ConstKernel : Kernel {
  private HandleRef swigCPtr;

  internal ConstKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.ConstKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ConstKernel() : this(modshogunPINVOKE.new_ConstKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstKernel(double c) : this(modshogunPINVOKE.new_ConstKernel__SWIG_1(c), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Features are passed as handles, and a null one becomes a zero pointer.
  /// </summary>
  public ConstKernel(Features l, Features r, double c) : this(modshogunPINVOKE.new_ConstKernel__SWIG_2(Features.getCPtr(l), Features.getCPtr(r), c), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(ConstKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstKernel() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete so repeat calls do nothing, and the handle is
  /// then zeroed before the base releases its own pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        modshogunPINVOKE.delete_ConstKernel(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
