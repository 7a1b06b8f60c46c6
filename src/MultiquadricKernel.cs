/*
 * Wraps a native multiquadric kernel built from a cache size, a coefficient and a distance, and
 * optionally from left and right feature sets. The coefficient can be read and changed afterwards
 * through get_coef and set_coef. Each constructor takes ownership of the new native kernel, and
 * Dispose releases it once before the base kernel cleanup runs.
 */
using System;
using System.Runtime.InteropServices;

public class MultiquadricKernel : Kernel {
  private HandleRef swigCPtr;

  internal MultiquadricKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.MultiquadricKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MultiquadricKernel() : this(modshogunPINVOKE.new_MultiquadricKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// cache and coef are forwarded unchanged, and a null dist becomes a zero pointer.
  /// </summary>
  public MultiquadricKernel(int cache, double coef, Distance dist) : this(modshogunPINVOKE.new_MultiquadricKernel__SWIG_1(cache, coef, Distance.getCPtr(dist)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null feature sets or a null distance are passed as zero pointers via the getCPtr helpers.
  /// </summary>
  public MultiquadricKernel(Features l, Features r, double coef, Distance dist) : this(modshogunPINVOKE.new_MultiquadricKernel__SWIG_2(Features.getCPtr(l), Features.getCPtr(r), coef, Distance.getCPtr(dist)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MultiquadricKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MultiquadricKernel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_MultiquadricKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double get_coef() {
    double ret = modshogunPINVOKE.MultiquadricKernel_get_coef(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the value straight to the native kernel with no range check here, and get_coef reads
  /// back the same stored value.
  /// </summary>
  public void set_coef(double value) {
    modshogunPINVOKE.MultiquadricKernel_set_coef(swigCPtr, value);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

}
