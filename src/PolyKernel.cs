/*
 * Wraps a native PolyKernel as a DotKernel. Five public constructors each call their own native
 * entry point and own the kernel they create. Dispose deletes that kernel at most once.
 */
using System;
using System.Runtime.InteropServices;

public class PolyKernel : DotKernel {
  private HandleRef swigCPtr;

  internal PolyKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.PolyKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public PolyKernel() : this(modshogunPINVOKE.new_PolyKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Among the constructors taking feature objects, this is the only one that also forwards size; d
  /// and inhom pass through unchanged.
  /// </summary>
  public PolyKernel(DotFeatures l, DotFeatures r, int d, bool inhom, int size) : this(modshogunPINVOKE.new_PolyKernel__SWIG_1(DotFeatures.getCPtr(l), DotFeatures.getCPtr(r), d, inhom, size), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public PolyKernel(DotFeatures l, DotFeatures r, int d, bool inhom) : this(modshogunPINVOKE.new_PolyKernel__SWIG_2(DotFeatures.getCPtr(l), DotFeatures.getCPtr(r), d, inhom), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These two overloads take no features; the shorter one leaves out inhomogene and calls a
  /// separate native entry, leaving that value to the native side.
  /// </summary>
  public PolyKernel(int size, int degree, bool inhomogene) : this(modshogunPINVOKE.new_PolyKernel__SWIG_3(size, degree, inhomogene), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public PolyKernel(int size, int degree) : this(modshogunPINVOKE.new_PolyKernel__SWIG_4(size, degree), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(PolyKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PolyKernel() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle zeroed after it, all under the lock, so
  /// the finalizer and an explicit call cannot both delete the kernel.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_PolyKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
