/*
 * Middle layer between Features and the streaming feature wrappers. It keeps its own handle and
 * deletes the native object on Dispose when owned, before Features' Dispose runs.
 */
using System;
using System.Runtime.InteropServices;

public class StreamingDotFeatures : Features {
  private HandleRef swigCPtr;

  internal StreamingDotFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.StreamingDotFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StreamingDotFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamingDotFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Because the handle is zeroed afterwards, a repeated Dispose, or the finalizer after an
      // explicit Dispose, does nothing here.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_StreamingDotFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
