using System;
using System.Runtime.InteropServices;

public class Distance : SGObject {
  private HandleRef swigCPtr;

  internal Distance(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Distance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Distance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Distance() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Distance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both feature sets pass as native handles; a null set goes as a zero pointer. The bool result
  /// comes straight from native code.
  /// </summary>
  public virtual bool init(Features lhs, Features rhs) {
    bool ret = modshogunPINVOKE.Distance_init(swigCPtr, Features.getCPtr(lhs), Features.getCPtr(rhs));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distance(int idx_a, int idx_b) {
    double ret = modshogunPINVOKE.Distance_distance(swigCPtr, idx_a, idx_b);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned buffer holds two ints, rows then columns, followed by rows*columns doubles in
  /// row-major order. For 2 rows and 3 columns, the doubles start 8 bytes in, and element [1,2] is
  /// cArray[1*3+2] = cArray[5].
  /// </summary>
  public double[,] get_distance_matrix() {
    IntPtr arrayPtr = modshogunPINVOKE.Distance_get_distance_matrix(swigCPtr);
    // Checked before the buffer is read, so a native failure throws instead of the code
    // dereferencing the returned pointer.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] dims = new int[2];
    Marshal.Copy(arrayPtr, dims, 0, 2);
    double[] cArray = new double[dims[0] * dims[1]];
    Marshal.Copy(new IntPtr(arrayPtr.ToInt64() + 2 * Marshal.SizeOf(typeof(int))), cArray, 0, cArray.Length);
    double[,] managedArray = new double[dims[0], dims[1]];
    for (int i = 0; i < dims[0]; i++)
      for (int j = 0; j < dims[1]; j++)
        managedArray[i, j] = cArray[i * dims[1] + j];
    return managedArray;
  }
}
