/*
 * Wraps a native feature matrix of short values and moves data between it and managed short
 * arrays. Constructors and setters send arrays together with dimensions read from the array.
 * Getters copy native results into new managed arrays by reading a small int header for the sizes,
 * then the values that follow it. Each call forwards swigCPtr to modshogunPINVOKE and then
 * rethrows any pending native exception. Dispose deletes the native object at most once, and only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class WordFeatures : DotFeatures {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while swigCPtr keeps this class's own pointer. cMemoryOwn
  /// controls whether Dispose deletes the native object.
  /// </summary>
  internal WordFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.WordFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public WordFeatures(int size) : this(modshogunPINVOKE.new_WordFeatures__SWIG_0(size), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public WordFeatures() : this(modshogunPINVOKE.new_WordFeatures__SWIG_1(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// orig is passed only as its native pointer. getCPtr turns a null orig into a zero handle.
  /// </summary>
  public WordFeatures(WordFeatures orig) : this(modshogunPINVOKE.new_WordFeatures__SWIG_2(WordFeatures.getCPtr(orig)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// GetLength(0) and GetLength(1) go along with the array. For example, a 2 by 4 matrix sends 2
  /// and then 4.
  /// </summary>
  public WordFeatures(short[,] matrix) : this(modshogunPINVOKE.new_WordFeatures__SWIG_3(matrix.GetLength(0), matrix.GetLength(1), matrix), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public WordFeatures(File loader) : this(modshogunPINVOKE.new_WordFeatures__SWIG_4(File.getCPtr(loader)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(WordFeatures obj) {
    // Returns a zero handle for null, so a missing features object can be passed to native code
    // without a null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WordFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a repeated Dispose, or the finalizer
        // afterwards, cannot delete the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_WordFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void free_feature_matrix() {
    modshogunPINVOKE.WordFeatures_free_feature_matrix(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void free_features() {
    modshogunPINVOKE.WordFeatures_free_features(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_feature_vector(short[] vector, int num) {
    // The element count comes from vector.Length, and num is forwarded separately.
    modshogunPINVOKE.WordFeatures_set_feature_vector(swigCPtr, vector.Length, vector, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public short[] get_feature_vector(int num) {
    IntPtr ptr = modshogunPINVOKE.WordFeatures_get_feature_vector(swigCPtr, num);
    // The exception check runs before ptr is dereferenced, so a failed native call throws instead
    // of copying.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    // The returned buffer starts with one int that holds the element count.
    int [] tmp_arr_len = new int[1];
    Marshal.Copy(ptr, tmp_arr_len, 0, 1);
    int size = tmp_arr_len[0];
    short [] arr = new short[size];
    // The values begin right after that int. With a count of 3, three shorts are copied starting
    // sizeof(int) bytes past ptr.
    Marshal.Copy(new System.IntPtr(ptr.ToInt64() + Marshal.SizeOf(typeof(int))), arr, 0, size);
    return arr;
  }

  public short[,] get_feature_matrix() {
    IntPtr ptr = modshogunPINVOKE.WordFeatures_get_feature_matrix(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    // The header holds two ints, num_feat and then num_vec, and size is their product.
    int [] tmp_arr_len = new int[2];
    Marshal.Copy(ptr, tmp_arr_len, 0, 2);
    int num_feat = tmp_arr_len[0];
    int num_vec = tmp_arr_len[1];
    int size = num_feat * num_vec;
    short [] tmp_arr = new short[size];
    // The data begins two ints past ptr and is stored row by row.
    Marshal.Copy(new System.IntPtr(ptr.ToInt64() + 2 * Marshal.SizeOf(typeof(int))), tmp_arr, 0, size);
    short[,] arr = new short[num_feat, num_vec];
    // Element i,j is taken from flat index i*num_vec+j. For example, with num_feat 2 and num_vec
    // 3, tmp_arr[4] goes to arr[1,1].
    for (int i = 0; i < num_feat; ++i) for (int j = 0; j < num_vec; ++j) arr[i,j] = tmp_arr[i * num_vec + j];
    return arr;
  }

  public short[,] steal_feature_matrix() {
    // Reads the same two-int header and row-major layout as get_feature_matrix.
    IntPtr ptr = modshogunPINVOKE.WordFeatures_steal_feature_matrix(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int [] tmp_arr_len = new int[2];
    Marshal.Copy(ptr, tmp_arr_len, 0, 2);
    int num_feat = tmp_arr_len[0];
    int num_vec = tmp_arr_len[1];
    int size = num_feat * num_vec;
    short [] tmp_arr = new short[size];
    Marshal.Copy(new System.IntPtr(ptr.ToInt64() + 2 * Marshal.SizeOf(typeof(int))), tmp_arr, 0, size);
    short[,] arr = new short[num_feat, num_vec];
    for (int i = 0; i < num_feat; ++i) for (int j = 0; j < num_vec; ++j) arr[i,j] = tmp_arr[i * num_vec + j];
    return arr;
  }

  public void set_feature_matrix(short[,] matrix) {
    // Sends the matrix with both of its dimensions, the same way the matrix constructor does.
    modshogunPINVOKE.WordFeatures_set_feature_matrix(swigCPtr, matrix.GetLength(0), matrix.GetLength(1), matrix);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public WordFeatures get_transposed() {
    IntPtr cPtr = modshogunPINVOKE.WordFeatures_get_transposed(swigCPtr);
    // Unlike the buffer getters, the result is wrapped with ownership true, so disposing the
    // returned object deletes its native features. A zero pointer yields null.
    WordFeatures ret = (cPtr == IntPtr.Zero) ? null : new WordFeatures(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void copy_feature_matrix(short[,] src) {
    // Sends src with its two dimensions, the same way set_feature_matrix does.
    modshogunPINVOKE.WordFeatures_copy_feature_matrix(swigCPtr, src.GetLength(0), src.GetLength(1), src);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void obtain_from_dot(DotFeatures df) {
    // df is passed only as its native pointer, and nothing is returned.
    modshogunPINVOKE.WordFeatures_obtain_from_dot(swigCPtr, DotFeatures.getCPtr(df));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool apply_preprocessor(bool force_preprocessing) {
    // The flag is forwarded unchanged. The bool result comes straight from native code.
    bool ret = modshogunPINVOKE.WordFeatures_apply_preprocessor__SWIG_0(swigCPtr, force_preprocessing);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool apply_preprocessor() {
    bool ret = modshogunPINVOKE.WordFeatures_apply_preprocessor__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_num_features() {
    int ret = modshogunPINVOKE.WordFeatures_get_num_features(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_num_features(int num) {
    modshogunPINVOKE.WordFeatures_set_num_features(swigCPtr, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_num_vectors(int num) {
    modshogunPINVOKE.WordFeatures_set_num_vectors(swigCPtr, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initialize_cache() {
    modshogunPINVOKE.WordFeatures_initialize_cache(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool Align_char_features(StringCharFeatures cf, StringCharFeatures Ref, double gapCost) {
    // Both string feature sets go in as native pointers and gapCost is passed unchanged. The bool
    // result is returned after the exception check.
    bool ret = modshogunPINVOKE.WordFeatures_Align_char_features(swigCPtr, StringCharFeatures.getCPtr(cf), StringCharFeatures.getCPtr(Ref), gapCost);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
