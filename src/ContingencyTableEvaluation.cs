/*
 * Wraps a native contingency-table evaluation object so that .NET code can create it, read the
 * measures it computes and release it. Each constructor gets a native pointer and hands it on
 * twice: upcast to the base class and kept here as swigCPtr. Each getter sends swigCPtr to the
 * native side. If that call left an exception pending, the getter throws it instead of returning
 * the value. Dispose deletes the native object only while this wrapper owns it, then clears the
 * handle so that later calls do nothing native.
 */
using System;
using System.Runtime.InteropServices;

public class ContingencyTableEvaluation : BinaryClassEvaluation {
  /// <summary>
  /// Native pointer seen as this exact type, while the base class keeps its own upcast pointer;
  /// Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the upcast pointer lets the base
  /// class's native calls reach the right part of the object.
  /// </summary>
  internal ContingencyTableEvaluation(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.ContingencyTableEvaluation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Passing true makes this wrapper the owner of the native object it just created, so Dispose or
  /// the finalizer will delete it.
  /// </summary>
  public ContingencyTableEvaluation() : this(modshogunPINVOKE.new_ContingencyTableEvaluation__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The enum crosses to the native side as its int value, so its members must keep the numbers the
  /// native side expects.
  /// </summary>
  public ContingencyTableEvaluation(EContingencyTableMeasureType type) : this(modshogunPINVOKE.new_ContingencyTableEvaluation__SWIG_1((int)type), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal new static HandleRef getCPtr(ContingencyTableEvaluation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// A wrapper that was never disposed still frees its native object when it is collected.
  /// </summary>
  ~ContingencyTableEvaluation() {
    Dispose();
  }
  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed after it, so a second
  /// Dispose skips the native delete; SuppressFinalize stops the finalizer from running it again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_ContingencyTableEvaluation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public double get_accuracy() {
    double ret = modshogunPINVOKE.ContingencyTableEvaluation_get_accuracy(swigCPtr);
    // Checked after every native call so that a native error surfaces as a .NET exception and the
    // possibly meaningless ret is never returned.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double get_error_rate() {
    double ret = modshogunPINVOKE.ContingencyTableEvaluation_get_error_rate(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double get_BAL() {
    double ret = modshogunPINVOKE.ContingencyTableEvaluation_get_BAL(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double get_WRACC() {
    double ret = modshogunPINVOKE.ContingencyTableEvaluation_get_WRACC(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double get_F1() {
    double ret = modshogunPINVOKE.ContingencyTableEvaluation_get_F1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double get_cross_correlation() {
    double ret = modshogunPINVOKE.ContingencyTableEvaluation_get_cross_correlation(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double get_recall() {
    double ret = modshogunPINVOKE.ContingencyTableEvaluation_get_recall(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double get_precision() {
    double ret = modshogunPINVOKE.ContingencyTableEvaluation_get_precision(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public double get_specificity() {
    double ret = modshogunPINVOKE.ContingencyTableEvaluation_get_specificity(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
