/*
 * Wraps a native ASCII serialization file opened from a file name and a one-character mode. It
 * sits on the SerializableFile and SGObject chain, and Dispose deletes the native object only when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class SerializableAsciiFile : SerializableFile {
  private HandleRef swigCPtr;

  internal SerializableAsciiFile(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.SerializableAsciiFile_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// fname and rw go to the native constructor unchanged. The result is owned, so Dispose or the
  /// finalizer deletes it later.
  /// </summary>
  public SerializableAsciiFile(string fname, char rw) : this(modshogunPINVOKE.new_SerializableAsciiFile(fname, rw), true) {
    // The pending-exception check runs only after the wrapper already holds the new native
    // pointer.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SerializableAsciiFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SerializableAsciiFile() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SerializableAsciiFile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
