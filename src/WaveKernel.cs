/*
 * Wraps a native WaveKernel, a Kernel subtype, with three constructors and owning disposal. Kernel
 * computation is reached through the inherited Kernel members.
 */
using System;
using System.Runtime.InteropServices;

public class WaveKernel : Kernel {
  private HandleRef swigCPtr;

  internal WaveKernel(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.WaveKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public WaveKernel() : this(modshogunPINVOKE.new_WaveKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// cache, theta and dist are passed straight to native code, and no features are given here.
  /// </summary>
  public WaveKernel(int cache, double theta, Distance dist) : this(modshogunPINVOKE.new_WaveKernel__SWIG_1(cache, theta, Distance.getCPtr(dist)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Supplies left and right feature sets at construction, together with theta and the Distance.
  /// </summary>
  public WaveKernel(Features l, Features r, double theta, Distance dist) : this(modshogunPINVOKE.new_WaveKernel__SWIG_2(Features.getCPtr(l), Features.getCPtr(r), theta, Distance.getCPtr(dist)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(WaveKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WaveKernel() {
    Dispose();
  }  
  /// <summary>
  /// Deletes the native kernel only when owned, then zeroes the handle and disposes the base, all
  /// under a lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_WaveKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
