/*
 * Builds and inspects a tree of native model-selection parameter nodes. Nodes are created by name
 * and can be bound to an object. append_child links them, build_values fills them with value
 * ranges and get_combinations expands them. Every call passes this node's handle to
 * modshogunPINVOKE and then rethrows any error the native side left pending, so a failed call
 * surfaces as an exception rather than as a bad return value. Nodes created through the public
 * constructors own their native object and free it on Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class ModelSelectionParameters : SGObject {
  private HandleRef swigCPtr;

  internal ModelSelectionParameters(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.ModelSelectionParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ModelSelectionParameters() : this(modshogunPINVOKE.new_ModelSelectionParameters__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelSelectionParameters(string node_name) : this(modshogunPINVOKE.new_ModelSelectionParameters__SWIG_1(node_name), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null sgobject is sent to the native constructor as a zero pointer via SGObject.getCPtr.
  /// </summary>
  public ModelSelectionParameters(string node_name, SGObject sgobject) : this(modshogunPINVOKE.new_ModelSelectionParameters__SWIG_2(node_name, SGObject.getCPtr(sgobject)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a zero handle for null, so callers such as append_child pass a null pointer instead of
  /// dereferencing a missing wrapper.
  /// </summary>
  internal static HandleRef getCPtr(ModelSelectionParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelSelectionParameters() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped before the native delete, so the finalizer, which also calls Dispose,
  /// cannot delete the same node twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_ModelSelectionParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null child is sent to the native call as a zero pointer.
  /// </summary>
  public void append_child(ModelSelectionParameters child) {
    modshogunPINVOKE.ModelSelectionParameters_append_child(swigCPtr, ModelSelectionParameters.getCPtr(child));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// prefix_num is handed straight to the native printer. The parameterless overload below calls a
  /// separate native entry point.
  /// </summary>
  public void print_tree(int prefix_num) {
    modshogunPINVOKE.ModelSelectionParameters_print_tree__SWIG_0(swigCPtr, prefix_num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void print_tree() {
    modshogunPINVOKE.ModelSelectionParameters_print_tree__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array is wrapped without ownership, so disposing the returned wrapper does not delete the
  /// native array. A zero pointer yields null.
  /// </summary>
  public DynamicParameterCombinationArray get_combinations() {
    IntPtr cPtr = modshogunPINVOKE.ModelSelectionParameters_get_combinations(swigCPtr);
    DynamicParameterCombinationArray ret = (cPtr == IntPtr.Zero) ? null : new DynamicParameterCombinationArray(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The range type enum is cast to int for the native call, and step and type_base are forwarded
  /// unchanged.
  /// </summary>
  public void build_values(double min, double max, ERangeType type, double step, double type_base) {
    modshogunPINVOKE.ModelSelectionParameters_build_values__SWIG_0(swigCPtr, min, max, (int)type, step, type_base);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits type_base and calls a separate native overload that takes one fewer argument.
  /// </summary>
  public void build_values(double min, double max, ERangeType type, double step) {
    modshogunPINVOKE.ModelSelectionParameters_build_values__SWIG_1(swigCPtr, min, max, (int)type, step);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void build_values(double min, double max, ERangeType type) {
    modshogunPINVOKE.ModelSelectionParameters_build_values__SWIG_2(swigCPtr, min, max, (int)type);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Integer form of the same call: min, max, step and type_base are ints, and the enum is still
  /// passed as an int.
  /// </summary>
  public void build_values(int min, int max, ERangeType type, int step, int type_base) {
    modshogunPINVOKE.ModelSelectionParameters_build_values__SWIG_3(swigCPtr, min, max, (int)type, step, type_base);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void build_values(int min, int max, ERangeType type, int step) {
    modshogunPINVOKE.ModelSelectionParameters_build_values__SWIG_4(swigCPtr, min, max, (int)type, step);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void build_values(int min, int max, ERangeType type) {
    modshogunPINVOKE.ModelSelectionParameters_build_values__SWIG_5(swigCPtr, min, max, (int)type);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

}
