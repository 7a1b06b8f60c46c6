/*
 * Wraps a native string kernel object held through a handle, and forwards construction, parameter
 * getters and setters, and disposal to the native library through modshogunPINVOKE. Each public
 * constructor creates a native object that this wrapper then owns, and Dispose releases it once
 * before letting the base class clear its own handle. After every native call, any exception the
 * native layer has recorded is rethrown as a managed exception, so a failure surfaces at the call
 * that caused it.
 */
using System;
using System.Runtime.InteropServices;

public class SpectrumMismatchRBFKernel : StringCharKernel {
  /// <summary>
  /// Handle to the native object as this derived type; the base class keeps its own upcast pointer,
  /// so both must be cleared on disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Gives the base class the pointer converted to its type and keeps the original here; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  internal SpectrumMismatchRBFKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.SpectrumMismatchRBFKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SpectrumMismatchRBFKernel() : this(modshogunPINVOKE.new_SpectrumMismatchRBFKernel__SWIG_0(), true) {
    // Checked right after the native constructor so that a failure there is thrown here and not by
    // some later call.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix pointer goes to the native constructor with its row and column counts nr_ and nc_;
  /// nothing is copied on the managed side.
  /// </summary>
  public SpectrumMismatchRBFKernel(int size, SWIGTYPE_p_double AA_matrix_, int nr_, int nc_, int degree, int max_mismatch, double width) : this(modshogunPINVOKE.new_SpectrumMismatchRBFKernel__SWIG_1(size, SWIGTYPE_p_double.getCPtr(AA_matrix_), nr_, nc_, degree, max_mismatch, width), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public SpectrumMismatchRBFKernel(StringCharFeatures l, StringCharFeatures r, int size, SWIGTYPE_p_double AA_matrix_, int nr_, int nc_, int degree, int max_mismatch, double width) : this(modshogunPINVOKE.new_SpectrumMismatchRBFKernel__SWIG_2(StringCharFeatures.getCPtr(l), StringCharFeatures.getCPtr(r), size, SWIGTYPE_p_double.getCPtr(AA_matrix_), nr_, nc_, degree, max_mismatch, width), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SpectrumMismatchRBFKernel obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer and no
    // exception is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SpectrumMismatchRBFKernel() {
    Dispose();
  }

  public override void Dispose() {
    // Locking keeps an explicit Dispose and the finalizer thread from running this block at the
    // same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the delete, so a second Dispose, or the
          // base Dispose that runs next, does not delete the same native object again.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SpectrumMismatchRBFKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Returns the native setter's success flag unchanged.
  /// </summary>
  public bool set_max_mismatch(int max) {
    bool ret = modshogunPINVOKE.SpectrumMismatchRBFKernel_set_max_mismatch(swigCPtr, max);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_max_mismatch() {
    int ret = modshogunPINVOKE.SpectrumMismatchRBFKernel_get_max_mismatch(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_degree(int deg) {
    bool ret = modshogunPINVOKE.SpectrumMismatchRBFKernel_set_degree(swigCPtr, deg);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_degree() {
    int ret = modshogunPINVOKE.SpectrumMismatchRBFKernel_get_degree(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_AA_matrix(SWIGTYPE_p_double AA_matrix_, int nr, int nc) {
    bool ret = modshogunPINVOKE.SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_0(swigCPtr, SWIGTYPE_p_double.getCPtr(AA_matrix_), nr, nc);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shorter overloads call separate native entry points that take fewer arguments, and the
  /// native side chooses the values for the omitted ones.
  /// </summary>
  public bool set_AA_matrix(SWIGTYPE_p_double AA_matrix_, int nr) {
    bool ret = modshogunPINVOKE.SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_1(swigCPtr, SWIGTYPE_p_double.getCPtr(AA_matrix_), nr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_AA_matrix(SWIGTYPE_p_double AA_matrix_) {
    bool ret = modshogunPINVOKE.SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_2(swigCPtr, SWIGTYPE_p_double.getCPtr(AA_matrix_));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set_AA_matrix() {
    bool ret = modshogunPINVOKE.SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_3(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
