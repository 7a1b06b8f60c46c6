/*
 * Wraps a native neighborhood preserving embedding and adds nothing beyond construction and
 * disposal to its LocallyLinearEmbedding base. The default constructor creates a native object
 * that the wrapper owns. Dispose deletes that object only while the wrapper owns it, then clears
 * the handle and lets the base release its own reference.
 */
using System;
using System.Runtime.InteropServices;

public class NeighborhoodPreservingEmbedding : LocallyLinearEmbedding {
  private HandleRef swigCPtr;

  internal NeighborhoodPreservingEmbedding(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.NeighborhoodPreservingEmbedding_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NeighborhoodPreservingEmbedding() : this(modshogunPINVOKE.new_NeighborhoodPreservingEmbedding(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(NeighborhoodPreservingEmbedding obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NeighborhoodPreservingEmbedding() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_NeighborhoodPreservingEmbedding(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
