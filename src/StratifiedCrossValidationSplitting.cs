/*
 * Wraps a native splitting strategy built from a Labels object and a subset count, and inherits
 * subset index generation and counting from SplittingStrategy. The wrapper owns the objects its
 * public constructors create and frees them once, before SplittingStrategy clears its own handle.
 */
using System;
using System.Runtime.InteropServices;

public class StratifiedCrossValidationSplitting : SplittingStrategy {
  private HandleRef swigCPtr;

  internal StratifiedCrossValidationSplitting(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.StratifiedCrossValidationSplitting_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StratifiedCrossValidationSplitting() : this(modshogunPINVOKE.new_StratifiedCrossValidationSplitting__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The labels handle and num_subsets go straight to the native constructor, and any error it
  /// records is thrown on the next line.
  /// </summary>
  public StratifiedCrossValidationSplitting(Labels labels, int num_subsets) : this(modshogunPINVOKE.new_StratifiedCrossValidationSplitting__SWIG_1(Labels.getCPtr(labels), num_subsets), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(StratifiedCrossValidationSplitting obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StratifiedCrossValidationSplitting() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared ownership flag first stops SplittingStrategy.Dispose, called below,
        // from deleting the native object again through its own upcast handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_StratifiedCrossValidationSplitting(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
