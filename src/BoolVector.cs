using System;
using System.Runtime.InteropServices;

public class BoolVector : SGObject {
  private HandleRef swigCPtr;

  internal BoolVector(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.BoolVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passes the length and the elements to native code. A null array throws on vector.Length before
  /// any native call, and an empty array sends length 0.
  /// </summary>
  public BoolVector(bool[] vector) : this(modshogunPINVOKE.new_BoolVector(vector.Length, vector), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(BoolVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BoolVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_BoolVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
