/*
 * Wraps a native embedding object that extends KernelLocallyLinearEmbedding and can be built with
 * or without a kernel. Construction creates an owned native object and rethrows any pending native
 * error; Dispose frees it only when owned.
 */
using System;
using System.Runtime.InteropServices;

public class KernelLocalTangentSpaceAlignment : KernelLocallyLinearEmbedding {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to KernelLocallyLinearEmbedding's type, so inherited
  /// methods such as embed_kernel act on this same native object.
  /// </summary>
  internal KernelLocalTangentSpaceAlignment(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.KernelLocalTangentSpaceAlignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public KernelLocalTangentSpaceAlignment() : this(modshogunPINVOKE.new_KernelLocalTangentSpaceAlignment__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null kernel is passed as a zero pointer.
  /// </summary>
  public KernelLocalTangentSpaceAlignment(Kernel kernel) : this(modshogunPINVOKE.new_KernelLocalTangentSpaceAlignment__SWIG_1(Kernel.getCPtr(kernel)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(KernelLocalTangentSpaceAlignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~KernelLocalTangentSpaceAlignment() {
    Dispose();
  }

  /// <summary>
  /// Zeroing the handle after the delete makes repeat calls skip it before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_KernelLocalTangentSpaceAlignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
