using System;
using System.Runtime.InteropServices;

public class CTaxonomy : SGObject {
  private HandleRef swigCPtr;

  internal CTaxonomy(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.CTaxonomy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle so a missing object reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTaxonomy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTaxonomy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_CTaxonomy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
