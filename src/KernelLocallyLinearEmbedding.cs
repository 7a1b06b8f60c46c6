/*
 * Wraps a native embedding object that can be built with a kernel and maps a given kernel to new
 * real-valued features through embed_kernel. Each call checks for a pending native error and
 * rethrows it. Dispose frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class KernelLocallyLinearEmbedding : LocallyLinearEmbedding {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base LocallyLinearEmbedding receives the upcast pointer, while this class keeps its own.
  /// </summary>
  internal KernelLocallyLinearEmbedding(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.KernelLocallyLinearEmbedding_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public KernelLocallyLinearEmbedding() : this(modshogunPINVOKE.new_KernelLocallyLinearEmbedding__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public KernelLocallyLinearEmbedding(Kernel kernel) : this(modshogunPINVOKE.new_KernelLocallyLinearEmbedding__SWIG_1(Kernel.getCPtr(kernel)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(KernelLocallyLinearEmbedding obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~KernelLocallyLinearEmbedding() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before delete, so the finalizer's later call cannot free the object
  /// again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_KernelLocallyLinearEmbedding(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The kernel argument is the one used for this call; a null kernel reaches native code as a zero
  /// pointer.
  /// </summary>
  public RealFeatures embed_kernel(Kernel kernel) {
    IntPtr cPtr = modshogunPINVOKE.KernelLocallyLinearEmbedding_embed_kernel(swigCPtr, Kernel.getCPtr(kernel));
    // The result wrapper owns the new features. Disposing it frees them. A zero pointer gives null.
    RealFeatures ret = (cPtr == IntPtr.Zero) ? null : new RealFeatures(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
