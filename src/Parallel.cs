/*
 * Wraps a native object that reports the CPU count and holds a thread-count setting, with calls to
 * save and load its state through a serializable file. It sits at the root of its wrapper chain:
 * it implements IDisposable itself and keeps its own ownership flag, which decides whether Dispose
 * deletes the native object. Every method forwards to native code through the stored handle and
 * then rethrows any exception native code left pending.
 */
using System;
using System.Runtime.InteropServices;

public class Parallel : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the internal constructor lets
  /// callers wrap a pointer without taking ownership.
  /// </summary>
  protected bool swigCMemOwn;

  internal Parallel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Parallel() : this(modshogunPINVOKE.new_Parallel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object created from orig's handle is owned by the new wrapper, whatever orig's own
  /// ownership flag says.
  /// </summary>
  public Parallel(Parallel orig) : this(modshogunPINVOKE.new_Parallel__SWIG_1(Parallel.getCPtr(orig)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(Parallel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Parallel() {
    Dispose();
  }

  /// <summary>
  /// There is no base Dispose to call here; clearing the flag before the delete and zeroing the
  /// handle make repeated calls, including the one from the finalizer, do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Parallel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public  int get_num_cpus() {
    int ret = modshogunPINVOKE.Parallel_get_num_cpus(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void set_num_threads(int n) {
    modshogunPINVOKE.Parallel_set_num_threads(swigCPtr, n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public  int get_num_threads() {
    int ret = modshogunPINVOKE.Parallel_get_num_threads(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  int ref_count() {
    int ret = modshogunPINVOKE.Parallel_ref_count(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload passes the prefix string on to native code; the bool result comes straight from
  /// the native save.
  /// </summary>
  public  bool save_serializable(SerializableFile file, string prefix) {
    bool ret = modshogunPINVOKE.Parallel_save_serializable__SWIG_0(swigCPtr, SerializableFile.getCPtr(file), prefix);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool save_serializable(SerializableFile file) {
    bool ret = modshogunPINVOKE.Parallel_save_serializable__SWIG_1(swigCPtr, SerializableFile.getCPtr(file));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool load_serializable(SerializableFile file, string prefix) {
    bool ret = modshogunPINVOKE.Parallel_load_serializable__SWIG_0(swigCPtr, SerializableFile.getCPtr(file), prefix);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool load_serializable(SerializableFile file) {
    bool ret = modshogunPINVOKE.Parallel_load_serializable__SWIG_1(swigCPtr, SerializableFile.getCPtr(file));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
