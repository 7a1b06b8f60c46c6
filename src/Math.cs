/*
 * Exposes static numeric, random, statistical and linear-algebra routines, plus a disposable
 * wrapper around a native Math object, by forwarding each call to an entry point in
 * modshogunPINVOKE. Every static member takes the same path: it calls the native function, checks
 * SWIGPendingException.Pending, and rethrows any error the native side recorded before anything is
 * returned. Native buffers travel in and out inside pointer wrapper types whose getCPtr turns a
 * null wrapper into a zero handle. The instance shares its native object with the SGObject base,
 * and Dispose must delete that object at most once.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base receives the pointer converted by Math_SWIGUpcast, while this class keeps the
/// unconverted one, so each side holds the address that matches its own native type.
/// </summary>
public class Math : SGObject {
  /// <summary>
  /// Native handle for this object; Dispose resets it to a zero handle, and that is how a repeated
  /// Dispose knows nothing is left to delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Pass false when another owner
  /// will free the pointer, or the object would be deleted twice.
  /// </summary>
  internal Math(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Math_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a new native object and owns it. The pending-exception check runs only after the
  /// chained constructor has already wrapped the returned pointer.
  /// </summary>
  public Math() : this(modshogunPINVOKE.new_Math(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer and no
  /// NullReferenceException is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(Math obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer relies on Dispose being repeatable, because an explicit Dispose may already have
  /// run.
  /// </summary>
  ~Math() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps a finalizer run and a concurrent explicit Dispose from both entering the
    // deletion step.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so no later path can delete the same
          // native object again.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Math(swigCPtr);
        }
        // With a zero handle, every later Dispose skips this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After a manual Dispose, the finalizer will not run this method a second time. Inside the
      // finalizer, the call has no effect.
      GC.SuppressFinalize(this);
      // The base releases its own state inside the same lock, after this handle is already zeroed.
      base.Dispose();
    }
  }

  /// <summary>
  /// The native result is read first and dropped if the native side flagged an error, because the
  /// exception check comes afterwards. Every forwarding method below follows this order.
  /// </summary>
  public static double round(double d) {
    double ret = modshogunPINVOKE.Math_round(d);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double floor(double d) {
    double ret = modshogunPINVOKE.Math_floor(d);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double ceil(double d) {
    double ret = modshogunPINVOKE.Math_ceil(d);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload choice happens at compile time. For sqrt(4) the int literal converts to both float
  /// and double, and C# prefers float because float converts implicitly to double, so this float
  /// entry runs.
  /// </summary>
  public static float sqrt(float x) {
    float ret = modshogunPINVOKE.Math_sqrt__SWIG_0(x);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double sqrt(double x) {
    double ret = modshogunPINVOKE.Math_sqrt__SWIG_1(x);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Long double values cross only as opaque wrappers. The result wrapper is built with true as its
  /// second constructor argument, unlike the pointer results further down, which pass false.
  /// </summary>
  public static SWIGTYPE_p_long_double sqrt(SWIGTYPE_p_long_double x) {
    SWIGTYPE_p_long_double ret = new SWIGTYPE_p_long_double(modshogunPINVOKE.Math_sqrt__SWIG_2(SWIGTYPE_p_long_double.getCPtr(x)), true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a float overload exists. invsqrt(2.0) does not compile, because double has no implicit
  /// conversion to float, so a double argument needs an explicit cast.
  /// </summary>
  public static float invsqrt(float x) {
    float ret = modshogunPINVOKE.Math_invsqrt(x);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both operands and the result are opaque long double wrappers, so the values cannot be read
  /// from managed code without native help.
  /// </summary>
  public static SWIGTYPE_p_long_double powl(SWIGTYPE_p_long_double x, SWIGTYPE_p_long_double n) {
    SWIGTYPE_p_long_double ret = new SWIGTYPE_p_long_double(modshogunPINVOKE.Math_powl(SWIGTYPE_p_long_double.getCPtr(x), SWIGTYPE_p_long_double.getCPtr(n)), true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pow(2, 3) selects this int overload, pow(2.0, 3) selects the double-and-int one, and pow(2.0,
  /// 3.0) selects the double-and-double one. Each goes to a different native entry.
  /// </summary>
  public static int pow(int x, int n) {
    int ret = modshogunPINVOKE.Math_pow__SWIG_0(x, n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double pow(double x, int n) {
    double ret = modshogunPINVOKE.Math_pow__SWIG_1(x, n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double pow(double x, double n) {
    double ret = modshogunPINVOKE.Math_pow__SWIG_2(x, n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double exp(double x) {
    double ret = modshogunPINVOKE.Math_exp(x);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double lgamma(double x) {
    double ret = modshogunPINVOKE.Math_lgamma(x);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double tgamma(double x) {
    double ret = modshogunPINVOKE.Math_tgamma(x);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double atan(double x) {
    double ret = modshogunPINVOKE.Math_atan(x);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is again a fresh long double wrapper constructed with true.
  /// </summary>
  public static SWIGTYPE_p_long_double lgammal(SWIGTYPE_p_long_double x) {
    SWIGTYPE_p_long_double ret = new SWIGTYPE_p_long_double(modshogunPINVOKE.Math_lgammal(SWIGTYPE_p_long_double.getCPtr(x)), true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double log10(double v) {
    double ret = modshogunPINVOKE.Math_log10(v);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double log2(double v) {
    double ret = modshogunPINVOKE.Math_log2(v);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double log(double v) {
    double ret = modshogunPINVOKE.Math_log(v);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// len is passed unchecked, so it must describe the data behind xy. The managed side has no way
  /// to verify it.
  /// </summary>
  public static double area_under_curve(SWIGTYPE_p_double xy, int len, bool reversed) {
    double ret = modshogunPINVOKE.Math_area_under_curve(SWIGTYPE_p_double.getCPtr(xy), len, reversed);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload also passes a target pointer. A zero native return becomes null, and any other
  /// return is wrapped with false as the second constructor argument.
  /// </summary>
  public static SWIGTYPE_p_double pinv(SWIGTYPE_p_double matrix, int rows, int cols, SWIGTYPE_p_double target) {
    IntPtr cPtr = modshogunPINVOKE.Math_pinv__SWIG_0(SWIGTYPE_p_double.getCPtr(matrix), rows, cols, SWIGTYPE_p_double.getCPtr(target));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the same as the overload above, but with no target argument, so a different native
  /// entry is used.
  /// </summary>
  public static SWIGTYPE_p_double pinv(SWIGTYPE_p_double matrix, int rows, int cols) {
    IntPtr cPtr = modshogunPINVOKE.Math_pinv__SWIG_1(SWIGTYPE_p_double.getCPtr(matrix), rows, cols);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method returns nothing, so any result can only come back through the native buffers passed
  /// in. The transpose flags are opaque wrappers, not managed enums.
  /// </summary>
  public static void dgemm(double alpha, SWIGTYPE_p_double A, int rows, int cols, SWIGTYPE_p_CBLAS_TRANSPOSE transposeA, SWIGTYPE_p_double B, int cols_B, SWIGTYPE_p_CBLAS_TRANSPOSE transposeB, double beta, SWIGTYPE_p_double C) {
    modshogunPINVOKE.Math_dgemm(alpha, SWIGTYPE_p_double.getCPtr(A), rows, cols, SWIGTYPE_p_CBLAS_TRANSPOSE.getCPtr(transposeA), SWIGTYPE_p_double.getCPtr(B), cols_B, SWIGTYPE_p_CBLAS_TRANSPOSE.getCPtr(transposeB), beta, SWIGTYPE_p_double.getCPtr(C));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void dgemv(double alpha, SWIGTYPE_p_double A, int rows, int cols, SWIGTYPE_p_CBLAS_TRANSPOSE transposeA, SWIGTYPE_p_double X, double beta, SWIGTYPE_p_double Y) {
    modshogunPINVOKE.Math_dgemv(alpha, SWIGTYPE_p_double.getCPtr(A), rows, cols, SWIGTYPE_p_CBLAS_TRANSPOSE.getCPtr(transposeA), SWIGTYPE_p_double.getCPtr(X), beta, SWIGTYPE_p_double.getCPtr(Y));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native count comes back as a long.
  /// </summary>
  public static long factorial(int n) {
    long ret = modshogunPINVOKE.Math_factorial(n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the given seed to a native entry separate from the parameterless overload.
  /// </summary>
  public static void init_random(uint initseed) {
    modshogunPINVOKE.Math_init_random__SWIG_0(initseed);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the seedless native entry. The value it chooses can afterwards be read through get_seed.
  /// </summary>
  public static void init_random() {
    modshogunPINVOKE.Math_init_random__SWIG_1();
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This random() takes no range and returns a long, unlike the ranged overloads below.
  /// </summary>
  public static long random() {
    long ret = modshogunPINVOKE.Math_random__SWIG_0();
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// random(1, 10) binds here, random(1f, 10f) binds to the float overload, and random(1.0, 10)
  /// binds to the double overload, because one double argument rules out the int and float
  /// versions.
  /// </summary>
  public static int random(int min_value, int max_value) {
    int ret = modshogunPINVOKE.Math_random__SWIG_1(min_value, max_value);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float random(float min_value, float max_value) {
    float ret = modshogunPINVOKE.Math_random__SWIG_2(min_value, max_value);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double random(double min_value, double max_value) {
    double ret = modshogunPINVOKE.Math_random__SWIG_3(min_value, max_value);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// normal_random(0, 1) with int literals binds to this float overload for the same reason as
  /// sqrt(4). Write 0.0 and 1.0 to reach the double version.
  /// </summary>
  public static float normal_random(float mean, float std_dev) {
    float ret = modshogunPINVOKE.Math_normal_random__SWIG_0(mean, std_dev);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double normal_random(double mean, double std_dev) {
    double ret = modshogunPINVOKE.Math_normal_random__SWIG_1(mean, std_dev);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float randn_float() {
    float ret = modshogunPINVOKE.Math_randn_float();
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double randn_double() {
    double ret = modshogunPINVOKE.Math_randn_double();
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native return becomes null. Otherwise the wrapper gets false as its second constructor
  /// argument, like the pinv results.
  /// </summary>
  public static SWIGTYPE_p_int randperm(int n) {
    IntPtr cPtr = modshogunPINVOKE.Math_randperm(n);
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static long nchoosek(int n, int k) {
    long ret = modshogunPINVOKE.Math_nchoosek(n, k);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dot overloads are told apart only by the wrapper type of their vectors. Each maps to its
  /// own native entry, and n is passed unchecked as the element count.
  /// </summary>
  public static double dot(SWIGTYPE_p_bool v1, SWIGTYPE_p_bool v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_0(SWIGTYPE_p_bool.getCPtr(v1), SWIGTYPE_p_bool.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the only dot overload whose result is itself a long double wrapper, built with true.
  /// </summary>
  public static SWIGTYPE_p_long_double dot(SWIGTYPE_p_long_double v1, SWIGTYPE_p_long_double v2, int n) {
    SWIGTYPE_p_long_double ret = new SWIGTYPE_p_long_double(modshogunPINVOKE.Math_dot__SWIG_1(SWIGTYPE_p_long_double.getCPtr(v1), SWIGTYPE_p_long_double.getCPtr(v2), n), true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double dot(SWIGTYPE_p_double v1, SWIGTYPE_p_double v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_2(SWIGTYPE_p_double.getCPtr(v1), SWIGTYPE_p_double.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float dot(SWIGTYPE_p_float v1, SWIGTYPE_p_float v2, int n) {
    float ret = modshogunPINVOKE.Math_dot__SWIG_3(SWIGTYPE_p_float.getCPtr(v1), SWIGTYPE_p_float.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double dot(SWIGTYPE_p_unsigned_long_long v1, SWIGTYPE_p_unsigned_long_long v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_4(SWIGTYPE_p_unsigned_long_long.getCPtr(v1), SWIGTYPE_p_unsigned_long_long.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double dot(SWIGTYPE_p_long_long v1, SWIGTYPE_p_long_long v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_5(SWIGTYPE_p_long_long.getCPtr(v1), SWIGTYPE_p_long_long.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double dot(SWIGTYPE_p_int v1, SWIGTYPE_p_int v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_6(SWIGTYPE_p_int.getCPtr(v1), SWIGTYPE_p_int.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double dot(SWIGTYPE_p_unsigned_int v1, SWIGTYPE_p_unsigned_int v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_7(SWIGTYPE_p_unsigned_int.getCPtr(v1), SWIGTYPE_p_unsigned_int.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double dot(SWIGTYPE_p_unsigned_short v1, SWIGTYPE_p_unsigned_short v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_8(SWIGTYPE_p_unsigned_short.getCPtr(v1), SWIGTYPE_p_unsigned_short.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double dot(SWIGTYPE_p_short v1, SWIGTYPE_p_short v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_9(SWIGTYPE_p_short.getCPtr(v1), SWIGTYPE_p_short.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed strings go straight to the native entry, so their marshalling is set by the
  /// modshogunPINVOKE declaration, not here.
  /// </summary>
  public static double dot(string v1, string v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_10(v1, v2, n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double dot(SWIGTYPE_p_unsigned_char v1, SWIGTYPE_p_unsigned_char v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_11(SWIGTYPE_p_unsigned_char.getCPtr(v1), SWIGTYPE_p_unsigned_char.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double dot(SWIGTYPE_p_signed_char v1, SWIGTYPE_p_signed_char v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_12(SWIGTYPE_p_signed_char.getCPtr(v1), SWIGTYPE_p_signed_char.getCPtr(v2), n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A mixed overload: a double buffer and a string are combined over n elements by one native
  /// call.
  /// </summary>
  public static double dot(SWIGTYPE_p_double v1, string v2, int n) {
    double ret = modshogunPINVOKE.Math_dot__SWIG_13(SWIGTYPE_p_double.getCPtr(v1), v2, n);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double mean(SWIGTYPE_p_double vec, int len) {
    double ret = modshogunPINVOKE.Math_mean(SWIGTYPE_p_double.getCPtr(vec), len);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arguments go out in cols-then-rows order, exactly as given, so callers must keep that order.
  /// </summary>
  public static double trace(SWIGTYPE_p_double mat, int cols, int rows) {
    double ret = modshogunPINVOKE.Math_trace(SWIGTYPE_p_double.getCPtr(mat), cols, rows);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With three arguments this binds to the native entry that takes a sort column. The two-argument
  /// overload below uses a separate entry.
  /// </summary>
  public static void sort(SWIGTYPE_p_int a, int cols, int sort_col) {
    modshogunPINVOKE.Math_sort__SWIG_0(SWIGTYPE_p_int.getCPtr(a), cols, sort_col);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void sort(SWIGTYPE_p_int a, int cols) {
    modshogunPINVOKE.Math_sort__SWIG_1(SWIGTYPE_p_int.getCPtr(a), cols);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a double buffer plus an int index buffer, both handed to one native call with the shared
  /// length N.
  /// </summary>
  public static void sort(SWIGTYPE_p_double a, SWIGTYPE_p_int idx, int N) {
    modshogunPINVOKE.Math_sort__SWIG_2(SWIGTYPE_p_double.getCPtr(a), SWIGTYPE_p_int.getCPtr(idx), N);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native return becomes null. A non-null result is wrapped with false as the second
  /// constructor argument.
  /// </summary>
  public static SWIGTYPE_p_double compute_eigenvectors(SWIGTYPE_p_double matrix, int n, int m) {
    IntPtr cPtr = modshogunPINVOKE.Math_compute_eigenvectors(SWIGTYPE_p_double.getCPtr(matrix), n, m);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two strings are passed with explicit lengths l1 and l2, which the managed side does not
  /// compare with the actual string lengths.
  /// </summary>
  public static double Align(string seq1, string seq2, int l1, int l2, double gapCost) {
    double ret = modshogunPINVOKE.Math_Align(seq1, seq2, l1, l2, gapCost);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double mutual_info(SWIGTYPE_p_double p1, SWIGTYPE_p_double p2, int len) {
    double ret = modshogunPINVOKE.Math_mutual_info(SWIGTYPE_p_double.getCPtr(p1), SWIGTYPE_p_double.getCPtr(p2), len);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// p, q and len are forwarded unchanged, so both buffers must hold at least len values.
  /// </summary>
  public static double relative_entropy(SWIGTYPE_p_double p, SWIGTYPE_p_double q, int len) {
    double ret = modshogunPINVOKE.Math_relative_entropy(SWIGTYPE_p_double.getCPtr(p), SWIGTYPE_p_double.getCPtr(q), len);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double entropy(SWIGTYPE_p_double p, int len) {
    double ret = modshogunPINVOKE.Math_entropy(SWIGTYPE_p_double.getCPtr(p), len);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the seed held on the native side, for example after the seedless init_random.
  /// </summary>
  public static uint get_seed() {
    uint ret = modshogunPINVOKE.Math_get_seed();
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint get_log_range() {
    uint ret = modshogunPINVOKE.Math_get_log_range();
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is returned as is, not converted to bool, so callers compare it with zero.
  /// is_infinity and is_nan behave the same way.
  /// </summary>
  public static int is_finite(double f) {
    int ret = modshogunPINVOKE.Math_is_finite(f);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int is_infinity(double f) {
    int ret = modshogunPINVOKE.Math_is_infinity(f);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int is_nan(double f) {
    int ret = modshogunPINVOKE.Math_is_nan(f);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double[] fishers_exact_test_for_multiple_2x3_tables(double[,] tables) {
    // The pending-exception check comes before any read of resultPtr, so a native failure surfaces
    // as a managed exception instead of a read through a pointer that may be invalid.
    IntPtr resultPtr = modshogunPINVOKE.Math_fishers_exact_test_for_multiple_2x3_tables(tables.GetLength(0), tables.GetLength(1), tables);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    // The buffer begins with an int count, which is read through a one-element array with
    // Marshal.Copy.
    int[] resultLength = new int[1];

    Marshal.Copy(resultPtr, resultLength, 0, 1);
    int length = resultLength[0];
    // A count of 0 gives an empty array, and the copy below then moves nothing.
    double[] result = new double[length];

    // The doubles start right after the count. With Marshal.SizeOf(int) equal to 4 and a count of
    // 3, three doubles are copied from resultPtr plus 4 into a new managed array.
    Marshal.Copy(new IntPtr(resultPtr.ToInt64() + Marshal.SizeOf(typeof(int))), result, 0, length);
    return result;
  }

  /// <summary>
  /// The table's two dimensions go out as GetLength(0) and GetLength(1) ahead of the array. A [2,3]
  /// table sends 2 and 3.
  /// </summary>
  public static double fishers_exact_test_for_2x3_table(double[,] table) {
    double ret = modshogunPINVOKE.Math_fishers_exact_test_for_2x3_table(table.GetLength(0), table.GetLength(1), table);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double logarithmic_sum(double p, double q) {
    double ret = modshogunPINVOKE.Math_logarithmic_sum(p, q);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get calls the native getter again, and no value is cached on the managed side. All
  /// constant properties below work the same way.
  /// </summary>
  public static double INFTY { 
    get {
      double ret = modshogunPINVOKE.Math_INFTY_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static double ALMOST_INFTY { 
    get {
      double ret = modshogunPINVOKE.Math_ALMOST_INFTY_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static double ALMOST_NEG_INFTY { 
    get {
      double ret = modshogunPINVOKE.Math_ALMOST_NEG_INFTY_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static double PI { 
    get {
      double ret = modshogunPINVOKE.Math_PI_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static double MACHINE_EPSILON { 
    get {
      double ret = modshogunPINVOKE.Math_MACHINE_EPSILON_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static double MAX_REAL_NUMBER { 
    get {
      double ret = modshogunPINVOKE.Math_MAX_REAL_NUMBER_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static double MIN_REAL_NUMBER { 
    get {
      double ret = modshogunPINVOKE.Math_MIN_REAL_NUMBER_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
