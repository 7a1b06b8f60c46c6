/*
 * Carries a native pointer of the named type opaquely. Nothing in this class frees it.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_shogun__T_HMM_INDIZES {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_shogun__T_HMM_INDIZES(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_shogun__T_HMM_INDIZES() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null and zero-handle instances both give IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_shogun__T_HMM_INDIZES obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}
