/*
 * Wraps a native perceptron, a LinearMachine that can be created empty or with training features
 * and labels, and forwards its learning-rate and iteration-limit settings to native code.
 */
using System;
using System.Runtime.InteropServices;

public class Perceptron : LinearMachine {
  private HandleRef swigCPtr;

  internal Perceptron(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Perceptron_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Perceptron() : this(modshogunPINVOKE.new_Perceptron__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns the native object built from these handles, so disposing it deletes that
  /// object.
  /// </summary>
  public Perceptron(DotFeatures traindat, Labels trainlab) : this(modshogunPINVOKE.new_Perceptron__SWIG_1(DotFeatures.getCPtr(traindat), Labels.getCPtr(trainlab)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(Perceptron obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Perceptron() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native perceptron only when owned, then calls the LinearMachine Dispose so the
  /// base handles are released too.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Perceptron(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// No range check is made here; r goes to native code as given.
  /// </summary>
  public  void set_learn_rate(double r) {
    modshogunPINVOKE.Perceptron_set_learn_rate(swigCPtr, r);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void set_max_iter(int i) {
    modshogunPINVOKE.Perceptron_set_max_iter(swigCPtr, i);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
}
