/*
 * Wraps a native oligo string kernel. The parameterless constructor and the one taking cache_size,
 * k and width each create a native object that the wrapper owns. Disposal deletes that object only
 * while the wrapper still owns it and then hands off to the StringCharKernel base.
 */
using System;
using System.Runtime.InteropServices;

public class OligoStringKernel : StringCharKernel {
  private HandleRef swigCPtr;

  internal OligoStringKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.OligoStringKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OligoStringKernel() : this(modshogunPINVOKE.new_OligoStringKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public OligoStringKernel(int cache_size, int k, double width) : this(modshogunPINVOKE.new_OligoStringKernel__SWIG_1(cache_size, k, width), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(OligoStringKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OligoStringKernel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_OligoStringKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double compute(int x, int y) {
    // The two indices go unchanged to the native kernel. Its value is returned only if no native
    // exception is pending; otherwise that exception is thrown instead.
    double ret = modshogunPINVOKE.OligoStringKernel_compute(swigCPtr, x, y);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
