using System;
using System.Runtime.InteropServices;

public class File : SGObject {
  private HandleRef swigCPtr;

  internal File(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.File_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(File obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~File() {
    Dispose();
  }

  /// <summary>
  /// Runs after a subclass has released its own handle, because each subclass calls base.Dispose
  /// last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_File(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
