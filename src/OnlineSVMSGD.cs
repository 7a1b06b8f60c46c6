/*
 * Exposes the native OnlineSVMSGD object to managed code. It is constructed with optional C and
 * training features, tuned through C, epochs, lambda, bias flags and loss function, and then
 * trained. Weight, bias and apply members come from OnlineLinearMachine and follow the same
 * pattern: each call passes swigCPtr to a modshogunPINVOKE function and rethrows any pending
 * native exception. Disposal releases this layer's native object and then goes on through
 * OnlineLinearMachine.Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class OnlineSVMSGD : OnlineLinearMachine {
  /// <summary>
  /// Kept apart from the private field of the same name in OnlineLinearMachine; this class's
  /// Dispose zeroes only this copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast for OnlineLinearMachine, which upcasts again for Machine, so each layer
  /// holds its own view of one native object.
  /// </summary>
  internal OnlineSVMSGD(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.OnlineSVMSGD_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The three constructors differ only in the native constructor they call; each resulting object
  /// is owned by the wrapper.
  /// </summary>
  public OnlineSVMSGD() : this(modshogunPINVOKE.new_OnlineSVMSGD__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public OnlineSVMSGD(double C) : this(modshogunPINVOKE.new_OnlineSVMSGD__SWIG_1(C), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// traindat is passed by handle; a null wrapper becomes a zero handle through
  /// StreamingDotFeatures.getCPtr.
  /// </summary>
  public OnlineSVMSGD(double C, StreamingDotFeatures traindat) : this(modshogunPINVOKE.new_OnlineSVMSGD__SWIG_2(C, StreamingDotFeatures.getCPtr(traindat)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(OnlineSVMSGD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OnlineSVMSGD() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Neither this class nor OnlineLinearMachine declares swigCMemOwn, so both Dispose methods
      // share the inherited flag. Clearing it here stops the base from deleting the native object
      // a second time.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_OnlineSVMSGD(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool train(Features data) {
    // Returns the native result unchanged; a native error is rethrown as an exception rather than
    // reported only through the bool.
    bool ret = modshogunPINVOKE.OnlineSVMSGD_train__SWIG_0(swigCPtr, Features.getCPtr(data));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool train() {
    // Passes no features, so training relies on data already held by the native object, for
    // example from the constructor or set_features.
    bool ret = modshogunPINVOKE.OnlineSVMSGD_train__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets two separate values at once; get_C1 and get_C2 read them back one at a time.
  /// </summary>
  public void set_C(double c_neg, double c_pos) {
    modshogunPINVOKE.OnlineSVMSGD_set_C(swigCPtr, c_neg, c_pos);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_C1() {
    double ret = modshogunPINVOKE.OnlineSVMSGD_get_C1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double get_C2() {
    double ret = modshogunPINVOKE.OnlineSVMSGD_get_C2(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_epochs(int e) {
    // The epoch count goes to native code as given, with no managed range check.
    modshogunPINVOKE.OnlineSVMSGD_set_epochs(swigCPtr, e);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public int get_epochs() {
    int ret = modshogunPINVOKE.OnlineSVMSGD_get_epochs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_lambda(double l) {
    modshogunPINVOKE.OnlineSVMSGD_set_lambda(swigCPtr, l);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_lambda() {
    double ret = modshogunPINVOKE.OnlineSVMSGD_get_lambda(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_bias_enabled(bool enable_bias) {
    // Kept separate from set_regularized_bias_enabled below; each flag has its own getter.
    modshogunPINVOKE.OnlineSVMSGD_set_bias_enabled(swigCPtr, enable_bias);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_bias_enabled() {
    bool ret = modshogunPINVOKE.OnlineSVMSGD_get_bias_enabled(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_regularized_bias_enabled(bool enable_bias) {
    modshogunPINVOKE.OnlineSVMSGD_set_regularized_bias_enabled(swigCPtr, enable_bias);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_regularized_bias_enabled() {
    bool ret = modshogunPINVOKE.OnlineSVMSGD_get_regularized_bias_enabled(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_loss_function(SWIGTYPE_p_CLossFunction loss_func) {
    // Only the native pointer is passed; this wrapper keeps no managed reference to loss_func.
    modshogunPINVOKE.OnlineSVMSGD_set_loss_function(swigCPtr, SWIGTYPE_p_CLossFunction.getCPtr(loss_func));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_CLossFunction get_loss_function() {
    IntPtr cPtr = modshogunPINVOKE.OnlineSVMSGD_get_loss_function(swigCPtr);
    // The returned wrapper does not own the loss function (false), so dropping it leaves the
    // native object alive; a null pointer yields null.
    SWIGTYPE_p_CLossFunction ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CLossFunction(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
