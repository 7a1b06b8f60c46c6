/*
 * Wraps a native WDSVMOcas learner, a Machine subtype. It exposes two C values, epsilon, degree
 * settings, bias, buffer size, byte string features, a normalization constant and three apply
 * overloads. Every member forwards to modshogunPINVOKE with the stored handle and rethrows a
 * pending native exception afterward. Returned wrappers differ in ownership. get_features borrows
 * the native features, while the Labels from apply are owned by the returned wrapper and freed by
 * its Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class WDSVMOcas : Machine {
  private HandleRef swigCPtr;

  internal WDSVMOcas(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.WDSVMOcas_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public WDSVMOcas() : this(modshogunPINVOKE.new_WDSVMOcas__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int because the native constructor takes its integer value.
  /// </summary>
  public WDSVMOcas(E_SVM_TYPE type) : this(modshogunPINVOKE.new_WDSVMOcas__SWIG_1((int)type), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets C, degree d, from_d, training strings and labels in a single native call, and the result
  /// is owned by this wrapper.
  /// </summary>
  public WDSVMOcas(double C, int d, int from_d, StringByteFeatures traindat, Labels trainlab) : this(modshogunPINVOKE.new_WDSVMOcas__SWIG_2(C, d, from_d, StringByteFeatures.getCPtr(traindat), Labels.getCPtr(trainlab)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(WDSVMOcas obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WDSVMOcas() {
    Dispose();
  }  
  /// <summary>
  /// Deletes the native learner only when owned. It then zeroes the handle, suppresses finalization
  /// and disposes the base, all under a lock on this instance.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_WDSVMOcas(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Argument order is c_neg, then c_pos. They are read back through get_C1 and get_C2.
  /// </summary>
  public void set_C(double c_neg, double c_pos) {
    modshogunPINVOKE.WDSVMOcas_set_C(swigCPtr, c_neg, c_pos);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_C1() {
    double ret = modshogunPINVOKE.WDSVMOcas_get_C1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double get_C2() {
    double ret = modshogunPINVOKE.WDSVMOcas_get_C2(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_epsilon(double eps) {
    modshogunPINVOKE.WDSVMOcas_set_epsilon(swigCPtr, eps);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_epsilon() {
    double ret = modshogunPINVOKE.WDSVMOcas_get_epsilon(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_features(StringByteFeatures feat) {
    modshogunPINVOKE.WDSVMOcas_set_features(swigCPtr, StringByteFeatures.getCPtr(feat));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringByteFeatures get_features() {
    IntPtr cPtr = modshogunPINVOKE.WDSVMOcas_get_features(swigCPtr);
    // Wrapped with ownership false, so disposing the returned object leaves the native features
    // alive. A zero native pointer gives null.
    StringByteFeatures ret = (cPtr == IntPtr.Zero) ? null : new StringByteFeatures(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_bias_enabled(bool enable_bias) {
    modshogunPINVOKE.WDSVMOcas_set_bias_enabled(swigCPtr, enable_bias);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_bias_enabled() {
    bool ret = modshogunPINVOKE.WDSVMOcas_get_bias_enabled(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_bufsize(int sz) {
    modshogunPINVOKE.WDSVMOcas_set_bufsize(swigCPtr, sz);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public int get_bufsize() {
    int ret = modshogunPINVOKE.WDSVMOcas_get_bufsize(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// d and from_d are set together, while get_degree returns a single int.
  /// </summary>
  public void set_degree(int d, int from_d) {
    modshogunPINVOKE.WDSVMOcas_set_degree(swigCPtr, d, from_d);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public int get_degree() {
    int ret = modshogunPINVOKE.WDSVMOcas_get_degree(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Labels apply() {
    IntPtr cPtr = modshogunPINVOKE.WDSVMOcas_apply__SWIG_0(swigCPtr);
    // The Labels wrapper is created with ownership true, so disposing it, or its finalizer, frees
    // the native labels.
    Labels ret = (cPtr == IntPtr.Zero) ? null : new Labels(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs on the given features instead of those stored by set_features or the constructor.
  /// </summary>
  public override Labels apply(Features data) {
    IntPtr cPtr = modshogunPINVOKE.WDSVMOcas_apply__SWIG_1(swigCPtr, Features.getCPtr(data));
    Labels ret = (cPtr == IntPtr.Zero) ? null : new Labels(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns one double for index num without building a Labels object.
  /// </summary>
  public override double apply(int num) {
    double ret = modshogunPINVOKE.WDSVMOcas_apply__SWIG_2(swigCPtr, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no argument, so the constant read by get_normalization_const is set natively.
  /// </summary>
  public void set_normalization_const() {
    modshogunPINVOKE.WDSVMOcas_set_normalization_const(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_normalization_const() {
    double ret = modshogunPINVOKE.WDSVMOcas_get_normalization_const(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
