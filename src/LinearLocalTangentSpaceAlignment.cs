/*
 * Wraps a native linear local tangent space alignment object, adding only construction and
 * disposal on top of its base wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class LinearLocalTangentSpaceAlignment : LocalTangentSpaceAlignment {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; this field keeps the pointer that this type's own delete
  /// call needs.
  /// </summary>
  internal LinearLocalTangentSpaceAlignment(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.LinearLocalTangentSpaceAlignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public LinearLocalTangentSpaceAlignment() : this(modshogunPINVOKE.new_LinearLocalTangentSpaceAlignment(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(LinearLocalTangentSpaceAlignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinearLocalTangentSpaceAlignment() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means disposal already ran, so a repeated call only suppresses finalization
      // and reaches the base again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_LinearLocalTangentSpaceAlignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
