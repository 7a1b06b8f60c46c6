using System;
using System.Runtime.InteropServices;

public class LocallyLinearEmbedding : EmbeddingConverter {
  private HandleRef swigCPtr;

  internal LocallyLinearEmbedding(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.LocallyLinearEmbedding_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LocallyLinearEmbedding obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LocallyLinearEmbedding() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_LocallyLinearEmbedding(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// k goes to native code unchecked, so a zero or negative value is not caught here.
  /// </summary>
  public void set_k(int k) {
    modshogunPINVOKE.LocallyLinearEmbedding_set_k(swigCPtr, k);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is returned only if the native call left no exception pending.
  /// </summary>
  public int get_k() {
    int ret = modshogunPINVOKE.LocallyLinearEmbedding_get_k(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
