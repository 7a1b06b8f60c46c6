/*
 * Wraps a native weighted-degree position string kernel in a managed class, forwarding its kernel
 * methods through modshogunPINVOKE together with the object's handle. Each constructor asks native
 * code for a new object, gives the upcast pointer to the StringCharKernel base, keeps the original
 * pointer here, and marks the wrapper as the owner. After every native call the wrapper checks the
 * pending-exception slot and rethrows whatever native code recorded, so native failures surface as
 * managed exceptions. Pointer results come back as wrapper objects, or as null when the native
 * pointer is zero. Dispose deletes an owned native object once and then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

public class WeightedDegreePositionStringKernel : StringCharKernel {
  /// <summary>
  /// Handle to the native object typed as this class. It is kept apart from the upcast pointer held
  /// by the base and becomes a zero handle after disposal. Because it is a HandleRef, this wrapper
  /// stays reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose will delete the
  /// native object. The base receives the same pointer converted to its own type, so both levels
  /// hold a handle to one native object.
  /// </summary>
  internal WeightedDegreePositionStringKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.WeightedDegreePositionStringKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a native kernel with default settings and takes ownership. The pending-exception check
  /// runs after the chained constructor has stored the pointer, so a native failure throws from
  /// here.
  /// </summary>
  public WeightedDegreePositionStringKernel() : this(modshogunPINVOKE.new_WeightedDegreePositionStringKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards size, degree, max_mismatch and mkl_stepsize unchanged. The shorter overloads below
  /// call separate native entry points that leave out the trailing arguments, so any defaults for
  /// those arguments come from the native side.
  /// </summary>
  public WeightedDegreePositionStringKernel(int size, int degree, int max_mismatch, int mkl_stepsize) : this(modshogunPINVOKE.new_WeightedDegreePositionStringKernel__SWIG_1(size, degree, max_mismatch, mkl_stepsize), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public WeightedDegreePositionStringKernel(int size, int degree, int max_mismatch) : this(modshogunPINVOKE.new_WeightedDegreePositionStringKernel__SWIG_2(size, degree, max_mismatch), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public WeightedDegreePositionStringKernel(int size, int degree) : this(modshogunPINVOKE.new_WeightedDegreePositionStringKernel__SWIG_3(size, degree), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// weights and shift go to native code as raw pointers next to shift_len. The wrapper checks no
  /// lengths, so the caller must supply buffers as long as native code reads. The next overload is
  /// the same call without mkl_stepsize.
  /// </summary>
  public WeightedDegreePositionStringKernel(int size, SWIGTYPE_p_double weights, int degree, int max_mismatch, SWIGTYPE_p_int shift, int shift_len, int mkl_stepsize) : this(modshogunPINVOKE.new_WeightedDegreePositionStringKernel__SWIG_4(size, SWIGTYPE_p_double.getCPtr(weights), degree, max_mismatch, SWIGTYPE_p_int.getCPtr(shift), shift_len, mkl_stepsize), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public WeightedDegreePositionStringKernel(int size, SWIGTYPE_p_double weights, int degree, int max_mismatch, SWIGTYPE_p_int shift, int shift_len) : this(modshogunPINVOKE.new_WeightedDegreePositionStringKernel__SWIG_5(size, SWIGTYPE_p_double.getCPtr(weights), degree, max_mismatch, SWIGTYPE_p_int.getCPtr(shift), shift_len), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a kernel over a left and a right set of string features. Their native handles are
  /// passed together with degree.
  /// </summary>
  public WeightedDegreePositionStringKernel(StringCharFeatures l, StringCharFeatures r, int degree) : this(modshogunPINVOKE.new_WeightedDegreePositionStringKernel__SWIG_6(StringCharFeatures.getCPtr(l), StringCharFeatures.getCPtr(r), degree), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives the handle used in native calls. A null wrapper maps to a zero pointer instead of
  /// throwing, so native code receives a null object.
  /// </summary>
  internal static HandleRef getCPtr(WeightedDegreePositionStringKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the caller never did, so an owned native object is still deleted when the
  /// wrapper is collected.
  /// </summary>
  ~WeightedDegreePositionStringKernel() {
    Dispose();
  }

  /// <summary>
  /// The lock stops two concurrent Dispose calls from both deleting the object. The ownership flag
  /// is cleared before the native delete and the handle is reset to zero, so a repeated call skips
  /// the delete. A wrapper built with cMemoryOwn false only drops its handle. GC.SuppressFinalize
  /// keeps the finalizer from repeating this work, and base.Dispose runs last to release the
  /// base-level handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_WeightedDegreePositionStringKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Overrides the base setup. p_count is a count sent by value, while IDX and alphas go as native
  /// arrays. The native boolean is returned only after the exception check.
  /// </summary>
  public override bool init_optimization(int p_count, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas) {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_optimization__SWIG_0(swigCPtr, p_count, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also sends tree_num and upto_tree, through a separate native entry point. The four-argument
  /// overload below leaves out upto_tree.
  /// </summary>
  public virtual bool init_optimization(int count, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas, int tree_num, int upto_tree) {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_optimization__SWIG_1(swigCPtr, count, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas), tree_num, upto_tree);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool init_optimization(int count, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas, int tree_num) {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_optimization__SWIG_2(swigCPtr, count, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas), tree_num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no kernel handle is involved. It takes and returns untyped native pointers. A zero
  /// result becomes null, and a non-zero result is wrapped with false as the second constructor
  /// argument.
  /// </summary>
  public static SWIGTYPE_p_void compute_batch_helper(SWIGTYPE_p_void p) {
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreePositionStringKernel_compute_batch_helper(SWIGTYPE_p_void.getCPtr(p));
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vec_idx, target, IDX and alphas go as native pointers, with num_vec and num_suppvec as their
  /// counts. factor is sent only by this overload. The next overload calls a different entry point
  /// that has no factor argument.
  /// </summary>
  public override void compute_batch(int num_vec, SWIGTYPE_p_int vec_idx, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas, double factor) {
    modshogunPINVOKE.WeightedDegreePositionStringKernel_compute_batch__SWIG_0(swigCPtr, num_vec, SWIGTYPE_p_int.getCPtr(vec_idx), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas), factor);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void compute_batch(int num_vec, SWIGTYPE_p_int vec_idx, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas) {
    modshogunPINVOKE.WeightedDegreePositionStringKernel_compute_batch__SWIG_1(swigCPtr, num_vec, SWIGTYPE_p_int.getCPtr(vec_idx), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// len is passed as an int pointer next to the call. The double pointer that comes back is
  /// wrapped with false as its second argument, or becomes null when it is zero.
  /// </summary>
  public SWIGTYPE_p_double compute_abs_weights(SWIGTYPE_p_int len) {
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreePositionStringKernel_compute_abs_weights(swigCPtr, SWIGTYPE_p_int.getCPtr(len));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag as is. Nothing in this wrapper calls it before the tree-based methods
  /// below.
  /// </summary>
  public bool is_tree_initialized() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_is_tree_initialized(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_max_mismatch() {
    int ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_get_max_mismatch(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_degree() {
    int ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_get_degree(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// d and len are both passed as int pointers, and the result follows the same zero-to-null
  /// wrapping as the other pointer-returning methods.
  /// </summary>
  public SWIGTYPE_p_double get_degree_weights(SWIGTYPE_p_int d, SWIGTYPE_p_int len) {
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreePositionStringKernel_get_degree_weights(swigCPtr, SWIGTYPE_p_int.getCPtr(d), SWIGTYPE_p_int.getCPtr(len));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double get_weights(SWIGTYPE_p_int num_weights) {
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreePositionStringKernel_get_weights(swigCPtr, SWIGTYPE_p_int.getCPtr(num_weights));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double get_position_weights(SWIGTYPE_p_int len) {
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreePositionStringKernel_get_position_weights(swigCPtr, SWIGTYPE_p_int.getCPtr(len));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// shifts.Length is sent as the count, so for the array {0, 1, 2} native code receives 3 followed
  /// by the array. A null array throws NullReferenceException before any native call is made.
  /// </summary>
  public void set_shifts(int[] shifts) {
    modshogunPINVOKE.WeightedDegreePositionStringKernel_set_shifts(swigCPtr, shifts.Length, shifts);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads both dimensions from the rectangular array. For example, a 3 by 5 array sends 3, then 5,
  /// then the data. A null array throws before the native call. The native success flag is
  /// returned.
  /// </summary>
  public bool set_weights(double[,] new_weights) {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_set_weights(swigCPtr, new_weights.GetLength(0), new_weights.GetLength(1), new_weights);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool set_wd_weights() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_set_wd_weights(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends pws.Length with the array, so the count always matches the managed array. A null
  /// argument throws before reaching native code.
  /// </summary>
  public virtual void set_position_weights(double[] pws) {
    modshogunPINVOKE.WeightedDegreePositionStringKernel_set_position_weights(swigCPtr, pws.Length, pws);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike set_position_weights, this takes a native pointer with explicit len and num. The counts
  /// are whatever the caller states. The rhs variant below has the same shape.
  /// </summary>
  public bool set_position_weights_lhs(SWIGTYPE_p_double pws, int len, int num) {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_set_position_weights_lhs(swigCPtr, SWIGTYPE_p_double.getCPtr(pws), len, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_position_weights_rhs(SWIGTYPE_p_double pws, int len, int num) {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_set_position_weights_rhs(swigCPtr, SWIGTYPE_p_double.getCPtr(pws), len, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method and each init_block_weights variant after it forward to their own native entry
  /// point and return its boolean. The wrapper adds only the pending-exception check.
  /// </summary>
  public bool init_block_weights() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_block_weights(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_from_wd() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_block_weights_from_wd(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_from_wd_external() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_block_weights_from_wd_external(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_const() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_block_weights_const(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_linear() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_block_weights_linear(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_sqpoly() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_block_weights_sqpoly(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_cubicpoly() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_block_weights_cubicpoly(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_exp() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_block_weights_exp(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool init_block_weights_log() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_init_block_weights_log(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method and its lhs and rhs variants return the native boolean after the exception check.
  /// </summary>
  public bool delete_position_weights() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_delete_position_weights(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool delete_position_weights_lhs() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_delete_position_weights_lhs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool delete_position_weights_rhs() {
    bool ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_delete_position_weights_rhs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a double for the vector at idx. The second overload instead sends LevelContrib as a
  /// native pointer and returns nothing.
  /// </summary>
  public virtual double compute_by_tree(int idx) {
    double ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_compute_by_tree__SWIG_0(swigCPtr, idx);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void compute_by_tree(int idx, SWIGTYPE_p_double LevelContrib) {
    modshogunPINVOKE.WeightedDegreePositionStringKernel_compute_by_tree__SWIG_1(swigCPtr, idx, SWIGTYPE_p_double.getCPtr(LevelContrib));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// max_degree and num_suppvec are passed by value, while num_feat, num_sym, target, IDX and
  /// weights go as native pointers. A zero result pointer becomes null.
  /// </summary>
  public SWIGTYPE_p_double compute_scoring(int max_degree, SWIGTYPE_p_int num_feat, SWIGTYPE_p_int num_sym, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double weights) {
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreePositionStringKernel_compute_scoring(swigCPtr, max_degree, SWIGTYPE_p_int.getCPtr(num_feat), SWIGTYPE_p_int.getCPtr(num_sym), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(weights));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the string value of the native call after the exception check. num_feat goes as an int
  /// pointer and num_suppvec as a count.
  /// </summary>
  public string compute_consensus(SWIGTYPE_p_int num_feat, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas) {
    string ret = modshogunPINVOKE.WeightedDegreePositionStringKernel_compute_consensus(swigCPtr, SWIGTYPE_p_int.getCPtr(num_feat), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// w_result is sent as a native pointer, and a separate double pointer comes back. That pointer
  /// is wrapped with false as its second argument, or becomes null when it is zero.
  /// </summary>
  public SWIGTYPE_p_double extract_w(int max_degree, SWIGTYPE_p_int num_feat, SWIGTYPE_p_int num_sym, SWIGTYPE_p_double w_result, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas) {
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreePositionStringKernel_extract_w(swigCPtr, max_degree, SWIGTYPE_p_int.getCPtr(num_feat), SWIGTYPE_p_int.getCPtr(num_sym), SWIGTYPE_p_double.getCPtr(w_result), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument shape as extract_w, with poim_result in place of w_result and an extra distrib
  /// pointer at the end.
  /// </summary>
  public SWIGTYPE_p_double compute_POIM(int max_degree, SWIGTYPE_p_int num_feat, SWIGTYPE_p_int num_sym, SWIGTYPE_p_double poim_result, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas, SWIGTYPE_p_double distrib) {
    IntPtr cPtr = modshogunPINVOKE.WeightedDegreePositionStringKernel_compute_POIM(swigCPtr, max_degree, SWIGTYPE_p_int.getCPtr(num_feat), SWIGTYPE_p_int.getCPtr(num_sym), SWIGTYPE_p_double.getCPtr(poim_result), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas), SWIGTYPE_p_double.getCPtr(distrib));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// prepare_POIM2, compute_POIM2, get_POIM2 and cleanup_POIM2 are separate calls on the same
  /// native object. This wrapper enforces no order among them and keeps no state between them.
  /// </summary>
  public void prepare_POIM2(SWIGTYPE_p_double distrib, int num_sym, int num_feat) {
    modshogunPINVOKE.WeightedDegreePositionStringKernel_prepare_POIM2(swigCPtr, SWIGTYPE_p_double.getCPtr(distrib), num_sym, num_feat);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The SVM is passed as its native handle through SVM.getCPtr, together with max_degree.
  /// </summary>
  public void compute_POIM2(int max_degree, SVM svm) {
    modshogunPINVOKE.WeightedDegreePositionStringKernel_compute_POIM2(swigCPtr, max_degree, SVM.getCPtr(svm));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// poim is a pointer-to-pointer and result_len is an int pointer. Both are passed through to
  /// native code, and nothing is returned here.
  /// </summary>
  public void get_POIM2(SWIGTYPE_p_p_double poim, SWIGTYPE_p_int result_len) {
    modshogunPINVOKE.WeightedDegreePositionStringKernel_get_POIM2(swigCPtr, SWIGTYPE_p_p_double.getCPtr(poim), SWIGTYPE_p_int.getCPtr(result_len));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void cleanup_POIM2() {
    modshogunPINVOKE.WeightedDegreePositionStringKernel_cleanup_POIM2(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

}
