/*
 * Wraps a native dense real-valued feature object. The constructor copies a 2-D managed array into
 * it and get_feature_matrix copies it back out. Dispose deletes the native object only when this
 * wrapper owns it, then runs the base Dispose chain.
 */
using System;
using System.Runtime.InteropServices;

public class RealFeatures : DotFeatures {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base classes receive the upcast pointer, while this class keeps the original pointer in
  /// its own handle.
  /// </summary>
  internal RealFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.RealFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passes rows = src.GetLength(0) and columns = src.GetLength(1). A null src throws before the
  /// native call. The object is created as owned, so Dispose deletes it.
  /// </summary>
  public RealFeatures(double[,] src) : this(modshogunPINVOKE.new_RealFeatures(src.GetLength(0), src.GetLength(1), src), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(RealFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RealFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared flag is cleared before deleting, so base.Dispose sees it false and does not
          // delete the same object again.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_RealFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double[,] get_feature_matrix() {
    IntPtr arrayPtr = modshogunPINVOKE.RealFeatures_get_feature_matrix(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] dims = new int[2];
    // The buffer begins with two ints giving the dimensions, followed by the doubles in row-major
    // order.
    Marshal.Copy(arrayPtr, dims, 0, 2);
    double[] cArray = new double[dims[0] * dims[1]];
    // The doubles start 2 * 4 = 8 bytes in. With dims {2, 3}, six values are read, and
    // managedArray[1, 2] takes cArray[1 * 3 + 2] = cArray[5].
    Marshal.Copy(new IntPtr(arrayPtr.ToInt64() + 2 * Marshal.SizeOf(typeof(int))), cArray, 0, cArray.Length);
    double[,] managedArray = new double[dims[0], dims[1]];
    for (int i = 0; i < dims[0]; i++)
      for (int j = 0; j < dims[1]; j++)
        managedArray[i, j] = cArray[i * dims[1] + j];
    return managedArray;
  }

  public int get_num_features() {
    int ret = modshogunPINVOKE.RealFeatures_get_num_features(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
