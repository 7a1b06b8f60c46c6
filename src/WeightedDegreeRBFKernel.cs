/*
 * Wraps a native weighted-degree RBF kernel on real-valued features as a DotKernel subclass.
 * Constructors create the native object and own it. Every call rethrows any pending native
 * exception, and Dispose deletes an owned object only once.
 */
using System;
using System.Runtime.InteropServices;

public class WeightedDegreeRBFKernel : DotKernel {
  /// <summary>
  /// Native handle typed as this class. It is reset to zero when disposed.
  /// </summary>
  private HandleRef swigCPtr;

  internal WeightedDegreeRBFKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.WeightedDegreeRBFKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public WeightedDegreeRBFKernel() : this(modshogunPINVOKE.new_WeightedDegreeRBFKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native kernel from size, width, degree and nof_properties with no features
  /// attached.
  /// </summary>
  public WeightedDegreeRBFKernel(int size, double width, int degree, int nof_properties) : this(modshogunPINVOKE.new_WeightedDegreeRBFKernel__SWIG_1(size, width, degree, nof_properties), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes left and right real features. The next overload is the same call without size.
  /// </summary>
  public WeightedDegreeRBFKernel(RealFeatures l, RealFeatures r, double width, int degree, int nof_properties, int size) : this(modshogunPINVOKE.new_WeightedDegreeRBFKernel__SWIG_2(RealFeatures.getCPtr(l), RealFeatures.getCPtr(r), width, degree, nof_properties, size), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public WeightedDegreeRBFKernel(RealFeatures l, RealFeatures r, double width, int degree, int nof_properties) : this(modshogunPINVOKE.new_WeightedDegreeRBFKernel__SWIG_3(RealFeatures.getCPtr(l), RealFeatures.getCPtr(r), width, degree, nof_properties), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(WeightedDegreeRBFKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WeightedDegreeRBFKernel() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed, so a repeated
  /// Dispose skips the delete. base.Dispose then releases the base-level handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_WeightedDegreeRBFKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns the native success flag for the new degree.
  /// </summary>
  public bool set_degree(int deg) {
    bool ret = modshogunPINVOKE.WeightedDegreeRBFKernel_set_degree(swigCPtr, deg);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_degree() {
    int ret = modshogunPINVOKE.WeightedDegreeRBFKernel_get_degree(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
