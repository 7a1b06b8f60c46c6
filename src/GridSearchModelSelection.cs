using System;
using System.Runtime.InteropServices;

public class GridSearchModelSelection : ModelSelectionBase {
  private HandleRef swigCPtr;

  internal GridSearchModelSelection(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.GridSearchModelSelection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Both arguments become native handles, and null ones become zero pointers. The new object is
  /// owned (true), and a construction error is rethrown after the wrapper exists.
  /// </summary>
  public GridSearchModelSelection(ModelSelectionParameters model_parameters, CrossValidation machine_eval) : this(modshogunPINVOKE.new_GridSearchModelSelection(ModelSelectionParameters.getCPtr(model_parameters), CrossValidation.getCPtr(machine_eval)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(GridSearchModelSelection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GridSearchModelSelection() {
    Dispose();
  }

  /// <summary>
  /// Releases this level's handle, then ModelSelectionBase and further bases release theirs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_GridSearchModelSelection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
