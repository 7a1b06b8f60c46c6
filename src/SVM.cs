/*
 * Wraps the native SVM object beneath KernelMachine. It keeps its own handle to the pointer it was
 * given and deletes it on Dispose only when owned.
 */
using System;
using System.Runtime.InteropServices;

public class SVM : KernelMachine {
  private HandleRef swigCPtr;

  internal SVM(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.SVM_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SVM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SVM() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes concurrent Dispose calls on this instance run one at a time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SVM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
