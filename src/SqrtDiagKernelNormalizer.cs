/*
 * Wraps a native kernel normalizer, created with or without the use_opt_diag flag, and exposes its
 * diagonal computation. Ownership and disposal follow the same rules as the other wrappers: an
 * object made by a public constructor is deleted once in Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class SqrtDiagKernelNormalizer : KernelNormalizer {
  private HandleRef swigCPtr;

  internal SqrtDiagKernelNormalizer(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.SqrtDiagKernelNormalizer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SqrtDiagKernelNormalizer(bool use_opt_diag) : this(modshogunPINVOKE.new_SqrtDiagKernelNormalizer__SWIG_0(use_opt_diag), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This parameterless overload calls a separate native constructor, which chooses the flag's
  /// value itself.
  /// </summary>
  public SqrtDiagKernelNormalizer() : this(modshogunPINVOKE.new_SqrtDiagKernelNormalizer__SWIG_1(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SqrtDiagKernelNormalizer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SqrtDiagKernelNormalizer() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SqrtDiagKernelNormalizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passes the kernel, the pointer-to-pointer v and num straight to the native call and returns
  /// its success flag; nothing is read back into managed memory here.
  /// </summary>
  public bool alloc_and_compute_diag(Kernel k, SWIGTYPE_p_p_double v, int num) {
    bool ret = modshogunPINVOKE.SqrtDiagKernelNormalizer_alloc_and_compute_diag(swigCPtr, Kernel.getCPtr(k), SWIGTYPE_p_p_double.getCPtr(v), num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
