/*
 * Wraps a native cosine distance object. Each constructor creates the native object through a
 * P/Invoke call and checks for a pending native exception. The base class gets the pointer upcast
 * to its own type, while this class keeps the original. Dispose deletes the native object only if
 * this wrapper owns it, then zeroes the handle and lets the base release its own.
 */
using System;
using System.Runtime.InteropServices;

public class CosineDistance : SimpleRealDistance {
  private HandleRef swigCPtr;

  internal CosineDistance(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.CosineDistance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public CosineDistance() : this(modshogunPINVOKE.new_CosineDistance__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Only native pointers to the two feature sets are passed, so the native distance refers to
  /// them; a null feature set becomes a null pointer.
  /// </summary>
  public CosineDistance(RealFeatures l, RealFeatures r) : this(modshogunPINVOKE.new_CosineDistance__SWIG_1(RealFeatures.getCPtr(l), RealFeatures.getCPtr(r)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }
  internal new static HandleRef getCPtr(CosineDistance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~CosineDistance() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a later Dispose from the finalizer cannot
        // free the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_CosineDistance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
