/*
 * Holds a native pointer of the type its name gives for passing back to native calls. This wrapper
 * never frees it.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_shogun__CListElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored.
  /// </summary>
  internal SWIGTYPE_p_p_shogun__CListElement(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_shogun__CListElement() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_shogun__CListElement obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}
