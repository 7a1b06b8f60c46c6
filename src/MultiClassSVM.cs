using System;
using System.Runtime.InteropServices;

public class MultiClassSVM : SVM {
  private HandleRef swigCPtr;

  internal MultiClassSVM(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.MultiClassSVM_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MultiClassSVM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MultiClassSVM() {
    Dispose();
  }

  /// <summary>
  /// The native delete runs only once, and only if this wrapper owns the object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_MultiClassSVM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
