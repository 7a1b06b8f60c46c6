using System;
using System.Runtime.InteropServices;

public class PlifBase : SGObject {
  private HandleRef swigCPtr;

  internal PlifBase(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.PlifBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PlifBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PlifBase() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_PlifBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// C# overload resolution picks this version for a double argument. svm_values is passed as its
  /// raw native pointer, and no managed check is made.
  /// </summary>
  public virtual double lookup_penalty(double p_value, SWIGTYPE_p_double svm_values) {
    double ret = modshogunPINVOKE.PlifBase_lookup_penalty__SWIG_0(swigCPtr, p_value, SWIGTYPE_p_double.getCPtr(svm_values));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An int argument selects this overload and its own native entry point, so 3 and 3.0 may take
  /// different paths.
  /// </summary>
  public virtual double lookup_penalty(int p_value, SWIGTYPE_p_double svm_values) {
    double ret = modshogunPINVOKE.PlifBase_lookup_penalty__SWIG_1(swigCPtr, p_value, SWIGTYPE_p_double.getCPtr(svm_values));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
