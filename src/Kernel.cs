/*
 * Wraps a native kernel object and forwards each method to its native counterpart through its
 * pointer. Every native call is followed by a check for a pending native error, rethrown as a
 * managed exception, so a failed call never returns a value. Matrix, row and column results come
 * back as a native block with the sizes first and the doubles after them, and are copied into
 * managed arrays. Objects handed out by get_lhs, get_rhs and get_normalizer do not own their
 * native memory, so disposing them leaves the kernel intact.
 */
using System;
using System.Runtime.InteropServices;

public class Kernel : SGObject {
  /// <summary>
  /// Set to a zero handle once Dispose runs; calls after that pass a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;

  internal Kernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Kernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Kernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Kernel() {
    Dispose();
  }

  /// <summary>
  /// Only an owning wrapper deletes the native kernel; swigCMemOwn is cleared first so a repeat
  /// call from the finalizer cannot delete it twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Kernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns the single kernel value for the pair idx_a and idx_b.
  /// </summary>
  public double kernel(int idx_a, int idx_b) {
    double ret = modshogunPINVOKE.Kernel_kernel(swigCPtr, idx_a, idx_b);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native block starts with two ints, rows then cols, followed by rows*cols doubles laid out
  /// row by row.
  /// </summary>
  public double[,] get_kernel_matrix() {
    IntPtr cArrayWrapperPtr = modshogunPINVOKE.Kernel_get_kernel_matrix(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] dims = new int[2];
    Marshal.Copy(cArrayWrapperPtr, dims, 0, 2);
    int rows = dims[0];
    int cols = dims[1];
    // The product is computed in int, so very large dimensions could overflow before allocation.
    int arrayLen = rows*cols;
    double[] cArray = new double[arrayLen];
    // The doubles start 2*4 = 8 bytes past the block start, just after the two size ints.
    Marshal.Copy(new IntPtr(cArrayWrapperPtr.ToInt64() + 2 * Marshal.SizeOf(typeof(int))), cArray, 0, arrayLen);
    double[,] managedArray = new double[rows , cols];
    // Element (i, j) comes from index i*cols + j; with rows=2 and cols=3, managedArray[1,2] takes
    // cArray[5]. Zero rows or cols gives an empty array.
    for (int i = 0; i < rows; i++)
      for (int j = 0; j < cols; j++)
        managedArray[i, j] = cArray[i*cols + j];
    return managedArray;
  }

  /// <summary>
  /// The block holds one int length followed by that many doubles; a length of 5 copies 5 doubles
  /// starting 4 bytes in.
  /// </summary>
  public virtual double[] get_kernel_col(int j) {
    IntPtr cArrayWrapperPtr = modshogunPINVOKE.Kernel_get_kernel_col(swigCPtr, j);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] dims = new int[1];
    Marshal.Copy(cArrayWrapperPtr, dims, 0, 1);
    int output_len = dims[0];
    double[] cArray = new double[output_len];
    Marshal.Copy(new IntPtr(cArrayWrapperPtr.ToInt64() + Marshal.SizeOf(typeof(int))), cArray, 0, output_len);
    return cArray;
  }

  /// <summary>
  /// Same layout as get_kernel_col: a length int, then the row's doubles.
  /// </summary>
  public virtual double[] get_kernel_row(int i) {
    IntPtr cArrayWrapperPtr = modshogunPINVOKE.Kernel_get_kernel_row(swigCPtr, i);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] dims = new int[1];
    Marshal.Copy(cArrayWrapperPtr, dims, 0, 1);
    int output_len = dims[0];
    double[] cArray = new double[output_len];
    Marshal.Copy(new IntPtr(cArrayWrapperPtr.ToInt64() + Marshal.SizeOf(typeof(int))), cArray, 0, output_len);
    return cArray;
  }

  /// <summary>
  /// A null lhs or rhs is sent as a zero pointer via Features.getCPtr.
  /// </summary>
  public virtual bool init(Features lhs, Features rhs) {
    bool ret = modshogunPINVOKE.Kernel_init(swigCPtr, Features.getCPtr(lhs), Features.getCPtr(rhs));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool set_normalizer(KernelNormalizer normalizer) {
    bool ret = modshogunPINVOKE.Kernel_set_normalizer(swigCPtr, KernelNormalizer.getCPtr(normalizer));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created with false, so disposing it does not free the normalizer the kernel
  /// still holds.
  /// </summary>
  public virtual KernelNormalizer get_normalizer() {
    IntPtr cPtr = modshogunPINVOKE.Kernel_get_normalizer(swigCPtr);
    KernelNormalizer ret = (cPtr == IntPtr.Zero) ? null : new KernelNormalizer(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool init_normalizer() {
    bool ret = modshogunPINVOKE.Kernel_init_normalizer(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null loader reaches native code as a zero pointer.
  /// </summary>
  public void load(File loader) {
    modshogunPINVOKE.Kernel_load(swigCPtr, File.getCPtr(loader));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void save(File writer) {
    modshogunPINVOKE.Kernel_save(swigCPtr, File.getCPtr(writer));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper: disposing it leaves the kernel's left-hand features in place, and a zero
  /// pointer yields null.
  /// </summary>
  public Features get_lhs() {
    IntPtr cPtr = modshogunPINVOKE.Kernel_get_lhs(swigCPtr);
    Features ret = (cPtr == IntPtr.Zero) ? null : new Features(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning, like get_lhs; null when the native side returns no right-hand features.
  /// </summary>
  public Features get_rhs() {
    IntPtr cPtr = modshogunPINVOKE.Kernel_get_rhs(swigCPtr);
    Features ret = (cPtr == IntPtr.Zero) ? null : new Features(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int get_num_vec_lhs() {
    int ret = modshogunPINVOKE.Kernel_get_num_vec_lhs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int get_num_vec_rhs() {
    int ret = modshogunPINVOKE.Kernel_get_num_vec_rhs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool has_features() {
    bool ret = modshogunPINVOKE.Kernel_has_features(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get_lhs_equals_rhs() {
    bool ret = modshogunPINVOKE.Kernel_get_lhs_equals_rhs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void remove_lhs_and_rhs() {
    modshogunPINVOKE.Kernel_remove_lhs_and_rhs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void remove_lhs() {
    modshogunPINVOKE.Kernel_remove_lhs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void remove_rhs() {
    modshogunPINVOKE.Kernel_remove_rhs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum; a value with no named member still casts without
  /// error.
  /// </summary>
  public virtual EKernelType get_kernel_type() {
    EKernelType ret = (EKernelType)modshogunPINVOKE.Kernel_get_kernel_type(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EFeatureType get_feature_type() {
    EFeatureType ret = (EFeatureType)modshogunPINVOKE.Kernel_get_feature_type(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EFeatureClass get_feature_class() {
    EFeatureClass ret = (EFeatureClass)modshogunPINVOKE.Kernel_get_feature_class(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_cache_size(int size) {
    modshogunPINVOKE.Kernel_set_cache_size(swigCPtr, size);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public int get_cache_size() {
    int ret = modshogunPINVOKE.Kernel_get_cache_size(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void list_kernel() {
    modshogunPINVOKE.Kernel_list_kernel(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The property enum is passed to native code as its int value.
  /// </summary>
  public bool has_property(EKernelProperty p) {
    bool ret = modshogunPINVOKE.Kernel_has_property(swigCPtr, (int)p);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clear_normal() {
    modshogunPINVOKE.Kernel_clear_normal(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void add_to_normal(int vector_idx, double weight) {
    modshogunPINVOKE.Kernel_add_to_normal(swigCPtr, vector_idx, weight);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public EOptimizationType get_optimization_type() {
    EOptimizationType ret = (EOptimizationType)modshogunPINVOKE.Kernel_get_optimization_type(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value, the reverse of the cast in get_optimization_type.
  /// </summary>
  public virtual void set_optimization_type(EOptimizationType t) {
    modshogunPINVOKE.Kernel_set_optimization_type(swigCPtr, (int)t);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_is_initialized() {
    bool ret = modshogunPINVOKE.Kernel_get_is_initialized(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IDX and weights are raw native pointers; count tells native code how many entries to read.
  /// </summary>
  public virtual bool init_optimization(int count, SWIGTYPE_p_int IDX, SWIGTYPE_p_double weights) {
    bool ret = modshogunPINVOKE.Kernel_init_optimization(swigCPtr, count, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(weights));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool delete_optimization() {
    bool ret = modshogunPINVOKE.Kernel_delete_optimization(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The SVM is passed as a native pointer; a null SVM becomes a zero pointer.
  /// </summary>
  public bool init_optimization_svm(SVM svm) {
    bool ret = modshogunPINVOKE.Kernel_init_optimization_svm(swigCPtr, SVM.getCPtr(svm));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double compute_optimized(int vector_idx) {
    double ret = modshogunPINVOKE.Kernel_compute_optimized(swigCPtr, vector_idx);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All index and value buffers are raw native pointers; num_vec and num_suppvec give their entry
  /// counts, and factor is passed through unchanged.
  /// </summary>
  public virtual void compute_batch(int num_vec, SWIGTYPE_p_int vec_idx, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas, double factor) {
    modshogunPINVOKE.Kernel_compute_batch__SWIG_0(swigCPtr, num_vec, SWIGTYPE_p_int.getCPtr(vec_idx), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas), factor);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above but passes no factor and calls a separate native entry point.
  /// </summary>
  public virtual void compute_batch(int num_vec, SWIGTYPE_p_int vec_idx, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas) {
    modshogunPINVOKE.Kernel_compute_batch__SWIG_1(swigCPtr, num_vec, SWIGTYPE_p_int.getCPtr(vec_idx), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_combined_kernel_weight() {
    double ret = modshogunPINVOKE.Kernel_get_combined_kernel_weight(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_combined_kernel_weight(double nw) {
    modshogunPINVOKE.Kernel_set_combined_kernel_weight(swigCPtr, nw);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int get_num_subkernels() {
    int ret = modshogunPINVOKE.Kernel_get_num_subkernels(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void compute_by_subkernel(int vector_idx, SWIGTYPE_p_double subkernel_contrib) {
    modshogunPINVOKE.Kernel_compute_by_subkernel(swigCPtr, vector_idx, SWIGTYPE_p_double.getCPtr(subkernel_contrib));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer wrapper does not own the memory, and a zero pointer yields null.
  /// </summary>
  public virtual SWIGTYPE_p_double get_subkernel_weights(SWIGTYPE_p_int num_weights) {
    IntPtr cPtr = modshogunPINVOKE.Kernel_get_subkernel_weights(swigCPtr, SWIGTYPE_p_int.getCPtr(num_weights));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array length is sent alongside the data; a null array throws NullReferenceException before
  /// the native call.
  /// </summary>
  public virtual void set_subkernel_weights(double[] weights) {
    modshogunPINVOKE.Kernel_set_subkernel_weights(swigCPtr, weights.Length, weights);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

}
