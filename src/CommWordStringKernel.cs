/*
 * Wraps a native string kernel over word features and exposes its dictionary, scoring and
 * consensus routines along with a diagonal optimization switch. Each call forwards swigCPtr with
 * the other arguments turned into raw handles, then rethrows any exception recorded on the native
 * side. Public constructors create and own the native object, the internal one wraps an existing
 * pointer with whatever ownership the caller gives, and Dispose deletes it at most once.
 */
using System;
using System.Runtime.InteropServices;

public class CommWordStringKernel : StringWordKernel {
  /// <summary>
  /// Pointer to the native object as this type; the base keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn false, deleting the native object is left to whichever side owns it.
  /// </summary>
  internal CommWordStringKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.CommWordStringKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public CommWordStringKernel() : this(modshogunPINVOKE.new_CommWordStringKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public CommWordStringKernel(int size, bool use_sign) : this(modshogunPINVOKE.new_CommWordStringKernel__SWIG_1(size, use_sign), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Feature arguments pass as handles only, and a null one is sent as a zero pointer. The shorter
  /// overloads below call separate native constructors that leave out size, then use_sign.
  /// </summary>
  public CommWordStringKernel(StringWordFeatures l, StringWordFeatures r, bool use_sign, int size) : this(modshogunPINVOKE.new_CommWordStringKernel__SWIG_2(StringWordFeatures.getCPtr(l), StringWordFeatures.getCPtr(r), use_sign, size), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public CommWordStringKernel(StringWordFeatures l, StringWordFeatures r, bool use_sign) : this(modshogunPINVOKE.new_CommWordStringKernel__SWIG_3(StringWordFeatures.getCPtr(l), StringWordFeatures.getCPtr(r), use_sign), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public CommWordStringKernel(StringWordFeatures l, StringWordFeatures r) : this(modshogunPINVOKE.new_CommWordStringKernel__SWIG_4(StringWordFeatures.getCPtr(l), StringWordFeatures.getCPtr(r)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CommWordStringKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CommWordStringKernel() {
    Dispose();
  }

  /// <summary>
  /// Same release order as the other wrappers: the ownership flag is cleared before the delete, the
  /// handle is zeroed, the finalizer is suppressed, then the base releases its own pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        modshogunPINVOKE.delete_CommWordStringKernel(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// size is passed to native code unchanged; the bool is the native result.
  /// </summary>
  public virtual bool init_dictionary(int size) {
    bool ret = modshogunPINVOKE.CommWordStringKernel_init_dictionary(swigCPtr, size);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments are raw pointers written through on the native side; nothing is copied into
  /// managed memory, so the caller reads the results through these wrappers.
  /// </summary>
  public void get_dictionary(SWIGTYPE_p_int dsize, SWIGTYPE_p_p_double dweights) {
    modshogunPINVOKE.CommWordStringKernel_get_dictionary(swigCPtr, SWIGTYPE_p_int.getCPtr(dsize), SWIGTYPE_p_p_double.getCPtr(dweights));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps a native buffer without ownership and is null on a zero pointer; the overload
  /// below leaves out do_init and calls its own native entry point.
  /// </summary>
  public virtual SWIGTYPE_p_double compute_scoring(int max_degree, SWIGTYPE_p_int num_feat, SWIGTYPE_p_int num_sym, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas, bool do_init) {
    IntPtr cPtr = modshogunPINVOKE.CommWordStringKernel_compute_scoring__SWIG_0(swigCPtr, max_degree, SWIGTYPE_p_int.getCPtr(num_feat), SWIGTYPE_p_int.getCPtr(num_sym), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas), do_init);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_double compute_scoring(int max_degree, SWIGTYPE_p_int num_feat, SWIGTYPE_p_int num_sym, SWIGTYPE_p_double target, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas) {
    IntPtr cPtr = modshogunPINVOKE.CommWordStringKernel_compute_scoring__SWIG_1(swigCPtr, max_degree, SWIGTYPE_p_int.getCPtr(num_feat), SWIGTYPE_p_int.getCPtr(num_sym), SWIGTYPE_p_double.getCPtr(target), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string result is marshalled back from the native call.
  /// </summary>
  public string compute_consensus(SWIGTYPE_p_int num_feat, int num_suppvec, SWIGTYPE_p_int IDX, SWIGTYPE_p_double alphas) {
    string ret = modshogunPINVOKE.CommWordStringKernel_compute_consensus(swigCPtr, SWIGTYPE_p_int.getCPtr(num_feat), num_suppvec, SWIGTYPE_p_int.getCPtr(IDX), SWIGTYPE_p_double.getCPtr(alphas));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This setter and the getter below pass the flag straight through; the wrapper keeps no copy of
  /// its own.
  /// </summary>
  public void set_use_dict_diagonal_optimization(bool flag) {
    modshogunPINVOKE.CommWordStringKernel_set_use_dict_diagonal_optimization(swigCPtr, flag);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_use_dict_diagonal_optimization() {
    bool ret = modshogunPINVOKE.CommWordStringKernel_get_use_dict_diagonal_optimization(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
