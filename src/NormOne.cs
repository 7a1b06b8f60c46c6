/*
 * Wraps a native NormOne preprocessor with construction, ownership-aware disposal, and load and
 * save calls that pass a native file handle straight through. Each call rethrows any exception the
 * native side left pending before returning.
 */
using System;
using System.Runtime.InteropServices;

public class NormOne : RealPreprocessor {
  private HandleRef swigCPtr;

  internal NormOne(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.NormOne_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NormOne() : this(modshogunPINVOKE.new_NormOne(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(NormOne obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NormOne() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot free the
          // native object twice.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_NormOne(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool load(SWIGTYPE_p_FILE f) {
    // The returned bool is the native success flag, and a null file wrapper reaches native code as
    // a zero pointer.
    bool ret = modshogunPINVOKE.NormOne_load(swigCPtr, SWIGTYPE_p_FILE.getCPtr(f));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool save(SWIGTYPE_p_FILE f) {
    bool ret = modshogunPINVOKE.NormOne_save(swigCPtr, SWIGTYPE_p_FILE.getCPtr(f));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
