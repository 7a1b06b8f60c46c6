/*
 * Wraps a native strategy that divides data into numbered subsets and returns index arrays for a
 * given subset as managed int arrays. Each native call returns a buffer whose first int holds an
 * element count, followed by that many ints, and both index methods copy the buffer out the same
 * way.
 */
using System;
using System.Runtime.InteropServices;

public class SplittingStrategy : SGObject {
  private HandleRef swigCPtr;

  internal SplittingStrategy(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.SplittingStrategy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SplittingStrategy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SplittingStrategy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SplittingStrategy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public int[] generate_subset_indices(int subset_idx) {
    IntPtr cPtr = modshogunPINVOKE.SplittingStrategy_generate_subset_indices(swigCPtr, subset_idx);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    // Reads only the leading count; for a buffer holding 3, 4, 7, 9, arr_size becomes 3.
    int[] arr = new int[1];
    Marshal.Copy(cPtr, arr, 0, 1);
    int arr_size = arr[0];
    int[] return_values = new int[arr_size];
    // Skips the count by moving the address forward one int (4 bytes), and the long cast keeps the
    // address arithmetic correct in 64-bit processes. In the example, return_values becomes {4, 7,
    // 9}, and a count of 0 gives an empty array.
    Marshal.Copy(new IntPtr((long)cPtr + Marshal.SizeOf(typeof(int))), return_values, 0, arr_size);
    return return_values;
  }

  /// <summary>
  /// Reads the native result with the same count-prefixed layout as generate_subset_indices.
  /// </summary>
  public int[] generate_subset_inverse(int subset_idx) {
    IntPtr cPtr = modshogunPINVOKE.SplittingStrategy_generate_subset_inverse(swigCPtr, subset_idx);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] arr = new int[1];
    Marshal.Copy(cPtr, arr, 0, 1);
    int arr_size = arr[0];
    int[] return_values = new int[arr_size];
    Marshal.Copy(new IntPtr((long)cPtr + Marshal.SizeOf(typeof(int))), return_values, 0, arr_size);
    return return_values;
  }

  public int get_num_subsets() {
    int ret = modshogunPINVOKE.SplittingStrategy_get_num_subsets(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
