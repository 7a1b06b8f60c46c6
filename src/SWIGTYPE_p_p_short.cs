/*
 * Holds a native pointer as an opaque handle that only getCPtr exposes.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_short {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_short(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_short() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_short obj) {
    // A null wrapper maps to a zero pointer with no owner object.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
