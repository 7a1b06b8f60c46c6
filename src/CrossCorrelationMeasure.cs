/*
 * Wraps a native cross-correlation measure: the public constructor creates and owns it, and
 * Dispose, also run by the finalizer, deletes it at most once, then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

public class CrossCorrelationMeasure : ContingencyTableEvaluation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to its own type, while this class keeps the raw pointer.
  /// </summary>
  internal CrossCorrelationMeasure(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.CrossCorrelationMeasure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public CrossCorrelationMeasure() : this(modshogunPINVOKE.new_CrossCorrelationMeasure(), true) {
    // Rethrows any exception raised during native construction.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
  internal new static HandleRef getCPtr(CrossCorrelationMeasure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~CrossCorrelationMeasure() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before deleting stops a second Dispose from deleting again.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_CrossCorrelationMeasure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
