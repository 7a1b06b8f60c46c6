using System;
using System.Runtime.InteropServices;

public class KernelMachine : Machine {
  private HandleRef swigCPtr;

  /// <summary>
  /// The Machine base gets the upcast pointer; this level keeps the original.
  /// </summary>
  internal KernelMachine(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.KernelMachine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(KernelMachine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~KernelMachine() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_KernelMachine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
