/*
 * Holds a native pointer of the type its name gives so native calls can receive it back. This
 * wrapper never releases it.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_p_FILE_p_q_const__char__void {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_p_FILE_p_q_const__char__void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves the handle zero, so getCPtr hands native code a null pointer.
  /// </summary>
  protected SWIGTYPE_p_f_p_FILE_p_q_const__char__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_p_FILE_p_q_const__char__void obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}
