/*
 * Wraps a native weighted degree string kernel object so managed code can create, configure and
 * query it through modshogunPINVOKE. Every constructor gets a native pointer from a factory call.
 * It hands that pointer, upcast, to the StringCharKernel base and keeps the original in swigCPtr
 * for this class's own calls. Each method forwards swigCPtr and its arguments to one native entry
 * point, checks SWIGPendingException, and rethrows any error raised during the call before
 * returning. Dispose deletes the native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class WeightedDegreeStringKernel : StringCharKernel {
  /// <summary>
  /// Pointer used for every native call made by this class. Holding it in a HandleRef keeps the
  /// wrapper reachable while a native call that receives it is running. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// All public constructors chain to this one. cMemoryOwn decides whether Dispose deletes the
  /// native object. The base receives the upcast pointer, so base and derived may hold different
  /// addresses for the same object.
  /// </summary>
  internal WeightedDegreeStringKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.WeightedDegreeStringKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Public constructors pass true for ownership, so the native object is deleted when this wrapper
  /// is disposed or finalized. The pending-exception check runs after the native constructor
  /// returns and turns a native failure into a managed exception.
  /// </summary>
  public WeightedDegreeStringKernel() : this(modshogunPINVOKE.new_WeightedDegreeStringKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed as its underlying int, so its numeric values must match what the native
  /// side expects.
  /// </summary>
  public WeightedDegreeStringKernel(int degree, EWDKernType type) : this(modshogunPINVOKE.new_WeightedDegreeStringKernel__SWIG_1(degree, (int)type), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public WeightedDegreeStringKernel(int degree) : this(modshogunPINVOKE.new_WeightedDegreeStringKernel__SWIG_2(degree), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the raw pointer held by weights is passed. The weights wrapper itself is not stored by
  /// this object.
  /// </summary>
  public WeightedDegreeStringKernel(SWIGTYPE_p_double weights, int degree) : this(modshogunPINVOKE.new_WeightedDegreeStringKernel__SWIG_3(SWIGTYPE_p_double.getCPtr(weights), degree), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr supplies each feature object's native pointer. The managed feature objects themselves
  /// are not kept by this wrapper.
  /// </summary>
  public WeightedDegreeStringKernel(StringCharFeatures l, StringCharFeatures r, int degree) : this(modshogunPINVOKE.new_WeightedDegreeStringKernel__SWIG_4(StringCharFeatures.getCPtr(l), StringCharFeatures.getCPtr(r), degree), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing kernel to native code without a
  /// null check of their own.
  /// </summary>
  internal static HandleRef getCPtr(WeightedDegreeStringKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose so that an owning wrapper nobody disposed still frees its native object.
  /// </summary>
  ~WeightedDegreeStringKernel() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops two concurrent Dispose calls, or Dispose and the finalizer, from both
    // reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose, or the finalizer after an
          // explicit Dispose, cannot delete the same object again.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_WeightedDegreeStringKernel(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After cleanup the finalizer has nothing left to do, so it is suppressed. Base cleanup then
      // runs last, still inside the lock.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public EWDKernType get_type() {
    // The native int is cast straight to EWDKernType. A number with no matching member is still
    // returned as that enum value, not rejected.
    EWDKernType ret = (EWDKernType)modshogunPINVOKE.WeightedDegreeStringKernel_get_type(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base form. The next overload adds tree_num and calls a separate native entry
  /// point.
  /// </summary>
  public override bool init_optimization(int count, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas) {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_optimization__SWIG_0(swigCPtr, count, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the override above, plus tree_num, which is forwarded unchanged.
  /// </summary>
  public virtual bool init_optimization(int count, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas, int tree_num) {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_optimization__SWIG_1(swigCPtr, count, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas), tree_num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_void compute_batch_helper(SWIGTYPE_p_void p) {
    // Static, so no kernel instance is involved. The argument and result are both untyped native
    // pointers.
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreeStringKernel_compute_batch_helper(SWIGTYPE_p_void.getCPtr(p));
    // A zero pointer becomes null. Otherwise the wrapper is created with ownership false, so
    // disposing it never frees the native memory it points to.
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from the next overload only by the extra factor argument, which is forwarded
  /// unchanged. Results can come back only through memory reached by target.
  /// </summary>
  public override void compute_batch(int num_vec, SWIGTYPE_p_int vec_idx, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas, double factor) {
    modshogunPINVOKE.WeightedDegreeStringKernel_compute_batch__SWIG_0(swigCPtr, num_vec, SWIGTYPE_p_int.getCPtr(vec_idx), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas), factor);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void compute_batch(int num_vec, SWIGTYPE_p_int vec_idx, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas) {
    modshogunPINVOKE.WeightedDegreeStringKernel_compute_batch__SWIG_1(swigCPtr, num_vec, SWIGTYPE_p_int.getCPtr(vec_idx), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_double compute_abs_weights(SWIGTYPE_p_int len) {
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreeStringKernel_compute_abs_weights(swigCPtr, SWIGTYPE_p_int.getCPtr(len));
    // A zero result yields null, so callers must test for null. A non-zero result is wrapped
    // without ownership, so the returned object does not free the native buffer.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. Any per-level output can come back only through memory reached by
  /// LevelContrib.
  /// </summary>
  public void compute_by_tree(int idx, SWIGTYPE_p_double LevelContrib) {
    modshogunPINVOKE.WeightedDegreeStringKernel_compute_by_tree(swigCPtr, idx, SWIGTYPE_p_double.getCPtr(LevelContrib));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool is_tree_initialized() {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_is_tree_initialized(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double get_degree_weights(SWIGTYPE_p_int d, SWIGTYPE_p_int len) {
    // Same null and non-owning wrapping as compute_abs_weights. d and len are passed only as
    // native pointers.
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreeStringKernel_get_degree_weights(swigCPtr, SWIGTYPE_p_int.getCPtr(d), SWIGTYPE_p_int.getCPtr(len));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double get_weights(SWIGTYPE_p_int num_weights) {
    // Same null and non-owning wrapping as the other buffer getters.
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreeStringKernel_get_weights(swigCPtr, SWIGTYPE_p_int.getCPtr(num_weights));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double get_position_weights(SWIGTYPE_p_int len) {
    // Same null and non-owning wrapping as the other buffer getters.
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreeStringKernel_get_position_weights(swigCPtr, SWIGTYPE_p_int.getCPtr(len));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_wd_weights_by_type(EWDKernType type) {
    // The enum goes in as its int value. The returned bool comes straight from native code and is
    // not checked here.
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_set_wd_weights_by_type(swigCPtr, (int)type);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_wd_weights(double[] new_weights) {
    // The count sent is new_weights.Length. A null array throws NullReferenceException here,
    // before any native call is made.
    modshogunPINVOKE.WeightedDegreeStringKernel_set_wd_weights(swigCPtr, new_weights.Length, new_weights);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool set_weights(double[,] new_weights) {
    // Both dimensions are read from the array. For example, a 3 by 5 array sends 3 and then 5
    // along with the array itself.
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_set_weights(swigCPtr, new_weights.GetLength(0), new_weights.GetLength(1), new_weights);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_position_weights(SWIGTYPE_p_double pws, int len) {
    // Unlike set_wd_weights, the length is given by the caller, not taken from a managed array, so
    // len must describe the memory pws points to.
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_set_position_weights(swigCPtr, SWIGTYPE_p_double.getCPtr(pws), len);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights() {
    // This and each init_block_weights method below take no arguments and just return the native
    // bool after the exception check.
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_block_weights(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_from_wd() {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_block_weights_from_wd(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_from_wd_external() {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_block_weights_from_wd_external(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_const() {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_block_weights_const(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_linear() {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_block_weights_linear(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_sqpoly() {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_block_weights_sqpoly(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_cubicpoly() {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_block_weights_cubicpoly(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_exp() {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_block_weights_exp(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_log() {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_init_block_weights_log(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool delete_position_weights() {
    // Returns the native bool unchanged. Callers decide what false means.
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_delete_position_weights(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_max_mismatch(int max) {
    // Setters in this group return the native bool without acting on it. The matching getters
    // return the native value unchanged.
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_set_max_mismatch(swigCPtr, max);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_max_mismatch() {
    int ret = modshogunPINVOKE.WeightedDegreeStringKernel_get_max_mismatch(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_degree(int deg) {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_set_degree(swigCPtr, deg);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_degree() {
    int ret = modshogunPINVOKE.WeightedDegreeStringKernel_get_degree(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_use_block_computation(bool block) {
    // The flag is passed as a bool. The bool result comes straight from native code.
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_set_use_block_computation(swigCPtr, block);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get_use_block_computation() {
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_get_use_block_computation(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_mkl_stepsize(int step) {
    // step is forwarded unchanged. Any range check happens only on the native side.
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_set_mkl_stepsize(swigCPtr, step);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_mkl_stepsize() {
    int ret = modshogunPINVOKE.WeightedDegreeStringKernel_get_mkl_stepsize(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_which_degree(int which) {
    // which is forwarded unchanged. The returned bool is not inspected here.
    bool ret = modshogunPINVOKE.WeightedDegreeStringKernel_set_which_degree(swigCPtr, which);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_which_degree() {
    int ret = modshogunPINVOKE.WeightedDegreeStringKernel_get_which_degree(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
