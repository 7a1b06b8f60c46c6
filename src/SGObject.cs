/*
 * Root wrapper that pairs a native pointer with an ownership flag. Every derived Dispose ends
 * here, and each finalizer routes through Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class SGObject : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Derived Dispose methods clear this before calling base.Dispose, so only the most derived level
  /// deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal SGObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SGObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SGObject() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A repeated Dispose finds a zero handle and skips deletion.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SGObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
