/*
 * Wraps a native address in a HandleRef so interop calls can receive it; a null wrapper yields a
 * zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_bool {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_bool obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}
