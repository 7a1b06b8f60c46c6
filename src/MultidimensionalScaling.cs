/*
 * Wraps a native multidimensional-scaling converter. Callers set landmark use and the landmark
 * count through the setters, embed a distance into new real-valued features with embed_distance,
 * and read the eigenvalues back as a managed array. Every accessor rethrows errors left pending by
 * the native call.
 */
using System;
using System.Runtime.InteropServices;

public class MultidimensionalScaling : EmbeddingConverter {
  private HandleRef swigCPtr;

  internal MultidimensionalScaling(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.MultidimensionalScaling_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public MultidimensionalScaling() : this(modshogunPINVOKE.new_MultidimensionalScaling(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(MultidimensionalScaling obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MultidimensionalScaling() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_MultidimensionalScaling(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null distance is sent as a zero pointer through Distance.getCPtr.
  /// </summary>
  public virtual RealFeatures embed_distance(Distance distance) {
    IntPtr cPtr = modshogunPINVOKE.MultidimensionalScaling_embed_distance(swigCPtr, Distance.getCPtr(distance));
    // The embedded features are new and wrapped as owned. A zero pointer gives null.
    RealFeatures ret = (cPtr == IntPtr.Zero) ? null : new RealFeatures(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a native buffer laid out as one int count followed by that many doubles, and copies both
  /// into managed memory.
  /// </summary>
  public double[] get_eigenvalues() {
    IntPtr arrayPtr = modshogunPINVOKE.MultidimensionalScaling_get_eigenvalues(swigCPtr);
    // The pending-error check comes before any read of arrayPtr, so a native failure throws
    // instead of copying from the buffer.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  			int[] sizeArray = new int[1];
  			Marshal.Copy(arrayPtr, sizeArray, 0, 1);
  			int arraySize = sizeArray[0];
  			  double[] eigenvalues = new double[arraySize];
  			  // The doubles start one int past the start of the buffer. With a count of 3 and a
  			  // 4-byte int, 24 bytes are copied, starting at offset 4.
  			  Marshal.Copy(new System.IntPtr(arrayPtr.ToInt64() + Marshal.SizeOf(typeof(int))), eigenvalues, 0, arraySize);
    return eigenvalues;
  }

  /// <summary>
  /// num is forwarded unchanged, and the wrapper does no range check.
  /// </summary>
  public void set_landmark_number(int num) {
    modshogunPINVOKE.MultidimensionalScaling_set_landmark_number(swigCPtr, num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public int get_landmark_number() {
    int ret = modshogunPINVOKE.MultidimensionalScaling_get_landmark_number(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is stored natively and read back by get_landmark.
  /// </summary>
  public void set_landmark(bool landmark) {
    modshogunPINVOKE.MultidimensionalScaling_set_landmark(swigCPtr, landmark);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_landmark() {
    bool ret = modshogunPINVOKE.MultidimensionalScaling_get_landmark(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
