/*
 * Builds native string features from a managed string array and an alphabet value, passing the
 * array count first. Dispose deletes the native object when owned, then runs Features' Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class StringByteFeatures : Features {
  private HandleRef swigCPtr;

  internal StringByteFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.StringByteFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The EAlphabet value is sent as its underlying int. A null src throws on src.Length before
  /// anything is sent.
  /// </summary>
  public StringByteFeatures(string[] src, EAlphabet alpha) : this(modshogunPINVOKE.new_StringByteFeatures(src.Length, src, (int)alpha), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(StringByteFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringByteFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_StringByteFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
