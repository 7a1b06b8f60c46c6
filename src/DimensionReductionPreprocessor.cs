using System;
using System.Runtime.InteropServices;

public class DimensionReductionPreprocessor : RealPreprocessor {
  private HandleRef swigCPtr;

  internal DimensionReductionPreprocessor(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.DimensionReductionPreprocessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DimensionReductionPreprocessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DimensionReductionPreprocessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_DimensionReductionPreprocessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The value is stored natively with no managed range check. Anything the native side rejects
  /// surfaces as the exception retrieved below.
  /// </summary>
  public void set_target_dim(int dim) {
    modshogunPINVOKE.DimensionReductionPreprocessor_set_target_dim(swigCPtr, dim);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is read before the pending-exception check, so it is returned only when the native
  /// call raised nothing.
  /// </summary>
  public int get_target_dim() {
    int ret = modshogunPINVOKE.DimensionReductionPreprocessor_get_target_dim(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
