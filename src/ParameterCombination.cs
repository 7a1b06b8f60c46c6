/*
 * Wraps a native node of a tree of parameter combinations: nodes are created empty or from a
 * parameter, linked with append_child, inspected with has_children and print_tree, and copied with
 * copy_tree. apply_to_machine and apply_to_modsel_parameter hand the tree's handle together with a
 * target to native code. Two static helpers combine native sets and return wrappers that do not
 * own what they point to. Like the other wrappers, each call rethrows an exception left pending by
 * native code.
 */
using System;
using System.Runtime.InteropServices;

public class ParameterCombination : SGObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to the SGObject base while keeping this class's own handle; the
  /// ownership flag lives in the base.
  /// </summary>
  internal ParameterCombination(IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.ParameterCombination_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ParameterCombination() : this(modshogunPINVOKE.new_ParameterCombination__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParameterCombination(SWIGTYPE_p_shogun__Parameter param) : this(modshogunPINVOKE.new_ParameterCombination__SWIG_1(SWIGTYPE_p_shogun__Parameter.getCPtr(param)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  internal static HandleRef getCPtr(ParameterCombination obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterCombination() {
    Dispose();
  }

  /// <summary>
  /// Releases this node's native object when owned, then hands off to the SGObject Dispose, so this
  /// class's handle is cleared before the base releases its own.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_ParameterCombination(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// prefix_num is forwarded as given; the overload without it leaves that value to native code.
  /// </summary>
  public void print_tree(int prefix_num) {
    modshogunPINVOKE.ParameterCombination_print_tree__SWIG_0(swigCPtr, prefix_num);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void print_tree() {
    modshogunPINVOKE.ParameterCombination_print_tree__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void apply_to_modsel_parameter(SWIGTYPE_p_shogun__Parameter parameter) {
    modshogunPINVOKE.ParameterCombination_apply_to_modsel_parameter(swigCPtr, SWIGTYPE_p_shogun__Parameter.getCPtr(parameter));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void apply_to_machine(Machine machine) {
    modshogunPINVOKE.ParameterCombination_apply_to_machine(swigCPtr, Machine.getCPtr(machine));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void append_child(ParameterCombination child) {
    // A null child reaches native code as a zero pointer, since getCPtr maps null to a zero
    // handle.
    modshogunPINVOKE.ParameterCombination_append_child(swigCPtr, ParameterCombination.getCPtr(child));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper owns the new native copy, so disposing it deletes the copy. A zero pointer
  /// from native code gives null.
  /// </summary>
  public ParameterCombination copy_tree() {
    IntPtr cPtr = modshogunPINVOKE.ParameterCombination_copy_tree(swigCPtr);
    ParameterCombination ret = (cPtr == IntPtr.Zero) ? null : new ParameterCombination(cPtr, true);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it uses only the given sets and root. Unlike copy_tree, the result wraps without
  /// ownership and is null when native code returns no array.
  /// </summary>
  static public SWIGTYPE_p_CDynamicObjectArrayT_shogun__CParameterCombination_t leaf_sets_multiplication(SWIGTYPE_p_CDynamicObjectArrayT_CDynamicObjectArrayT_shogun__CParameterCombination_t_t sets, ParameterCombination new_root) {
    IntPtr cPtr = modshogunPINVOKE.ParameterCombination_leaf_sets_multiplication(SWIGTYPE_p_CDynamicObjectArrayT_CDynamicObjectArrayT_shogun__CParameterCombination_t_t.getCPtr(sets), ParameterCombination.getCPtr(new_root));
    SWIGTYPE_p_CDynamicObjectArrayT_shogun__CParameterCombination_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CDynamicObjectArrayT_shogun__CParameterCombination_t(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool has_children() {
    bool ret = modshogunPINVOKE.ParameterCombination_has_children(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Disposing the returned wrapper never frees the native array, because it is built with
  /// ownership off; a zero pointer from native code yields null.
  /// </summary>
  static public SWIGTYPE_p_DynArrayT_shogun__Parameter_p_t parameter_set_multiplication(SWIGTYPE_p_DynArrayT_shogun__Parameter_p_t set_1, SWIGTYPE_p_DynArrayT_shogun__Parameter_p_t set_2) {
    IntPtr cPtr = modshogunPINVOKE.ParameterCombination_parameter_set_multiplication(SWIGTYPE_p_DynArrayT_shogun__Parameter_p_t.getCPtr(set_1), SWIGTYPE_p_DynArrayT_shogun__Parameter_p_t.getCPtr(set_2));
    SWIGTYPE_p_DynArrayT_shogun__Parameter_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_DynArrayT_shogun__Parameter_p_t(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
