/*
 * Wraps a native PlifMatrix object. It exposes getters for counts and raw pointer arrays, setters
 * that push plain C# arrays into the native object, and compute calls that return a bool. Every
 * method forwards the held handle to a matching modshogunPINVOKE function. After that function
 * returns, the method throws any exception the native side left pending. The public constructor
 * owns the native object it creates, and Dispose deletes it once.
 */
using System;
using System.Runtime.InteropServices;

public class PlifMatrix : SGObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while cPtr itself is kept for the calls made by this
  /// class.
  /// </summary>
  internal PlifMatrix(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.PlifMatrix_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public PlifMatrix() : this(modshogunPINVOKE.new_PlifMatrix(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(PlifMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PlifMatrix() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, ownership is cleared before the delete and the handle is zeroed afterwards, so
  /// repeated or concurrent calls delete the native object at most once; a wrapper built without
  /// ownership only drops its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_PlifMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The returned wrapper is created without ownership, so disposing it never deletes the native
  /// data; a zero pointer gives null, and the wrapper is built before the pending-exception check,
  /// so on failure it is discarded and the exception thrown instead.
  /// </summary>
  public SWIGTYPE_p_p_shogun__CPlif get_PEN() {
    IntPtr cPtr = modshogunPINVOKE.PlifMatrix_get_PEN(swigCPtr);
    SWIGTYPE_p_p_shogun__CPlif ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_shogun__CPlif(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as get_PEN, here for the pointer array returned by the native call.
  /// </summary>
  public SWIGTYPE_p_p_shogun__CPlifBase get_plif_matrix() {
    IntPtr cPtr = modshogunPINVOKE.PlifMatrix_get_plif_matrix(swigCPtr);
    SWIGTYPE_p_p_shogun__CPlifBase ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_shogun__CPlifBase(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_num_states() {
    int ret = modshogunPINVOKE.PlifMatrix_get_num_states(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_p_shogun__CPlifBase get_state_signals() {
    IntPtr cPtr = modshogunPINVOKE.PlifMatrix_get_state_signals(swigCPtr);
    SWIGTYPE_p_p_shogun__CPlifBase ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_shogun__CPlifBase(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_num_plifs() {
    int ret = modshogunPINVOKE.PlifMatrix_get_num_plifs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_num_limits() {
    int ret = modshogunPINVOKE.PlifMatrix_get_num_limits(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both counts pass through unchanged; this wrapper checks neither of them.
  /// </summary>
  public void create_plifs(int num_plifs, int num_limits) {
    modshogunPINVOKE.PlifMatrix_create_plifs(swigCPtr, num_plifs, num_limits);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array length goes along with the data, so the native side learns the count from
  /// ids.Length; a null array throws NullReferenceException here before any native call is made.
  /// </summary>
  public void set_plif_ids(int[] ids) {
    modshogunPINVOKE.PlifMatrix_set_plif_ids(swigCPtr, ids.Length, ids);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same length-plus-array pattern as set_plif_ids; the max-values and use_svm setters below
  /// follow it too.
  /// </summary>
  public void set_plif_min_values(double[] min_values) {
    modshogunPINVOKE.PlifMatrix_set_plif_min_values(swigCPtr, min_values.Length, min_values);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_plif_max_values(double[] max_values) {
    modshogunPINVOKE.PlifMatrix_set_plif_max_values(swigCPtr, max_values.Length, max_values);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other setters, the flags arrive as a BoolVector wrapper and only its native pointer
  /// is passed, with no separate length.
  /// </summary>
  public void set_plif_use_cache(BoolVector use_cache) {
    modshogunPINVOKE.PlifMatrix_set_plif_use_cache(swigCPtr, BoolVector.getCPtr(use_cache));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_plif_use_svm(int[] use_svm) {
    modshogunPINVOKE.PlifMatrix_set_plif_use_svm(swigCPtr, use_svm.Length, use_svm);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both dimensions of the rectangular array travel with it: a 3-by-4 array passes 3, then 4, then
  /// the data.
  /// </summary>
  public void set_plif_limits(double[,] limits) {
    modshogunPINVOKE.PlifMatrix_set_plif_limits(swigCPtr, limits.GetLength(0), limits.GetLength(1), limits);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_plif_penalties(double[,] penalties) {
    modshogunPINVOKE.PlifMatrix_set_plif_penalties(swigCPtr, penalties.GetLength(0), penalties.GetLength(1), penalties);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Supplying maxlen or leaving it out selects one of two separate native entry points; the
  /// transform-type setters below split the same way.
  /// </summary>
  public void set_plif_names(SWIGTYPE_p_shogun__SGStringT_char_t names, int num_values, int maxlen) {
    modshogunPINVOKE.PlifMatrix_set_plif_names__SWIG_0(swigCPtr, SWIGTYPE_p_shogun__SGStringT_char_t.getCPtr(names), num_values, maxlen);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_plif_names(SWIGTYPE_p_shogun__SGStringT_char_t names, int num_values) {
    modshogunPINVOKE.PlifMatrix_set_plif_names__SWIG_1(swigCPtr, SWIGTYPE_p_shogun__SGStringT_char_t.getCPtr(names), num_values);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_plif_transform_type(SWIGTYPE_p_shogun__SGStringT_char_t transform_type, int num_values, int maxlen) {
    modshogunPINVOKE.PlifMatrix_set_plif_transform_type__SWIG_0(swigCPtr, SWIGTYPE_p_shogun__SGStringT_char_t.getCPtr(transform_type), num_values, maxlen);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_plif_transform_type(SWIGTYPE_p_shogun__SGStringT_char_t transform_type, int num_values) {
    modshogunPINVOKE.PlifMatrix_set_plif_transform_type__SWIG_1(swigCPtr, SWIGTYPE_p_shogun__SGStringT_char_t.getCPtr(transform_type), num_values);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// idx is passed through without a range check here.
  /// </summary>
  public int get_plif_id(int idx) {
    int ret = modshogunPINVOKE.PlifMatrix_get_plif_id(swigCPtr, idx);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from the native call, but a pending exception takes precedence over
  /// it.
  /// </summary>
  public bool compute_plif_matrix(RealNDArray penalties_array) {
    bool ret = modshogunPINVOKE.PlifMatrix_compute_plif_matrix(swigCPtr, RealNDArray.getCPtr(penalties_array));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the limits setter, rows and columns are read with GetLength(0) and GetLength(1) and
  /// sent before the array.
  /// </summary>
  public bool compute_signal_plifs(int[,] state_signals) {
    bool ret = modshogunPINVOKE.PlifMatrix_compute_signal_plifs(swigCPtr, state_signals.GetLength(0), state_signals.GetLength(1), state_signals);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The raw int pointer carries no size of its own, so m and n are passed separately as its
  /// dimensions.
  /// </summary>
  public void set_plif_state_signal_matrix(SWIGTYPE_p_int plif_id_matrix, int m, int n) {
    modshogunPINVOKE.PlifMatrix_set_plif_state_signal_matrix(swigCPtr, SWIGTYPE_p_int.getCPtr(plif_id_matrix), m, n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

}
