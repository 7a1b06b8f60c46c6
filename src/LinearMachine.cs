/*
 * Wraps a native linear machine, letting callers set and read its weight vector, bias and dot
 * features, and apply it to whole feature sets or to a single vector. Weights cross the boundary
 * as managed double arrays: set_w passes the array together with its length, and get_w without
 * arguments unpacks a native buffer. Every call rethrows a pending native exception as soon as it
 * returns.
 */
using System;
using System.Runtime.InteropServices;

public class LinearMachine : Machine {
  private HandleRef swigCPtr;

  internal LinearMachine(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.LinearMachine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public LinearMachine() : this(modshogunPINVOKE.new_LinearMachine(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(LinearMachine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinearMachine() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_LinearMachine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void get_w(SWIGTYPE_p_p_double dst_w, SWIGTYPE_p_int dst_dims) {
    modshogunPINVOKE.LinearMachine_get_w__SWIG_0(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dst_w), SWIGTYPE_p_int.getCPtr(dst_dims));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native buffer starts with an int count followed by that many doubles; for a count of 3
  /// this reads the 4-byte int, then copies 3 doubles starting 4 bytes in.
  /// </summary>
  public double[] get_w() {
    IntPtr arrayPtr = modshogunPINVOKE.LinearMachine_get_w__SWIG_1(swigCPtr);
    // The exception check comes before reading the buffer, so a failed call throws instead of
    // copying from the returned pointer.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] arrayLength = new int[1];
    Marshal.Copy(arrayPtr, arrayLength, 0, 1);
    int arrayLength2 = arrayLength[0];
    double[] arrayCs = new double[arrayLength2];
    Marshal.Copy(new IntPtr(arrayPtr.ToInt64() + Marshal.SizeOf(typeof(int))), arrayCs, 0, arrayLength2);
    return arrayCs;
  }

  public void set_w(double[] src_w) {
    // The length goes as its own argument; a null array throws here before any native call is
    // made.
    modshogunPINVOKE.LinearMachine_set_w(swigCPtr, src_w.Length, src_w);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_bias(double b) {
    modshogunPINVOKE.LinearMachine_set_bias(swigCPtr, b);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_bias() {
    double ret = modshogunPINVOKE.LinearMachine_get_bias(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void set_features(DotFeatures feat) {
    modshogunPINVOKE.LinearMachine_set_features(swigCPtr, DotFeatures.getCPtr(feat));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Labels apply() {
    IntPtr cPtr = modshogunPINVOKE.LinearMachine_apply__SWIG_0(swigCPtr);
    // The new Labels wrapper owns the native result, so disposing it deletes that object; a zero
    // pointer gives null.
    Labels ret = (cPtr == IntPtr.Zero) ? null : new Labels(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Labels apply(Features data) {
    IntPtr cPtr = modshogunPINVOKE.LinearMachine_apply__SWIG_1(swigCPtr, Features.getCPtr(data));
    Labels ret = (cPtr == IntPtr.Zero) ? null : new Labels(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scores one vector chosen by index rather than a whole feature set, returning a plain double.
  /// </summary>
  public override double apply(int vec_idx) {
    double ret = modshogunPINVOKE.LinearMachine_apply__SWIG_2(swigCPtr, vec_idx);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DotFeatures get_features() {
    IntPtr cPtr = modshogunPINVOKE.LinearMachine_get_features(swigCPtr);
    // Unlike apply, this wrapper does not own the features, so disposing it does not delete the
    // native features.
    DotFeatures ret = (cPtr == IntPtr.Zero) ? null : new DotFeatures(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
