using System;
using System.Runtime.InteropServices;

public class HMM : Distribution {
  private HandleRef swigCPtr;

  internal HMM(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.HMM_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// obs, N, M and PSEUDO go to native code unchanged with no managed checks; the resulting model
  /// is owned by this wrapper.
  /// </summary>
  public HMM(StringWordFeatures obs, int N, int M, double PSEUDO) : this(modshogunPINVOKE.new_HMM(StringWordFeatures.getCPtr(obs), N, M, PSEUDO), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(HMM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HMM() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_HMM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
