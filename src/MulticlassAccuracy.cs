/*
 * Wraps a native multiclass-accuracy evaluation object. It is owned when made through the public
 * constructor, and Dispose releases it once; the finalizer also calls Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class MulticlassAccuracy : Evaluation {
  private HandleRef swigCPtr;

  internal MulticlassAccuracy(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.MulticlassAccuracy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The native instance is created before the pending-exception check, so a native failure still
  /// throws from this constructor.
  /// </summary>
  public MulticlassAccuracy() : this(modshogunPINVOKE.new_MulticlassAccuracy(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MulticlassAccuracy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MulticlassAccuracy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_MulticlassAccuracy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
