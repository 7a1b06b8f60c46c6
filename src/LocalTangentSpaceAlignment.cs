using System;
using System.Runtime.InteropServices;

public class LocalTangentSpaceAlignment : LocallyLinearEmbedding {
  private HandleRef swigCPtr;

  internal LocalTangentSpaceAlignment(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.LocalTangentSpaceAlignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LocalTangentSpaceAlignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LocalTangentSpaceAlignment() {
    Dispose();
  }

  /// <summary>
  /// Releases this level's pointer first, and the base levels follow through base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_LocalTangentSpaceAlignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
