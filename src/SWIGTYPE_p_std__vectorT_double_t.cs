/*
 * Stores one native address as a HandleRef for internal code to pass back to native calls.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_double_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_double_t obj) {
    // Null input yields a zero handle with no owner.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
