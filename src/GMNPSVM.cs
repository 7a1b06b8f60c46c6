/*
 * Wraps a native object derived from MultiClassSVM, following the same ownership,
 * pending-exception and disposal pattern as the other wrappers. It adds one method that returns a
 * raw pointer into native data.
 */
using System;
using System.Runtime.InteropServices;

public class GMNPSVM : MultiClassSVM {
  private HandleRef swigCPtr;

  internal GMNPSVM(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.GMNPSVM_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GMNPSVM() : this(modshogunPINVOKE.new_GMNPSVM__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// k and lab are passed as their native handles, and the new native object is owned by this
  /// wrapper.
  /// </summary>
  public GMNPSVM(double C, Kernel k, Labels lab) : this(modshogunPINVOKE.new_GMNPSVM__SWIG_1(C, Kernel.getCPtr(k), Labels.getCPtr(lab)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal new static HandleRef getCPtr(GMNPSVM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GMNPSVM() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_GMNPSVM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIGTYPE_p_double get_basealphas_ptr(SWIGTYPE_p_int y, SWIGTYPE_p_int x) {
    IntPtr cPtr = modshogunPINVOKE.GMNPSVM_get_basealphas_ptr(swigCPtr, SWIGTYPE_p_int.getCPtr(y), SWIGTYPE_p_int.getCPtr(x));
    // The returned pointer is wrapped with ownership false, so disposing the wrapper never frees
    // it, and a zero pointer becomes null. y and x are passed as pointers rather than values.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
