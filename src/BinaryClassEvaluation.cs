using System;
using System.Runtime.InteropServices;

public class BinaryClassEvaluation : Evaluation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its Evaluation view while this level keeps the
  /// original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal BinaryClassEvaluation(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.BinaryClassEvaluation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BinaryClassEvaluation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BinaryClassEvaluation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_BinaryClassEvaluation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
