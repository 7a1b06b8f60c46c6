/*
 * Wraps a native distance object built from a kernel and a width, optionally with left and right
 * features set at construction. Each constructor creates an owned native object and rethrows any
 * pending native error. Dispose frees the native object only when owned and then lets the base
 * class release its own pointer.
 */
using System;
using System.Runtime.InteropServices;

public class KernelDistance : Distance {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Distance receives the pointer upcast to its own type.
  /// </summary>
  internal KernelDistance(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.KernelDistance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public KernelDistance() : this(modshogunPINVOKE.new_KernelDistance__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public KernelDistance(double width, Kernel k) : this(modshogunPINVOKE.new_KernelDistance__SWIG_1(width, Kernel.getCPtr(k)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null features or a null kernel become zero pointers via getCPtr before the native constructor
  /// sees them.
  /// </summary>
  public KernelDistance(Features l, Features r, double width, Kernel k) : this(modshogunPINVOKE.new_KernelDistance__SWIG_2(Features.getCPtr(l), Features.getCPtr(r), width, Kernel.getCPtr(k)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(KernelDistance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~KernelDistance() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete keeps a later finalizer call from freeing the native
  /// object twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_KernelDistance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
