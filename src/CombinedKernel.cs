/*
 * Wraps a native combined kernel that holds an ordered list of subkernels, letting managed code
 * build that list, walk it, read subkernel weights and run batch computations. Each method passes
 * swigCPtr to its own entry point in modshogunPINVOKE and then rethrows any exception the native
 * side recorded during that call. Kernels handed back are wrapped without ownership, so disposing
 * them never deletes the native subkernel. The wrapper owns its own native object only when built
 * through a public constructor, and Dispose deletes that object at most once.
 */
using System;
using System.Runtime.InteropServices;

public class CombinedKernel : Kernel {
  /// <summary>
  /// Pointer to the native object as this type; the base class is given the pointer after the
  /// upcast call converts it to the Kernel base, so the two handles can differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object, so false is passed wherever the native side keeps ownership.
  /// </summary>
  internal CombinedKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.CombinedKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates and owns a new native object, passing size and append_subkernel_weights to the native
  /// constructor unchanged. An exception recorded by that constructor is thrown here, after the
  /// wrapper has already been built.
  /// </summary>
  public CombinedKernel(int size, bool append_subkernel_weights) : this(modshogunPINVOKE.new_CombinedKernel__SWIG_0(size, append_subkernel_weights), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public CombinedKernel(int size) : this(modshogunPINVOKE.new_CombinedKernel__SWIG_1(size), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public CombinedKernel() : this(modshogunPINVOKE.new_CombinedKernel__SWIG_2(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing.
  /// </summary>
  internal static HandleRef getCPtr(CombinedKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CombinedKernel() {
    Dispose();
  }

  /// <summary>
  /// Under a lock, deletes the native object only when the handle is nonzero and this wrapper owns
  /// it. The ownership flag is cleared before the delete, so a second Dispose or the finalizer
  /// cannot delete twice. The handle is zeroed either way, the finalizer is suppressed, and the
  /// base then releases its own pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        modshogunPINVOKE.delete_CombinedKernel(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void list_kernels() {
    modshogunPINVOKE.CombinedKernel_list_kernels(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when native code gives a zero pointer; the result is
  /// always wrapped as a plain Kernel, whatever its native type. The overload below also passes a
  /// list element cursor through to the native call.
  /// </summary>
  public Kernel get_first_kernel() {
    IntPtr cPtr = modshogunPINVOKE.CombinedKernel_get_first_kernel__SWIG_0(swigCPtr);
    Kernel ret = (cPtr == IntPtr.Zero) ? null : new Kernel(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Kernel get_first_kernel(SWIGTYPE_p_p_shogun__CListElement current) {
    IntPtr cPtr = modshogunPINVOKE.CombinedKernel_get_first_kernel__SWIG_1(swigCPtr, SWIGTYPE_p_p_shogun__CListElement.getCPtr(current));
    Kernel ret = (cPtr == IntPtr.Zero) ? null : new Kernel(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idx goes to native code without a managed range check; a zero pointer result becomes null.
  /// </summary>
  public Kernel get_kernel(int idx) {
    IntPtr cPtr = modshogunPINVOKE.CombinedKernel_get_kernel(swigCPtr, idx);
    Kernel ret = (cPtr == IntPtr.Zero) ? null : new Kernel(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Kernel get_last_kernel() {
    IntPtr cPtr = modshogunPINVOKE.CombinedKernel_get_last_kernel(swigCPtr);
    Kernel ret = (cPtr == IntPtr.Zero) ? null : new Kernel(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the getters above, wraps the result without ownership and maps a zero pointer to null;
  /// the overload below adds the list element cursor.
  /// </summary>
  public Kernel get_next_kernel() {
    IntPtr cPtr = modshogunPINVOKE.CombinedKernel_get_next_kernel__SWIG_0(swigCPtr);
    Kernel ret = (cPtr == IntPtr.Zero) ? null : new Kernel(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Kernel get_next_kernel(SWIGTYPE_p_p_shogun__CListElement current) {
    IntPtr cPtr = modshogunPINVOKE.CombinedKernel_get_next_kernel__SWIG_1(swigCPtr, SWIGTYPE_p_p_shogun__CListElement.getCPtr(current));
    Kernel ret = (cPtr == IntPtr.Zero) ? null : new Kernel(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// insert_kernel and append_kernel pass only the subkernel's handle, so the managed wrapper k
  /// keeps its own ownership setting; a null k is sent as a zero pointer and the bool is the native
  /// result.
  /// </summary>
  public bool insert_kernel(Kernel k) {
    bool ret = modshogunPINVOKE.CombinedKernel_insert_kernel(swigCPtr, Kernel.getCPtr(k));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool append_kernel(Kernel k) {
    bool ret = modshogunPINVOKE.CombinedKernel_append_kernel(swigCPtr, Kernel.getCPtr(k));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool delete_kernel() {
    bool ret = modshogunPINVOKE.CombinedKernel_delete_kernel(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get_append_subkernel_weights() {
    bool ret = modshogunPINVOKE.CombinedKernel_get_append_subkernel_weights(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload carrying factor; the one below omits it and calls a separate native entry point. All
  /// buffers cross as raw pointers, and no lengths are checked on the managed side.
  /// </summary>
  public override void compute_batch(int num_vec, SWIGTYPE_p_int vec_idx, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas, double factor) {
    modshogunPINVOKE.CombinedKernel_compute_batch__SWIG_0(swigCPtr, num_vec, SWIGTYPE_p_int.getCPtr(vec_idx), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas), factor);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void compute_batch(int num_vec, SWIGTYPE_p_int vec_idx, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas) {
    modshogunPINVOKE.CombinedKernel_compute_batch__SWIG_1(swigCPtr, num_vec, SWIGTYPE_p_int.getCPtr(vec_idx), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both static helpers take and return untyped pointers; a nonzero result is wrapped without
  /// ownership and a zero one becomes null.
  /// </summary>
  public static SWIGTYPE_p_void compute_optimized_kernel_helper(SWIGTYPE_p_void p) {
    IntPtr cPtr = modshogunPINVOKE.CombinedKernel_compute_optimized_kernel_helper(SWIGTYPE_p_void.getCPtr(p));
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_void compute_kernel_helper(SWIGTYPE_p_void p) {
    IntPtr cPtr = modshogunPINVOKE.CombinedKernel_compute_kernel_helper(SWIGTYPE_p_void.getCPtr(p));
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes k's handle together with the same buffer arguments as compute_batch, with weights in
  /// the place of alphas.
  /// </summary>
  public void emulate_compute_batch(Kernel k, int num_vec, SWIGTYPE_p_int vec_idx, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double weights) {
    modshogunPINVOKE.CombinedKernel_emulate_compute_batch(swigCPtr, Kernel.getCPtr(k), num_vec, SWIGTYPE_p_int.getCPtr(vec_idx), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(weights));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the weights as a non-owning raw pointer wrapper, or null on a zero pointer; the
  /// parameterless overload below copies them into a managed array instead.
  /// </summary>
  public override SWIGTYPE_p_double get_subkernel_weights(SWIGTYPE_p_int num_weights) {
    IntPtr cPtr = modshogunPINVOKE.CombinedKernel_get_subkernel_weights__SWIG_0(swigCPtr, SWIGTYPE_p_int.getCPtr(num_weights));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a block laid out as an int count followed by that many doubles: first the count, then
  /// the doubles starting just past it. For a count of 3, the doubles are read from byte offset 4,
  /// the size of an int, for 24 bytes in all. The pending exception is checked before anything is
  /// read from the block.
  /// </summary>
  public virtual double[] get_subkernel_weights() {
    IntPtr _arr = modshogunPINVOKE.CombinedKernel_get_subkernel_weights__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] _n = new int[1];
    Marshal.Copy(_arr, _n, 0, 1);
    int _sz = _n[0];
    double[] _res = new double[_sz];
    Marshal.Copy(new IntPtr(_arr.ToInt64() + Marshal.SizeOf(typeof(int))), _res, 0, _sz);
    return _res;
  }

  public bool precompute_subkernels() {
    bool ret = modshogunPINVOKE.CombinedKernel_precompute_subkernels(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts n's pointer on the native side and wraps the result without ownership, so disposing
  /// it leaves n's native object alone; a zero pointer gives null.
  /// </summary>
  public CombinedKernel KernelToCombinedKernel(Kernel n) {
    IntPtr cPtr = modshogunPINVOKE.CombinedKernel_KernelToCombinedKernel(swigCPtr, Kernel.getCPtr(n));
    CombinedKernel ret = (cPtr == IntPtr.Zero) ? null : new CombinedKernel(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
