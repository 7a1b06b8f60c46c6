using System;
using System.Runtime.InteropServices;

public class DynamicParameterCombinationArray : SGObject {
  private HandleRef swigCPtr;

  internal DynamicParameterCombinationArray(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.DynamicParameterCombinationArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DynamicParameterCombinationArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DynamicParameterCombinationArray() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_DynamicParameterCombinationArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The count comes from native code, so it reflects the array's current native state on each
  /// call.
  /// </summary>
  public int get_num_elements() {
    int ret = modshogunPINVOKE.DynamicParameterCombinationArray_get_num_elements(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the element is wrapped with cMemoryOwn false, so the
  /// returned wrapper does not own the native element. index is not range-checked here.
  /// </summary>
  public ParameterCombination get_element(int index) {
    IntPtr cPtr = modshogunPINVOKE.DynamicParameterCombinationArray_get_element(swigCPtr, index);
    ParameterCombination ret = (cPtr == IntPtr.Zero) ? null : new ParameterCombination(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
