using System;
using System.Runtime.InteropServices;

public class ContingencyTableEvaluation : BinaryClassEvaluation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to its own native type, while this class keeps the
  /// original pointer; each level of the hierarchy holds a handle of its own type.
  /// </summary>
  internal ContingencyTableEvaluation(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.ContingencyTableEvaluation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Every native call is followed by a check for an exception raised on the native side, which is
  /// rethrown here as a managed exception.
  /// </summary>
  public ContingencyTableEvaluation() : this(modshogunPINVOKE.new_ContingencyTableEvaluation__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The measure type is passed as its integer value, so the enum values must match the native
  /// ones.
  /// </summary>
  public ContingencyTableEvaluation(EContingencyTableMeasureType type) : this(modshogunPINVOKE.new_ContingencyTableEvaluation__SWIG_1((int)type), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
  internal new static HandleRef getCPtr(ContingencyTableEvaluation obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~ContingencyTableEvaluation() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before the native delete means a second Dispose, whether
        // from the finalizer or from another caller, can never free the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_ContingencyTableEvaluation(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the native object, so later
        // calls on a disposed wrapper pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after an explicit Dispose stops the finalizer from running
      // Dispose again; the base Dispose still runs so the base wrapper drops its own handle.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public double get_accuracy() {
    // Each metric is read from the native object; the result is returned only if no native
    // exception is pending.
    double ret = modshogunPINVOKE.ContingencyTableEvaluation_get_accuracy(swigCPtr);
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

public class CosineDistance : SimpleRealDistance {
  private HandleRef swigCPtr;

  internal CosineDistance(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.CosineDistance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public CosineDistance() : this(modshogunPINVOKE.new_CosineDistance__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Only native pointers to the two feature sets are passed, so the native distance refers to
  /// them; a null feature set becomes a null pointer.
  /// </summary>
  public CosineDistance(RealFeatures l, RealFeatures r) : this(modshogunPINVOKE.new_CosineDistance__SWIG_1(RealFeatures.getCPtr(l), RealFeatures.getCPtr(r)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
  internal new static HandleRef getCPtr(CosineDistance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~CosineDistance() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_CosineDistance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

/// <summary>
/// Dispose runs down the chain, releasing this object's native handle first and then the handles
/// held by ContingencyTableEvaluation and its own base.
/// </summary>
public class CrossCorrelationMeasure : ContingencyTableEvaluation {
  private HandleRef swigCPtr;

  internal CrossCorrelationMeasure(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.CrossCorrelationMeasure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public CrossCorrelationMeasure() : this(modshogunPINVOKE.new_CrossCorrelationMeasure(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
  internal new static HandleRef getCPtr(CrossCorrelationMeasure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~CrossCorrelationMeasure() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_CrossCorrelationMeasure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
