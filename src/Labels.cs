using System;
using System.Runtime.InteropServices;

public class Labels : SGObject {
  private HandleRef swigCPtr;

  internal Labels(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Labels_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null src throws on src.Length before any native call; the native copy is owned by this
  /// wrapper.
  /// </summary>
  public Labels(double[] src) : this(modshogunPINVOKE.new_Labels(src.Length, src), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(Labels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Labels() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Labels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The buffer starts with an int length followed by that many doubles. For length 3, the doubles
  /// begin SizeOf(int), which is 4 bytes, in and fill a 3-element array. The exception check comes
  /// before the buffer is read.
  /// </summary>
  public double[] get_labels() {
    IntPtr arrayPtr = modshogunPINVOKE.Labels_get_labels(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    int[] arrayLength = new int[1];
    Marshal.Copy(arrayPtr, arrayLength, 0, 1);
    double[] arrayCs = new double[arrayLength[0]];
    Marshal.Copy(new IntPtr(arrayPtr.ToInt64() + Marshal.SizeOf(typeof(int))), arrayCs, 0, arrayLength[0]);
    return arrayCs;
  }

  public int get_num_labels() {
    int ret = modshogunPINVOKE.Labels_get_num_labels(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
