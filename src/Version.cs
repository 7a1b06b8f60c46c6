/*
 * Wraps a native version object as a managed SGObject; it only tracks its native pointer and
 * releases it.
 */
using System;
using System.Runtime.InteropServices;

public class Version : SGObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer returned by Version_SWIGUpcast, while this class keeps
  /// cPtr for its own delete call.
  /// </summary>
  internal Version(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Version_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Version obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Version() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Version(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
