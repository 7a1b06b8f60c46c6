/*
 * Wraps a native pointer in an opaque object; getCPtr returns its HandleRef, or a zero pointer
 * when the wrapper is null.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_unsigned_long_long {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_unsigned_long_long(IntPtr cPtr, bool futureUse) {
    // Stores the pointer as given; nothing in this class frees it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_unsigned_long_long() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_unsigned_long_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
