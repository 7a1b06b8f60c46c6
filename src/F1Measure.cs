/*
 * Wraps a native F1 measure object: the public constructor creates and owns it, and Dispose, also
 * run by the finalizer, frees it at most once.
 */
using System;
using System.Runtime.InteropServices;

public class F1Measure : ContingencyTableEvaluation {
  private HandleRef swigCPtr;

  internal F1Measure(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.F1Measure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public F1Measure() : this(modshogunPINVOKE.new_F1Measure(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(F1Measure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~F1Measure() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeat Dispose or the finalizer never frees the same
          // object twice.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_F1Measure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
