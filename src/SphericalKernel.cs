/*
 * Wraps a native distance-based kernel by passing sigma and a Distance object to the native
 * constructor, and exposes initialization and sigma access. Construction, the exception check
 * after each call, and disposal follow the same pattern as the other kernel wrappers: the wrapper
 * owns what its public constructors create and releases it once in Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class SphericalKernel : Kernel {
  private HandleRef swigCPtr;

  internal SphericalKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.SphericalKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SphericalKernel() : this(modshogunPINVOKE.new_SphericalKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public SphericalKernel(int size, double sigma, Distance dist) : this(modshogunPINVOKE.new_SphericalKernel__SWIG_1(size, sigma, Distance.getCPtr(dist)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The features and the distance are passed as raw handles, and a null argument becomes a null
  /// pointer through its getCPtr.
  /// </summary>
  public SphericalKernel(Features l, Features r, double sigma, Distance dist) : this(modshogunPINVOKE.new_SphericalKernel__SWIG_2(Features.getCPtr(l), Features.getCPtr(r), sigma, Distance.getCPtr(dist)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SphericalKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SphericalKernel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so base.Dispose below does not free the same
        // object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SphericalKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Overrides the base init so that a call made through a Kernel reference reaches this type's
  /// native init; the native result is returned as is.
  /// </summary>
  public override bool init(Features l, Features r) {
    bool ret = modshogunPINVOKE.SphericalKernel_init__SWIG_0(swigCPtr, Features.getCPtr(l), Features.getCPtr(r));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This parameterless overload calls a separate native init entry point and passes no features.
  /// </summary>
  public void init() {
    modshogunPINVOKE.SphericalKernel_init__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set_sigma(double s) {
    modshogunPINVOKE.SphericalKernel_set_sigma(swigCPtr, s);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double get_sigma() {
    double ret = modshogunPINVOKE.SphericalKernel_get_sigma(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
