/*
 * Wraps a native LDA linear machine whose only exposed setting is gamma, given at construction or
 * through set_gamma and read back with get_gamma; the third constructor also passes training
 * features and labels.
 */
using System;
using System.Runtime.InteropServices;

public class LDA : LinearMachine {
  private HandleRef swigCPtr;

  internal LDA(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.LDA_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public LDA(double gamma) : this(modshogunPINVOKE.new_LDA__SWIG_0(gamma), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public LDA() : this(modshogunPINVOKE.new_LDA__SWIG_1(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null traindat or trainlab reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public LDA(double gamma, RealFeatures traindat, Labels trainlab) : this(modshogunPINVOKE.new_LDA__SWIG_2(gamma, RealFeatures.getCPtr(traindat), Labels.getCPtr(trainlab)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(LDA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LDA() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper created with cMemoryOwn true deletes the native LDA; the public
        // constructors all pass true, while the internal one can wrap a pointer owned elsewhere.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_LDA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void set_gamma(double gamma) {
    modshogunPINVOKE.LDA_set_gamma(swigCPtr, gamma);
    // Errors raised by the native setter surface here as the rethrown pending exception.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_gamma() {
    double ret = modshogunPINVOKE.LDA_get_gamma(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
