using System;
using System.Runtime.InteropServices;

public class CrossValidation : SGObject {
  private HandleRef swigCPtr;

  internal CrossValidation(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.CrossValidation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Each argument is turned into its native handle by its own getCPtr, so a null argument arrives
  /// as a zero pointer. The result is owned, and a native failure is rethrown after the wrapper is
  /// built.
  /// </summary>
  public CrossValidation(Machine machine, Features features, Labels labels, SplittingStrategy splitting_strategy, Evaluation evaluation_criterion) : this(modshogunPINVOKE.new_CrossValidation(Machine.getCPtr(machine), Features.getCPtr(features), Labels.getCPtr(labels), SplittingStrategy.getCPtr(splitting_strategy), Evaluation.getCPtr(evaluation_criterion)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(CrossValidation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CrossValidation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_CrossValidation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
