/*
 * Holds a native address opaquely; callers never dereference it and only hand it back.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__string {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__string(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses built through this constructor store a zero address with no owner.
  /// </summary>
  protected SWIGTYPE_p_std__string() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__string obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
