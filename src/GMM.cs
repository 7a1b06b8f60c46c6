/*
 * Lets managed code drive a native mixture model object. Each instance keeps a handle to that
 * object, and every method passes its arguments to a matching modshogunPINVOKE entry point, then
 * rethrows any exception the native side left pending. Outgoing arrays travel with their lengths,
 * and matrices with both dimensions. Incoming arrays arrive as a pointer to a block that starts
 * with an int count, or a pair of int dimensions. That header is read first to size a managed copy
 * of the doubles that follow. Dispose deletes the native object only when this wrapper owns it,
 * then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Distribution receives the upcast pointer, while this class keeps the pointer in its own form for
/// its own native calls.
/// </summary>
public class GMM : Distribution {
  /// <summary>
  /// Handle used by every native call in this class, and zero after Dispose. HandleRef also keeps
  /// this wrapper reachable until each native call returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by GMM_SWIGUpcast, and swigCPtr keeps the original.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal GMM(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.GMM_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Every public constructor passes true for ownership, so the native objects they create are
  /// deleted by Dispose or by the finalizer.
  /// </summary>
  public GMM() : this(modshogunPINVOKE.new_GMM__SWIG_0(), true) {
    // A native failure is recorded rather than thrown across the call boundary. This check turns
    // it into a managed exception before the new object is used, and the same check follows every
    // native call below.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses as its int value, so ECovType members must match the native numbering.
  /// </summary>
  public GMM(int n, ECovType cov_type) : this(modshogunPINVOKE.new_GMM__SWIG_1(n, (int)cov_type), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public GMM(int n) : this(modshogunPINVOKE.new_GMM__SWIG_2(n), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// coefficients.Length is read before the call, so a null array throws NullReferenceException in
  /// managed code. The copy flag is passed through unchanged.
  /// </summary>
  public GMM(SWIGTYPE_p_shogun__SGVectorT_shogun__CGaussian_p_t components, double[] coefficients, bool copy) : this(modshogunPINVOKE.new_GMM__SWIG_3(SWIGTYPE_p_shogun__SGVectorT_shogun__CGaussian_p_t.getCPtr(components), coefficients.Length, coefficients, copy), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the previous constructor but without the copy flag. It uses a separate native entry
  /// point, so any default for the flag is decided natively.
  /// </summary>
  public GMM(SWIGTYPE_p_shogun__SGVectorT_shogun__CGaussian_p_t components, double[] coefficients) : this(modshogunPINVOKE.new_GMM__SWIG_4(SWIGTYPE_p_shogun__SGVectorT_shogun__CGaussian_p_t.getCPtr(components), coefficients.Length, coefficients), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can hand a missing object to native code without a
  /// separate check.
  /// </summary>
  internal new static HandleRef getCPtr(GMM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the object was never disposed explicitly.
  /// </summary>
  ~GMM() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes concurrent Dispose calls, so the delete happens at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before delete_GMM, so a repeated Dispose never deletes again. A
        // non-owning wrapper only forgets its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_GMM(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose, suppressing finalization avoids a second pass. base.Dispose
      // then runs the base class cleanup.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The train, train_em and train_smem overloads each map one argument count to its own native
  /// entry point. Omitted arguments therefore take values chosen natively, and each result is
  /// returned as the native side produced it.
  /// </summary>
  public override bool train(Features data) {
    bool ret = modshogunPINVOKE.GMM_train__SWIG_0(swigCPtr, Features.getCPtr(data));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool train() {
    bool ret = modshogunPINVOKE.GMM_train__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double train_em(double min_cov, int max_iter, double min_change) {
    double ret = modshogunPINVOKE.GMM_train_em__SWIG_0(swigCPtr, min_cov, max_iter, min_change);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double train_em(double min_cov, int max_iter) {
    double ret = modshogunPINVOKE.GMM_train_em__SWIG_1(swigCPtr, min_cov, max_iter);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double train_em(double min_cov) {
    double ret = modshogunPINVOKE.GMM_train_em__SWIG_2(swigCPtr, min_cov);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double train_em() {
    double ret = modshogunPINVOKE.GMM_train_em__SWIG_3(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double train_smem(int max_iter, int max_cand, double min_cov, int max_em_iter, double min_change) {
    double ret = modshogunPINVOKE.GMM_train_smem__SWIG_0(swigCPtr, max_iter, max_cand, min_cov, max_em_iter, min_change);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double train_smem(int max_iter, int max_cand, double min_cov, int max_em_iter) {
    double ret = modshogunPINVOKE.GMM_train_smem__SWIG_1(swigCPtr, max_iter, max_cand, min_cov, max_em_iter);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double train_smem(int max_iter, int max_cand, double min_cov) {
    double ret = modshogunPINVOKE.GMM_train_smem__SWIG_2(swigCPtr, max_iter, max_cand, min_cov);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double train_smem(int max_iter, int max_cand) {
    double ret = modshogunPINVOKE.GMM_train_smem__SWIG_3(swigCPtr, max_iter, max_cand);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double train_smem(int max_iter) {
    double ret = modshogunPINVOKE.GMM_train_smem__SWIG_4(swigCPtr, max_iter);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double train_smem() {
    double ret = modshogunPINVOKE.GMM_train_smem__SWIG_5(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is sent with rows from GetLength(0) and columns from GetLength(1). A 3x2 alpha
  /// sends 3, 2 and then its six values.
  /// </summary>
  public void max_likelihood(double[,] alpha, double min_cov) {
    modshogunPINVOKE.GMM_max_likelihood(swigCPtr, alpha.GetLength(0), alpha.GetLength(1), alpha, min_cov);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native block starts with an int count followed by that many doubles. A count of 3 means
  /// three doubles are read from intPtr plus 4 bytes.
  /// </summary>
  public virtual double[] get_nth_mean(int num) {
    IntPtr intPtr = modshogunPINVOKE.GMM_get_nth_mean(swigCPtr, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
        int[] tmpArray = new int[1];
        Marshal.Copy(intPtr, tmpArray, 0, 1);
        int tmp = tmpArray[0];
        double[] resultArray = new double[tmp];
        Marshal.Copy(new IntPtr(((long)intPtr)+Marshal.SizeOf(typeof(int))), resultArray, 0, tmp);
        return resultArray;
  }

  public virtual void set_nth_mean(double[] mean, int num) {
    modshogunPINVOKE.GMM_set_nth_mean(swigCPtr, mean.Length, mean, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native block holds two int dimensions and then rows times columns doubles, which start 2 *
  /// 4 = 8 bytes in.
  /// </summary>
  public virtual double[,] get_nth_cov(int num) {
    IntPtr intPtr = modshogunPINVOKE.GMM_get_nth_cov(swigCPtr, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
        // Retrieve size of the result array.
        int[] resultDimArray = new int[2];
        Marshal.Copy(intPtr, resultDimArray, 0, 2);
        int resultDim0 = resultDimArray[0];
        int resultDim1 = resultDimArray[1];
 
        // Retrieve the result array itself.
        int resultLength = resultDim0*resultDim1;
        double[] cPartArray = new double[resultLength];
        Marshal.Copy(new IntPtr(((long)intPtr)+2*Marshal.SizeOf(typeof(int))), cPartArray, 0, resultLength);
        
        // Convert to a multi-dimensional managed array.
        double[,] csarr = new double[resultDim0, resultDim1];
        for (int ix = 0; ix < resultDim0; ix++) {
            for (int iy = 0; iy < resultDim1; iy++) {
                // The flat data is row-major: with dimensions 2x3, csarr[1,2] comes from index
                // 1*3+2 = 5.
                csarr[ix,iy] = cPartArray[ix*resultDim1+iy];
            }
        }
        
        return csarr;
  }

  public virtual void set_nth_cov(double[,] cov, int num) {
    modshogunPINVOKE.GMM_set_nth_cov(swigCPtr, cov.GetLength(0), cov.GetLength(1), cov, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double[] get_coef() {
    IntPtr intPtr = modshogunPINVOKE.GMM_get_coef(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
        int[] tmpArray = new int[1];
        Marshal.Copy(intPtr, tmpArray, 0, 1);
        int tmp = tmpArray[0];
        double[] resultArray = new double[tmp];
        Marshal.Copy(new IntPtr(((long)intPtr)+Marshal.SizeOf(typeof(int))), resultArray, 0, tmp);
        return resultArray;
  }

  public virtual void set_coef(double[] coefficients) {
    modshogunPINVOKE.GMM_set_coef(swigCPtr, coefficients.Length, coefficients);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same count-prefixed layout as get_nth_mean, and each call builds a fresh managed
  /// array.
  /// </summary>
  public double[] sample() {
    IntPtr intPtr = modshogunPINVOKE.GMM_sample(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
        int[] tmpArray = new int[1];
        Marshal.Copy(intPtr, tmpArray, 0, 1);
        int tmp = tmpArray[0];
        double[] resultArray = new double[tmp];
        Marshal.Copy(new IntPtr(((long)intPtr)+Marshal.SizeOf(typeof(int))), resultArray, 0, tmp);
        return resultArray;
}

  /// <summary>
  /// point is sent with its length. The result's length comes from the native count, not from
  /// point.Length.
  /// </summary>
  public double[] cluster(double[] point) {
    IntPtr intPtr = modshogunPINVOKE.GMM_cluster(swigCPtr, point.Length, point);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
        int[] tmpArray = new int[1];
        Marshal.Copy(intPtr, tmpArray, 0, 1);
        int tmp = tmpArray[0];
        double[] resultArray = new double[tmp];
        Marshal.Copy(new IntPtr(((long)intPtr)+Marshal.SizeOf(typeof(int))), resultArray, 0, tmp);
        return resultArray;
  }

}
