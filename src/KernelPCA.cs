/*
 * Wraps a native kernel PCA preprocessor, built empty or from a Kernel, and copies its results
 * into managed arrays. The transformation matrix and the bias vector each come back as one native
 * memory block: an int header giving the shape, followed directly by the doubles, which
 * Marshal.Copy moves out.
 */
using System;
using System.Runtime.InteropServices;

public class KernelPCA : DimensionReductionPreprocessor {
  private HandleRef swigCPtr;

  internal KernelPCA(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.KernelPCA_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public KernelPCA() : this(modshogunPINVOKE.new_KernelPCA__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public KernelPCA(Kernel k) : this(modshogunPINVOKE.new_KernelPCA__SWIG_1(Kernel.getCPtr(k)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(KernelPCA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~KernelPCA() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_KernelPCA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual RealFeatures apply_to_string_features(Features features) {
    IntPtr cPtr = modshogunPINVOKE.KernelPCA_apply_to_string_features(swigCPtr, Features.getCPtr(features));
    // A zero pointer becomes null; otherwise the new RealFeatures wrapper takes ownership and
    // deletes the native features when disposed.
    RealFeatures ret = (cPtr == IntPtr.Zero) ? null : new RealFeatures(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double[,] get_transformation_matrix() {
    IntPtr cPtr = modshogunPINVOKE.KernelPCA_get_transformation_matrix(swigCPtr);
    // The pending check comes first, so a failed call throws before the returned pointer is read.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    // The first two ints are rows and cols; the doubles start 2*sizeof(int) = 8 bytes further on.
    int[] dim = new int[2];
    Marshal.Copy(cPtr, dim, 0, 2);
    int rows = dim[0];
    int cols = dim[1];
    int length = rows*cols;
    double[] matrix = new double[length];
    Marshal.Copy(new IntPtr(cPtr.ToInt64()+2*Marshal.SizeOf(typeof(int))), matrix, 0, length);
    double[,] data = new double[rows,cols];
    for(int i=0; i<rows; ++i)
    {
      for(int j=0; j<cols; ++j)
      {
        // The block is row-major: with rows=2 and cols=3, data[1,2] is read from matrix[1*3+2] =
        // matrix[5].
        data[i,j] = matrix[i*cols+j];
      }
    }
    return data;
  }

  public double[] get_bias_vector() {
    IntPtr cPtr = modshogunPINVOKE.KernelPCA_get_bias_vector(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] dim = new int[1];
    Marshal.Copy(cPtr, dim, 0, 1);
    int size = dim[0];
    double[] vector = new double[size];
    // Same layout with a one-int header: for size 3 the doubles occupy bytes 4 through 27 of the
    // block.
    Marshal.Copy(new IntPtr(cPtr.ToInt64()+Marshal.SizeOf(typeof(int))), vector, 0, size);
    return vector;
  }

}
