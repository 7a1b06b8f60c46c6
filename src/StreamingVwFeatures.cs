/*
 * Creates a streaming feature source from a file name and the is_labelled flag, both passed
 * straight to the native constructor. The wrapper owns the result and deletes it on Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class StreamingVwFeatures : StreamingDotFeatures {
  private HandleRef swigCPtr;

  internal StreamingVwFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.StreamingVwFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StreamingVwFeatures(string file_name, bool is_labelled) : this(modshogunPINVOKE.new_StreamingVwFeatures(file_name, is_labelled), true) {
    // A pending native exception surfaces here, after the managed wrapper already holds the native
    // pointer.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(StreamingVwFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamingVwFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_StreamingVwFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
