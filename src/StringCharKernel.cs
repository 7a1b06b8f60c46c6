/*
 * Wraps a native string kernel object in a managed Kernel. It keeps the native pointer and
 * releases it exactly once, either from Dispose or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

public class StringCharKernel : Kernel {
  private HandleRef swigCPtr;

  internal StringCharKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.StringCharKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringCharKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringCharKernel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second Dispose call never
          // deletes the same object twice.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_StringCharKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
