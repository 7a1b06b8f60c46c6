/*
 * Creates native character string features from a managed string array and an alphabet. It owns
 * the native object it creates and releases it on Dispose before the base chain.
 */
using System;
using System.Runtime.InteropServices;

public class StringCharFeatures : Features {
  private HandleRef swigCPtr;

  internal StringCharFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.StringCharFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// src.Length is passed with the array, and alpha is cast to int. A null src fails in managed
  /// code before the native call.
  /// </summary>
  public StringCharFeatures(string[] src, EAlphabet alpha) : this(modshogunPINVOKE.new_StringCharFeatures(src.Length, src, (int)alpha), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(StringCharFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringCharFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_StringCharFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
