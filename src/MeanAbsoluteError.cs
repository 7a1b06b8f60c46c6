/*
 * Wraps a native mean-absolute-error object as an Evaluation and keeps its own native handle
 * beside the upcast one given to the base. Construction, getCPtr and Dispose follow the same
 * handle rules as the Math wrapper: the object is deleted only while owned, then zeroed so a later
 * Dispose or the finalizer skips it.
 */
using System;
using System.Runtime.InteropServices;

public class MeanAbsoluteError : Evaluation {
  private HandleRef swigCPtr;

  internal MeanAbsoluteError(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.MeanAbsoluteError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MeanAbsoluteError() : this(modshogunPINVOKE.new_MeanAbsoluteError(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MeanAbsoluteError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeanAbsoluteError() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete call runs only once, because ownership is cleared just before it.
          modshogunPINVOKE.delete_MeanAbsoluteError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
