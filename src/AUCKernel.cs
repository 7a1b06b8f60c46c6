/// <summary>
/// Wraps a native AUC kernel object in a managed class. Constructors create the native object and
/// take ownership of it. Each method forwards to a modshogunPINVOKE call and rethrows any exception
/// the native side left pending. Dispose or the finalizer frees the native object once.
/// </summary>
public class AUCKernel : DotKernel {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer as its own view, while swigCPtr keeps this type's
  /// pointer. The HandleRef ties that pointer to this managed object, so the object stays alive
  /// during native calls.
  /// </summary>
  internal AUCKernel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.AUCKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AUCKernel obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~AUCKernel() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then zeroes the handle so a second
  /// call, such as from the finalizer, skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_AUCKernel(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AUCKernel() : this(modshogunPINVOKE.new_AUCKernel__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public AUCKernel(int size, Kernel subkernel) : this(modshogunPINVOKE.new_AUCKernel__SWIG_1(size, Kernel.getCPtr(subkernel)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public Labels setup_auc_maximization(Labels labels) {
    global::System.IntPtr cPtr = modshogunPINVOKE.AUCKernel_setup_auc_maximization(swigCPtr, Labels.getCPtr(labels));
    // The returned Labels are new and owned by the caller, so disposing them frees the native
    // object. A null native result gives null.
    Labels ret = (cPtr == global::System.IntPtr.Zero) ? null : new Labels(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
