using System;
using System.Runtime.InteropServices;

public class Preprocessor : SGObject {
  private HandleRef swigCPtr;

  internal Preprocessor(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Preprocessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Preprocessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Preprocessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Preprocessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null features argument becomes a zero pointer. The bool result is returned only when no
  /// native exception is pending.
  /// </summary>
  public virtual bool init(Features features) {
    bool ret = modshogunPINVOKE.Preprocessor_init(swigCPtr, Features.getCPtr(features));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
