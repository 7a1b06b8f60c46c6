/*
 * Wraps a native linear HMM object in a managed class that derives from Distribution. Each
 * constructor asks modshogunPINVOKE to create the native object and hands the pointer to this
 * class and to the base. Every method passes swigCPtr and its arguments to a native entry point,
 * then rethrows any pending exception before returning. Dispose deletes the native object only
 * when this wrapper owns it. The array getters copy a count-prefixed native buffer into a new
 * managed array.
 */
using System;
using System.Runtime.InteropServices;

public class LinearHMM : Distribution {
  /// <summary>
  /// Raw native pointer for this object, kept apart from the upcast pointer the base holds; it
  /// becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by LinearHMM_SWIGUpcast, while this class keeps the
  /// unconverted one; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal LinearHMM(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.LinearHMM_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The public constructors pass true, so the wrapper owns and later deletes the object it
  /// creates.
  /// </summary>
  public LinearHMM() : this(modshogunPINVOKE.new_LinearHMM__SWIG_0(), true) {
  // The native call may record an exception instead of failing outright, so the flag is checked
  // and the stored exception thrown here.
  if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public LinearHMM(StringWordFeatures f) : this(modshogunPINVOKE.new_LinearHMM__SWIG_1(StringWordFeatures.getCPtr(f)), true) {
  if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public LinearHMM(int p_num_features, int p_num_symbols) : this(modshogunPINVOKE.new_LinearHMM__SWIG_2(p_num_features, p_num_symbols), true) {
  if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer rather than a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(LinearHMM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that are never disposed explicitly.
  /// </summary>
  ~LinearHMM() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops two concurrent Dispose calls from both reaching the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The owner flag is cleared before deleting, so a second Dispose cannot delete the same
        // object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_LinearHMM(swigCPtr);
        }
        // The handle is reset even when the object is not owned, so this wrapper stops referring
        // to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base releases its own state only after this class has finished with the native object.
      base.Dispose();
    }
  }

  public override bool train(Features data) {
    bool ret = modshogunPINVOKE.LinearHMM_train__SWIG_0(swigCPtr, Features.getCPtr(data));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool train() {
    bool ret = modshogunPINVOKE.LinearHMM_train__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side reads num_indizes entries from the indizes pointer; nothing here checks that
  /// count against the buffer.
  /// </summary>
  public bool train(SWIGTYPE_p_int indizes, int num_indizes, double pseudo_count) {
    bool ret = modshogunPINVOKE.LinearHMM_train__SWIG_2(swigCPtr, SWIGTYPE_p_int.getCPtr(indizes), num_indizes, pseudo_count);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vector is a raw native pointer, and len is trusted as its length without any managed check.
  /// </summary>
  public double get_log_likelihood_example(SWIGTYPE_p_unsigned_short vector, int len) {
    double ret = modshogunPINVOKE.LinearHMM_get_log_likelihood_example__SWIG_0(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(vector), len);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double get_likelihood_example(SWIGTYPE_p_unsigned_short vector, int len) {
    double ret = modshogunPINVOKE.LinearHMM_get_likelihood_example(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(vector), len);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double get_log_likelihood_example(int num_example) {
    double ret = modshogunPINVOKE.LinearHMM_get_log_likelihood_example__SWIG_1(swigCPtr, num_example);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double get_log_derivative_obsolete(ushort obs, int pos) {
    double ret = modshogunPINVOKE.LinearHMM_get_log_derivative_obsolete(swigCPtr, obs, pos);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double get_derivative_obsolete(SWIGTYPE_p_unsigned_short vector, int len, int pos) {
    double ret = modshogunPINVOKE.LinearHMM_get_derivative_obsolete(swigCPtr, SWIGTYPE_p_unsigned_short.getCPtr(vector), len, pos);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int get_sequence_length() {
    int ret = modshogunPINVOKE.LinearHMM_get_sequence_length(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int get_num_symbols() {
    int ret = modshogunPINVOKE.LinearHMM_get_num_symbols(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double get_positional_log_parameter(ushort obs, int position) {
    double ret = modshogunPINVOKE.LinearHMM_get_positional_log_parameter(swigCPtr, obs, position);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double[] get_log_transition_probs() {
    IntPtr cArray = modshogunPINVOKE.LinearHMM_get_log_transition_probs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    // Buffer layout is one int count followed by that many doubles. For a count of 3, three
    // doubles are read starting at cArray plus 4 bytes.
    int[] arraySize = new int[1]; 
    Marshal.Copy(cArray, arraySize, 0, 1);
    // A count of zero yields an empty array.
    double[] managedArray = new double[arraySize[0]];
    Marshal.Copy(new IntPtr(cArray.ToInt64() + Marshal.SizeOf(typeof(int))), managedArray, 0, arraySize[0]);
    return managedArray;
  }

  public virtual bool set_log_transition_probs(double[] probs) {
    // probs.Length is sent as the count, and a null probs throws here before any native call.
    bool ret = modshogunPINVOKE.LinearHMM_set_log_transition_probs(swigCPtr, probs.Length, probs);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double[] get_transition_probs() {
    // The buffer has the same count-then-values layout as in get_log_transition_probs.
    IntPtr cArray = modshogunPINVOKE.LinearHMM_get_transition_probs(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] arraySize = new int[1]; 
    Marshal.Copy(cArray, arraySize, 0, 1);
    double[] managedArray = new double[arraySize[0]];
    Marshal.Copy(new IntPtr(cArray.ToInt64() + Marshal.SizeOf(typeof(int))), managedArray, 0, arraySize[0]);
    return managedArray;
  }

  public virtual bool set_transition_probs(double[] probs) {
    bool ret = modshogunPINVOKE.LinearHMM_set_transition_probs(swigCPtr, probs.Length, probs);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
