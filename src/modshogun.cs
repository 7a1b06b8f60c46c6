/*
 * Exposes the native library's module-level constants and free functions as static members of one
 * class. Each readonly static field reads its value from the native side once, when the class is
 * first used, so later native changes are not seen through it. The methods forward to native entry
 * points. The init_shogun overloads and exit_shogun call the library's init and exit entry points,
 * the global setters and getters pass process-wide objects across, and the substring helpers turn
 * a native substring handle into .NET values. After each native call, a pending native exception
 * is rethrown before any result is returned.
 */
using System;

public class modshogun {
  /// <summary>
  /// Holds no state; every member is static.
  /// </summary>
  public modshogun() {
  }

  /// <summary>
  /// The static fields run in declaration order the first time the type is touched. If the native
  /// library cannot be loaded then, the type initializer fails and every member of modshogun throws
  /// TypeInitializationException from then on.
  /// </summary>
  public readonly static int STRING_LEN = modshogunPINVOKE.STRING_LEN_get();

  public readonly static string STRING_LEN_STR = modshogunPINVOKE.STRING_LEN_STR_get();

  /// <summary>
  /// Char constants are read the same way, one native getter per field.
  /// </summary>
  public readonly static char CHAR_CONT_BEGIN = modshogunPINVOKE.CHAR_CONT_BEGIN_get();

  public readonly static char CHAR_CONT_END = modshogunPINVOKE.CHAR_CONT_END_get();

  public readonly static char CHAR_ITEM_BEGIN = modshogunPINVOKE.CHAR_ITEM_BEGIN_get();

  public readonly static char CHAR_ITEM_END = modshogunPINVOKE.CHAR_ITEM_END_get();

  public readonly static char CHAR_SGSERIAL_BEGIN = modshogunPINVOKE.CHAR_SGSERIAL_BEGIN_get();

  public readonly static char CHAR_SGSERIAL_END = modshogunPINVOKE.CHAR_SGSERIAL_END_get();

  public readonly static char CHAR_STRING_BEGIN = modshogunPINVOKE.CHAR_STRING_BEGIN_get();

  public readonly static char CHAR_STRING_END = modshogunPINVOKE.CHAR_STRING_END_get();

  public readonly static char CHAR_SPARSE_BEGIN = modshogunPINVOKE.CHAR_SPARSE_BEGIN_get();

  public readonly static char CHAR_SPARSE_END = modshogunPINVOKE.CHAR_SPARSE_END_get();

  public readonly static char CHAR_TYPE_END = modshogunPINVOKE.CHAR_TYPE_END_get();

  /// <summary>
  /// String constants are read once like the others; reassigning them is impossible because they
  /// are readonly.
  /// </summary>
  public readonly static string STR_SGSERIAL_NULL = modshogunPINVOKE.STR_SGSERIAL_NULL_get();

  public readonly static string STR_IS_SGSERIALIZABLE = modshogunPINVOKE.STR_IS_SGSERIALIZABLE_get();

  public readonly static string STR_IS_SPARSE = modshogunPINVOKE.STR_IS_SPARSE_get();

  public readonly static string STR_IS_CONT = modshogunPINVOKE.STR_IS_CONT_get();

  public readonly static string STR_IS_NULL = modshogunPINVOKE.STR_IS_NULL_get();

  public readonly static string STR_INSTANCE_NAME = modshogunPINVOKE.STR_INSTANCE_NAME_get();

  public readonly static string STR_GENERIC_NAME = modshogunPINVOKE.STR_GENERIC_NAME_get();

  public readonly static string STR_CTYPE_NAME = modshogunPINVOKE.STR_CTYPE_NAME_get();

  public readonly static string STR_LENGTH_X = modshogunPINVOKE.STR_LENGTH_X_get();

  public readonly static string STR_LENGTH_Y = modshogunPINVOKE.STR_LENGTH_Y_get();

  public readonly static string STR_GROUP_PREFIX = modshogunPINVOKE.STR_GROUP_PREFIX_get();

  public readonly static string STR_SPARSE_VINDEX = modshogunPINVOKE.STR_SPARSE_VINDEX_get();

  public readonly static string STR_SPARSE_FPTR = modshogunPINVOKE.STR_SPARSE_FPTR_get();

  public readonly static string STR_SPARSEENTRY_FINDEX = modshogunPINVOKE.STR_SPARSEENTRY_FINDEX_get();

  public readonly static string STR_SPARSEENTRY_ENTRY = modshogunPINVOKE.STR_SPARSEENTRY_ENTRY_get();

  public readonly static string STR_KEY_TYPE = modshogunPINVOKE.STR_KEY_TYPE_get();

  public readonly static string STR_KEY_DATA = modshogunPINVOKE.STR_KEY_DATA_get();

  public readonly static string STR_KEY_INSTANCE_NAME = modshogunPINVOKE.STR_KEY_INSTANCE_NAME_get();

  public readonly static string STR_KEY_INSTANCE = modshogunPINVOKE.STR_KEY_INSTANCE_get();

  public readonly static string STR_KEY_GENERIC_NAME = modshogunPINVOKE.STR_KEY_GENERIC_NAME_get();

  public readonly static string STR_KEY_SPARSE_VECINDEX = modshogunPINVOKE.STR_KEY_SPARSE_VECINDEX_get();

  public readonly static string STR_KEY_SPARSE_FEATURES = modshogunPINVOKE.STR_KEY_SPARSE_FEATURES_get();

  public readonly static string STR_KEY_SPARSE_FEATINDEX = modshogunPINVOKE.STR_KEY_SPARSE_FEATINDEX_get();

  public readonly static string STR_KEY_SPARSE_ENTRY = modshogunPINVOKE.STR_KEY_SPARSE_ENTRY_get();

  public readonly static string STR_TRUE = modshogunPINVOKE.STR_TRUE_get();

  public readonly static string STR_FALSE = modshogunPINVOKE.STR_FALSE_get();

  public readonly static string STR_ITEM = modshogunPINVOKE.STR_ITEM_get();

  public readonly static string STR_STRING = modshogunPINVOKE.STR_STRING_get();

  public readonly static string STR_SPARSE = modshogunPINVOKE.STR_SPARSE_get();

  public readonly static string STR_PROP_TYPE = modshogunPINVOKE.STR_PROP_TYPE_get();

  public readonly static string STR_PROP_IS_NULL = modshogunPINVOKE.STR_PROP_IS_NULL_get();

  public readonly static string STR_PROP_INSTANCE_NAME = modshogunPINVOKE.STR_PROP_INSTANCE_NAME_get();

  public readonly static string STR_PROP_GENERIC_NAME = modshogunPINVOKE.STR_PROP_GENERIC_NAME_get();

  public readonly static string STR_PROP_VECINDEX = modshogunPINVOKE.STR_PROP_VECINDEX_get();

  public readonly static string STR_PROP_FEATINDEX = modshogunPINVOKE.STR_PROP_FEATINDEX_get();

  /// <summary>
  /// Int constants are read once; code that needs a fresh native value must call the native getter
  /// itself.
  /// </summary>
  public readonly static int RNG_SEED_SIZE = modshogunPINVOKE.RNG_SEED_SIZE_get();

  public readonly static int LOGSUM_TBL = modshogunPINVOKE.LOGSUM_TBL_get();

  /// <summary>
  /// Every callback handle crosses as a raw pointer via getCPtr. Each shorter overload drops the
  /// last parameter and calls a separate native entry point (_SWIG_0 to _SWIG_4), so the number of
  /// arguments decides which native initializer runs.
  /// </summary>
  public static void init_shogun(SWIGTYPE_p_f_p_FILE_p_q_const__char__void print_message, SWIGTYPE_p_f_p_FILE_p_q_const__char__void print_warning, SWIGTYPE_p_f_p_FILE_p_q_const__char__void print_error, SWIGTYPE_p_f_r_bool_r_bool__void cancel_computations) {
    modshogunPINVOKE.init_shogun__SWIG_0(SWIGTYPE_p_f_p_FILE_p_q_const__char__void.getCPtr(print_message), SWIGTYPE_p_f_p_FILE_p_q_const__char__void.getCPtr(print_warning), SWIGTYPE_p_f_p_FILE_p_q_const__char__void.getCPtr(print_error), SWIGTYPE_p_f_r_bool_r_bool__void.getCPtr(cancel_computations));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the four-argument form without cancel_computations, routed to its own native entry
  /// point.
  /// </summary>
  public static void init_shogun(SWIGTYPE_p_f_p_FILE_p_q_const__char__void print_message, SWIGTYPE_p_f_p_FILE_p_q_const__char__void print_warning, SWIGTYPE_p_f_p_FILE_p_q_const__char__void print_error) {
    modshogunPINVOKE.init_shogun__SWIG_1(SWIGTYPE_p_f_p_FILE_p_q_const__char__void.getCPtr(print_message), SWIGTYPE_p_f_p_FILE_p_q_const__char__void.getCPtr(print_warning), SWIGTYPE_p_f_p_FILE_p_q_const__char__void.getCPtr(print_error));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void init_shogun(SWIGTYPE_p_f_p_FILE_p_q_const__char__void print_message, SWIGTYPE_p_f_p_FILE_p_q_const__char__void print_warning) {
    modshogunPINVOKE.init_shogun__SWIG_2(SWIGTYPE_p_f_p_FILE_p_q_const__char__void.getCPtr(print_message), SWIGTYPE_p_f_p_FILE_p_q_const__char__void.getCPtr(print_warning));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void init_shogun(SWIGTYPE_p_f_p_FILE_p_q_const__char__void print_message) {
    modshogunPINVOKE.init_shogun__SWIG_3(SWIGTYPE_p_f_p_FILE_p_q_const__char__void.getCPtr(print_message));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no callbacks and calls yet another native entry point, distinct from
  /// init_shogun_with_defaults.
  /// </summary>
  public static void init_shogun() {
    modshogunPINVOKE.init_shogun__SWIG_4();
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to a native initializer separate from all init_shogun overloads.
  /// </summary>
  public static void init_shogun_with_defaults() {
    modshogunPINVOKE.init_shogun_with_defaults();
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native shutdown entry point; wrappers obtained from the global getters are not
  /// touched here.
  /// </summary>
  public static void exit_shogun() {
    modshogunPINVOKE.exit_shogun();
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native handle crosses; this method keeps no reference to the io wrapper on the .NET
  /// side.
  /// </summary>
  public static void set_global_io(SGIO io) {
    modshogunPINVOKE.set_global_io(SGIO.getCPtr(io));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SGIO get_global_io() {
    IntPtr cPtr = modshogunPINVOKE.get_global_io();
    // The returned wrapper is built with cMemoryOwn false, so disposing it never deletes the
    // global object; a zero pointer gives null. Each call makes a new wrapper, so two calls return
    // different .NET objects for one native object.
    SGIO ret = (cPtr == IntPtr.Zero) ? null : new SGIO(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as set_global_io: only the handle is passed.
  /// </summary>
  public static void set_global_parallel(Parallel parallel) {
    modshogunPINVOKE.set_global_parallel(Parallel.getCPtr(parallel));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Parallel get_global_parallel() {
    IntPtr cPtr = modshogunPINVOKE.get_global_parallel();
    // Non-owning wrapper, as in get_global_io; null when no native object is set.
    Parallel ret = (cPtr == IntPtr.Zero) ? null : new Parallel(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle only, like the other global setters.
  /// </summary>
  public static void set_global_version(Version version) {
    modshogunPINVOKE.set_global_version(Version.getCPtr(version));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Version get_global_version() {
    IntPtr cPtr = modshogunPINVOKE.get_global_version();
    // Non-owning wrapper; disposing it leaves the native object in place.
    Version ret = (cPtr == IntPtr.Zero) ? null : new Version(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Math here is the library's own wrapper type passed by handle, not System.Math.
  /// </summary>
  public static void set_global_math(Math math) {
    modshogunPINVOKE.set_global_math(Math.getCPtr(math));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Math get_global_math() {
    IntPtr cPtr = modshogunPINVOKE.get_global_math();
    // Non-owning wrapper, null on a zero pointer.
    Math ret = (cPtr == IntPtr.Zero) ? null : new Math(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads and writes go through sg_io_set and sg_io_get, entry points separate from set_global_io
  /// and get_global_io.
  /// </summary>
  public static SGIO sg_io {
    set {
      modshogunPINVOKE.sg_io_set(SGIO.getCPtr(value));
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = modshogunPINVOKE.sg_io_get();
      // As in get_global_io, a new non-owning wrapper per read, null on a zero pointer.
      SGIO ret = (cPtr == IntPtr.Zero) ? null : new SGIO(cPtr, false);
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The substring helpers below each pass a native substring handle and let the native side do the
  /// conversion.
  /// </summary>
  public static string c_string_of_substring(SWIGTYPE_p_shogun__substring s) {
    string ret = modshogunPINVOKE.c_string_of_substring(SWIGTYPE_p_shogun__substring.getCPtr(s));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; where the text goes is decided on the native side.
  /// </summary>
  public static void print_substring(SWIGTYPE_p_shogun__substring s) {
    modshogunPINVOKE.print_substring(SWIGTYPE_p_shogun__substring.getCPtr(s));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The conversion runs natively, and a failure only reaches .NET if it leaves a pending
  /// exception.
  /// </summary>
  public static float float_of_substring(SWIGTYPE_p_shogun__substring s) {
    float ret = modshogunPINVOKE.float_of_substring(SWIGTYPE_p_shogun__substring.getCPtr(s));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double double_of_substring(SWIGTYPE_p_shogun__substring s) {
    double ret = modshogunPINVOKE.double_of_substring(SWIGTYPE_p_shogun__substring.getCPtr(s));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Result crosses as a 32-bit int.
  /// </summary>
  public static int int_of_substring(SWIGTYPE_p_shogun__substring s) {
    int ret = modshogunPINVOKE.int_of_substring(SWIGTYPE_p_shogun__substring.getCPtr(s));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The .NET return type is uint, so the result is limited to 0 through 4294967295.
  /// </summary>
  public static uint ulong_of_substring(SWIGTYPE_p_shogun__substring s) {
    uint ret = modshogunPINVOKE.ulong_of_substring(SWIGTYPE_p_shogun__substring.getCPtr(s));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The length comes back as uint, so it is never negative.
  /// </summary>
  public static uint ss_length(SWIGTYPE_p_shogun__substring s) {
    uint ret = modshogunPINVOKE.ss_length(SWIGTYPE_p_shogun__substring.getCPtr(s));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
