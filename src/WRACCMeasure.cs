/*
 * Wraps a native WRACCMeasure, a ContingencyTableEvaluation subtype. It adds only construction,
 * handle lookup and owning disposal, so any evaluation methods come through the base class.
 */
using System;
using System.Runtime.InteropServices;

public class WRACCMeasure : ContingencyTableEvaluation {
  private HandleRef swigCPtr;

  internal WRACCMeasure(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.WRACCMeasure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The only public constructor, which creates an owned native instance with no arguments.
  /// </summary>
  public WRACCMeasure() : this(modshogunPINVOKE.new_WRACCMeasure(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(WRACCMeasure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WRACCMeasure() {
    Dispose();
  }  
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper calls delete_WRACCMeasure.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_WRACCMeasure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
