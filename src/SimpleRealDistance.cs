/*
 * Wraps the native object behind SimpleRealDistance beneath Distance. Its only constructor is
 * internal, so instances come from existing native pointers. Disposal deletes at most once, then
 * runs the base chain.
 */
using System;
using System.Runtime.InteropServices;

public class SimpleRealDistance : Distance {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper deletes the native object on Dispose.
  /// </summary>
  internal SimpleRealDistance(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.SimpleRealDistance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimpleRealDistance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SimpleRealDistance() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SimpleRealDistance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
