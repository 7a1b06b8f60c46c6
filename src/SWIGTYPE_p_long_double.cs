/*
 * Stores a native pointer of the named type opaquely. No release logic, so nothing is freed here.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_long_double {
  private HandleRef swigCPtr;

  /// <summary>
  /// The flag is ignored.
  /// </summary>
  internal SWIGTYPE_p_long_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_long_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_long_double obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}
