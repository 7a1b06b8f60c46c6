/*
 * Keeps a native pointer for later native calls. Nothing here deletes what it points to.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_VwFeature {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_VwFeature(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_VwFeature() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument yields IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_VwFeature obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}
