/*
 * Wraps a native PlifArray object. Each method passes the held handle to a matching
 * modshogunPINVOKE function, then rethrows any exception the native side left pending. The public
 * constructor creates and owns a new native object. The internal constructor adopts an existing
 * pointer with an explicit ownership flag. Dispose releases the native object at most once.
 */
using System;
using System.Runtime.InteropServices;

public class PlifArray : PlifBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class keeps the
  /// original cPtr for its own native calls; the HandleRef keeps this wrapper reachable while such
  /// a call runs.
  /// </summary>
  internal PlifArray(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.PlifArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public PlifArray() : this(modshogunPINVOKE.new_PlifArray(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null object maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(PlifArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PlifArray() {
    Dispose();
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit call from freeing the object together; ownership
  /// is cleared before the delete and the handle zeroed after, so a second call skips the delete,
  /// and a non-owning wrapper only drops its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_PlifArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void add_plif(PlifBase new_plif) {
    modshogunPINVOKE.PlifArray_add_plif(swigCPtr, PlifBase.getCPtr(new_plif));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    modshogunPINVOKE.PlifArray_clear(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public int get_num_plifs() {
    int ret = modshogunPINVOKE.PlifArray_get_num_plifs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two overloads differ only in the type of p_value, which selects a separate native entry
  /// point.
  /// </summary>
  public override double lookup_penalty(double p_value, SWIGTYPE_p_double svm_values) {
    double ret = modshogunPINVOKE.PlifArray_lookup_penalty__SWIG_0(swigCPtr, p_value, SWIGTYPE_p_double.getCPtr(svm_values));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double lookup_penalty(int p_value, SWIGTYPE_p_double svm_values) {
    double ret = modshogunPINVOKE.PlifArray_lookup_penalty__SWIG_1(swigCPtr, p_value, SWIGTYPE_p_double.getCPtr(svm_values));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
