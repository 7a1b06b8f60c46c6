/*
 * Builds a streaming feature source from an existing RealFeatures object and a Labels object by
 * passing both native handles to the native constructor. Disposal deletes only this wrapper's own
 * native object.
 */
using System;
using System.Runtime.InteropServices;

public class StreamingRealFeatures : StreamingDotFeatures {
  private HandleRef swigCPtr;

  internal StreamingRealFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.StreamingRealFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// RealFeatures.getCPtr turns a null features argument into a zero pointer, so null reaches the
  /// native constructor instead of failing in managed code. The new object is owned.
  /// </summary>
  public StreamingRealFeatures(RealFeatures features, Labels labels) : this(modshogunPINVOKE.new_StreamingRealFeatures(RealFeatures.getCPtr(features), Labels.getCPtr(labels)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(StreamingRealFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamingRealFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only this object's native counterpart is deleted here; the RealFeatures and Labels
          // wrappers passed in are untouched.
          modshogunPINVOKE.delete_StreamingRealFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
