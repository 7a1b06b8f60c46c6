/*
 * Wraps a native model-selection object that can only be built from an existing pointer, since no
 * public constructor is declared. select_model asks the native side for a chosen parameter
 * combination and wraps it.
 */
using System;
using System.Runtime.InteropServices;

public class ModelSelectionBase : SGObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer and ownership flag to the SGObject wrapper, while keeping its own
  /// typed handle for the calls made by this class.
  /// </summary>
  internal ModelSelectionBase(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.ModelSelectionBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelSelectionBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelSelectionBase() {
    Dispose();
  }

  /// <summary>
  /// Only an owned, nonzero handle triggers the native delete, and the handle is zeroed either way.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_ModelSelectionBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ParameterCombination select_model() {
    IntPtr cPtr = modshogunPINVOKE.ModelSelectionBase_select_model(swigCPtr);
    // The result is wrapped as owned, so disposing it releases the caller's hold on the combination.
    // A zero pointer comes back as null.
    ParameterCombination ret = (cPtr == IntPtr.Zero) ? null : new ParameterCombination(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
