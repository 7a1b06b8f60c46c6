/// <summary>
/// Wraps a native accuracy evaluation object; the parameterless constructor creates and owns it,
/// and Dispose or the finalizer frees it once before disposing the base wrapper.
/// </summary>
public class AccuracyMeasure : ContingencyTableEvaluation {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal AccuracyMeasure(global::System.IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.AccuracyMeasure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a zero handle, so passing null to native code sends a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AccuracyMeasure obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~AccuracyMeasure() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_AccuracyMeasure(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Ownership is true, so disposing this wrapper deletes the native object; a pending native
  /// exception from construction is rethrown here.
  /// </summary>
  public AccuracyMeasure() : this(modshogunPINVOKE.new_AccuracyMeasure(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

}
