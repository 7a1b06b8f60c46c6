using System;
using System.Runtime.InteropServices;

public class DotFeatures : Features {
  private HandleRef swigCPtr;

  internal DotFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.DotFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DotFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DotFeatures() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only while this wrapper still owns it, then chains to
  /// Features.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_DotFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
