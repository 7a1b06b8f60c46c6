/*
 * Wraps a native ASCII file object as a File. The public constructor opens one through
 * modshogunPINVOKE, and the wrapper then owns it and frees it on Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class AsciiFile : File {
  private HandleRef swigCPtr;

  internal AsciiFile(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.AsciiFile_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Builds a native object that this wrapper owns (true). If native code raised an error during
  /// construction, it is rethrown here, after the managed wrapper already exists.
  /// </summary>
  public AsciiFile(string fname, char rw) : this(modshogunPINVOKE.new_AsciiFile(fname, rw), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(AsciiFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AsciiFile() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zeroed handle make a second Dispose, from the finalizer or the caller, skip
  /// the native delete. The flag is cleared before deleting so a re-entrant call cannot delete
  /// twice, and base.Dispose runs last so every level releases its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_AsciiFile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
