/*
 * Wraps a native n-dimensional real array built from a flat managed buffer plus a dims array. It
 * is deleted on Dispose only when owned, then SGObject's Dispose runs.
 */
using System;
using System.Runtime.InteropServices;

public class RealNDArray : SGObject {
  private HandleRef swigCPtr;

  internal RealNDArray(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.RealNDArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Each array is sent with its length. A null array or null dims throws on .Length before
  /// anything reaches native code.
  /// </summary>
  public RealNDArray(double[] array, int[] dims) : this(modshogunPINVOKE.new_RealNDArray(array.Length, array, dims.Length, dims), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(RealNDArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RealNDArray() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_RealNDArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
