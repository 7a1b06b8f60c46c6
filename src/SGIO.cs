/*
 * Gives managed code a wrapper around a native logging and progress object that it reaches through
 * modshogunPINVOKE. The wrapper holds the native pointer in swigCPtr and passes it as the first
 * argument of each instance call. Static members call native entries that take no instance
 * pointer. Every forwarding method and constructor checks SWIGPendingException right after its
 * native call and throws any pending exception before returning. Whether Dispose deletes the
 * native object depends on swigCMemOwn, which the constructors set.
 */
using System;
using System.Runtime.InteropServices;

public class SGIO : IDisposable {
  /// <summary>
  /// Wrapping the pointer in a HandleRef keeps this wrapper reachable until each platform invoke
  /// call returns. After Dispose the handle is zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false the pointer is borrowed and is only
  /// dropped. Derived types may read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a native pointer that already exists; cMemoryOwn decides whether this wrapper later
  /// frees it.
  /// </summary>
  internal SGIO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The chained constructor stores the new native pointer with ownership true before the pending
  /// check runs. If that check throws, the caller never receives the object, and only the finalizer
  /// can release the pointer.
  /// </summary>
  public SGIO() : this(modshogunPINVOKE.new_SGIO__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native pointer of orig to the native copy entry. The copy is a separate native
  /// object that this wrapper owns.
  /// </summary>
  public SGIO(SGIO orig) : this(modshogunPINVOKE.new_SGIO__SWIG_1(SGIO.getCPtr(orig)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
  /// this code throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(SGIO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets an owned native object that was never disposed be deleted when the garbage collector
  /// finalizes the wrapper.
  /// </summary>
  ~SGIO() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two callers, such as an explicit call and the finalizer, from deleting the same
  /// pointer twice. A second call finds a zero handle and skips the release.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_SGIO runs. If the delete throws, a later Dispose
          // will not try to delete again.
          swigCMemOwn = false;
          modshogunPINVOKE.delete_SGIO(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later instance calls pass a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer is suppressed after any
      // Dispose call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum travels as its int value.
  /// </summary>
  public void set_loglevel(EMessageType level) {
    modshogunPINVOKE.SGIO_set_loglevel(swigCPtr, (int)level);
    // Checking right after the call makes a native failure surface here as a managed exception
    // instead of going unnoticed.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public EMessageType get_loglevel() {
    // Casting an int to an enum does no validation, so a value with no named member still comes
    // back as an EMessageType.
    EMessageType ret = (EMessageType)modshogunPINVOKE.SGIO_get_loglevel(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get_show_progress() {
    bool ret = modshogunPINVOKE.SGIO_get_show_progress(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get_show_file_and_line() {
    bool ret = modshogunPINVOKE.SGIO_get_show_file_and_line(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get_syntax_highlight() {
    bool ret = modshogunPINVOKE.SGIO_get_syntax_highlight(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fmt goes through unchanged with no argument list, and file and line are passed as given.
  /// </summary>
  public void message(EMessageType prio, string file, int line, string fmt) {
    modshogunPINVOKE.SGIO_message(swigCPtr, (int)prio, file, line, fmt);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter progress overload drops the last parameter and calls its own native entry. For
  /// example, progress(5, 0, 10) calls SGIO_progress__SWIG_2 and supplies nothing for decimals or
  /// prefix, so the values those parameters get are decided on the native side.
  /// </summary>
  public void progress(double current_val, double min_val, double max_val, int decimals, string prefix) {
    modshogunPINVOKE.SGIO_progress__SWIG_0(swigCPtr, current_val, min_val, max_val, decimals, prefix);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void progress(double current_val, double min_val, double max_val, int decimals) {
    modshogunPINVOKE.SGIO_progress__SWIG_1(swigCPtr, current_val, min_val, max_val, decimals);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void progress(double current_val, double min_val, double max_val) {
    modshogunPINVOKE.SGIO_progress__SWIG_2(swigCPtr, current_val, min_val, max_val);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void progress(double current_val, double min_val) {
    modshogunPINVOKE.SGIO_progress__SWIG_3(swigCPtr, current_val, min_val);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void progress(double current_val) {
    modshogunPINVOKE.SGIO_progress__SWIG_4(swigCPtr, current_val);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like the progress overloads, with val as an added second argument. Each shorter form
  /// drops trailing parameters and calls a separate native entry.
  /// </summary>
  public void absolute_progress(double current_val, double val, double min_val, double max_val, int decimals, string prefix) {
    modshogunPINVOKE.SGIO_absolute_progress__SWIG_0(swigCPtr, current_val, val, min_val, max_val, decimals, prefix);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void absolute_progress(double current_val, double val, double min_val, double max_val, int decimals) {
    modshogunPINVOKE.SGIO_absolute_progress__SWIG_1(swigCPtr, current_val, val, min_val, max_val, decimals);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void absolute_progress(double current_val, double val, double min_val, double max_val) {
    modshogunPINVOKE.SGIO_absolute_progress__SWIG_2(swigCPtr, current_val, val, min_val, max_val);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void absolute_progress(double current_val, double val, double min_val) {
    modshogunPINVOKE.SGIO_absolute_progress__SWIG_3(swigCPtr, current_val, val, min_val);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void absolute_progress(double current_val, double val) {
    modshogunPINVOKE.SGIO_absolute_progress__SWIG_4(swigCPtr, current_val, val);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards with no arguments other than the instance pointer.
  /// </summary>
  public void done() {
    modshogunPINVOKE.SGIO_done(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void not_implemented(string file, int line) {
    modshogunPINVOKE.SGIO_not_implemented(swigCPtr, file, line);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void deprecated(string file, int line) {
    modshogunPINVOKE.SGIO_deprecated(swigCPtr, file, line);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a priority and a format string, but unlike message it passes no file or line.
  /// </summary>
  public void buffered_message(EMessageType prio, string fmt) {
    modshogunPINVOKE.SGIO_buffered_message(swigCPtr, (int)prio, fmt);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance. The returned string is whatever the native entry hands back
  /// for str.
  /// </summary>
  public static string skip_spaces(string str) {
    string ret = modshogunPINVOKE.SGIO_skip_spaces(str);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string skip_blanks(string str) {
    string ret = modshogunPINVOKE.SGIO_skip_blanks(str);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer yields null. Otherwise the result is wrapped with ownership false, so
  /// the returned wrapper is created as not owning that pointer.
  /// </summary>
  public SWIGTYPE_p_FILE get_target() {
    IntPtr cPtr = modshogunPINVOKE.SGIO_get_target(swigCPtr);
    SWIGTYPE_p_FILE ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_FILE(cPtr, false);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The handle comes from SWIGTYPE_p_FILE.getCPtr, and this wrapper keeps no reference to target.
  /// </summary>
  public void set_target(SWIGTYPE_p_FILE target) {
    modshogunPINVOKE.SGIO_set_target(swigCPtr, SWIGTYPE_p_FILE.getCPtr(target));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Switches the target by a native call alone, with no managed wrapper involved.
  /// </summary>
  public void set_target_to_stderr() {
    modshogunPINVOKE.SGIO_set_target_to_stderr(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_target_to_stdout() {
    modshogunPINVOKE.SGIO_set_target_to_stdout(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enable and disable methods come in pairs that take only the instance pointer. Their effect
  /// can be read back through the matching get_ methods.
  /// </summary>
  public void enable_progress() {
    modshogunPINVOKE.SGIO_enable_progress(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disable_progress() {
    modshogunPINVOKE.SGIO_disable_progress(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void enable_file_and_line() {
    modshogunPINVOKE.SGIO_enable_file_and_line(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disable_file_and_line() {
    modshogunPINVOKE.SGIO_disable_file_and_line(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void enable_syntax_highlighting() {
    modshogunPINVOKE.SGIO_enable_syntax_highlighting(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disable_syntax_highlighting() {
    modshogunPINVOKE.SGIO_disable_syntax_highlighting(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so the value is set through a native entry that takes no instance.
  /// </summary>
  public static void set_dirname(string dirname) {
    modshogunPINVOKE.SGIO_set_dirname(dirname);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static. The result comes entirely from the native entry, with no managed path handling.
  /// </summary>
  public static string concat_filename(string filename) {
    string ret = modshogunPINVOKE.SGIO_concat_filename(filename);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the dirent handle through and returns the native int unchanged.
  /// </summary>
  public static int filter(SWIGTYPE_p_dirent d) {
    int ret = modshogunPINVOKE.SGIO_filter(SWIGTYPE_p_dirent.getCPtr(d));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the count held by the native object. This wrapper keeps no count of its own.
  /// </summary>
  public int ref_count() {
    int ret = modshogunPINVOKE.SGIO_ref_count(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string get_name() {
    string ret = modshogunPINVOKE.SGIO_get_name(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without prefix calls a separate native entry instead of passing a value for
  /// prefix from here.
  /// </summary>
  public bool save_serializable(SWIGTYPE_p_CSerializableFile file, string prefix) {
    bool ret = modshogunPINVOKE.SGIO_save_serializable__SWIG_0(swigCPtr, SWIGTYPE_p_CSerializableFile.getCPtr(file), prefix);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool save_serializable(SWIGTYPE_p_CSerializableFile file) {
    bool ret = modshogunPINVOKE.SGIO_save_serializable__SWIG_1(swigCPtr, SWIGTYPE_p_CSerializableFile.getCPtr(file));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors save_serializable. The bool result comes straight from the native call.
  /// </summary>
  public bool load_serializable(SWIGTYPE_p_CSerializableFile file, string prefix) {
    bool ret = modshogunPINVOKE.SGIO_load_serializable__SWIG_0(swigCPtr, SWIGTYPE_p_CSerializableFile.getCPtr(file), prefix);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool load_serializable(SWIGTYPE_p_CSerializableFile file) {
    bool ret = modshogunPINVOKE.SGIO_load_serializable__SWIG_1(swigCPtr, SWIGTYPE_p_CSerializableFile.getCPtr(file));
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
