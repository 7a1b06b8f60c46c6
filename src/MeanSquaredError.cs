/*
 * Wraps a native mean-squared-error evaluation object behind a handle. The public constructor
 * creates the object natively and takes ownership of it, and Dispose or the finalizer deletes it.
 */
using System;
using System.Runtime.InteropServices;

public class MeanSquaredError : Evaluation {
  private HandleRef swigCPtr;

  internal MeanSquaredError(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.MeanSquaredError_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MeanSquaredError() : this(modshogunPINVOKE.new_MeanSquaredError(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MeanSquaredError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeanSquaredError() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so a repeated Dispose, or the finalizer after
  /// it, skips the native delete. The handle is then zeroed and the base cleanup runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_MeanSquaredError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
