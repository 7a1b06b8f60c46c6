/*
 * Wraps the native base feature object that the other feature wrappers derive from, exposing its
 * preprocessor list, vector counts, properties, subsets, loading and saving. Every method passes
 * the held pointer to a modshogunPINVOKE entry point and then rethrows any pending native error,
 * so a failed native call surfaces as an exception instead of a bad return value. Methods that
 * return other native objects differ in who owns the result, and get_preprocessor only borrows.
 * Dispose, also run by the finalizer, deletes an owned object once and then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

public class Features : SGObject {
  private HandleRef swigCPtr;

  internal Features(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Features_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the garbage collector cannot finalize it
    // while a native call that received swigCPtr is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Features obj) {
    // Null maps to a zero handle, letting callers pass a missing object to native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Features() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose between an explicit call and the finalizer; zeroing the handle
    // makes later calls skip the delete, while base.Dispose still runs each time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Features(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The result owns the native copy, so disposing it frees the copy. A zero pointer gives null.
  /// </summary>
  public virtual Features duplicate() {
    IntPtr cPtr = modshogunPINVOKE.Features_duplicate(swigCPtr);
    // FKFeatures does not override duplicate, so calling it on an FKFeatures object still yields a
    // base Features wrapper, and a cast of the result to FKFeatures fails.
    Features ret = (cPtr == IntPtr.Zero) ? null : new Features(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EFeatureType get_feature_type() {
    // The native integer is cast to the enum without a range check, so a value outside
    // EFeatureType comes back as an unnamed enum value.
    EFeatureType ret = (EFeatureType)modshogunPINVOKE.Features_get_feature_type(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EFeatureClass get_feature_class() {
    EFeatureClass ret = (EFeatureClass)modshogunPINVOKE.Features_get_feature_class(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int add_preprocessor(Preprocessor p) {
    int ret = modshogunPINVOKE.Features_add_preprocessor(swigCPtr, Preprocessor.getCPtr(p));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned preprocessor owns the hold that the features gave up (ownership true). Null means
  /// the native side returned no object.
  /// </summary>
  public virtual Preprocessor del_preprocessor(int num) {
    IntPtr cPtr = modshogunPINVOKE.Features_del_preprocessor(swigCPtr, num);
    Preprocessor ret = (cPtr == IntPtr.Zero) ? null : new Preprocessor(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Preprocessor get_preprocessor(int num) {
    IntPtr cPtr = modshogunPINVOKE.Features_get_preprocessor(swigCPtr, num);
    // Ownership false: the features keep the preprocessor, so disposing this wrapper leaves the
    // native object in place, unlike del_preprocessor.
    Preprocessor ret = (cPtr == IntPtr.Zero) ? null : new Preprocessor(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_preprocessed(int num) {
    // Marking and querying preprocessed state both take the preprocessor position num; the wrapper
    // checks no range and leaves bounds to native code.
    modshogunPINVOKE.Features_set_preprocessed(swigCPtr, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool is_preprocessed(int num) {
    bool ret = modshogunPINVOKE.Features_is_preprocessed(swigCPtr, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_num_preprocessed() {
    int ret = modshogunPINVOKE.Features_get_num_preprocessed(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_num_preprocessors() {
    int ret = modshogunPINVOKE.Features_get_num_preprocessors(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clean_preprocessors() {
    modshogunPINVOKE.Features_clean_preprocessors(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public int get_cache_size() {
    int ret = modshogunPINVOKE.Features_get_cache_size(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int get_num_vectors() {
    int ret = modshogunPINVOKE.Features_get_num_vectors(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool reshape(int num_features, int num_vectors) {
    // The boolean result is passed back as is; the wrapper does not itself validate num_features
    // or num_vectors.
    bool ret = modshogunPINVOKE.Features_reshape(swigCPtr, num_features, num_vectors);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int get_size() {
    int ret = modshogunPINVOKE.Features_get_size(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void list_feature_obj() {
    modshogunPINVOKE.Features_list_feature_obj(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void load(File loader) {
    // A null loader is passed as a zero pointer; save uses the same mapping for its writer.
    modshogunPINVOKE.Features_load(swigCPtr, File.getCPtr(loader));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void save(File writer) {
    modshogunPINVOKE.Features_save(swigCPtr, File.getCPtr(writer));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool check_feature_compatibility(Features f) {
    bool ret = modshogunPINVOKE.Features_check_feature_compatibility(swigCPtr, Features.getCPtr(f));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool has_property(EFeatureProperty p) {
    // The enum is sent as its integer value, so has_property, set_property and unset_property all
    // address the same native flag for a given EFeatureProperty.
    bool ret = modshogunPINVOKE.Features_has_property(swigCPtr, (int)p);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_property(EFeatureProperty p) {
    modshogunPINVOKE.Features_set_property(swigCPtr, (int)p);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unset_property(EFeatureProperty p) {
    modshogunPINVOKE.Features_unset_property(swigCPtr, (int)p);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set_subset(SWIGTYPE_p_CSubset subset) {
    // A null subset is passed as a zero pointer via getCPtr.
    modshogunPINVOKE.Features_set_subset(swigCPtr, SWIGTYPE_p_CSubset.getCPtr(subset));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void remove_subset() {
    modshogunPINVOKE.Features_remove_subset(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void subset_changed_post() {
    modshogunPINVOKE.Features_subset_changed_post(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public int subset_idx_conversion(int idx) {
    // The conversion itself happens in native code; this wrapper only forwards idx and returns the
    // result.
    int ret = modshogunPINVOKE.Features_subset_idx_conversion(swigCPtr, idx);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool has_subset() {
    bool ret = modshogunPINVOKE.Features_has_subset(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Features copy_subset(int[] indices) {
    // indices.Length is sent alongside the array, so a null array throws NullReferenceException
    // here before any native call.
    IntPtr cPtr = modshogunPINVOKE.Features_copy_subset(swigCPtr, indices.Length, indices);
    // The copy comes back as a base Features wrapper that owns it. An empty result is a zero
    // pointer, returned as null.
    Features ret = (cPtr == IntPtr.Zero) ? null : new Features(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
