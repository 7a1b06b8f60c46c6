/*
 * Carries one native address that only internal code can wrap or read.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_size_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_size_t(IntPtr cPtr, bool futureUse) {
    // The wrapper is recorded as the handle's owner, keeping it reachable during native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_size_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_size_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
