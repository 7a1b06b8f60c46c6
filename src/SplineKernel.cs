/*
 * Wraps a native dot-product kernel over DotFeatures and exposes only construction and disposal
 * here; other operations come from DotKernel. The wrapper owns any native object that its public
 * constructors create.
 */
using System;
using System.Runtime.InteropServices;

public class SplineKernel : DotKernel {
  private HandleRef swigCPtr;

  internal SplineKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.SplineKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SplineKernel() : this(modshogunPINVOKE.new_SplineKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both feature sets go to the native constructor as raw handles.
  /// </summary>
  public SplineKernel(DotFeatures l, DotFeatures r) : this(modshogunPINVOKE.new_SplineKernel__SWIG_1(DotFeatures.getCPtr(l), DotFeatures.getCPtr(r)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(SplineKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SplineKernel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is checked and cleared here so that only one Dispose, in this class or a base,
        // deletes the native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SplineKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
