/*
 * Wraps a native word-string kernel as a managed Kernel. The base class holds the upcast pointer
 * while this class keeps the original one, and the object is released only once and only when
 * owned.
 */
using System;
using System.Runtime.InteropServices;

public class StringWordKernel : Kernel {
  private HandleRef swigCPtr;

  internal StringWordKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.StringWordKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringWordKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringWordKernel() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops Dispose and the finalizer from running the release at the same time on this
    // instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_StringWordKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
