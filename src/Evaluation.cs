using System;
using System.Runtime.InteropServices;

public class Evaluation : SGObject {
  private HandleRef swigCPtr;

  internal Evaluation(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Evaluation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Evaluation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Evaluation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Evaluation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both label sets pass as native handles, and a null one becomes a zero pointer. The score is
  /// returned only if no native exception is pending.
  /// </summary>
  public virtual double evaluate(Labels predicted, Labels ground_truth) {
    double ret = modshogunPINVOKE.Evaluation_evaluate(swigCPtr, Labels.getCPtr(predicted), Labels.getCPtr(ground_truth));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
