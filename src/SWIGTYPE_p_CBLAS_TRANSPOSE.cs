/*
 * Holds a native pointer opaquely so it can be handed back to native calls. It has no Dispose or
 * finalizer, so this wrapper never frees what it points to.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CBLAS_TRANSPOSE {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is never read.
  /// </summary>
  internal SWIGTYPE_p_CBLAS_TRANSPOSE(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CBLAS_TRANSPOSE() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CBLAS_TRANSPOSE obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}
