using System;
using System.Runtime.InteropServices;

public class EmbeddingConverter : SGObject {
  private HandleRef swigCPtr;

  internal EmbeddingConverter(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.EmbeddingConverter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EmbeddingConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EmbeddingConverter() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_EmbeddingConverter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns a RealFeatures wrapper that owns its native result (true), so disposing it frees the
  /// embedding; a zero pointer gives null. The wrapper is built before the exception check, and it
  /// is dropped if an exception is thrown.
  /// </summary>
  public virtual RealFeatures embed(Features features) {
    IntPtr cPtr = modshogunPINVOKE.EmbeddingConverter_embed(swigCPtr, Features.getCPtr(features));
    RealFeatures ret = (cPtr == IntPtr.Zero) ? null : new RealFeatures(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed validation; any rejection by native code appears as the pending exception.
  /// </summary>
  public void set_target_dim(int dim) {
    modshogunPINVOKE.EmbeddingConverter_set_target_dim(swigCPtr, dim);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the value currently stored natively, including any value set earlier through
  /// set_target_dim.
  /// </summary>
  public int get_target_dim() {
    int ret = modshogunPINVOKE.EmbeddingConverter_get_target_dim(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
