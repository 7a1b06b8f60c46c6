/*
 * Wraps a native Vowpal Wabbit learner for managed callers. Each public method forwards its
 * arguments to the matching modshogunPINVOKE entry point through the stored native handle.
 * Afterward it rethrows any exception the native side left pending. Objects built by the public
 * constructors own their native instance and free it in Dispose; the internal constructor lets the
 * caller choose ownership. All methods act on the one native instance held in swigCPtr.
 */
using System;
using System.Runtime.InteropServices;

public class VowpalWabbit : OnlineLinearMachine {
  /// <summary>
  /// Handle to the native object as this derived type. The base class receives the upcast pointer
  /// from VowpalWabbit_SWIGUpcast instead, so the two pointers may differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native instance. Pass false when something else
  /// frees it.
  /// </summary>
  internal VowpalWabbit(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.VowpalWabbit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a new native instance owned by this wrapper.
  /// </summary>
  public VowpalWabbit() : this(modshogunPINVOKE.new_VowpalWabbit__SWIG_0(), true) {
    // Native errors are recorded rather than thrown across the interop boundary. Each wrapper
    // checks SWIGPendingException right after the call and rethrows, so the managed exception
    // appears at the call site, here from the new expression itself.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public VowpalWabbit(StreamingVwFeatures feat) : this(modshogunPINVOKE.new_VowpalWabbit__SWIG_1(StreamingVwFeatures.getCPtr(feat)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(VowpalWabbit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers never disposed explicitly. It reuses Dispose, whose zero-handle
  /// check skips the native delete on a repeat call.
  /// </summary>
  ~VowpalWabbit() {
    Dispose();
  }  
  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before delete_VowpalWabbit, so no later call can free the same
          // native pointer a second time.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_VowpalWabbit(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned it, so later method calls pass a
        // null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // An explicit Dispose stops the finalizer from running again. base.Dispose then releases the
      // base-level wrapper state.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void reinitialize_weights() {
    modshogunPINVOKE.VowpalWabbit_reinitialize_weights(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_no_training(bool dont_train) {
    modshogunPINVOKE.VowpalWabbit_set_no_training(swigCPtr, dont_train);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_adaptive(bool adaptive_learning) {
    modshogunPINVOKE.VowpalWabbit_set_adaptive(swigCPtr, adaptive_learning);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_exact_adaptive_norm(bool exact_adaptive) {
    modshogunPINVOKE.VowpalWabbit_set_exact_adaptive_norm(swigCPtr, exact_adaptive);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_num_passes(int passes) {
    modshogunPINVOKE.VowpalWabbit_set_num_passes(swigCPtr, passes);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void load_regressor(string file_name) {
    modshogunPINVOKE.VowpalWabbit_load_regressor(swigCPtr, file_name);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_regressor_out(string file_name, bool is_text) {
    modshogunPINVOKE.VowpalWabbit_set_regressor_out__SWIG_0(swigCPtr, file_name, is_text);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This one-argument overload calls a separate native entry point with no is_text value, so that
  /// choice is left to native code.
  /// </summary>
  public void set_regressor_out(string file_name) {
    modshogunPINVOKE.VowpalWabbit_set_regressor_out__SWIG_1(swigCPtr, file_name);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_prediction_out(string file_name) {
    modshogunPINVOKE.VowpalWabbit_set_prediction_out(swigCPtr, file_name);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add_quadratic_pair(string pair) {
    modshogunPINVOKE.VowpalWabbit_add_quadratic_pair(swigCPtr, pair);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool train_machine(Features feat) {
    bool ret = modshogunPINVOKE.VowpalWabbit_train_machine__SWIG_0(swigCPtr, Features.getCPtr(feat));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry point that takes no features argument.
  /// </summary>
  public virtual bool train_machine() {
    bool ret = modshogunPINVOKE.VowpalWabbit_train_machine__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual float predict_and_finalize(SWIGTYPE_p_VwExample ex) {
    float ret = modshogunPINVOKE.VowpalWabbit_predict_and_finalize(swigCPtr, SWIGTYPE_p_VwExample.getCPtr(ex));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// sum_abs_x is passed as a native float pointer, so native code can write a second value through
  /// it alongside the returned float.
  /// </summary>
  public float compute_exact_norm(SWIGTYPE_p_p_VwExample ex, SWIGTYPE_p_float sum_abs_x) {
    float ret = modshogunPINVOKE.VowpalWabbit_compute_exact_norm(swigCPtr, SWIGTYPE_p_p_VwExample.getCPtr(ex), SWIGTYPE_p_float.getCPtr(sum_abs_x));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float compute_exact_norm_quad(SWIGTYPE_p_float weights, SWIGTYPE_p_VwFeature page_feature, SWIGTYPE_p_v_arrayT_VwFeature_t offer_features, SWIGTYPE_p_vw_size_t mask, float g, SWIGTYPE_p_float sum_abs_x) {
    float ret = modshogunPINVOKE.VowpalWabbit_compute_exact_norm_quad(swigCPtr, SWIGTYPE_p_float.getCPtr(weights), SWIGTYPE_p_VwFeature.getCPtr(page_feature), SWIGTYPE_p_v_arrayT_VwFeature_t.getCPtr(offer_features), SWIGTYPE_p_vw_size_t.getCPtr(mask), g, SWIGTYPE_p_float.getCPtr(sum_abs_x));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_CVwEnvironment get_env() {
    IntPtr cPtr = modshogunPINVOKE.VowpalWabbit_get_env(swigCPtr);
    // The environment wrapper is created with ownership false, so disposing it never frees the
    // native environment. A zero native pointer yields null.
    SWIGTYPE_p_CVwEnvironment ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CVwEnvironment(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
