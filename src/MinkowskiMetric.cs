/*
 * Wraps a native Minkowski distance object. Each public constructor asks the native side for a new
 * instance, takes ownership of it and turns any pending native error into a thrown exception.
 * Dispose releases the owned instance once and then hands off to the base distance wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class MinkowskiMetric : SimpleRealDistance {
  private HandleRef swigCPtr;

  internal MinkowskiMetric(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.MinkowskiMetric_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MinkowskiMetric() : this(modshogunPINVOKE.new_MinkowskiMetric__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public MinkowskiMetric(double k) : this(modshogunPINVOKE.new_MinkowskiMetric__SWIG_1(k), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null feature sets are passed to the native constructor as zero pointers through
  /// RealFeatures.getCPtr.
  /// </summary>
  public MinkowskiMetric(RealFeatures l, RealFeatures r, double k) : this(modshogunPINVOKE.new_MinkowskiMetric__SWIG_2(RealFeatures.getCPtr(l), RealFeatures.getCPtr(r), k), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MinkowskiMetric obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MinkowskiMetric() {
    Dispose();
  }

  /// <summary>
  /// Because of the lock and the ownership flag cleared before the delete, only the first call
  /// deletes the native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_MinkowskiMetric(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
