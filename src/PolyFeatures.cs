/*
 * Wraps a native PolyFeatures object as DotFeatures; with no public constructor, instances come
 * only from the internal constructor given a native pointer and an ownership flag.
 */
using System;
using System.Runtime.InteropServices;

public class PolyFeatures : DotFeatures {
  private HandleRef swigCPtr;

  internal PolyFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.PolyFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PolyFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PolyFeatures() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then clears the handle and lets the
  /// base release its part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_PolyFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
