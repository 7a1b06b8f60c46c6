/*
 * Wraps a native LBPPyrDotFeatures object, created empty, from an image feature set and a ushort
 * pyramid count, or from another wrapper, and deletes it on Dispose when it owns it.
 */
using System;
using System.Runtime.InteropServices;

public class LBPPyrDotFeatures : DotFeatures {
  private HandleRef swigCPtr;

  internal LBPPyrDotFeatures(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.LBPPyrDotFeatures_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public LBPPyrDotFeatures() : this(modshogunPINVOKE.new_LBPPyrDotFeatures__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public LBPPyrDotFeatures(SWIGTYPE_p_shogun__CSimpleFeaturesT_unsigned_int_t images, ushort num_pyramids) : this(modshogunPINVOKE.new_LBPPyrDotFeatures__SWIG_1(SWIGTYPE_p_shogun__CSimpleFeaturesT_unsigned_int_t.getCPtr(images), num_pyramids), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object returned here is owned by the new wrapper; a null orig passes a zero pointer
  /// to the native copy function.
  /// </summary>
  public LBPPyrDotFeatures(LBPPyrDotFeatures orig) : this(modshogunPINVOKE.new_LBPPyrDotFeatures__SWIG_2(LBPPyrDotFeatures.getCPtr(orig)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(LBPPyrDotFeatures obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LBPPyrDotFeatures() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_LBPPyrDotFeatures(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the delete; base.Dispose then releases
        // the upcast handle held by DotFeatures.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
