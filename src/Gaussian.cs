/*
 * Exposes a native Gaussian object derived from Distribution. Setters send managed vectors and
 * matrices with their sizes, and getters read a native block whose int header sizes a managed copy
 * of the doubles after it. Every native call is followed by a check that rethrows a pending native
 * exception. Disposal deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Its own handle sits alongside the upcast pointer held by Distribution.
/// </summary>
public class Gaussian : Distribution {
  private HandleRef swigCPtr;

  internal Gaussian(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Gaussian_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Gaussian() : this(modshogunPINVOKE.new_Gaussian__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// mean goes with its length and cov with both dimensions. Nothing here checks that cov is square
  /// or that it matches mean.
  /// </summary>
  public Gaussian(double[] mean, double[,] cov, ECovType cov_type) : this(modshogunPINVOKE.new_Gaussian__SWIG_1(mean.Length, mean, cov.GetLength(0), cov.GetLength(1), cov, (int)cov_type), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above without a covariance type. A separate native entry point decides the type.
  /// </summary>
  public Gaussian(double[] mean, double[,] cov) : this(modshogunPINVOKE.new_Gaussian__SWIG_2(mean.Length, mean, cov.GetLength(0), cov.GetLength(1), cov), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal new static HandleRef getCPtr(Gaussian obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Gaussian() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Gaussian(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void init() {
    modshogunPINVOKE.Gaussian_init(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool train(Features data) {
    bool ret = modshogunPINVOKE.Gaussian_train__SWIG_0(swigCPtr, Features.getCPtr(data));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool train() {
    bool ret = modshogunPINVOKE.Gaussian_train__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// point is passed with its length, so a null point throws in managed code before any native
  /// call.
  /// </summary>
  public virtual double compute_PDF(double[] point) {
    double ret = modshogunPINVOKE.Gaussian_compute_PDF(swigCPtr, point.Length, point);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double compute_log_PDF(double[] point) {
    double ret = modshogunPINVOKE.Gaussian_compute_log_PDF(swigCPtr, point.Length, point);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The block is an int count followed by that many doubles. A count of 4 gives four doubles read
  /// from intPtr plus 4 bytes.
  /// </summary>
  public virtual double[] get_mean() {
    IntPtr intPtr = modshogunPINVOKE.Gaussian_get_mean(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
        int[] tmpArray = new int[1];
        Marshal.Copy(intPtr, tmpArray, 0, 1);
        int tmp = tmpArray[0];
        double[] resultArray = new double[tmp];
        Marshal.Copy(new IntPtr(((long)intPtr)+Marshal.SizeOf(typeof(int))), resultArray, 0, tmp);
        return resultArray;
  }

  public virtual void set_mean(double[] mean) {
    modshogunPINVOKE.Gaussian_set_mean(swigCPtr, mean.Length, mean);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two int dimensions come first, and the doubles start 8 bytes in.
  /// </summary>
  public virtual double[,] get_cov() {
    IntPtr intPtr = modshogunPINVOKE.Gaussian_get_cov(swigCPtr);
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
                // Row-major: for a 3x3 matrix, csarr[2,1] comes from index 2*3+1 = 7.
                csarr[ix,iy] = cPartArray[ix*resultDim1+iy];
            }
        }
        
        return csarr;
  }

  public virtual void set_cov(double[,] cov) {
    modshogunPINVOKE.Gaussian_set_cov(swigCPtr, cov.GetLength(0), cov.GetLength(1), cov);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public ECovType get_cov_type() {
    // The cast does no range check, so an unrecognised native value becomes an undeclared enum
    // value rather than an exception.
    ECovType ret = (ECovType)modshogunPINVOKE.Gaussian_get_cov_type(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_cov_type(ECovType cov_type) {
    modshogunPINVOKE.Gaussian_set_cov_type(swigCPtr, (int)cov_type);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unpacked like get_mean, with the length taken from the native count.
  /// </summary>
  public double[] get_d() {
    IntPtr intPtr = modshogunPINVOKE.Gaussian_get_d(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
        int[] tmpArray = new int[1];
        Marshal.Copy(intPtr, tmpArray, 0, 1);
        int tmp = tmpArray[0];
        double[] resultArray = new double[tmp];
        Marshal.Copy(new IntPtr(((long)intPtr)+Marshal.SizeOf(typeof(int))), resultArray, 0, tmp);
        return resultArray;
  }

  public void set_d(double[] d) {
    modshogunPINVOKE.Gaussian_set_d(swigCPtr, d.Length, d);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unpacked like get_cov: two dimensions, then row-major doubles.
  /// </summary>
  public double[,] get_u() {
    IntPtr intPtr = modshogunPINVOKE.Gaussian_get_u(swigCPtr);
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
                csarr[ix,iy] = cPartArray[ix*resultDim1+iy];
            }
        }
        
        return csarr;
}

  /// <summary>
  /// u is sent with both dimensions, and a null u throws before the native call.
  /// </summary>
  public void set_u(double[,] u) {
    modshogunPINVOKE.Gaussian_set_u(swigCPtr, u.GetLength(0), u.GetLength(1), u);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a newly built managed array sized by the native count.
  /// </summary>
  public double[] sample() {
    IntPtr intPtr = modshogunPINVOKE.Gaussian_sample(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
        int[] tmpArray = new int[1];
        Marshal.Copy(intPtr, tmpArray, 0, 1);
        int tmp = tmpArray[0];
        double[] resultArray = new double[tmp];
        Marshal.Copy(new IntPtr(((long)intPtr)+Marshal.SizeOf(typeof(int))), resultArray, 0, tmp);
        return resultArray;
  }

}
