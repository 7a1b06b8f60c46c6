/*
 * Wraps a native PCA object so managed code can build it, read its fitted results and release it.
 * Each public constructor creates a native instance and takes ownership of it, and every call then
 * checks for an exception left pending by native code and rethrows it. The getters copy native
 * buffers, each starting with an int header that gives the sizes, into new managed arrays. Dispose
 * deletes the native object only while this wrapper owns it, then lets the base class release its
 * own handle.
 */
using System;
using System.Runtime.InteropServices;

public class PCA : DimensionReductionPreprocessor {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original one, so each level of
  /// the hierarchy holds its own handle to the same native object.
  /// </summary>
  internal PCA(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.PCA_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public PCA(bool do_whitening, EPCAMode mode, double thresh) : this(modshogunPINVOKE.new_PCA__SWIG_0(do_whitening, (int)mode, thresh), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public PCA(bool do_whitening, EPCAMode mode) : this(modshogunPINVOKE.new_PCA__SWIG_1(do_whitening, (int)mode), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public PCA(bool do_whitening) : this(modshogunPINVOKE.new_PCA__SWIG_2(do_whitening), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public PCA() : this(modshogunPINVOKE.new_PCA__SWIG_3(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(PCA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PCA() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag, inherited from the base, is cleared before the delete call and the handle
  /// is zeroed, so a second Dispose or the finalizer finds nothing left to free.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_PCA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double[,] get_transformation_matrix() {
    IntPtr rtnSIP = modshogunPINVOKE.PCA_get_transformation_matrix(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] rtnSImarshaled = new int[2];
    Marshal.Copy(rtnSIP, rtnSImarshaled, 0, 2);
    int rtnSIrows =  rtnSImarshaled[0];
    int rtnSIcols =  rtnSImarshaled[1];
    int rtnSIlen =  rtnSIrows * rtnSIcols;
    double[] rtnSIpinvoke = new double[rtnSIlen];
    // Values start after the two-int header (8 bytes with 4-byte ints) and are read as rows*cols
    // doubles in row-major order; with 2 rows and 3 columns, element [1,2] comes from index 1*3+2
    // = 5.
    Marshal.Copy(new IntPtr((rtnSIP.ToInt64() + 2 * Marshal.SizeOf(typeof(int)))), rtnSIpinvoke, 0, rtnSIlen);
    double[,] rtnSIout = new double[rtnSIrows,rtnSIcols];
    for (int i = 0; i < rtnSIrows; i++)
      for (int j = 0; j < rtnSIcols; j++)
        rtnSIout.SetValue(rtnSIpinvoke[i*rtnSIcols+j], i, j);
    return rtnSIout;
  }

  public double[] get_eigenvalues() {
    IntPtr rtnSIP = modshogunPINVOKE.PCA_get_eigenvalues(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] rtnarr_len = new int[1];
    Marshal.Copy(rtnSIP, rtnarr_len, 0, 1);
    int rtnlen = rtnarr_len[0];
    double[] rtnSIout = new double[rtnlen];
    // Here the header is a single int, so the values begin one int past the start; a length of 0
    // gives an empty array.
    Marshal.Copy(new IntPtr((rtnSIP.ToInt64() + Marshal.SizeOf(typeof(int)))), rtnSIout, 0, rtnlen);
    return rtnSIout;
  }

  public double[] get_mean() {
    IntPtr rtnSIP = modshogunPINVOKE.PCA_get_mean(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] rtnarr_len = new int[1];
    Marshal.Copy(rtnSIP, rtnarr_len, 0, 1);
    int rtnlen = rtnarr_len[0];
    double[] rtnSIout = new double[rtnlen];
    Marshal.Copy(new IntPtr((rtnSIP.ToInt64() + Marshal.SizeOf(typeof(int)))), rtnSIout, 0, rtnlen);
    return rtnSIout;
  }
}
