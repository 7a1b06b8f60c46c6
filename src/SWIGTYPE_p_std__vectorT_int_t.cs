/*
 * Wraps a native address that internal code creates from an IntPtr and reads back through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_int_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_int_t() {
    // Subclasses start with a zero address and no owner object.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
