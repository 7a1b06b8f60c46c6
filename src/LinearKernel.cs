/*
 * Wraps a native linear kernel object, built either empty or over a left and right set of dot
 * features, and forwards optimization setup and weight-vector access to it. Each call passes the
 * stored native handle and then rethrows any exception the native side left pending, so an error
 * surfaces right after the call that caused it. Dispose, whether run directly or from the
 * finalizer, deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class LinearKernel : DotKernel {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to the base wrapper, while keeping the pointer of this exact type
  /// for the calls below.
  /// </summary>
  internal LinearKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.LinearKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public LinearKernel() : this(modshogunPINVOKE.new_LinearKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public LinearKernel(DotFeatures l, DotFeatures r) : this(modshogunPINVOKE.new_LinearKernel__SWIG_1(DotFeatures.getCPtr(l), DotFeatures.getCPtr(r)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer rather than
  /// raising a .NET exception here.
  /// </summary>
  internal static HandleRef getCPtr(LinearKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinearKernel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so a second Dispose cannot delete the same native
          // object twice.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_LinearKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool init_optimization(int num_suppvec, SWIGTYPE_p_int sv_idx, SWIGTYPE_p_double alphas) {
    bool ret = modshogunPINVOKE.LinearKernel_init_optimization__SWIG_0(swigCPtr, num_suppvec, SWIGTYPE_p_int.getCPtr(sv_idx), SWIGTYPE_p_double.getCPtr(alphas));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool init_optimization(KernelMachine km) {
    bool ret = modshogunPINVOKE.LinearKernel_init_optimization__SWIG_1(swigCPtr, KernelMachine.getCPtr(km));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double get_normal(SWIGTYPE_p_int len) {
    IntPtr cPtr = modshogunPINVOKE.LinearKernel_get_normal(swigCPtr, SWIGTYPE_p_int.getCPtr(len));
    // The returned wrapper does not own the memory, so disposing it leaves the native buffer
    // alone; a zero pointer yields null.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void get_w(SWIGTYPE_p_p_double dst_w, SWIGTYPE_p_int dst_dims) {
    modshogunPINVOKE.LinearKernel_get_w(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dst_w), SWIGTYPE_p_int.getCPtr(dst_dims));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_w(SWIGTYPE_p_double src_w, int src_w_dim) {
    modshogunPINVOKE.LinearKernel_set_w(swigCPtr, SWIGTYPE_p_double.getCPtr(src_w), src_w_dim);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

}
