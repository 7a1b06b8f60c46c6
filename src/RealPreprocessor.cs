/*
 * Wraps a native preprocessor for real-valued data. Both apply methods send their input across,
 * then read back a native buffer whose leading int header gives the shape of the copied result.
 * Dispose deletes the native object when owned.
 */
using System;
using System.Runtime.InteropServices;

public class RealPreprocessor : Preprocessor {
  private HandleRef swigCPtr;

  internal RealPreprocessor(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.RealPreprocessor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RealPreprocessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RealPreprocessor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_RealPreprocessor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double[,] apply_to_feature_matrix(Features features) {
    IntPtr arrayPtr = modshogunPINVOKE.RealPreprocessor_apply_to_feature_matrix(swigCPtr, Features.getCPtr(features));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] dims = new int[2];
    // Same layout as RealFeatures.get_feature_matrix: two int dimensions, then row-major doubles
    // starting 8 bytes in. dims {3, 2} gives six values, with managedArray[2, 1] = cArray[5].
    Marshal.Copy(arrayPtr, dims, 0, 2);
    double[] cArray = new double[dims[0] * dims[1]];
    Marshal.Copy(new IntPtr(arrayPtr.ToInt64() + 2 * Marshal.SizeOf(typeof(int))), cArray, 0, cArray.Length);
    double[,] managedArray = new double[dims[0], dims[1]];
    for (int i = 0; i < dims[0]; i++)
      for (int j = 0; j < dims[1]; j++)
        managedArray[i, j] = cArray[i * dims[1] + j];
    return managedArray;
  }

  public virtual double[] apply_to_feature_vector(double[] vector) {
    // A null vector throws on vector.Length before the native call.
    IntPtr arrayPtr = modshogunPINVOKE.RealPreprocessor_apply_to_feature_vector(swigCPtr, vector.Length, vector);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] arrayLength = new int[1];
    // This buffer has a single int length header, so the doubles start 4 bytes in. A header of 3
    // yields a three-element result.
    Marshal.Copy(arrayPtr, arrayLength, 0, 1);
    double[] arrayCs = new double[arrayLength[0]];
    Marshal.Copy(new IntPtr(arrayPtr.ToInt64() + Marshal.SizeOf(typeof(int))), arrayCs, 0, arrayLength[0]);
    return arrayCs;
  }
}
