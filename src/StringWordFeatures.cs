/*
 * Wraps a native word-string feature object as managed Features. The public constructor builds the
 * object from an alphabet, obtain_from_char fills it from character features, and Dispose or the
 * finalizer releases the native object once if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class StringWordFeatures : Features {
  private HandleRef swigCPtr;

  internal StringWordFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.StringWordFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StringWordFeatures(EAlphabet alpha) : this(modshogunPINVOKE.new_StringWordFeatures((int)alpha), true) {
    // This runs after the wrapper already owns the new pointer. If native code reported a failure,
    // the throw happens here, and the finalizer still releases that object later.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(StringWordFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringWordFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_StringWordFeatures(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public bool obtain_from_char(StringCharFeatures sf, int start, int p_order, int gap, bool rev) {
    // A null sf reaches native code as a zero pointer, because getCPtr turns null into an empty
    // HandleRef.
    bool ret = modshogunPINVOKE.StringWordFeatures_obtain_from_char(swigCPtr, StringCharFeatures.getCPtr(sf), start, p_order, gap, rev);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
