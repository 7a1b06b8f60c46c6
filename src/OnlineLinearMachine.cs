/*
 * Wraps a native online linear machine so managed code can read and set its weight vector and
 * bias, attach streaming dot-product features, and apply it to data. Every method passes the
 * native handle held in swigCPtr to a modshogunPINVOKE entry point. After the call returns, it
 * rethrows any exception the native side left pending. Construction gives Machine the upcast
 * pointer while this class keeps its own, and Dispose releases this layer before calling
 * base.Dispose. Returned wrappers either take ownership of their native object or only borrow it,
 * as noted at each call.
 */
using System;
using System.Runtime.InteropServices;

public class OnlineLinearMachine : Machine {
  /// <summary>
  /// Handle to the native object as this class sees it; getCPtr hands it to other wrappers, and
  /// Dispose turns it into a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by OnlineLinearMachine_SWIGUpcast, while this field
  /// keeps the unconverted one; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal OnlineLinearMachine(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.OnlineLinearMachine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper; the pending check turns a native
  /// construction error into a managed exception.
  /// </summary>
  public OnlineLinearMachine() : this(modshogunPINVOKE.new_OnlineLinearMachine(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(OnlineLinearMachine obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OnlineLinearMachine() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose calls on this object, so the second caller sees cleared
    // ownership or a zero handle and deletes nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and the handle is zeroed afterwards, so a
          // repeated Dispose skips this block entirely.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_OnlineLinearMachine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Fills caller-supplied native out-pointers with the weight buffer and its length; this overload
  /// and the double one differ only in element type.
  /// </summary>
  public virtual void get_w(SWIGTYPE_p_p_float dst_w, SWIGTYPE_p_int dst_dims) {
    modshogunPINVOKE.OnlineLinearMachine_get_w__SWIG_0(swigCPtr, SWIGTYPE_p_p_float.getCPtr(dst_w), SWIGTYPE_p_int.getCPtr(dst_dims));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get_w(SWIGTYPE_p_p_double dst_w, SWIGTYPE_p_int dst_dims) {
    modshogunPINVOKE.OnlineLinearMachine_get_w__SWIG_1(swigCPtr, SWIGTYPE_p_p_double.getCPtr(dst_w), SWIGTYPE_p_int.getCPtr(dst_dims));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual float[] get_w() {
    // The returned block starts with an int count followed by that many floats.
    IntPtr arrayPtr = modshogunPINVOKE.OnlineLinearMachine_get_w__SWIG_2(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] sizeArray = new int[1];
    System.Runtime.InteropServices.Marshal.Copy(arrayPtr,sizeArray,0,1);
    int arraySize = sizeArray[0];
    float[] arrayData = new float[arraySize];
    // Copying starts just past the count: with a count of 3 and a 4-byte int, three floats are
    // read from 4 bytes after arrayPtr into a new managed array.
    System.Runtime.InteropServices.Marshal.Copy(new IntPtr(arrayPtr.ToInt64() + System.Runtime.InteropServices.Marshal.SizeOf(typeof(int))),arrayData,0,arraySize);
    return arrayData;
  }

  /// <summary>
  /// The managed side does not check src_w_dim against the buffer; the native code receives both as
  /// given.
  /// </summary>
  public virtual void set_w(SWIGTYPE_p_float src_w, int src_w_dim) {
    modshogunPINVOKE.OnlineLinearMachine_set_w__SWIG_0(swigCPtr, SWIGTYPE_p_float.getCPtr(src_w), src_w_dim);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set_w(SWIGTYPE_p_double src_w, int src_w_dim) {
    modshogunPINVOKE.OnlineLinearMachine_set_w__SWIG_1(swigCPtr, SWIGTYPE_p_double.getCPtr(src_w), src_w_dim);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set_bias(float b) {
    modshogunPINVOKE.OnlineLinearMachine_set_bias(swigCPtr, b);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual float get_bias() {
    float ret = modshogunPINVOKE.OnlineLinearMachine_get_bias(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void set_features(StreamingDotFeatures feat) {
    modshogunPINVOKE.OnlineLinearMachine_set_features(swigCPtr, StreamingDotFeatures.getCPtr(feat));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Labels apply() {
    IntPtr cPtr = modshogunPINVOKE.OnlineLinearMachine_apply__SWIG_0(swigCPtr);
    // The Labels wrapper is created as owner (true), so disposing it frees the native labels; a
    // null pointer yields null.
    Labels ret = (cPtr == IntPtr.Zero) ? null : new Labels(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Labels apply(Features data) {
    // Ownership of the result matches the parameterless overload; a null data becomes a zero
    // handle through Features.getCPtr.
    IntPtr cPtr = modshogunPINVOKE.OnlineLinearMachine_apply__SWIG_1(swigCPtr, Features.getCPtr(data));
    Labels ret = (cPtr == IntPtr.Zero) ? null : new Labels(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double apply(int vec_idx) {
    // Returns one score for the vector at vec_idx; the index is passed to native code without a
    // managed range check.
    double ret = modshogunPINVOKE.OnlineLinearMachine_apply__SWIG_2(swigCPtr, vec_idx);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual float apply(SWIGTYPE_p_float vec, int len) {
    // Scores a raw native float vector of len elements and returns the single result.
    float ret = modshogunPINVOKE.OnlineLinearMachine_apply__SWIG_3(swigCPtr, SWIGTYPE_p_float.getCPtr(vec), len);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual float apply_to_current_example() {
    // Takes no example argument; the native object decides which example is current.
    float ret = modshogunPINVOKE.OnlineLinearMachine_apply_to_current_example(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StreamingDotFeatures get_features() {
    IntPtr cPtr = modshogunPINVOKE.OnlineLinearMachine_get_features(swigCPtr);
    // Unlike apply, this wrapper is created without ownership (false), so disposing it leaves the
    // native features in place for this machine.
    StreamingDotFeatures ret = (cPtr == IntPtr.Zero) ? null : new StreamingDotFeatures(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
