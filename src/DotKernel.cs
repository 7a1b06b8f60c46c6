using System;
using System.Runtime.InteropServices;

public class DotKernel : Kernel {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose here will delete the native kernel.
  /// </summary>
  internal DotKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.DotKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DotKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DotKernel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_DotKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
