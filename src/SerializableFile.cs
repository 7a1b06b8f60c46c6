/*
 * Intermediate wrapper between the serialization file types and SGObject. It adds no operations,
 * only its own handle and a Dispose that deletes its native object before delegating to SGObject.
 */
using System;
using System.Runtime.InteropServices;

public class SerializableFile : SGObject {
  private HandleRef swigCPtr;

  internal SerializableFile(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.SerializableFile_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Derived wrappers such as SerializableAsciiFile can be passed here too. The handle returned is
  /// the one this level stored from the upcast pointer.
  /// </summary>
  internal static HandleRef getCPtr(SerializableFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SerializableFile() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SerializableFile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
