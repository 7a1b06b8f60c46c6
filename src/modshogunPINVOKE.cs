/*
 * Binds managed wrappers to the native modshogun library. Each extern maps a managed name to an
 * exported entry point, and two nested helpers register managed callbacks with the library when
 * this class is first touched. Native errors come back through those callbacks as a per-thread
 * pending exception, not as return values, so every wrapper calls an extern, then checks
 * SWIGPendingException.Pending and throws what Retrieve returns. Object wrappers get raw pointers
 * from new_ entries, convert them for their base classes with the matching SWIGUpcast entry, and
 * release them through the delete_ entries.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class has no access modifier, so it is internal and only wrappers in this assembly can reach
/// these externs. Every member is static. The runtime resolves the library name modshogun with the
/// platform's usual prefix and suffix, for example modshogun.dll or libmodshogun.so, the first time
/// any extern in this class is called.
/// </summary>
class modshogunPINVOKE {

  /// <summary>
  /// Turns native error reports into managed exceptions. Its static constructor gives the native
  /// library one callback per exception type. Each callback only records an exception for the
  /// current thread and never throws, because an exception thrown from a callback would have to
  /// unwind through native frames.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Callback shape for errors that carry only a message. Native code calls these through
    /// function pointers, and the message is marshalled from a narrow char* using the default ANSI
    /// character set.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    /// <summary>
    /// Callback shape for the argument exceptions, which also receive the name of the offending
    /// parameter so it can be set on the managed exception.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Every delegate is kept in a static field so it stays reachable for as long as native code
    /// may call it. A delegate passed only to the register call could be garbage collected, leaving
    /// native code holding a function pointer into freed memory.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    /// <summary>
    /// This NullReferenceException is built from a native report, not raised by the runtime on a
    /// null dereference. Its stack trace therefore begins where the wrapper rethrows it after the
    /// native call.
    /// </summary>
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The three argument delegates use the two-string shape. They are registered through a
    /// separate native call made after the message-only ones.
    /// </summary>
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Native entry that stores the eleven message-only callbacks. Binding is purely by position,
    /// so the parameter order here must match the order the native function expects. Swapping two
    /// delegates would compile and silently report native errors under the wrong managed type. Each
    /// delegate is marshalled as an unmanaged function pointer.
    /// </summary>
    [DllImport("modshogun", EntryPoint="SWIGRegisterExceptionCallbacks_modshogun")]
    public static extern void SWIGRegisterExceptionCallbacks_modshogun(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate,
                                ExceptionDelegate indexOutOfRangeDelegate,
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate,
                                ExceptionDelegate overflowDelegate,
                                ExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The managed name puts Argument after Callbacks, but the exported symbol puts it before. Only
    /// the EntryPoint string decides which native function is bound, so renaming the managed method
    /// is harmless, while changing EntryPoint breaks the link at the first call.
    /// </summary>
    [DllImport("modshogun", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_modshogun")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_modshogun(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Each setter first takes any exception already pending on this thread and nests it as the
    /// inner exception. Two native errors reported during one call therefore come out as a chain,
    /// with the newer one outermost. Because Retrieve empties the slot first, the following Set
    /// never finds an earlier exception and never raises its own fatal error.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Native index errors become IndexOutOfRangeException, the same type the runtime uses for
    /// array bounds. Callers cannot tell the two sources apart by type alone, only by message and
    /// stack.
    /// </summary>
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      // Uses the fully qualified System.IO name because only System and
      // System.Runtime.InteropServices are imported in this file.
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new OverflowException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Here too any previously pending exception becomes the inner exception, so a general
    /// SystemException may carry a more specific native cause underneath it.
    /// </summary>
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException has a constructor taking message, parameter name and inner exception, so
    /// this setter keeps the chain the same way the message-only setters do.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor taking both a parameter name and an inner
    /// exception. Any earlier pending exception is therefore folded into the message text instead
    /// of being nested.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      // Example: message "value missing" with a pending exception whose Message is "bad size"
      // becomes "value missing Inner Exception: bad size". With nothing pending, the message is
      // left unchanged.
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException takes the parameter name first and the message second, the reverse
      // of ArgumentException's order above; swapping them would put the text into ParamName.
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      // Same folding as the null case. Only the earlier exception's message text is kept; its type
      // and stack trace are dropped along with the exception object.
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentOutOfRangeException also takes the parameter name first. The offending value is
      // not supplied, so ActualValue stays unset.
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once per application domain, when the helper is first instantiated. Through the outer
    /// class's type initialization, that happens before the first extern call, so native code can
    /// report errors from the very first call.
    /// </summary>
    static SWIGExceptionHelper() {
      // The message-only callbacks are registered first. If this call throws, for instance because
      // the native library cannot be loaded, the outer type's initializer fails, and every later
      // use of modshogunPINVOKE raises TypeInitializationException.
      SWIGRegisterExceptionCallbacks_modshogun(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      // The argument callbacks are registered second, through their own entry point. Both
      // registrations must succeed before any wrapper can turn native errors into exceptions.
      SWIGRegisterExceptionCallbacksArgument_modshogun(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating this instance is what runs the helper's static constructor. The instance itself is
  /// never used; only the registration side effect matters.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// A per-thread mailbox for exceptions raised in native code. A callback calls Set while the
  /// native call is still running, and the wrapper checks Pending and calls Retrieve right after
  /// the call returns, as StringWordFeatures.obtain_from_char does, so the exception is thrown on
  /// the caller's own thread.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error reported on one thread is never
    /// thrown on another. The null initializer runs only for the first thread, but null is every
    /// thread's default anyway, so all threads start empty.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Unlike the slot above, this count is shared by all threads. It totals pending exceptions
    /// across threads and is changed only under exceptionsLock.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Created in the static constructor rather than in a field initializer. It has to exist before
    /// the first Set or Retrieve reaches a lock statement, and type initialization guarantees that.
    /// </summary>
    private static Object exceptionsLock = null;

    /// <summary>
    /// True only when this thread has an exception waiting. Reading it clears nothing, so the
    /// wrapper must still call Retrieve to take the exception and bring the count back down.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        // The shared count is a cheap first test that skips the thread-local read when no thread
        // has anything pending. A nonzero count proves nothing by itself: if thread A has a
        // pending error, the count is 1, but thread B's slot is still null, so Pending on B stays
        // false.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Stores e for the current thread and raises the shared count by one. It refuses to overwrite
    /// an exception that has not been thrown yet, since a silent replacement would lose the first
    /// native error.
    /// </summary>
    public static void Set(Exception e) {
      // In that case it throws at once, with the new exception as inner and the earlier one's text
      // in the message. The earlier exception stays in the slot and the count does not change.
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // Only the counter needs the lock. No other thread can touch this thread's ThreadStatic
      // slot.
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Takes and clears this thread's pending exception, or returns null when there is none. That
    /// null is also what the SetPending helpers pass as the inner exception when nothing was
    /// waiting.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      // A zero count means no thread has anything pending, so the thread-local slot is not read at
      // all.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // The slot is emptied together with the count decrement, so both return to the empty
          // state. Calling Retrieve again right afterwards returns null.
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }

    /// <summary>
    /// Allocates the lock object once per application domain, before any static member of this
    /// class can run.
    /// </summary>
    static SWIGPendingException() {
      exceptionsLock = new Object();
    }
  }

  /// <summary>
  /// Registers a callback the native library can use to turn a native narrow string into a managed
  /// string. Native code calls it during its own work, before control returns to the wrapper.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// The parameter is marshalled from a narrow char* into a managed string on the way in. The
    /// returned string is marshalled back to native code on the way out.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Kept in a static field for the same reason as the exception delegates: native code holds on
    /// to the function pointer after registration.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("modshogun", EntryPoint="SWIGRegisterStringCallback_modshogun")]
    public static extern void SWIGRegisterStringCallback_modshogun(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The actual conversion is done by the marshaller on entry to
    /// and exit from this method.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs when swigStringHelper is created and hands the delegate to native code once for the
    /// life of the application domain.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_modshogun(stringDelegate);
    }
  }

  /// <summary>
  /// Like swigExceptionHelper, this instance exists only to trigger the static constructor that
  /// does the registration.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Empty but needed. An explicit static constructor stops the type from being marked
  /// beforefieldinit, so the two helper fields above are initialised exactly when the class is
  /// first used. That makes both callback registrations finish before the first extern call in this
  /// class runs.
  /// </summary>
  static modshogunPINVOKE() {
  }


  /// <summary>
  /// Converts a raw pointer to a derived native object into the pointer that its base-class wrapper
  /// needs. Wrapper constructors pass cPtr here and give the result to their base, as
  /// StringCharKernel does with its own Upcast entry. It takes and returns a plain IntPtr because
  /// no managed wrapper exists yet at construction time.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_AUCKernel_SWIGUpcast")]
  public static extern IntPtr AUCKernel_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns a raw pointer with no ownership attached. The managed caller decides, through the
  /// cMemoryOwn argument of the wrapper it builds, whether that wrapper's Dispose will later delete
  /// the object.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_AUCKernel_setup_auc_maximization")]
  public static extern IntPtr AUCKernel_setup_auc_maximization(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_AccuracyMeasure_SWIGUpcast")]
  public static extern IntPtr AccuracyMeasure_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes no handle, so it reads library-wide state rather than any instance. The byte result is
  /// blittable and comes back unchanged.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_B_0_get")]
  public static extern byte Alphabet_B_0_get();

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_B_A_get")]
  public static extern byte Alphabet_B_A_get();

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_B_C_get")]
  public static extern byte Alphabet_B_C_get();

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_B_G_get")]
  public static extern byte Alphabet_B_G_get();

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_B_T_get")]
  public static extern byte Alphabet_B_T_get();

  /// <summary>
  /// Like the other Alphabet constant getters, each read is a native call rather than a managed
  /// constant, so the value is fetched again every time it is used.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_MAPTABLE_UNDEF_get")]
  public static extern byte Alphabet_MAPTABLE_UNDEF_get();

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_SWIGUpcast")]
  public static extern IntPtr Alphabet_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The first argument is the wrapper's HandleRef, which keeps that wrapper reachable until the
  /// call returns, so its finalizer cannot delete the native object in the middle of the call. The
  /// byte is passed by value.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_add_byte_to_histogram")]
  public static extern void Alphabet_add_byte_to_histogram(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Returns a raw IntPtr with no length. How many entries lie behind it is not carried across the
  /// boundary, so anyone reading it must learn the count some other way.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_alphabet_names_get")]
  public static extern IntPtr Alphabet_alphabet_names_get();

  /// <summary>
  /// The setter takes a HandleRef rather than an IntPtr, so the value has to come from a managed
  /// wrapper's getCPtr, which sends a null wrapper as a zero handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_alphabet_names_set")]
  public static extern void Alphabet_alphabet_names_set(HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 entries are two native overloads of one member. The first takes an
  /// extra bool and the second leaves it out, and the managed side picks between them by argument
  /// count.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_check_alphabet__SWIG_0")]
  public static extern bool Alphabet_check_alphabet__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// A managed bool return is marshalled as a four-byte value by default, and any nonzero result is
  /// read as true.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_check_alphabet__SWIG_1")]
  public static extern bool Alphabet_check_alphabet__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_check_alphabet_size__SWIG_0")]
  public static extern bool Alphabet_check_alphabet_size__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_check_alphabet_size__SWIG_1")]
  public static extern bool Alphabet_check_alphabet_size__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_clear_histogram")]
  public static extern void Alphabet_clear_histogram(HandleRef jarg1);

  /// <summary>
  /// The alphabet comes back as a plain int. Wrappers cast it to and from their enum, as
  /// StringWordFeatures does with (int)alpha on the way in.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_get_alphabet")]
  public static extern int Alphabet_get_alphabet(HandleRef jarg1);

  /// <summary>
  /// Static member: the int selects an entry and no instance handle is passed. The marshaller
  /// copies the native narrow string it returns into a new managed string.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_get_alphabet_name")]
  public static extern string Alphabet_get_alphabet_name(int jarg1);

  /// <summary>
  /// Returns a raw pointer to native data rather than a managed array. Reading it takes Marshal
  /// methods and a length obtained separately.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_get_histogram")]
  public static extern IntPtr Alphabet_get_histogram(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_get_max_value_in_histogram")]
  public static extern int Alphabet_get_max_value_in_histogram(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_get_num_bits")]
  public static extern int Alphabet_get_num_bits(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_get_num_bits_in_histogram")]
  public static extern int Alphabet_get_num_bits_in_histogram(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_get_num_symbols")]
  public static extern int Alphabet_get_num_symbols(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_get_num_symbols_in_histogram")]
  public static extern int Alphabet_get_num_symbols_in_histogram(HandleRef jarg1);

  /// <summary>
  /// The byte is passed by value, so native code can neither see nor change the caller's variable.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_is_valid")]
  public static extern bool Alphabet_is_valid(HandleRef jarg1, byte jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_print_histogram")]
  public static extern void Alphabet_print_histogram(HandleRef jarg1);

  /// <summary>
  /// remap_to_bin and remap_to_char both take and return a single byte and have identical managed
  /// signatures, so only their EntryPoint strings tell them apart. Swapping the two names would
  /// still compile and silently bind the other function.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_remap_to_bin")]
  public static extern byte Alphabet_remap_to_bin(HandleRef jarg1, byte jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_remap_to_char")]
  public static extern byte Alphabet_remap_to_char(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// The int is the alphabet value cast from its enum. The bool comes back as is, and any native
  /// error raised during the call still has to be picked up as a pending exception.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Alphabet_set_alphabet")]
  public static extern bool Alphabet_set_alphabet(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_AsciiFile_SWIGUpcast")]
  public static extern IntPtr AsciiFile_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_BinaryClassEvaluation_SWIGUpcast")]
  public static extern IntPtr BinaryClassEvaluation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Every SWIGUpcast entry has the same shape as the first one: IntPtr in, IntPtr out, no
  /// HandleRef. They are used only while a wrapper is being constructed.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_BoolVector_SWIGUpcast")]
  public static extern IntPtr BoolVector_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// With the default ANSI character set, a char return is marshalled as a single byte and widened
  /// into the 16-bit managed char.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CHAR_CONT_BEGIN_get")]
  public static extern char CHAR_CONT_BEGIN_get();

  [DllImport("modshogun", EntryPoint="CSharp_CHAR_CONT_END_get")]
  public static extern char CHAR_CONT_END_get();

  [DllImport("modshogun", EntryPoint="CSharp_CHAR_ITEM_BEGIN_get")]
  public static extern char CHAR_ITEM_BEGIN_get();

  [DllImport("modshogun", EntryPoint="CSharp_CHAR_ITEM_END_get")]
  public static extern char CHAR_ITEM_END_get();

  [DllImport("modshogun", EntryPoint="CSharp_CHAR_SGSERIAL_BEGIN_get")]
  public static extern char CHAR_SGSERIAL_BEGIN_get();

  [DllImport("modshogun", EntryPoint="CSharp_CHAR_SGSERIAL_END_get")]
  public static extern char CHAR_SGSERIAL_END_get();

  [DllImport("modshogun", EntryPoint="CSharp_CHAR_SPARSE_BEGIN_get")]
  public static extern char CHAR_SPARSE_BEGIN_get();

  [DllImport("modshogun", EntryPoint="CSharp_CHAR_SPARSE_END_get")]
  public static extern char CHAR_SPARSE_END_get();

  [DllImport("modshogun", EntryPoint="CSharp_CHAR_STRING_BEGIN_get")]
  public static extern char CHAR_STRING_BEGIN_get();

  [DllImport("modshogun", EntryPoint="CSharp_CHAR_STRING_END_get")]
  public static extern char CHAR_STRING_END_get();

  /// <summary>
  /// All the CHAR_ getters share that single-byte mapping, and each read is a separate native call.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CHAR_TYPE_END_get")]
  public static extern char CHAR_TYPE_END_get();

  [DllImport("modshogun", EntryPoint="CSharp_CTaxonomy_SWIGUpcast")]
  public static extern IntPtr CTaxonomy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes two handles and returns a raw pointer. Whoever wraps the result must pick the ownership
  /// flag, since nothing in this signature says whether the pointer refers to a new object or a
  /// borrowed one.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_KernelToCombinedKernel")]
  public static extern IntPtr CombinedKernel_KernelToCombinedKernel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_SWIGUpcast")]
  public static extern IntPtr CombinedKernel_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Passes the handle of the kernel to add. The bool result comes back as a four-byte value, and
  /// the call can also leave a pending exception, so both need checking.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_append_kernel")]
  public static extern bool CombinedKernel_append_kernel(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The _0 overload ends with a double that _1 does not have; all other parameters match one to
  /// one. The ints are passed by value and the HandleRefs as the pointers they hold.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_compute_batch__SWIG_0")]
  public static extern void CombinedKernel_compute_batch__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7, double jarg8);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_compute_batch__SWIG_1")]
  public static extern void CombinedKernel_compute_batch__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Takes only a handle and returns a raw IntPtr. No managed type information comes back with it,
  /// so the caller must know what the pointer refers to.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_compute_kernel_helper")]
  public static extern IntPtr CombinedKernel_compute_kernel_helper(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_compute_optimized_kernel_helper")]
  public static extern IntPtr CombinedKernel_compute_optimized_kernel_helper(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_delete_kernel")]
  public static extern bool CombinedKernel_delete_kernel(HandleRef jarg1);

  /// <summary>
  /// Eight parameters mixing handles and ints. The pairing is purely positional, so reordering the
  /// managed arguments would hand each value to the wrong native parameter with no compile-time
  /// error.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_emulate_compute_batch")]
  public static extern void CombinedKernel_emulate_compute_batch(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5, int jarg6, HandleRef jarg7, HandleRef jarg8);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_get_append_subkernel_weights")]
  public static extern bool CombinedKernel_get_append_subkernel_weights(HandleRef jarg1);

  /// <summary>
  /// The two get_first_kernel overloads differ by one extra HandleRef in _1. Both return raw
  /// pointers, and the wrapper the caller builds owns the object only if it is given true for
  /// cMemoryOwn.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_get_first_kernel__SWIG_0")]
  public static extern IntPtr CombinedKernel_get_first_kernel__SWIG_0(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_get_first_kernel__SWIG_1")]
  public static extern IntPtr CombinedKernel_get_first_kernel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The int index is passed by value. No managed range check happens before the native call, so
  /// any bounds handling happens on the native side.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_get_kernel")]
  public static extern IntPtr CombinedKernel_get_kernel(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_get_last_kernel")]
  public static extern IntPtr CombinedKernel_get_last_kernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_get_next_kernel__SWIG_0")]
  public static extern IntPtr CombinedKernel_get_next_kernel__SWIG_0(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_get_next_kernel__SWIG_1")]
  public static extern IntPtr CombinedKernel_get_next_kernel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both get_subkernel_weights overloads return a raw pointer; _0 takes one more HandleRef than
  /// _1.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_get_subkernel_weights__SWIG_0")]
  public static extern IntPtr CombinedKernel_get_subkernel_weights__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_get_subkernel_weights__SWIG_1")]
  public static extern IntPtr CombinedKernel_get_subkernel_weights__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_insert_kernel")]
  public static extern bool CombinedKernel_insert_kernel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_list_kernels")]
  public static extern void CombinedKernel_list_kernels(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CombinedKernel_precompute_subkernels")]
  public static extern bool CombinedKernel_precompute_subkernels(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CommWordStringKernel_SWIGUpcast")]
  public static extern IntPtr CommWordStringKernel_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns a string, which the marshaller copies from the native narrow char* into a new managed
  /// string. The two ints and handles go in by value and by address.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CommWordStringKernel_compute_consensus")]
  public static extern string CommWordStringKernel_compute_consensus(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// The two compute_scoring entries share their first eight parameters; _0 adds a trailing bool,
  /// marshalled as a four-byte value.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CommWordStringKernel_compute_scoring__SWIG_0")]
  public static extern IntPtr CommWordStringKernel_compute_scoring__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, int jarg6, HandleRef jarg7, HandleRef jarg8, bool jarg9);

  [DllImport("modshogun", EntryPoint="CSharp_CommWordStringKernel_compute_scoring__SWIG_1")]
  public static extern IntPtr CommWordStringKernel_compute_scoring__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, int jarg6, HandleRef jarg7, HandleRef jarg8);

  /// <summary>
  /// Returns nothing. Any results would have to be written through the two extra handles, which
  /// pass native addresses rather than managed objects.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CommWordStringKernel_get_dictionary")]
  public static extern void CommWordStringKernel_get_dictionary(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_CommWordStringKernel_get_use_dict_diagonal_optimization")]
  public static extern bool CommWordStringKernel_get_use_dict_diagonal_optimization(HandleRef jarg1);

  /// <summary>
  /// The int is passed by value. The bool result and any pending exception are the only ways the
  /// outcome comes back.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CommWordStringKernel_init_dictionary")]
  public static extern bool CommWordStringKernel_init_dictionary(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Setter taking a bool, marshalled as a four-byte value in which false is zero.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_CommWordStringKernel_set_use_dict_diagonal_optimization")]
  public static extern void CommWordStringKernel_set_use_dict_diagonal_optimization(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_ConstKernel_SWIGUpcast")]
  public static extern IntPtr ConstKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ContingencyTableEvaluation_SWIGUpcast")]
  public static extern IntPtr ContingencyTableEvaluation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Each ContingencyTableEvaluation getter takes only the object handle and returns a blittable
  /// double, so no conversion happens in either direction.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_ContingencyTableEvaluation_get_BAL")]
  public static extern double ContingencyTableEvaluation_get_BAL(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ContingencyTableEvaluation_get_F1")]
  public static extern double ContingencyTableEvaluation_get_F1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ContingencyTableEvaluation_get_WRACC")]
  public static extern double ContingencyTableEvaluation_get_WRACC(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ContingencyTableEvaluation_get_accuracy")]
  public static extern double ContingencyTableEvaluation_get_accuracy(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ContingencyTableEvaluation_get_cross_correlation")]
  public static extern double ContingencyTableEvaluation_get_cross_correlation(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ContingencyTableEvaluation_get_error_rate")]
  public static extern double ContingencyTableEvaluation_get_error_rate(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ContingencyTableEvaluation_get_precision")]
  public static extern double ContingencyTableEvaluation_get_precision(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ContingencyTableEvaluation_get_recall")]
  public static extern double ContingencyTableEvaluation_get_recall(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ContingencyTableEvaluation_get_specificity")]
  public static extern double ContingencyTableEvaluation_get_specificity(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CosineDistance_SWIGUpcast")]
  public static extern IntPtr CosineDistance_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CrossCorrelationMeasure_SWIGUpcast")]
  public static extern IntPtr CrossCorrelationMeasure_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_CrossValidation_SWIGUpcast")]
  public static extern IntPtr CrossValidation_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_DimensionReductionPreprocessor_SWIGUpcast")]
  public static extern IntPtr DimensionReductionPreprocessor_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_DimensionReductionPreprocessor_get_target_dim")]
  public static extern int DimensionReductionPreprocessor_get_target_dim(HandleRef jarg1);

  /// <summary>
  /// get_target_dim and set_target_dim pass the same int by value in opposite directions; neither
  /// carries any other state across.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_DimensionReductionPreprocessor_set_target_dim")]
  public static extern void DimensionReductionPreprocessor_set_target_dim(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Distance_SWIGUpcast")]
  public static extern IntPtr Distance_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Two ints passed by value select the pair of entries. The double result is blittable, so it
  /// comes back directly without conversion.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Distance_distance")]
  public static extern double Distance_distance(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Returns a raw pointer rather than a managed matrix; no dimensions are carried across the
  /// boundary.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Distance_get_distance_matrix")]
  public static extern IntPtr Distance_get_distance_matrix(HandleRef jarg1);

  /// <summary>
  /// Takes the object handle plus two more. A wrapper given null for either one sends a zero
  /// pointer, because getCPtr maps null to an empty HandleRef.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Distance_init")]
  public static extern bool Distance_init(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Distribution_SWIGUpcast")]
  public static extern IntPtr Distribution_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Distribution_get_log_likelihood_example")]
  public static extern double Distribution_get_log_likelihood_example(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The two train overloads differ only by the extra HandleRef in _1; _0 passes nothing beyond the
  /// object itself.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Distribution_train__SWIG_0")]
  public static extern bool Distribution_train__SWIG_0(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Distribution_train__SWIG_1")]
  public static extern bool Distribution_train__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_DotFeatures_SWIGUpcast")]
  public static extern IntPtr DotFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_DotKernel_SWIGUpcast")]
  public static extern IntPtr DotKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_DynamicParameterCombinationArray_SWIGUpcast")]
  public static extern IntPtr DynamicParameterCombinationArray_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The int selects an element and the raw pointer comes back unwrapped. The caller wraps it and
  /// chooses the ownership flag.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_DynamicParameterCombinationArray_get_element")]
  public static extern IntPtr DynamicParameterCombinationArray_get_element(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_DynamicParameterCombinationArray_get_num_elements")]
  public static extern int DynamicParameterCombinationArray_get_num_elements(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_EmbeddingConverter_SWIGUpcast")]
  public static extern IntPtr EmbeddingConverter_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes a handle to the input and returns a raw pointer to the result. If that result is wrapped
  /// with cMemoryOwn true, the wrapper's Dispose will delete it.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_EmbeddingConverter_embed")]
  public static extern IntPtr EmbeddingConverter_embed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_EmbeddingConverter_get_target_dim")]
  public static extern int EmbeddingConverter_get_target_dim(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_EmbeddingConverter_set_target_dim")]
  public static extern void EmbeddingConverter_set_target_dim(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Evaluation_SWIGUpcast")]
  public static extern IntPtr Evaluation_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Three handles in, one double out. The double comes back directly with no marshalling work.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Evaluation_evaluate")]
  public static extern double Evaluation_evaluate(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_F1Measure_SWIGUpcast")]
  public static extern IntPtr F1Measure_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_FKFeatures_SWIGUpcast")]
  public static extern IntPtr FKFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_FKFeatures_get_a")]
  public static extern double FKFeatures_get_a(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_FKFeatures_get_weight_a")]
  public static extern double FKFeatures_get_weight_a(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_FKFeatures_set_a")]
  public static extern void FKFeatures_set_a(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_FKFeatures_set_feature_matrix")]
  public static extern IntPtr FKFeatures_set_feature_matrix(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_FKFeatures_set_models")]
  public static extern void FKFeatures_set_models(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// set_opt_a has two overloads: _0 passes a double and _1 nothing extra. Both return a double by
  /// value.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_FKFeatures_set_opt_a__SWIG_0")]
  public static extern double FKFeatures_set_opt_a__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_FKFeatures_set_opt_a__SWIG_1")]
  public static extern double FKFeatures_set_opt_a__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_SWIGUpcast")]
  public static extern IntPtr Features_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns an int computed in native code. As with every call here, a failure reported through
  /// the callbacks arrives as a pending exception that must be retrieved after the call.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Features_add_preprocessor")]
  public static extern int Features_add_preprocessor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Features_check_feature_compatibility")]
  public static extern bool Features_check_feature_compatibility(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Features_clean_preprocessors")]
  public static extern void Features_clean_preprocessors(HandleRef jarg1);

  /// <summary>
  /// The int[] is blittable, so it is pinned and native code gets a pointer to its first element
  /// for the duration of the call. Only the int passed beside it tells native code how many
  /// elements there are.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Features_copy_subset")]
  public static extern IntPtr Features_copy_subset(HandleRef jarg1, int jarg2, int[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Features_del_preprocessor")]
  public static extern IntPtr Features_del_preprocessor(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Features_duplicate")]
  public static extern IntPtr Features_duplicate(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_get_cache_size")]
  public static extern int Features_get_cache_size(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_get_feature_class")]
  public static extern int Features_get_feature_class(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_get_feature_type")]
  public static extern int Features_get_feature_type(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_get_num_preprocessed")]
  public static extern int Features_get_num_preprocessed(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_get_num_preprocessors")]
  public static extern int Features_get_num_preprocessors(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_get_num_vectors")]
  public static extern int Features_get_num_vectors(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_get_preprocessor")]
  public static extern IntPtr Features_get_preprocessor(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Features_get_size")]
  public static extern int Features_get_size(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_has_property")]
  public static extern bool Features_has_property(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Features_has_subset")]
  public static extern bool Features_has_subset(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_is_preprocessed")]
  public static extern bool Features_is_preprocessed(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Features_list_feature_obj")]
  public static extern void Features_list_feature_obj(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_load")]
  public static extern void Features_load(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the object handle and returns nothing, so a pending exception is the only failure
  /// signal.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Features_remove_subset")]
  public static extern void Features_remove_subset(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_reshape")]
  public static extern bool Features_reshape(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Features_save")]
  public static extern void Features_save(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Features_set_preprocessed")]
  public static extern void Features_set_preprocessed(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Features_set_property")]
  public static extern void Features_set_property(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Passes the handle of the subset object; a null wrapper reaches native code as a zero pointer.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Features_set_subset")]
  public static extern void Features_set_subset(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Features_subset_changed_post")]
  public static extern void Features_subset_changed_post(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Features_subset_idx_conversion")]
  public static extern int Features_subset_idx_conversion(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Features_unset_property")]
  public static extern void Features_unset_property(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_File_SWIGUpcast")]
  public static extern IntPtr File_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_SWIGUpcast")]
  public static extern IntPtr GMM_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The int comes before the double[]. The array is pinned and passed as a bare pointer, so that
  /// int is the only size information native code receives. The result is a raw pointer.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_GMM_cluster")]
  public static extern IntPtr GMM_cluster(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_get_coef")]
  public static extern IntPtr GMM_get_coef(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_get_nth_cov")]
  public static extern IntPtr GMM_get_nth_cov(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_get_nth_mean")]
  public static extern IntPtr GMM_get_nth_mean(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The double[,] is a rectangular array of a blittable type, passed as one pointer to its
  /// contiguous row-major data: element [i, j] sits at offset i * columns + j. The two ints before
  /// it are the only dimensions native code sees.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_GMM_max_likelihood")]
  public static extern void GMM_max_likelihood(HandleRef jarg1, int jarg2, int jarg3, double[,] jarg4, double jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_sample")]
  public static extern IntPtr GMM_sample(HandleRef jarg1);

  /// <summary>
  /// The double[] is pinned for the call, so native code reads the caller's array directly rather
  /// than a copy.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_GMM_set_coef")]
  public static extern void GMM_set_coef(HandleRef jarg1, int jarg2, double[] jarg3);

  /// <summary>
  /// The parameter list is int, int, matrix, int. A two-row, three-column array gives native code
  /// six doubles, row 0 first.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_GMM_set_nth_cov")]
  public static extern void GMM_set_nth_cov(HandleRef jarg1, int jarg2, int jarg3, double[,] jarg4, int jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_set_nth_mean")]
  public static extern void GMM_set_nth_mean(HandleRef jarg1, int jarg2, double[] jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_train__SWIG_0")]
  public static extern bool GMM_train__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_train__SWIG_1")]
  public static extern bool GMM_train__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// train_em comes in four overloads that drop one trailing argument at a time: _0 takes double,
  /// int, double; _1 takes double, int; _2 takes a double; _3 takes nothing beyond the handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_GMM_train_em__SWIG_0")]
  public static extern double GMM_train_em__SWIG_0(HandleRef jarg1, double jarg2, int jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_train_em__SWIG_1")]
  public static extern double GMM_train_em__SWIG_1(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_train_em__SWIG_2")]
  public static extern double GMM_train_em__SWIG_2(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_train_em__SWIG_3")]
  public static extern double GMM_train_em__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// train_smem has six overloads following the same pattern. _0 takes int, int, double, int,
  /// double, and each later suffix drops the last remaining argument, until _5 passes only the
  /// handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_GMM_train_smem__SWIG_0")]
  public static extern double GMM_train_smem__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, double jarg4, int jarg5, double jarg6);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_train_smem__SWIG_1")]
  public static extern double GMM_train_smem__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, double jarg4, int jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_train_smem__SWIG_2")]
  public static extern double GMM_train_smem__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_train_smem__SWIG_3")]
  public static extern double GMM_train_smem__SWIG_3(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_train_smem__SWIG_4")]
  public static extern double GMM_train_smem__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_GMM_train_smem__SWIG_5")]
  public static extern double GMM_train_smem__SWIG_5(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_GMNPSVM_SWIGUpcast")]
  public static extern IntPtr GMNPSVM_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Three handles in and a raw pointer out. The two extra handles pass native addresses, so any
  /// values written through them end up in native memory, not in managed variables.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_GMNPSVM_get_basealphas_ptr")]
  public static extern IntPtr GMNPSVM_get_basealphas_ptr(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_GNPPSVM_SWIGUpcast")]
  public static extern IntPtr GNPPSVM_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_GPBTSVM_SWIGUpcast")]
  public static extern IntPtr GPBTSVM_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_SWIGUpcast")]
  public static extern IntPtr Gaussian_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// A pinned double[] with an int beside it. The double result comes back directly.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_compute_PDF")]
  public static extern double Gaussian_compute_PDF(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_compute_log_PDF")]
  public static extern double Gaussian_compute_log_PDF(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_get_cov")]
  public static extern IntPtr Gaussian_get_cov(HandleRef jarg1);

  /// <summary>
  /// Returns an int rather than an enum. Callers that expose an enum cast it, the same cast
  /// StringWordFeatures makes in the other direction.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_get_cov_type")]
  public static extern int Gaussian_get_cov_type(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_get_d")]
  public static extern IntPtr Gaussian_get_d(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_get_mean")]
  public static extern IntPtr Gaussian_get_mean(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_get_u")]
  public static extern IntPtr Gaussian_get_u(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_init")]
  public static extern void Gaussian_init(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_sample")]
  public static extern IntPtr Gaussian_sample(HandleRef jarg1);

  /// <summary>
  /// set_cov, like set_u, takes two ints and a double[,]. The array's contiguous row-major block is
  /// read in place while it is pinned.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_set_cov")]
  public static extern void Gaussian_set_cov(HandleRef jarg1, int jarg2, int jarg3, double[,] jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_set_cov_type")]
  public static extern void Gaussian_set_cov_type(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_set_d")]
  public static extern void Gaussian_set_d(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_set_mean")]
  public static extern void Gaussian_set_mean(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_set_u")]
  public static extern void Gaussian_set_u(HandleRef jarg1, int jarg2, int jarg3, double[,] jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_train__SWIG_0")]
  public static extern bool Gaussian_train__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Gaussian_train__SWIG_1")]
  public static extern bool Gaussian_train__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_GridSearchModelSelection_SWIGUpcast")]
  public static extern IntPtr GridSearchModelSelection_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_HMM_SWIGUpcast")]
  public static extern IntPtr HMM_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_KRR_SWIGUpcast")]
  public static extern IntPtr KRR_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The two KRR_apply overloads differ in result: _0 returns a raw pointer, while _1 takes an int
  /// and returns a double directly.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_KRR_apply__SWIG_0")]
  public static extern IntPtr KRR_apply__SWIG_0(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_KRR_apply__SWIG_1")]
  public static extern double KRR_apply__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_KRR_set_tau")]
  public static extern void KRR_set_tau(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_KernelDistance_SWIGUpcast")]
  public static extern IntPtr KernelDistance_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_KernelLocalTangentSpaceAlignment_SWIGUpcast")]
  public static extern IntPtr KernelLocalTangentSpaceAlignment_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_KernelLocallyLinearEmbedding_SWIGUpcast")]
  public static extern IntPtr KernelLocallyLinearEmbedding_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_KernelLocallyLinearEmbedding_embed_kernel")]
  public static extern IntPtr KernelLocallyLinearEmbedding_embed_kernel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_KernelMachine_SWIGUpcast")]
  public static extern IntPtr KernelMachine_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_KernelNormalizer_SWIGUpcast")]
  public static extern IntPtr KernelNormalizer_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns the normalizer type as a plain int; set_normalizer_type further down takes the same
  /// int form.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_KernelNormalizer_get_normalizer_type")]
  public static extern int KernelNormalizer_get_normalizer_type(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_KernelNormalizer_init")]
  public static extern bool KernelNormalizer_init(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A double and two ints are passed by value, and the double result comes straight back.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_KernelNormalizer_normalize")]
  public static extern double KernelNormalizer_normalize(HandleRef jarg1, double jarg2, int jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_KernelNormalizer_normalize_lhs")]
  public static extern double KernelNormalizer_normalize_lhs(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_KernelNormalizer_normalize_rhs")]
  public static extern double KernelNormalizer_normalize_rhs(HandleRef jarg1, double jarg2, int jarg3);

  /// <summary>
  /// Takes only the handle and returns nothing, so success is signalled only by the absence of a
  /// pending exception.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_KernelNormalizer_register_params")]
  public static extern void KernelNormalizer_register_params(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_KernelNormalizer_set_normalizer_type")]
  public static extern void KernelNormalizer_set_normalizer_type(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_KernelPCA_SWIGUpcast")]
  public static extern IntPtr KernelPCA_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_KernelPCA_apply_to_string_features")]
  public static extern IntPtr KernelPCA_apply_to_string_features(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_KernelPCA_get_bias_vector")]
  public static extern IntPtr KernelPCA_get_bias_vector(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_KernelPCA_get_transformation_matrix")]
  public static extern IntPtr KernelPCA_get_transformation_matrix(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_SWIGUpcast")]
  public static extern IntPtr Kernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_add_to_normal")]
  public static extern void Kernel_add_to_normal(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_clear_normal")]
  public static extern void Kernel_clear_normal(HandleRef jarg1);

  /// <summary>
  /// Kernel_compute_batch mirrors the CombinedKernel pair: _0 ends with an extra double that _1
  /// leaves out, and all other parameters keep the same order.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Kernel_compute_batch__SWIG_0")]
  public static extern void Kernel_compute_batch__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7, double jarg8);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_compute_batch__SWIG_1")]
  public static extern void Kernel_compute_batch__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_compute_by_subkernel")]
  public static extern void Kernel_compute_by_subkernel(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_compute_optimized")]
  public static extern double Kernel_compute_optimized(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_delete_optimization")]
  public static extern bool Kernel_delete_optimization(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_cache_size")]
  public static extern int Kernel_get_cache_size(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_combined_kernel_weight")]
  public static extern double Kernel_get_combined_kernel_weight(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_feature_class")]
  public static extern int Kernel_get_feature_class(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_feature_type")]
  public static extern int Kernel_get_feature_type(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_is_initialized")]
  public static extern bool Kernel_get_is_initialized(HandleRef jarg1);

  /// <summary>
  /// get_kernel_col and get_kernel_row both take an int and return a raw pointer. Their managed
  /// signatures are identical, so only EntryPoint separates column from row.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_kernel_col")]
  public static extern IntPtr Kernel_get_kernel_col(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_kernel_matrix")]
  public static extern IntPtr Kernel_get_kernel_matrix(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_kernel_row")]
  public static extern IntPtr Kernel_get_kernel_row(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_kernel_type")]
  public static extern int Kernel_get_kernel_type(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer. If it is wrapped with cMemoryOwn set, that wrapper's Dispose will call
  /// a delete_ entry on it, so the flag has to match whoever actually releases the object.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_lhs")]
  public static extern IntPtr Kernel_get_lhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_lhs_equals_rhs")]
  public static extern bool Kernel_get_lhs_equals_rhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_normalizer")]
  public static extern IntPtr Kernel_get_normalizer(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_num_subkernels")]
  public static extern int Kernel_get_num_subkernels(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_num_vec_lhs")]
  public static extern int Kernel_get_num_vec_lhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_num_vec_rhs")]
  public static extern int Kernel_get_num_vec_rhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_optimization_type")]
  public static extern int Kernel_get_optimization_type(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_rhs")]
  public static extern IntPtr Kernel_get_rhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_get_subkernel_weights")]
  public static extern IntPtr Kernel_get_subkernel_weights(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_has_features")]
  public static extern bool Kernel_has_features(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_has_property")]
  public static extern bool Kernel_has_property(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_init")]
  public static extern bool Kernel_init(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_init_normalizer")]
  public static extern bool Kernel_init_normalizer(HandleRef jarg1);

  /// <summary>
  /// An int sits between handles: kernel, int, then two more handles, matching the native order
  /// exactly.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Kernel_init_optimization")]
  public static extern bool Kernel_init_optimization(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_init_optimization_svm")]
  public static extern bool Kernel_init_optimization_svm(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Two ints by value and a double back. Each evaluation is a separate trip across the native
  /// boundary, so computing many values one at a time pays that cost every time.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Kernel_kernel")]
  public static extern double Kernel_kernel(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_list_kernel")]
  public static extern void Kernel_list_kernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_load")]
  public static extern void Kernel_load(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_remove_lhs")]
  public static extern void Kernel_remove_lhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_remove_lhs_and_rhs")]
  public static extern void Kernel_remove_lhs_and_rhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_remove_rhs")]
  public static extern void Kernel_remove_rhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_save")]
  public static extern void Kernel_save(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_set_cache_size")]
  public static extern void Kernel_set_cache_size(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_set_combined_kernel_weight")]
  public static extern void Kernel_set_combined_kernel_weight(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_set_normalizer")]
  public static extern bool Kernel_set_normalizer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Kernel_set_optimization_type")]
  public static extern void Kernel_set_optimization_type(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Native code reads the weights straight from the caller's pinned array. Changing the array
  /// after the call returns does not affect what was passed.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Kernel_set_subkernel_weights")]
  public static extern void Kernel_set_subkernel_weights(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_LBPPyrDotFeatures_SWIGUpcast")]
  public static extern IntPtr LBPPyrDotFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LDA_SWIGUpcast")]
  public static extern IntPtr LDA_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LDA_get_gamma")]
  public static extern double LDA_get_gamma(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LDA_set_gamma")]
  public static extern void LDA_set_gamma(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Plain int getter with no handle, reading library-wide state.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_LOGSUM_TBL_get")]
  public static extern int LOGSUM_TBL_get();

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_SWIGUpcast")]
  public static extern IntPtr LaRank_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_add")]
  public static extern int LaRank_add(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_computeGap")]
  public static extern double LaRank_computeGap(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_computeW2")]
  public static extern double LaRank_computeW2(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_destroy")]
  public static extern void LaRank_destroy(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_getDual")]
  public static extern double LaRank_getDual(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_getNSV")]
  public static extern int LaRank_getNSV(HandleRef jarg1);

  /// <summary>
  /// Returns uint, an unsigned 32-bit value. Casting a result above Int32.MaxValue to int without a
  /// check would give a negative number.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_LaRank_getNumOutputs")]
  public static extern uint LaRank_getNumOutputs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_get_batch_mode")]
  public static extern bool LaRank_get_batch_mode(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_get_tau")]
  public static extern double LaRank_get_tau(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_predict")]
  public static extern int LaRank_predict(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_set_batch_mode")]
  public static extern void LaRank_set_batch_mode(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_LaRank_set_tau")]
  public static extern void LaRank_set_tau(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Labels_SWIGUpcast")]
  public static extern IntPtr Labels_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns a raw pointer. get_num_labels below is a separate call, so the pointer and the count
  /// are read at different moments.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Labels_get_labels")]
  public static extern IntPtr Labels_get_labels(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Labels_get_num_labels")]
  public static extern int Labels_get_num_labels(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_SWIGUpcast")]
  public static extern IntPtr LinearHMM_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_get_derivative_obsolete")]
  public static extern double LinearHMM_get_derivative_obsolete(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_get_likelihood_example")]
  public static extern double LinearHMM_get_likelihood_example(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The ushort is an unsigned 16-bit value passed by value, ahead of an int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_get_log_derivative_obsolete")]
  public static extern double LinearHMM_get_log_derivative_obsolete(HandleRef jarg1, ushort jarg2, int jarg3);

  /// <summary>
  /// The two log-likelihood overloads differ in their extra arguments: _0 passes a HandleRef and an
  /// int, _1 only an int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_get_log_likelihood_example__SWIG_0")]
  public static extern double LinearHMM_get_log_likelihood_example__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_get_log_likelihood_example__SWIG_1")]
  public static extern double LinearHMM_get_log_likelihood_example__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_get_log_transition_probs")]
  public static extern IntPtr LinearHMM_get_log_transition_probs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_get_num_symbols")]
  public static extern int LinearHMM_get_num_symbols(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_get_positional_log_parameter")]
  public static extern double LinearHMM_get_positional_log_parameter(HandleRef jarg1, ushort jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_get_sequence_length")]
  public static extern int LinearHMM_get_sequence_length(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_get_transition_probs")]
  public static extern IntPtr LinearHMM_get_transition_probs(HandleRef jarg1);

  /// <summary>
  /// set_log_transition_probs and set_transition_probs share one managed signature, an int and a
  /// pinned double[] returning bool; only EntryPoint separates them.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_set_log_transition_probs")]
  public static extern bool LinearHMM_set_log_transition_probs(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_set_transition_probs")]
  public static extern bool LinearHMM_set_transition_probs(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_train__SWIG_0")]
  public static extern bool LinearHMM_train__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_train__SWIG_1")]
  public static extern bool LinearHMM_train__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The third train overload adds an int and a double after the HandleRef that _0 also takes; _1
  /// takes neither.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_LinearHMM_train__SWIG_2")]
  public static extern bool LinearHMM_train__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_LinearKernel_SWIGUpcast")]
  public static extern IntPtr LinearKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LinearKernel_get_normal")]
  public static extern IntPtr LinearKernel_get_normal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_LinearKernel_get_w")]
  public static extern void LinearKernel_get_w(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_LinearKernel_init_optimization__SWIG_0")]
  public static extern bool LinearKernel_init_optimization__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_LinearKernel_init_optimization__SWIG_1")]
  public static extern bool LinearKernel_init_optimization__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_LinearKernel_set_w")]
  public static extern void LinearKernel_set_w(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_LinearLocalTangentSpaceAlignment_SWIGUpcast")]
  public static extern IntPtr LinearLocalTangentSpaceAlignment_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_SWIGUpcast")]
  public static extern IntPtr LinearMachine_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// LinearMachine_apply has three overloads. _0 takes only the handle and _1 one more handle, both
  /// returning raw pointers, while _2 takes an int and returns a double.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_apply__SWIG_0")]
  public static extern IntPtr LinearMachine_apply__SWIG_0(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_apply__SWIG_1")]
  public static extern IntPtr LinearMachine_apply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_apply__SWIG_2")]
  public static extern double LinearMachine_apply__SWIG_2(HandleRef jarg1, int jarg2);

  /// <summary>
  /// get_bias and set_bias use double here, while the OnlineLinearMachine pair further down uses
  /// float.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_get_bias")]
  public static extern double LinearMachine_get_bias(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_get_features")]
  public static extern IntPtr LinearMachine_get_features(HandleRef jarg1);

  /// <summary>
  /// The two get_w overloads differ in shape: _0 returns nothing and takes two extra handles, while
  /// _1 returns a raw pointer and takes only the object handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_get_w__SWIG_0")]
  public static extern void LinearMachine_get_w__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_get_w__SWIG_1")]
  public static extern IntPtr LinearMachine_get_w__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_set_bias")]
  public static extern void LinearMachine_set_bias(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_set_features")]
  public static extern void LinearMachine_set_features(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_LinearMachine_set_w")]
  public static extern void LinearMachine_set_w(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_LinearStringKernel_SWIGUpcast")]
  public static extern IntPtr LinearStringKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LocalTangentSpaceAlignment_SWIGUpcast")]
  public static extern IntPtr LocalTangentSpaceAlignment_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LocallyLinearEmbedding_SWIGUpcast")]
  public static extern IntPtr LocallyLinearEmbedding_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LocallyLinearEmbedding_get_k")]
  public static extern int LocallyLinearEmbedding_get_k(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_LocallyLinearEmbedding_set_k")]
  public static extern void LocallyLinearEmbedding_set_k(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Machine_SWIGUpcast")]
  public static extern IntPtr Machine_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Machine_apply has the same three-overload shape as LinearMachine_apply: handle only, handle
  /// plus another handle, and handle plus int returning a double.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Machine_apply__SWIG_0")]
  public static extern IntPtr Machine_apply__SWIG_0(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Machine_apply__SWIG_1")]
  public static extern IntPtr Machine_apply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Machine_apply__SWIG_2")]
  public static extern double Machine_apply__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Machine_set_labels")]
  public static extern void Machine_set_labels(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two train overloads take the handle with or without one more handle. Both report through a
  /// bool and through the pending-exception channel.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Machine_train__SWIG_0")]
  public static extern bool Machine_train__SWIG_0(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Machine_train__SWIG_1")]
  public static extern bool Machine_train__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The Math constants are read through getters with no handle; each returns a blittable double
  /// fetched at call time.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_ALMOST_INFTY_get")]
  public static extern double Math_ALMOST_INFTY_get();

  [DllImport("modshogun", EntryPoint="CSharp_Math_ALMOST_NEG_INFTY_get")]
  public static extern double Math_ALMOST_NEG_INFTY_get();

  /// <summary>
  /// The two strings are marshalled as narrow char* copies, so native code sees its own
  /// null-terminated buffers and cannot change the managed strings. The two ints and the double
  /// follow by value.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_Align")]
  public static extern double Math_Align(string jarg1, string jarg2, int jarg3, int jarg4, double jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_Math_INFTY_get")]
  public static extern double Math_INFTY_get();

  [DllImport("modshogun", EntryPoint="CSharp_Math_MACHINE_EPSILON_get")]
  public static extern double Math_MACHINE_EPSILON_get();

  [DllImport("modshogun", EntryPoint="CSharp_Math_MAX_REAL_NUMBER_get")]
  public static extern double Math_MAX_REAL_NUMBER_get();

  [DllImport("modshogun", EntryPoint="CSharp_Math_MIN_REAL_NUMBER_get")]
  public static extern double Math_MIN_REAL_NUMBER_get();

  [DllImport("modshogun", EntryPoint="CSharp_Math_PI_get")]
  public static extern double Math_PI_get();

  [DllImport("modshogun", EntryPoint="CSharp_Math_SWIGUpcast")]
  public static extern IntPtr Math_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_area_under_curve")]
  public static extern double Math_area_under_curve(HandleRef jarg1, int jarg2, bool jarg3);

  /// <summary>
  /// Static math wrappers such as atan, ceil and exp take and return a double by value with no
  /// handle, so they carry no object state.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_atan")]
  public static extern double Math_atan(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_ceil")]
  public static extern double Math_ceil(double jarg1);

  /// <summary>
  /// A handle and two ints in, a raw pointer out; the pointer carries no dimensions of its own.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_compute_eigenvectors")]
  public static extern IntPtr Math_compute_eigenvectors(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Ten parameters in strict native order: a double, a handle, two ints, three handles, an int, a
  /// double, a handle. With so many repeated types, a swapped pair still compiles, so any edit must
  /// be checked against the native declaration.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_dgemm")]
  public static extern void Math_dgemm(double jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5, HandleRef jarg6, int jarg7, HandleRef jarg8, double jarg9, HandleRef jarg10);

  /// <summary>
  /// Eight parameters: double, handle, two ints, two handles, double, handle. The handles pass
  /// native addresses, not managed arrays.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_dgemv")]
  public static extern void Math_dgemv(double jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5, HandleRef jarg6, double jarg7, HandleRef jarg8);

  /// <summary>
  /// The fourteen dot overloads all end with an int by value. Most pass two handles and return a
  /// double, but _1 returns a raw pointer, _3 returns a float, _10 takes two strings, and _13 takes
  /// a handle and one string.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_0")]
  public static extern double Math_dot__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_1")]
  public static extern IntPtr Math_dot__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The entries are ordered by their exported names as text, which is why __SWIG_10 through
  /// __SWIG_13 appear between _1 and _2.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_10")]
  public static extern double Math_dot__SWIG_10(string jarg1, string jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_11")]
  public static extern double Math_dot__SWIG_11(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_12")]
  public static extern double Math_dot__SWIG_12(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_13")]
  public static extern double Math_dot__SWIG_13(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_2")]
  public static extern double Math_dot__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The float return is a 32-bit value, narrower than the doubles returned by the neighbouring
  /// overloads.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_3")]
  public static extern float Math_dot__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_4")]
  public static extern double Math_dot__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_5")]
  public static extern double Math_dot__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_6")]
  public static extern double Math_dot__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_7")]
  public static extern double Math_dot__SWIG_7(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_8")]
  public static extern double Math_dot__SWIG_8(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_dot__SWIG_9")]
  public static extern double Math_dot__SWIG_9(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_entropy")]
  public static extern double Math_entropy(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Math_exp")]
  public static extern double Math_exp(double jarg1);

  /// <summary>
  /// Returns long, a signed 64-bit value; the int argument is passed by value.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_factorial")]
  public static extern long Math_factorial(int jarg1);

  /// <summary>
  /// Two ints and a double[,]. The table's rows and columns reach native code only through those
  /// ints, and the data is read in row-major order.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_fishers_exact_test_for_2x3_table")]
  public static extern double Math_fishers_exact_test_for_2x3_table(int jarg1, int jarg2, double[,] jarg3);

  /// <summary>
  /// Same arguments as the single-table version, but returns a raw pointer instead of a double.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_fishers_exact_test_for_multiple_2x3_tables")]
  public static extern IntPtr Math_fishers_exact_test_for_multiple_2x3_tables(int jarg1, int jarg2, double[,] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_floor")]
  public static extern double Math_floor(double jarg1);

  /// <summary>
  /// Returns a uint, an unsigned 32-bit value, and takes no handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_get_log_range")]
  public static extern uint Math_get_log_range();

  [DllImport("modshogun", EntryPoint="CSharp_Math_get_seed")]
  public static extern uint Math_get_seed();

  /// <summary>
  /// init_random takes a uint (_0) or nothing (_1); neither returns anything.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_init_random__SWIG_0")]
  public static extern void Math_init_random__SWIG_0(uint jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_init_random__SWIG_1")]
  public static extern void Math_init_random__SWIG_1();

  [DllImport("modshogun", EntryPoint="CSharp_Math_invsqrt")]
  public static extern float Math_invsqrt(float jarg1);

  /// <summary>
  /// is_finite, is_infinity and is_nan return int rather than bool, so the raw native value comes
  /// back unconverted and the caller must compare it with zero.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_is_finite")]
  public static extern int Math_is_finite(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_is_infinity")]
  public static extern int Math_is_infinity(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_is_nan")]
  public static extern int Math_is_nan(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_lgamma")]
  public static extern double Math_lgamma(double jarg1);

  /// <summary>
  /// Unlike lgamma above, which passes a double by value, lgammal takes a HandleRef and returns a
  /// raw pointer, so its value travels by address.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_lgammal")]
  public static extern IntPtr Math_lgammal(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_log")]
  public static extern double Math_log(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_log10")]
  public static extern double Math_log10(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_log2")]
  public static extern double Math_log2(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_logarithmic_sum")]
  public static extern double Math_logarithmic_sum(double jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Math_mean")]
  public static extern double Math_mean(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Math_mutual_info")]
  public static extern double Math_mutual_info(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Two ints in, a signed 64-bit long out.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_nchoosek")]
  public static extern long Math_nchoosek(int jarg1, int jarg2);

  /// <summary>
  /// normal_random has a float overload (_0) and a double overload (_1) with otherwise the same
  /// shape.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_normal_random__SWIG_0")]
  public static extern float Math_normal_random__SWIG_0(float jarg1, float jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Math_normal_random__SWIG_1")]
  public static extern double Math_normal_random__SWIG_1(double jarg1, double jarg2);

  /// <summary>
  /// pinv _0 takes one more handle than _1. Both pass a handle and two ints and return a raw
  /// pointer.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_pinv__SWIG_0")]
  public static extern IntPtr Math_pinv__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_Math_pinv__SWIG_1")]
  public static extern IntPtr Math_pinv__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// pow has three overloads: int to an int power returning int, double to an int power, and double
  /// to a double power, both returning double.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_pow__SWIG_0")]
  public static extern int Math_pow__SWIG_0(int jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Math_pow__SWIG_1")]
  public static extern double Math_pow__SWIG_1(double jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Math_pow__SWIG_2")]
  public static extern double Math_pow__SWIG_2(double jarg1, double jarg2);

  /// <summary>
  /// Like lgammal, powl works entirely through handles and a raw pointer result.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_powl")]
  public static extern IntPtr Math_powl(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Math_randn_double")]
  public static extern double Math_randn_double();

  [DllImport("modshogun", EntryPoint="CSharp_Math_randn_float")]
  public static extern float Math_randn_float();

  /// <summary>
  /// random has four overloads: _0 takes nothing and returns long, _1 takes two ints and returns
  /// int, _2 takes two floats and returns float, _3 takes two doubles and returns double.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_random__SWIG_0")]
  public static extern long Math_random__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_Math_random__SWIG_1")]
  public static extern int Math_random__SWIG_1(int jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Math_random__SWIG_2")]
  public static extern float Math_random__SWIG_2(float jarg1, float jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Math_random__SWIG_3")]
  public static extern double Math_random__SWIG_3(double jarg1, double jarg2);

  /// <summary>
  /// Takes an int by value and returns a raw pointer to native memory, which managed code cannot
  /// index without Marshal calls.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_randperm")]
  public static extern IntPtr Math_randperm(int jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_relative_entropy")]
  public static extern double Math_relative_entropy(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_round")]
  public static extern double Math_round(double jarg1);

  /// <summary>
  /// sort _0 passes a handle and two ints, _1 a handle and one int, _2 two handles and one int;
  /// none returns anything.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_sort__SWIG_0")]
  public static extern void Math_sort__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Math_sort__SWIG_1")]
  public static extern void Math_sort__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Math_sort__SWIG_2")]
  public static extern void Math_sort__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// sqrt _0 works on float, _1 on double, and _2 uses a handle and a raw pointer like powl.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Math_sqrt__SWIG_0")]
  public static extern float Math_sqrt__SWIG_0(float jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_sqrt__SWIG_1")]
  public static extern double Math_sqrt__SWIG_1(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_sqrt__SWIG_2")]
  public static extern IntPtr Math_sqrt__SWIG_2(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_tgamma")]
  public static extern double Math_tgamma(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Math_trace")]
  public static extern double Math_trace(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_MeanAbsoluteError_SWIGUpcast")]
  public static extern IntPtr MeanAbsoluteError_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MeanSquaredError_SWIGUpcast")]
  public static extern IntPtr MeanSquaredError_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MinkowskiMetric_SWIGUpcast")]
  public static extern IntPtr MinkowskiMetric_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionBase_SWIGUpcast")]
  public static extern IntPtr ModelSelectionBase_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Returns a raw pointer with no ownership information; the wrapper that receives it must choose
  /// the flag.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionBase_select_model")]
  public static extern IntPtr ModelSelectionBase_select_model(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_SWIGUpcast")]
  public static extern IntPtr ModelSelectionParameters_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_append_child")]
  public static extern void ModelSelectionParameters_append_child(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// build_values has six overloads. _0 to _2 take doubles and an int after the handle, _3 to _5
  /// take only ints, and in each group the list shrinks by one trailing argument.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_build_values__SWIG_0")]
  public static extern void ModelSelectionParameters_build_values__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, int jarg4, double jarg5, double jarg6);

  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_build_values__SWIG_1")]
  public static extern void ModelSelectionParameters_build_values__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, int jarg4, double jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_build_values__SWIG_2")]
  public static extern void ModelSelectionParameters_build_values__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_build_values__SWIG_3")]
  public static extern void ModelSelectionParameters_build_values__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_build_values__SWIG_4")]
  public static extern void ModelSelectionParameters_build_values__SWIG_4(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_build_values__SWIG_5")]
  public static extern void ModelSelectionParameters_build_values__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_get_combinations")]
  public static extern IntPtr ModelSelectionParameters_get_combinations(HandleRef jarg1);

  /// <summary>
  /// print_tree takes an int (_0) or nothing extra (_1).
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_print_tree__SWIG_0")]
  public static extern void ModelSelectionParameters_print_tree__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_ModelSelectionParameters_print_tree__SWIG_1")]
  public static extern void ModelSelectionParameters_print_tree__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultiClassSVM_SWIGUpcast")]
  public static extern IntPtr MultiClassSVM_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MulticlassAccuracy_SWIGUpcast")]
  public static extern IntPtr MulticlassAccuracy_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultidimensionalScaling_SWIGUpcast")]
  public static extern IntPtr MultidimensionalScaling_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes a handle and returns a raw pointer. The handle keeps its wrapper alive only until the
  /// call returns.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_MultidimensionalScaling_embed_distance")]
  public static extern IntPtr MultidimensionalScaling_embed_distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultidimensionalScaling_get_eigenvalues")]
  public static extern IntPtr MultidimensionalScaling_get_eigenvalues(HandleRef jarg1);

  /// <summary>
  /// get_landmark returns a bool and get_landmark_number an int; their setters below take the same
  /// two types.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_MultidimensionalScaling_get_landmark")]
  public static extern bool MultidimensionalScaling_get_landmark(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultidimensionalScaling_get_landmark_number")]
  public static extern int MultidimensionalScaling_get_landmark_number(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultidimensionalScaling_set_landmark")]
  public static extern void MultidimensionalScaling_set_landmark(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultidimensionalScaling_set_landmark_number")]
  public static extern void MultidimensionalScaling_set_landmark_number(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultiquadricKernel_SWIGUpcast")]
  public static extern IntPtr MultiquadricKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultiquadricKernel_get_coef")]
  public static extern double MultiquadricKernel_get_coef(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultiquadricKernel_set_coef")]
  public static extern void MultiquadricKernel_set_coef(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelMklNormalizer_SWIGUpcast")]
  public static extern IntPtr MultitaskKernelMklNormalizer_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Two handles in and a raw pointer out, which the caller must wrap. The same shape repeats for
  /// the Plif and Tree normalizer variants further down.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelNormalizer_KernelNormalizerToMultitaskKernelNormalizer")]
  public static extern IntPtr MultitaskKernelNormalizer_KernelNormalizerToMultitaskKernelNormalizer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelNormalizer_SWIGUpcast")]
  public static extern IntPtr MultitaskKernelNormalizer_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelNormalizer_get_num_unique_tasks")]
  public static extern int MultitaskKernelNormalizer_get_num_unique_tasks(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// get_task_similarity takes two ints and returns a double; set_task_similarity below takes the
  /// same two ints plus the double.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelNormalizer_get_task_similarity")]
  public static extern double MultitaskKernelNormalizer_get_task_similarity(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelNormalizer_get_task_vector_lhs")]
  public static extern IntPtr MultitaskKernelNormalizer_get_task_vector_lhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelNormalizer_get_task_vector_rhs")]
  public static extern IntPtr MultitaskKernelNormalizer_get_task_vector_rhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelNormalizer_set_task_similarity")]
  public static extern void MultitaskKernelNormalizer_set_task_similarity(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelNormalizer_set_task_vector")]
  public static extern void MultitaskKernelNormalizer_set_task_vector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelNormalizer_set_task_vector_lhs")]
  public static extern void MultitaskKernelNormalizer_set_task_vector_lhs(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelNormalizer_set_task_vector_rhs")]
  public static extern void MultitaskKernelNormalizer_set_task_vector_rhs(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_KernelNormalizerToMultitaskKernelPlifNormalizer")]
  public static extern IntPtr MultitaskKernelPlifNormalizer_KernelNormalizerToMultitaskKernelPlifNormalizer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_SWIGUpcast")]
  public static extern IntPtr MultitaskKernelPlifNormalizer_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_compute_task_similarity")]
  public static extern double MultitaskKernelPlifNormalizer_compute_task_similarity(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_get_num_unique_tasks")]
  public static extern int MultitaskKernelPlifNormalizer_get_num_unique_tasks(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_get_task_distance")]
  public static extern double MultitaskKernelPlifNormalizer_get_task_distance(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_get_task_similarity")]
  public static extern double MultitaskKernelPlifNormalizer_get_task_similarity(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_get_task_vector_lhs")]
  public static extern IntPtr MultitaskKernelPlifNormalizer_get_task_vector_lhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_get_task_vector_rhs")]
  public static extern IntPtr MultitaskKernelPlifNormalizer_get_task_vector_rhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_set_task_distance")]
  public static extern void MultitaskKernelPlifNormalizer_set_task_distance(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_set_task_similarity")]
  public static extern void MultitaskKernelPlifNormalizer_set_task_similarity(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_set_task_vector")]
  public static extern void MultitaskKernelPlifNormalizer_set_task_vector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_set_task_vector_lhs")]
  public static extern void MultitaskKernelPlifNormalizer_set_task_vector_lhs(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_set_task_vector_rhs")]
  public static extern void MultitaskKernelPlifNormalizer_set_task_vector_rhs(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// update_cache takes only the handle and returns nothing, so a pending exception is its only
  /// observable failure.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelPlifNormalizer_update_cache")]
  public static extern void MultitaskKernelPlifNormalizer_update_cache(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelTreeNormalizer_KernelNormalizerToMultitaskKernelTreeNormalizer")]
  public static extern IntPtr MultitaskKernelTreeNormalizer_KernelNormalizerToMultitaskKernelTreeNormalizer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelTreeNormalizer_SWIGUpcast")]
  public static extern IntPtr MultitaskKernelTreeNormalizer_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelTreeNormalizer_get_node_similarity")]
  public static extern double MultitaskKernelTreeNormalizer_get_node_similarity(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelTreeNormalizer_set_node_similarity")]
  public static extern void MultitaskKernelTreeNormalizer_set_node_similarity(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelTreeNormalizer_set_task_vector")]
  public static extern void MultitaskKernelTreeNormalizer_set_task_vector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelTreeNormalizer_set_task_vector_lhs")]
  public static extern void MultitaskKernelTreeNormalizer_set_task_vector_lhs(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelTreeNormalizer_set_task_vector_rhs")]
  public static extern void MultitaskKernelTreeNormalizer_set_task_vector_rhs(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_MultitaskKernelTreeNormalizer_update_cache")]
  public static extern void MultitaskKernelTreeNormalizer_update_cache(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_NeighborhoodPreservingEmbedding_SWIGUpcast")]
  public static extern IntPtr NeighborhoodPreservingEmbedding_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_NormOne_SWIGUpcast")]
  public static extern IntPtr NormOne_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// load and save both take the object handle plus one more handle and return a bool.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_NormOne_load")]
  public static extern bool NormOne_load(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_NormOne_save")]
  public static extern bool NormOne_save(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OligoStringKernel_SWIGUpcast")]
  public static extern IntPtr OligoStringKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OligoStringKernel_compute")]
  public static extern double OligoStringKernel_compute(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLibLinear_SWIGUpcast")]
  public static extern IntPtr OnlineLibLinear_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// get_C1 and get_C2 each return one double, while set_C below takes both values at once.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_OnlineLibLinear_get_C1")]
  public static extern double OnlineLibLinear_get_C1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLibLinear_get_C2")]
  public static extern double OnlineLibLinear_get_C2(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLibLinear_get_bias_enabled")]
  public static extern bool OnlineLibLinear_get_bias_enabled(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLibLinear_set_C")]
  public static extern void OnlineLibLinear_set_C(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLibLinear_set_bias_enabled")]
  public static extern void OnlineLibLinear_set_bias_enabled(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLibLinear_train__SWIG_0")]
  public static extern bool OnlineLibLinear_train__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLibLinear_train__SWIG_1")]
  public static extern bool OnlineLibLinear_train__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_SWIGUpcast")]
  public static extern IntPtr OnlineLinearMachine_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// OnlineLinearMachine_apply has four overloads: _0 and _1 return raw pointers, _2 takes an int
  /// and returns a double, and _3 takes a handle and an int and returns a float.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_apply__SWIG_0")]
  public static extern IntPtr OnlineLinearMachine_apply__SWIG_0(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_apply__SWIG_1")]
  public static extern IntPtr OnlineLinearMachine_apply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_apply__SWIG_2")]
  public static extern double OnlineLinearMachine_apply__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_apply__SWIG_3")]
  public static extern float OnlineLinearMachine_apply__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Returns a 32-bit float; the bias getter and setter of this class also use float.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_apply_to_current_example")]
  public static extern float OnlineLinearMachine_apply_to_current_example(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_get_bias")]
  public static extern float OnlineLinearMachine_get_bias(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_get_features")]
  public static extern IntPtr OnlineLinearMachine_get_features(HandleRef jarg1);

  /// <summary>
  /// get_w _0 and _1 have identical managed signatures, three handles and no result, so only their
  /// EntryPoint strings decide which native overload runs.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_get_w__SWIG_0")]
  public static extern void OnlineLinearMachine_get_w__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_get_w__SWIG_1")]
  public static extern void OnlineLinearMachine_get_w__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_get_w__SWIG_2")]
  public static extern IntPtr OnlineLinearMachine_get_w__SWIG_2(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_set_bias")]
  public static extern void OnlineLinearMachine_set_bias(HandleRef jarg1, float jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_set_features")]
  public static extern void OnlineLinearMachine_set_features(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two set_w overloads are also identical on the managed side: a handle, another handle and
  /// an int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_set_w__SWIG_0")]
  public static extern void OnlineLinearMachine_set_w__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineLinearMachine_set_w__SWIG_1")]
  public static extern void OnlineLinearMachine_set_w__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_SWIGUpcast")]
  public static extern IntPtr OnlineSVMSGD_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_get_C1")]
  public static extern double OnlineSVMSGD_get_C1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_get_C2")]
  public static extern double OnlineSVMSGD_get_C2(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_get_bias_enabled")]
  public static extern bool OnlineSVMSGD_get_bias_enabled(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_get_epochs")]
  public static extern int OnlineSVMSGD_get_epochs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_get_lambda")]
  public static extern double OnlineSVMSGD_get_lambda(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer, while set_loss_function further down takes the matching handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_get_loss_function")]
  public static extern IntPtr OnlineSVMSGD_get_loss_function(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_get_regularized_bias_enabled")]
  public static extern bool OnlineSVMSGD_get_regularized_bias_enabled(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_set_C")]
  public static extern void OnlineSVMSGD_set_C(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_set_bias_enabled")]
  public static extern void OnlineSVMSGD_set_bias_enabled(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_set_epochs")]
  public static extern void OnlineSVMSGD_set_epochs(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_set_lambda")]
  public static extern void OnlineSVMSGD_set_lambda(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_set_loss_function")]
  public static extern void OnlineSVMSGD_set_loss_function(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_set_regularized_bias_enabled")]
  public static extern void OnlineSVMSGD_set_regularized_bias_enabled(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_train__SWIG_0")]
  public static extern bool OnlineSVMSGD_train__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_OnlineSVMSGD_train__SWIG_1")]
  public static extern bool OnlineSVMSGD_train__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PCA_SWIGUpcast")]
  public static extern IntPtr PCA_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// get_eigenvalues, get_mean and get_transformation_matrix each return a raw pointer with no size
  /// attached.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PCA_get_eigenvalues")]
  public static extern IntPtr PCA_get_eigenvalues(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PCA_get_mean")]
  public static extern IntPtr PCA_get_mean(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PCA_get_transformation_matrix")]
  public static extern IntPtr PCA_get_transformation_matrix(HandleRef jarg1);

  /// <summary>
  /// The Parallel members take only the handle. get_num_cpus and get_num_threads return ints, and
  /// set_num_threads passes one.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Parallel_get_num_cpus")]
  public static extern int Parallel_get_num_cpus(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Parallel_get_num_threads")]
  public static extern int Parallel_get_num_threads(HandleRef jarg1);

  /// <summary>
  /// load_serializable _0 adds a string after the second handle, marshalled as a narrow char* copy;
  /// _1 leaves it out.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Parallel_load_serializable__SWIG_0")]
  public static extern bool Parallel_load_serializable__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Parallel_load_serializable__SWIG_1")]
  public static extern bool Parallel_load_serializable__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Parallel_ref_count")]
  public static extern int Parallel_ref_count(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Parallel_save_serializable__SWIG_0")]
  public static extern bool Parallel_save_serializable__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_Parallel_save_serializable__SWIG_1")]
  public static extern bool Parallel_save_serializable__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Parallel_set_num_threads")]
  public static extern void Parallel_set_num_threads(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_ParameterCombination_SWIGUpcast")]
  public static extern IntPtr ParameterCombination_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ParameterCombination_append_child")]
  public static extern void ParameterCombination_append_child(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Passes the combination and the target handle. Nothing is returned, so the pending-exception
  /// check is the only error signal.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_ParameterCombination_apply_to_machine")]
  public static extern void ParameterCombination_apply_to_machine(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_ParameterCombination_apply_to_modsel_parameter")]
  public static extern void ParameterCombination_apply_to_modsel_parameter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer; wrapping it with cMemoryOwn true makes that wrapper responsible for the
  /// delete.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_ParameterCombination_copy_tree")]
  public static extern IntPtr ParameterCombination_copy_tree(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_ParameterCombination_has_children")]
  public static extern bool ParameterCombination_has_children(HandleRef jarg1);

  /// <summary>
  /// leaf_sets_multiplication and parameter_set_multiplication share one managed signature: two
  /// handles in and a raw pointer out.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_ParameterCombination_leaf_sets_multiplication")]
  public static extern IntPtr ParameterCombination_leaf_sets_multiplication(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_ParameterCombination_parameter_set_multiplication")]
  public static extern IntPtr ParameterCombination_parameter_set_multiplication(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_ParameterCombination_print_tree__SWIG_0")]
  public static extern void ParameterCombination_print_tree__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_ParameterCombination_print_tree__SWIG_1")]
  public static extern void ParameterCombination_print_tree__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Perceptron_SWIGUpcast")]
  public static extern IntPtr Perceptron_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Perceptron_set_learn_rate")]
  public static extern void Perceptron_set_learn_rate(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_Perceptron_set_max_iter")]
  public static extern void Perceptron_set_max_iter(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_PlifArray_SWIGUpcast")]
  public static extern IntPtr PlifArray_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PlifArray_add_plif")]
  public static extern void PlifArray_add_plif(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_PlifArray_clear")]
  public static extern void PlifArray_clear(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PlifArray_get_num_plifs")]
  public static extern int PlifArray_get_num_plifs(HandleRef jarg1);

  /// <summary>
  /// lookup_penalty _0 takes a double as its second argument and _1 an int; the trailing handle is
  /// the same in both.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PlifArray_lookup_penalty__SWIG_0")]
  public static extern double PlifArray_lookup_penalty__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PlifArray_lookup_penalty__SWIG_1")]
  public static extern double PlifArray_lookup_penalty__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PlifBase_SWIGUpcast")]
  public static extern IntPtr PlifBase_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// PlifBase_lookup_penalty has the same two overloads as PlifArray's.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PlifBase_lookup_penalty__SWIG_0")]
  public static extern double PlifBase_lookup_penalty__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PlifBase_lookup_penalty__SWIG_1")]
  public static extern double PlifBase_lookup_penalty__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_SWIGUpcast")]
  public static extern IntPtr PlifMatrix_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_compute_plif_matrix")]
  public static extern bool PlifMatrix_compute_plif_matrix(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// An int[,] behaves like the double matrices: a pinned contiguous row-major block, with its two
  /// dimensions passed separately as the ints in front.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_compute_signal_plifs")]
  public static extern bool PlifMatrix_compute_signal_plifs(HandleRef jarg1, int jarg2, int jarg3, int[,] jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_create_plifs")]
  public static extern void PlifMatrix_create_plifs(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_get_PEN")]
  public static extern IntPtr PlifMatrix_get_PEN(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_get_num_limits")]
  public static extern int PlifMatrix_get_num_limits(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_get_num_plifs")]
  public static extern int PlifMatrix_get_num_plifs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_get_num_states")]
  public static extern int PlifMatrix_get_num_states(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_get_plif_id")]
  public static extern int PlifMatrix_get_plif_id(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_get_plif_matrix")]
  public static extern IntPtr PlifMatrix_get_plif_matrix(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_get_state_signals")]
  public static extern IntPtr PlifMatrix_get_state_signals(HandleRef jarg1);

  /// <summary>
  /// An int and a pinned int[]; native code reads the ids straight from the caller's array.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_ids")]
  public static extern void PlifMatrix_set_plif_ids(HandleRef jarg1, int jarg2, int[] jarg3);

  /// <summary>
  /// Two ints and a double[,]; the penalties setter further down has exactly this signature.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_limits")]
  public static extern void PlifMatrix_set_plif_limits(HandleRef jarg1, int jarg2, int jarg3, double[,] jarg4);

  /// <summary>
  /// set_plif_max_values and set_plif_min_values share one managed signature, an int and a
  /// double[].
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_max_values")]
  public static extern void PlifMatrix_set_plif_max_values(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_min_values")]
  public static extern void PlifMatrix_set_plif_min_values(HandleRef jarg1, int jarg2, double[] jarg3);

  /// <summary>
  /// set_plif_names _0 passes a handle and two ints after the object handle; _1 passes a handle and
  /// one int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_names__SWIG_0")]
  public static extern void PlifMatrix_set_plif_names__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_names__SWIG_1")]
  public static extern void PlifMatrix_set_plif_names__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_penalties")]
  public static extern void PlifMatrix_set_plif_penalties(HandleRef jarg1, int jarg2, int jarg3, double[,] jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_state_signal_matrix")]
  public static extern void PlifMatrix_set_plif_state_signal_matrix(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// set_plif_transform_type follows the names pattern: _0 has two trailing ints, _1 one.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_transform_type__SWIG_0")]
  public static extern void PlifMatrix_set_plif_transform_type__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_transform_type__SWIG_1")]
  public static extern void PlifMatrix_set_plif_transform_type__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_use_cache")]
  public static extern void PlifMatrix_set_plif_use_cache(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_PlifMatrix_set_plif_use_svm")]
  public static extern void PlifMatrix_set_plif_use_svm(HandleRef jarg1, int jarg2, int[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_SWIGUpcast")]
  public static extern IntPtr PluginEstimate_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// PluginEstimate_apply follows the three-overload apply shape: handle, handle plus handle, and
  /// handle plus int returning a double.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_apply__SWIG_0")]
  public static extern IntPtr PluginEstimate_apply__SWIG_0(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_apply__SWIG_1")]
  public static extern IntPtr PluginEstimate_apply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_apply__SWIG_2")]
  public static extern double PluginEstimate_apply__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_check_models")]
  public static extern bool PluginEstimate_check_models(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_get_features")]
  public static extern IntPtr PluginEstimate_get_features(HandleRef jarg1);

  /// <summary>
  /// Five handles and a bool result. The four extra handles pass native addresses, so anything
  /// written through them lands in native memory.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_get_model_params")]
  public static extern bool PluginEstimate_get_model_params(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_get_num_params")]
  public static extern int PluginEstimate_get_num_params(HandleRef jarg1);

  /// <summary>
  /// The ushort-and-int members here pass an unsigned 16-bit value first and return a double.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_get_parameterwise_log_odds")]
  public static extern double PluginEstimate_get_parameterwise_log_odds(HandleRef jarg1, ushort jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_log_derivative_neg_obsolete")]
  public static extern double PluginEstimate_log_derivative_neg_obsolete(HandleRef jarg1, ushort jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_log_derivative_pos_obsolete")]
  public static extern double PluginEstimate_log_derivative_pos_obsolete(HandleRef jarg1, ushort jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_posterior_log_odds_obsolete")]
  public static extern double PluginEstimate_posterior_log_odds_obsolete(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_set_features")]
  public static extern void PluginEstimate_set_features(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three handles and two ints in native parameter order, with no result.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_PluginEstimate_set_model_params")]
  public static extern void PluginEstimate_set_model_params(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, int jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_PolyFeatures_SWIGUpcast")]
  public static extern IntPtr PolyFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_PolyKernel_SWIGUpcast")]
  public static extern IntPtr PolyKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Preprocessor_SWIGUpcast")]
  public static extern IntPtr Preprocessor_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_Preprocessor_init")]
  public static extern bool Preprocessor_init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_RNG_SEED_SIZE_get")]
  public static extern int RNG_SEED_SIZE_get();

  [DllImport("modshogun", EntryPoint="CSharp_RealFeatures_SWIGUpcast")]
  public static extern IntPtr RealFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_RealFeatures_get_feature_matrix")]
  public static extern IntPtr RealFeatures_get_feature_matrix(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_RealFeatures_get_num_features")]
  public static extern int RealFeatures_get_num_features(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_RealNDArray_SWIGUpcast")]
  public static extern IntPtr RealNDArray_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_RealPreprocessor_SWIGUpcast")]
  public static extern IntPtr RealPreprocessor_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_RealPreprocessor_apply_to_feature_matrix")]
  public static extern IntPtr RealPreprocessor_apply_to_feature_matrix(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// An int and a pinned double[] go in and a raw pointer comes back; the result pointer has no
  /// length attached.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_RealPreprocessor_apply_to_feature_vector")]
  public static extern IntPtr RealPreprocessor_apply_to_feature_vector(HandleRef jarg1, int jarg2, double[] jarg3);

  /// <summary>
  /// absolute_progress has five overloads that drop trailing arguments in turn: _0 ends with an int
  /// and a string, _1 drops the string, _2 the int, and _3 and _4 each drop one more double.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SGIO_absolute_progress__SWIG_0")]
  public static extern void SGIO_absolute_progress__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, int jarg6, string jarg7);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_absolute_progress__SWIG_1")]
  public static extern void SGIO_absolute_progress__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, int jarg6);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_absolute_progress__SWIG_2")]
  public static extern void SGIO_absolute_progress__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_absolute_progress__SWIG_3")]
  public static extern void SGIO_absolute_progress__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_absolute_progress__SWIG_4")]
  public static extern void SGIO_absolute_progress__SWIG_4(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// A handle, an int and a narrow string copy. An embedded null character would cut the text
  /// short, since native code reads it as null-terminated.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SGIO_buffered_message")]
  public static extern void SGIO_buffered_message(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Static: takes a string and returns a new managed copy of the native result, with no handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SGIO_concat_filename")]
  public static extern string SGIO_concat_filename(string jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_deprecated")]
  public static extern void SGIO_deprecated(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_disable_file_and_line")]
  public static extern void SGIO_disable_file_and_line(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_disable_progress")]
  public static extern void SGIO_disable_progress(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_disable_syntax_highlighting")]
  public static extern void SGIO_disable_syntax_highlighting(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_done")]
  public static extern void SGIO_done(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_enable_file_and_line")]
  public static extern void SGIO_enable_file_and_line(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_enable_progress")]
  public static extern void SGIO_enable_progress(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_enable_syntax_highlighting")]
  public static extern void SGIO_enable_syntax_highlighting(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_filter")]
  public static extern int SGIO_filter(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_get_loglevel")]
  public static extern int SGIO_get_loglevel(HandleRef jarg1);

  /// <summary>
  /// The name comes back as a managed string copy, so changes made through it cannot affect native
  /// state.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SGIO_get_name")]
  public static extern string SGIO_get_name(HandleRef jarg1);

  /// <summary>
  /// The three bool getters here, each marshalled as a four-byte value, have matching enable and
  /// disable members that take only the handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SGIO_get_show_file_and_line")]
  public static extern bool SGIO_get_show_file_and_line(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_get_show_progress")]
  public static extern bool SGIO_get_show_progress(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_get_syntax_highlight")]
  public static extern bool SGIO_get_syntax_highlight(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer; set_target below passes one in as a handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SGIO_get_target")]
  public static extern IntPtr SGIO_get_target(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_load_serializable__SWIG_0")]
  public static extern bool SGIO_load_serializable__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_load_serializable__SWIG_1")]
  public static extern bool SGIO_load_serializable__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Five arguments: handle, int, string, int, string. Both strings are converted to narrow char*
  /// copies for the call and released afterwards.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SGIO_message")]
  public static extern void SGIO_message(HandleRef jarg1, int jarg2, string jarg3, int jarg4, string jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_not_implemented")]
  public static extern void SGIO_not_implemented(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// progress mirrors absolute_progress with one double fewer: _0 ends with an int and a string,
  /// and each later suffix drops one more trailing argument.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SGIO_progress__SWIG_0")]
  public static extern void SGIO_progress__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5, string jarg6);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_progress__SWIG_1")]
  public static extern void SGIO_progress__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_progress__SWIG_2")]
  public static extern void SGIO_progress__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_progress__SWIG_3")]
  public static extern void SGIO_progress__SWIG_3(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_progress__SWIG_4")]
  public static extern void SGIO_progress__SWIG_4(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_ref_count")]
  public static extern int SGIO_ref_count(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_save_serializable__SWIG_0")]
  public static extern bool SGIO_save_serializable__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_save_serializable__SWIG_1")]
  public static extern bool SGIO_save_serializable__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static setter taking only a string; the marshalled char* copy is released once the call
  /// returns.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SGIO_set_dirname")]
  public static extern void SGIO_set_dirname(string jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_set_loglevel")]
  public static extern void SGIO_set_loglevel(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_set_target")]
  public static extern void SGIO_set_target(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_set_target_to_stderr")]
  public static extern void SGIO_set_target_to_stderr(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_set_target_to_stdout")]
  public static extern void SGIO_set_target_to_stdout(HandleRef jarg1);

  /// <summary>
  /// skip_blanks and skip_spaces both take and return strings. The returned value is a new managed
  /// copy, not a view into the argument.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SGIO_skip_blanks")]
  public static extern string SGIO_skip_blanks(string jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SGIO_skip_spaces")]
  public static extern string SGIO_skip_spaces(string jarg1);

  /// <summary>
  /// The STR_ getters below take no handle, and each returns a fresh managed string copy, so every
  /// read allocates a new string.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_STRING_LEN_STR_get")]
  public static extern string STRING_LEN_STR_get();

  /// <summary>
  /// STRING_LEN_get returns an int, the only non-string getter among these neighbours.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_STRING_LEN_get")]
  public static extern int STRING_LEN_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_CTYPE_NAME_get")]
  public static extern string STR_CTYPE_NAME_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_FALSE_get")]
  public static extern string STR_FALSE_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_GENERIC_NAME_get")]
  public static extern string STR_GENERIC_NAME_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_GROUP_PREFIX_get")]
  public static extern string STR_GROUP_PREFIX_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_INSTANCE_NAME_get")]
  public static extern string STR_INSTANCE_NAME_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_IS_CONT_get")]
  public static extern string STR_IS_CONT_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_IS_NULL_get")]
  public static extern string STR_IS_NULL_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_IS_SGSERIALIZABLE_get")]
  public static extern string STR_IS_SGSERIALIZABLE_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_IS_SPARSE_get")]
  public static extern string STR_IS_SPARSE_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_ITEM_get")]
  public static extern string STR_ITEM_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_KEY_DATA_get")]
  public static extern string STR_KEY_DATA_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_KEY_GENERIC_NAME_get")]
  public static extern string STR_KEY_GENERIC_NAME_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_KEY_INSTANCE_NAME_get")]
  public static extern string STR_KEY_INSTANCE_NAME_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_KEY_INSTANCE_get")]
  public static extern string STR_KEY_INSTANCE_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_KEY_SPARSE_ENTRY_get")]
  public static extern string STR_KEY_SPARSE_ENTRY_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_KEY_SPARSE_FEATINDEX_get")]
  public static extern string STR_KEY_SPARSE_FEATINDEX_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_KEY_SPARSE_FEATURES_get")]
  public static extern string STR_KEY_SPARSE_FEATURES_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_KEY_SPARSE_VECINDEX_get")]
  public static extern string STR_KEY_SPARSE_VECINDEX_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_KEY_TYPE_get")]
  public static extern string STR_KEY_TYPE_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_LENGTH_X_get")]
  public static extern string STR_LENGTH_X_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_LENGTH_Y_get")]
  public static extern string STR_LENGTH_Y_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_PROP_FEATINDEX_get")]
  public static extern string STR_PROP_FEATINDEX_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_PROP_GENERIC_NAME_get")]
  public static extern string STR_PROP_GENERIC_NAME_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_PROP_INSTANCE_NAME_get")]
  public static extern string STR_PROP_INSTANCE_NAME_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_PROP_IS_NULL_get")]
  public static extern string STR_PROP_IS_NULL_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_PROP_TYPE_get")]
  public static extern string STR_PROP_TYPE_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_PROP_VECINDEX_get")]
  public static extern string STR_PROP_VECINDEX_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_SGSERIAL_NULL_get")]
  public static extern string STR_SGSERIAL_NULL_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_SPARSEENTRY_ENTRY_get")]
  public static extern string STR_SPARSEENTRY_ENTRY_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_SPARSEENTRY_FINDEX_get")]
  public static extern string STR_SPARSEENTRY_FINDEX_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_SPARSE_FPTR_get")]
  public static extern string STR_SPARSE_FPTR_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_SPARSE_VINDEX_get")]
  public static extern string STR_SPARSE_VINDEX_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_SPARSE_get")]
  public static extern string STR_SPARSE_get();

  [DllImport("modshogun", EntryPoint="CSharp_STR_STRING_get")]
  public static extern string STR_STRING_get();

  /// <summary>
  /// The last of the string getters; like the others, its value comes from native code at call
  /// time.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_STR_TRUE_get")]
  public static extern string STR_TRUE_get();

  [DllImport("modshogun", EntryPoint="CSharp_SVM_SWIGUpcast")]
  public static extern IntPtr SVM_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SerializableAsciiFile_SWIGUpcast")]
  public static extern IntPtr SerializableAsciiFile_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SerializableFile_SWIGUpcast")]
  public static extern IntPtr SerializableFile_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SimpleRealDistance_SWIGUpcast")]
  public static extern IntPtr SimpleRealDistance_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SpectrumMismatchRBFKernel_SWIGUpcast")]
  public static extern IntPtr SpectrumMismatchRBFKernel_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// get_degree and get_max_mismatch return ints; their setters further down return a bool rather
  /// than nothing.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SpectrumMismatchRBFKernel_get_degree")]
  public static extern int SpectrumMismatchRBFKernel_get_degree(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SpectrumMismatchRBFKernel_get_max_mismatch")]
  public static extern int SpectrumMismatchRBFKernel_get_max_mismatch(HandleRef jarg1);

  /// <summary>
  /// set_AA_matrix has four overloads, shrinking from a handle plus two ints (_0) to a handle plus
  /// one int, a handle only, and finally nothing beyond the object (_3).
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_0")]
  public static extern bool SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_1")]
  public static extern bool SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_2")]
  public static extern bool SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_3")]
  public static extern bool SpectrumMismatchRBFKernel_set_AA_matrix__SWIG_3(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SpectrumMismatchRBFKernel_set_degree")]
  public static extern bool SpectrumMismatchRBFKernel_set_degree(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_SpectrumMismatchRBFKernel_set_max_mismatch")]
  public static extern bool SpectrumMismatchRBFKernel_set_max_mismatch(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_SphericalKernel_SWIGUpcast")]
  public static extern IntPtr SphericalKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SphericalKernel_get_sigma")]
  public static extern double SphericalKernel_get_sigma(HandleRef jarg1);

  /// <summary>
  /// The two init overloads differ in result as well as arguments: _0 takes two handles and returns
  /// a bool, _1 takes none and returns nothing.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SphericalKernel_init__SWIG_0")]
  public static extern bool SphericalKernel_init__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_SphericalKernel_init__SWIG_1")]
  public static extern void SphericalKernel_init__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SphericalKernel_set_sigma")]
  public static extern void SphericalKernel_set_sigma(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_SplineKernel_SWIGUpcast")]
  public static extern IntPtr SplineKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SplittingStrategy_SWIGUpcast")]
  public static extern IntPtr SplittingStrategy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// generate_subset_indices and generate_subset_inverse both take an int and return a raw pointer.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_SplittingStrategy_generate_subset_indices")]
  public static extern IntPtr SplittingStrategy_generate_subset_indices(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_SplittingStrategy_generate_subset_inverse")]
  public static extern IntPtr SplittingStrategy_generate_subset_inverse(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_SplittingStrategy_get_num_subsets")]
  public static extern int SplittingStrategy_get_num_subsets(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SqrtDiagKernelNormalizer_SWIGUpcast")]
  public static extern IntPtr SqrtDiagKernelNormalizer_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_SqrtDiagKernelNormalizer_alloc_and_compute_diag")]
  public static extern bool SqrtDiagKernelNormalizer_alloc_and_compute_diag(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_StratifiedCrossValidationSplitting_SWIGUpcast")]
  public static extern IntPtr StratifiedCrossValidationSplitting_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_StreamingDotFeatures_SWIGUpcast")]
  public static extern IntPtr StreamingDotFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_StreamingRealFeatures_SWIGUpcast")]
  public static extern IntPtr StreamingRealFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_StreamingVwFeatures_SWIGUpcast")]
  public static extern IntPtr StreamingVwFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_StringByteFeatures_SWIGUpcast")]
  public static extern IntPtr StringByteFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_StringCharFeatures_SWIGUpcast")]
  public static extern IntPtr StringCharFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_StringCharKernel_SWIGUpcast")]
  public static extern IntPtr StringCharKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_StringWordFeatures_SWIGUpcast")]
  public static extern IntPtr StringWordFeatures_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Bound by StringWordFeatures.obtain_from_char, which passes its own pointer, the character
  /// features' handle, start, p_order, gap and rev in this order, then checks for a pending
  /// exception.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_StringWordFeatures_obtain_from_char")]
  public static extern bool StringWordFeatures_obtain_from_char(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, int jarg5, bool jarg6);

  [DllImport("modshogun", EntryPoint="CSharp_StringWordKernel_SWIGUpcast")]
  public static extern IntPtr StringWordKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_TOPFeatures_SWIGUpcast")]
  public static extern IntPtr TOPFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_TOPFeatures_compute_num_features")]
  public static extern int TOPFeatures_compute_num_features(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_TOPFeatures_compute_relevant_indizes")]
  public static extern bool TOPFeatures_compute_relevant_indizes(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// set_feature_matrix here takes only the handle yet returns a raw pointer, the same shape as
  /// FKFeatures_set_feature_matrix.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_TOPFeatures_set_feature_matrix")]
  public static extern IntPtr TOPFeatures_set_feature_matrix(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_TOPFeatures_set_models")]
  public static extern void TOPFeatures_set_models(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Bound by the Version constructor, whose base class receives this function's result.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_Version_SWIGUpcast")]
  public static extern IntPtr Version_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_SWIGUpcast")]
  public static extern IntPtr VowpalWabbit_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Passes one narrow string copy after the handle and returns nothing.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_add_quadratic_pair")]
  public static extern void VowpalWabbit_add_quadratic_pair(HandleRef jarg1, string jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_compute_exact_norm")]
  public static extern float VowpalWabbit_compute_exact_norm(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Seven parameters: five handles, a float and one more handle, in that native order. The float
  /// is a 32-bit value.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_compute_exact_norm_quad")]
  public static extern float VowpalWabbit_compute_exact_norm_quad(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, float jarg6, HandleRef jarg7);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_get_env")]
  public static extern IntPtr VowpalWabbit_get_env(HandleRef jarg1);

  /// <summary>
  /// load_regressor takes a string; set_prediction_out and the set_regressor_out pair below each
  /// take one too.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_load_regressor")]
  public static extern void VowpalWabbit_load_regressor(HandleRef jarg1, string jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_predict_and_finalize")]
  public static extern float VowpalWabbit_predict_and_finalize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_reinitialize_weights")]
  public static extern void VowpalWabbit_reinitialize_weights(HandleRef jarg1);

  /// <summary>
  /// set_adaptive, set_exact_adaptive_norm and set_no_training each pass one bool as a four-byte
  /// value.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_set_adaptive")]
  public static extern void VowpalWabbit_set_adaptive(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_set_exact_adaptive_norm")]
  public static extern void VowpalWabbit_set_exact_adaptive_norm(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_set_no_training")]
  public static extern void VowpalWabbit_set_no_training(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_set_num_passes")]
  public static extern void VowpalWabbit_set_num_passes(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_set_prediction_out")]
  public static extern void VowpalWabbit_set_prediction_out(HandleRef jarg1, string jarg2);

  /// <summary>
  /// set_regressor_out _0 adds a bool after the string; _1 leaves it out.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_set_regressor_out__SWIG_0")]
  public static extern void VowpalWabbit_set_regressor_out__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_set_regressor_out__SWIG_1")]
  public static extern void VowpalWabbit_set_regressor_out__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// train_machine takes an extra handle (_0) or not (_1), and both return bool.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_train_machine__SWIG_0")]
  public static extern bool VowpalWabbit_train_machine__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_VowpalWabbit_train_machine__SWIG_1")]
  public static extern bool VowpalWabbit_train_machine__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDFeatures_SWIGUpcast")]
  public static extern IntPtr WDFeatures_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDFeatures_get_normalization_const")]
  public static extern double WDFeatures_get_normalization_const(HandleRef jarg1);

  /// <summary>
  /// set_normalization_const _0 passes a double and _1 nothing extra. set_wd_weights below pairs an
  /// int and pinned double[] form (_0) with a handle-only form (_1).
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WDFeatures_set_normalization_const__SWIG_0")]
  public static extern void WDFeatures_set_normalization_const__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WDFeatures_set_normalization_const__SWIG_1")]
  public static extern void WDFeatures_set_normalization_const__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDFeatures_set_wd_weights__SWIG_0")]
  public static extern void WDFeatures_set_wd_weights__SWIG_0(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WDFeatures_set_wd_weights__SWIG_1")]
  public static extern void WDFeatures_set_wd_weights__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_SWIGUpcast")]
  public static extern IntPtr WDSVMOcas_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// WDSVMOcas_apply follows the usual three-overload apply shape.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_apply__SWIG_0")]
  public static extern IntPtr WDSVMOcas_apply__SWIG_0(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_apply__SWIG_1")]
  public static extern IntPtr WDSVMOcas_apply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_apply__SWIG_2")]
  public static extern double WDSVMOcas_apply__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_get_C1")]
  public static extern double WDSVMOcas_get_C1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_get_C2")]
  public static extern double WDSVMOcas_get_C2(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_get_bias_enabled")]
  public static extern bool WDSVMOcas_get_bias_enabled(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_get_bufsize")]
  public static extern int WDSVMOcas_get_bufsize(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_get_degree")]
  public static extern int WDSVMOcas_get_degree(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_get_epsilon")]
  public static extern double WDSVMOcas_get_epsilon(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_get_features")]
  public static extern IntPtr WDSVMOcas_get_features(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_get_normalization_const")]
  public static extern double WDSVMOcas_get_normalization_const(HandleRef jarg1);

  /// <summary>
  /// set_C takes two doubles at once; they are read back separately through get_C1 and get_C2.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_set_C")]
  public static extern void WDSVMOcas_set_C(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_set_bias_enabled")]
  public static extern void WDSVMOcas_set_bias_enabled(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_set_bufsize")]
  public static extern void WDSVMOcas_set_bufsize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// set_degree takes two ints here, while get_degree returns only one.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_set_degree")]
  public static extern void WDSVMOcas_set_degree(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_set_epsilon")]
  public static extern void WDSVMOcas_set_epsilon(HandleRef jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_set_features")]
  public static extern void WDSVMOcas_set_features(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// set_normalization_const in this class takes only the handle, unlike the WDFeatures version,
  /// which also has a double overload.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WDSVMOcas_set_normalization_const")]
  public static extern void WDSVMOcas_set_normalization_const(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WRACCMeasure_SWIGUpcast")]
  public static extern IntPtr WRACCMeasure_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WaveKernel_SWIGUpcast")]
  public static extern IntPtr WaveKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_SWIGUpcast")]
  public static extern IntPtr WeightedDegreePositionStringKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_cleanup_POIM2")]
  public static extern void WeightedDegreePositionStringKernel_cleanup_POIM2(HandleRef jarg1);

  /// <summary>
  /// Nine parameters: handle, int, three handles, int, three handles, returning a raw pointer. The
  /// two ints are easy to misplace, so any change must be matched against the native order.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_compute_POIM")]
  public static extern IntPtr WeightedDegreePositionStringKernel_compute_POIM(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, int jarg6, HandleRef jarg7, HandleRef jarg8, HandleRef jarg9);

  /// <summary>
  /// compute_POIM2 passes an int and a handle and returns nothing.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_compute_POIM2")]
  public static extern void WeightedDegreePositionStringKernel_compute_POIM2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_compute_abs_weights")]
  public static extern IntPtr WeightedDegreePositionStringKernel_compute_abs_weights(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The compute_batch pair repeats the Kernel_compute_batch shape exactly: _0 has the trailing
  /// double, _1 does not.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_compute_batch__SWIG_0")]
  public static extern void WeightedDegreePositionStringKernel_compute_batch__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7, double jarg8);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_compute_batch__SWIG_1")]
  public static extern void WeightedDegreePositionStringKernel_compute_batch__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_compute_batch_helper")]
  public static extern IntPtr WeightedDegreePositionStringKernel_compute_batch_helper(HandleRef jarg1);

  /// <summary>
  /// The compute_by_tree overloads differ in result: _0 takes an int and returns a double, _1 takes
  /// an int and a handle and returns nothing.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_compute_by_tree__SWIG_0")]
  public static extern double WeightedDegreePositionStringKernel_compute_by_tree__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_compute_by_tree__SWIG_1")]
  public static extern void WeightedDegreePositionStringKernel_compute_by_tree__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Same shape as CommWordStringKernel_compute_consensus (handle, handle, int, handle, handle),
  /// returning a managed string copy.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_compute_consensus")]
  public static extern string WeightedDegreePositionStringKernel_compute_consensus(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_compute_scoring")]
  public static extern IntPtr WeightedDegreePositionStringKernel_compute_scoring(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, int jarg6, HandleRef jarg7, HandleRef jarg8);

  /// <summary>
  /// The three delete_position_weights variants each take only the handle and return bool. They are
  /// members of this kernel, not the delete_ entries that Dispose uses.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_delete_position_weights")]
  public static extern bool WeightedDegreePositionStringKernel_delete_position_weights(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_delete_position_weights_lhs")]
  public static extern bool WeightedDegreePositionStringKernel_delete_position_weights_lhs(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_delete_position_weights_rhs")]
  public static extern bool WeightedDegreePositionStringKernel_delete_position_weights_rhs(HandleRef jarg1);

  /// <summary>
  /// extract_w has the same parameter shape as compute_scoring: handle, int, three handles, int,
  /// two handles, returning a raw pointer.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_extract_w")]
  public static extern IntPtr WeightedDegreePositionStringKernel_extract_w(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, int jarg6, HandleRef jarg7, HandleRef jarg8);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_get_POIM2")]
  public static extern void WeightedDegreePositionStringKernel_get_POIM2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_get_degree")]
  public static extern int WeightedDegreePositionStringKernel_get_degree(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_get_degree_weights")]
  public static extern IntPtr WeightedDegreePositionStringKernel_get_degree_weights(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_get_max_mismatch")]
  public static extern int WeightedDegreePositionStringKernel_get_max_mismatch(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_get_position_weights")]
  public static extern IntPtr WeightedDegreePositionStringKernel_get_position_weights(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_get_weights")]
  public static extern IntPtr WeightedDegreePositionStringKernel_get_weights(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The init_block_weights family (plain, const, cubicpoly, exp, from_wd, from_wd_external,
  /// linear, log, sqpoly) all take only the handle and return bool, so the entry point alone
  /// selects the variant.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_block_weights")]
  public static extern bool WeightedDegreePositionStringKernel_init_block_weights(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_block_weights_const")]
  public static extern bool WeightedDegreePositionStringKernel_init_block_weights_const(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_block_weights_cubicpoly")]
  public static extern bool WeightedDegreePositionStringKernel_init_block_weights_cubicpoly(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_block_weights_exp")]
  public static extern bool WeightedDegreePositionStringKernel_init_block_weights_exp(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_block_weights_from_wd")]
  public static extern bool WeightedDegreePositionStringKernel_init_block_weights_from_wd(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_block_weights_from_wd_external")]
  public static extern bool WeightedDegreePositionStringKernel_init_block_weights_from_wd_external(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_block_weights_linear")]
  public static extern bool WeightedDegreePositionStringKernel_init_block_weights_linear(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_block_weights_log")]
  public static extern bool WeightedDegreePositionStringKernel_init_block_weights_log(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_block_weights_sqpoly")]
  public static extern bool WeightedDegreePositionStringKernel_init_block_weights_sqpoly(HandleRef jarg1);

  /// <summary>
  /// init_optimization has three overloads: _0 with an int and two handles, _2 adding one int, and
  /// _1 adding two ints.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_optimization__SWIG_0")]
  public static extern bool WeightedDegreePositionStringKernel_init_optimization__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_optimization__SWIG_1")]
  public static extern bool WeightedDegreePositionStringKernel_init_optimization__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, int jarg6);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_init_optimization__SWIG_2")]
  public static extern bool WeightedDegreePositionStringKernel_init_optimization__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_is_tree_initialized")]
  public static extern bool WeightedDegreePositionStringKernel_is_tree_initialized(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_prepare_POIM2")]
  public static extern void WeightedDegreePositionStringKernel_prepare_POIM2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// set_position_weights here passes an int and a pinned double[] and returns nothing, while the
  /// lhs and rhs variants below take a handle and two ints and return bool.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_set_position_weights")]
  public static extern void WeightedDegreePositionStringKernel_set_position_weights(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_set_position_weights_lhs")]
  public static extern bool WeightedDegreePositionStringKernel_set_position_weights_lhs(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_set_position_weights_rhs")]
  public static extern bool WeightedDegreePositionStringKernel_set_position_weights_rhs(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// set_shifts passes an int and a pinned int[]; the int is the only size native code receives.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_set_shifts")]
  public static extern void WeightedDegreePositionStringKernel_set_shifts(HandleRef jarg1, int jarg2, int[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_set_wd_weights")]
  public static extern bool WeightedDegreePositionStringKernel_set_wd_weights(HandleRef jarg1);

  /// <summary>
  /// set_weights passes a double[,] with its two dimensions in front. For a 3-by-4 array, native
  /// code receives twelve doubles, row by row.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreePositionStringKernel_set_weights")]
  public static extern bool WeightedDegreePositionStringKernel_set_weights(HandleRef jarg1, int jarg2, int jarg3, double[,] jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeRBFKernel_SWIGUpcast")]
  public static extern IntPtr WeightedDegreeRBFKernel_SWIGUpcast(IntPtr jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeRBFKernel_get_degree")]
  public static extern int WeightedDegreeRBFKernel_get_degree(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeRBFKernel_set_degree")]
  public static extern bool WeightedDegreeRBFKernel_set_degree(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_SWIGUpcast")]
  public static extern IntPtr WeightedDegreeStringKernel_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// compute_abs_weights takes one extra handle and returns a raw pointer, matching its Position
  /// counterpart.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_compute_abs_weights")]
  public static extern IntPtr WeightedDegreeStringKernel_compute_abs_weights(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_compute_batch__SWIG_0")]
  public static extern void WeightedDegreeStringKernel_compute_batch__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7, double jarg8);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_compute_batch__SWIG_1")]
  public static extern void WeightedDegreeStringKernel_compute_batch__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_compute_batch_helper")]
  public static extern IntPtr WeightedDegreeStringKernel_compute_batch_helper(HandleRef jarg1);

  /// <summary>
  /// compute_by_tree in this class has only the int-plus-handle form and returns nothing.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_compute_by_tree")]
  public static extern void WeightedDegreeStringKernel_compute_by_tree(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_delete_position_weights")]
  public static extern bool WeightedDegreeStringKernel_delete_position_weights(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_get_degree")]
  public static extern int WeightedDegreeStringKernel_get_degree(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_get_degree_weights")]
  public static extern IntPtr WeightedDegreeStringKernel_get_degree_weights(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_get_max_mismatch")]
  public static extern int WeightedDegreeStringKernel_get_max_mismatch(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_get_mkl_stepsize")]
  public static extern int WeightedDegreeStringKernel_get_mkl_stepsize(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_get_position_weights")]
  public static extern IntPtr WeightedDegreeStringKernel_get_position_weights(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// get_type returns an int; set_wd_weights_by_type below takes the same int form.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_get_type")]
  public static extern int WeightedDegreeStringKernel_get_type(HandleRef jarg1);

  /// <summary>
  /// get_use_block_computation returns bool, and its setter below also returns bool.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_get_use_block_computation")]
  public static extern bool WeightedDegreeStringKernel_get_use_block_computation(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_get_weights")]
  public static extern IntPtr WeightedDegreeStringKernel_get_weights(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_get_which_degree")]
  public static extern int WeightedDegreeStringKernel_get_which_degree(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_block_weights")]
  public static extern bool WeightedDegreeStringKernel_init_block_weights(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_block_weights_const")]
  public static extern bool WeightedDegreeStringKernel_init_block_weights_const(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_block_weights_cubicpoly")]
  public static extern bool WeightedDegreeStringKernel_init_block_weights_cubicpoly(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_block_weights_exp")]
  public static extern bool WeightedDegreeStringKernel_init_block_weights_exp(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_block_weights_from_wd")]
  public static extern bool WeightedDegreeStringKernel_init_block_weights_from_wd(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_block_weights_from_wd_external")]
  public static extern bool WeightedDegreeStringKernel_init_block_weights_from_wd_external(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_block_weights_linear")]
  public static extern bool WeightedDegreeStringKernel_init_block_weights_linear(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_block_weights_log")]
  public static extern bool WeightedDegreeStringKernel_init_block_weights_log(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_block_weights_sqpoly")]
  public static extern bool WeightedDegreeStringKernel_init_block_weights_sqpoly(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_optimization__SWIG_0")]
  public static extern bool WeightedDegreeStringKernel_init_optimization__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// This class's init_optimization has two overloads; _1 adds one int to _0's int and two handles.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_init_optimization__SWIG_1")]
  public static extern bool WeightedDegreeStringKernel_init_optimization__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_is_tree_initialized")]
  public static extern bool WeightedDegreeStringKernel_is_tree_initialized(HandleRef jarg1);

  /// <summary>
  /// set_degree, set_max_mismatch, set_mkl_stepsize and set_which_degree each take one int and
  /// return bool.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_set_degree")]
  public static extern bool WeightedDegreeStringKernel_set_degree(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_set_max_mismatch")]
  public static extern bool WeightedDegreeStringKernel_set_max_mismatch(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_set_mkl_stepsize")]
  public static extern bool WeightedDegreeStringKernel_set_mkl_stepsize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a handle and an int and returns bool; unlike set_wd_weights, it passes no managed array.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_set_position_weights")]
  public static extern bool WeightedDegreeStringKernel_set_position_weights(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_set_use_block_computation")]
  public static extern bool WeightedDegreeStringKernel_set_use_block_computation(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_set_wd_weights")]
  public static extern void WeightedDegreeStringKernel_set_wd_weights(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_set_wd_weights_by_type")]
  public static extern bool WeightedDegreeStringKernel_set_wd_weights_by_type(HandleRef jarg1, int jarg2);

  /// <summary>
  /// set_weights here has the same signature as in the Position kernel: two ints, then a row-major
  /// double[,].
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_set_weights")]
  public static extern bool WeightedDegreeStringKernel_set_weights(HandleRef jarg1, int jarg2, int jarg3, double[,] jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_WeightedDegreeStringKernel_set_which_degree")]
  public static extern bool WeightedDegreeStringKernel_set_which_degree(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_Align_char_features")]
  public static extern bool WordFeatures_Align_char_features(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_SWIGUpcast")]
  public static extern IntPtr WordFeatures_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// apply_preprocessor takes a bool (_0) or not (_1), and both return bool.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_apply_preprocessor__SWIG_0")]
  public static extern bool WordFeatures_apply_preprocessor__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_apply_preprocessor__SWIG_1")]
  public static extern bool WordFeatures_apply_preprocessor__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// A short[,] is blittable, so the array is pinned and native code works on the caller's own
  /// memory. Anything written into it during the call is visible in the managed array afterwards.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_copy_feature_matrix")]
  public static extern void WordFeatures_copy_feature_matrix(HandleRef jarg1, int jarg2, int jarg3, short[,] jarg4);

  /// <summary>
  /// free_feature_matrix and free_features take only the handle and return nothing.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_free_feature_matrix")]
  public static extern void WordFeatures_free_feature_matrix(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_free_features")]
  public static extern void WordFeatures_free_features(HandleRef jarg1);

  /// <summary>
  /// get_feature_matrix and get_transposed return raw pointers with no dimensions attached.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_get_feature_matrix")]
  public static extern IntPtr WordFeatures_get_feature_matrix(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_get_feature_vector")]
  public static extern IntPtr WordFeatures_get_feature_vector(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_get_num_features")]
  public static extern int WordFeatures_get_num_features(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_get_transposed")]
  public static extern IntPtr WordFeatures_get_transposed(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_initialize_cache")]
  public static extern void WordFeatures_initialize_cache(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_obtain_from_dot")]
  public static extern void WordFeatures_obtain_from_dot(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// set_feature_matrix takes two ints and a short[,], the same shape as copy_feature_matrix above.
  /// set_feature_vector passes a short[] followed by an int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_set_feature_matrix")]
  public static extern void WordFeatures_set_feature_matrix(HandleRef jarg1, int jarg2, int jarg3, short[,] jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_set_feature_vector")]
  public static extern void WordFeatures_set_feature_vector(HandleRef jarg1, int jarg2, short[] jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_set_num_features")]
  public static extern void WordFeatures_set_num_features(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_set_num_vectors")]
  public static extern void WordFeatures_set_num_vectors(HandleRef jarg1, int jarg2);

  /// <summary>
  /// steal_feature_matrix shares get_feature_matrix's managed signature, so only EntryPoint tells
  /// them apart.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_WordFeatures_steal_feature_matrix")]
  public static extern IntPtr WordFeatures_steal_feature_matrix(HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns a managed string copy. The readers further down, double_, float_,
  /// int_ and ulong_of_substring, take the same single handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_c_string_of_substring")]
  public static extern string c_string_of_substring(HandleRef jarg1);

  /// <summary>
  /// The delete_ entries each take one handle and return nothing. A wrapper's Dispose calls its own
  /// entry only while it owns the pointer, clears the flag first and resets the handle to zero
  /// afterwards, so the delete runs at most once.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_delete_AUCKernel")]
  public static extern void delete_AUCKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_AccuracyMeasure")]
  public static extern void delete_AccuracyMeasure(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Alphabet")]
  public static extern void delete_Alphabet(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_AsciiFile")]
  public static extern void delete_AsciiFile(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_BinaryClassEvaluation")]
  public static extern void delete_BinaryClassEvaluation(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_BoolVector")]
  public static extern void delete_BoolVector(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_CTaxonomy")]
  public static extern void delete_CTaxonomy(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_CombinedKernel")]
  public static extern void delete_CombinedKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_CommWordStringKernel")]
  public static extern void delete_CommWordStringKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_ConstKernel")]
  public static extern void delete_ConstKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_ContingencyTableEvaluation")]
  public static extern void delete_ContingencyTableEvaluation(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_CosineDistance")]
  public static extern void delete_CosineDistance(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_CrossCorrelationMeasure")]
  public static extern void delete_CrossCorrelationMeasure(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_CrossValidation")]
  public static extern void delete_CrossValidation(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_DimensionReductionPreprocessor")]
  public static extern void delete_DimensionReductionPreprocessor(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Distance")]
  public static extern void delete_Distance(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Distribution")]
  public static extern void delete_Distribution(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_DotFeatures")]
  public static extern void delete_DotFeatures(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_DotKernel")]
  public static extern void delete_DotKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_DynamicParameterCombinationArray")]
  public static extern void delete_DynamicParameterCombinationArray(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_EmbeddingConverter")]
  public static extern void delete_EmbeddingConverter(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Evaluation")]
  public static extern void delete_Evaluation(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_F1Measure")]
  public static extern void delete_F1Measure(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_FKFeatures")]
  public static extern void delete_FKFeatures(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Features")]
  public static extern void delete_Features(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_File")]
  public static extern void delete_File(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_GMM")]
  public static extern void delete_GMM(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_GMNPSVM")]
  public static extern void delete_GMNPSVM(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_GNPPSVM")]
  public static extern void delete_GNPPSVM(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_GPBTSVM")]
  public static extern void delete_GPBTSVM(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Gaussian")]
  public static extern void delete_Gaussian(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_GridSearchModelSelection")]
  public static extern void delete_GridSearchModelSelection(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_HMM")]
  public static extern void delete_HMM(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_KRR")]
  public static extern void delete_KRR(HandleRef jarg1);

  /// <summary>
  /// Release entry for the Kernel base itself. Derived wrappers such as StringCharKernel call their
  /// own delete_ entry before base.Dispose runs.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_delete_Kernel")]
  public static extern void delete_Kernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_KernelDistance")]
  public static extern void delete_KernelDistance(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_KernelLocalTangentSpaceAlignment")]
  public static extern void delete_KernelLocalTangentSpaceAlignment(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_KernelLocallyLinearEmbedding")]
  public static extern void delete_KernelLocallyLinearEmbedding(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_KernelMachine")]
  public static extern void delete_KernelMachine(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_KernelNormalizer")]
  public static extern void delete_KernelNormalizer(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_KernelPCA")]
  public static extern void delete_KernelPCA(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_LBPPyrDotFeatures")]
  public static extern void delete_LBPPyrDotFeatures(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_LDA")]
  public static extern void delete_LDA(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_LaRank")]
  public static extern void delete_LaRank(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Labels")]
  public static extern void delete_Labels(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_LinearHMM")]
  public static extern void delete_LinearHMM(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_LinearKernel")]
  public static extern void delete_LinearKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_LinearLocalTangentSpaceAlignment")]
  public static extern void delete_LinearLocalTangentSpaceAlignment(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_LinearMachine")]
  public static extern void delete_LinearMachine(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_LinearStringKernel")]
  public static extern void delete_LinearStringKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_LocalTangentSpaceAlignment")]
  public static extern void delete_LocalTangentSpaceAlignment(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_LocallyLinearEmbedding")]
  public static extern void delete_LocallyLinearEmbedding(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Machine")]
  public static extern void delete_Machine(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Math")]
  public static extern void delete_Math(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MeanAbsoluteError")]
  public static extern void delete_MeanAbsoluteError(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MeanSquaredError")]
  public static extern void delete_MeanSquaredError(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MinkowskiMetric")]
  public static extern void delete_MinkowskiMetric(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_ModelSelectionBase")]
  public static extern void delete_ModelSelectionBase(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_ModelSelectionParameters")]
  public static extern void delete_ModelSelectionParameters(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MultiClassSVM")]
  public static extern void delete_MultiClassSVM(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MulticlassAccuracy")]
  public static extern void delete_MulticlassAccuracy(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MultidimensionalScaling")]
  public static extern void delete_MultidimensionalScaling(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MultiquadricKernel")]
  public static extern void delete_MultiquadricKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MultitaskKernelMklNormalizer")]
  public static extern void delete_MultitaskKernelMklNormalizer(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MultitaskKernelNormalizer")]
  public static extern void delete_MultitaskKernelNormalizer(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MultitaskKernelPlifNormalizer")]
  public static extern void delete_MultitaskKernelPlifNormalizer(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_MultitaskKernelTreeNormalizer")]
  public static extern void delete_MultitaskKernelTreeNormalizer(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_NeighborhoodPreservingEmbedding")]
  public static extern void delete_NeighborhoodPreservingEmbedding(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_NormOne")]
  public static extern void delete_NormOne(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_OligoStringKernel")]
  public static extern void delete_OligoStringKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_OnlineLibLinear")]
  public static extern void delete_OnlineLibLinear(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_OnlineLinearMachine")]
  public static extern void delete_OnlineLinearMachine(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_OnlineSVMSGD")]
  public static extern void delete_OnlineSVMSGD(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_PCA")]
  public static extern void delete_PCA(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Parallel")]
  public static extern void delete_Parallel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_ParameterCombination")]
  public static extern void delete_ParameterCombination(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Perceptron")]
  public static extern void delete_Perceptron(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_PlifArray")]
  public static extern void delete_PlifArray(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_PlifBase")]
  public static extern void delete_PlifBase(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_PlifMatrix")]
  public static extern void delete_PlifMatrix(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_PluginEstimate")]
  public static extern void delete_PluginEstimate(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_PolyFeatures")]
  public static extern void delete_PolyFeatures(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_PolyKernel")]
  public static extern void delete_PolyKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_Preprocessor")]
  public static extern void delete_Preprocessor(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_RealFeatures")]
  public static extern void delete_RealFeatures(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_RealNDArray")]
  public static extern void delete_RealNDArray(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_RealPreprocessor")]
  public static extern void delete_RealPreprocessor(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_SGIO")]
  public static extern void delete_SGIO(HandleRef jarg1);

  /// <summary>
  /// Release entry for the most general base. Version calls delete_Version and then base.Dispose.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_delete_SGObject")]
  public static extern void delete_SGObject(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_SVM")]
  public static extern void delete_SVM(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_SerializableAsciiFile")]
  public static extern void delete_SerializableAsciiFile(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_SerializableFile")]
  public static extern void delete_SerializableFile(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_SimpleRealDistance")]
  public static extern void delete_SimpleRealDistance(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_SpectrumMismatchRBFKernel")]
  public static extern void delete_SpectrumMismatchRBFKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_SphericalKernel")]
  public static extern void delete_SphericalKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_SplineKernel")]
  public static extern void delete_SplineKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_SplittingStrategy")]
  public static extern void delete_SplittingStrategy(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_SqrtDiagKernelNormalizer")]
  public static extern void delete_SqrtDiagKernelNormalizer(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_StratifiedCrossValidationSplitting")]
  public static extern void delete_StratifiedCrossValidationSplitting(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_StreamingDotFeatures")]
  public static extern void delete_StreamingDotFeatures(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_StreamingRealFeatures")]
  public static extern void delete_StreamingRealFeatures(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_StreamingVwFeatures")]
  public static extern void delete_StreamingVwFeatures(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_StringByteFeatures")]
  public static extern void delete_StringByteFeatures(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_StringCharFeatures")]
  public static extern void delete_StringCharFeatures(HandleRef jarg1);

  /// <summary>
  /// Called by StringCharKernel.Dispose with the pointer that class kept, not the upcast one its
  /// base holds.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_delete_StringCharKernel")]
  public static extern void delete_StringCharKernel(HandleRef jarg1);

  /// <summary>
  /// Reached from StringWordFeatures.Dispose, including through the finalizer after its constructor
  /// threw on a pending exception.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_delete_StringWordFeatures")]
  public static extern void delete_StringWordFeatures(HandleRef jarg1);

  /// <summary>
  /// Called by StringWordKernel.Dispose with the derived pointer it kept.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_delete_StringWordKernel")]
  public static extern void delete_StringWordKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_TOPFeatures")]
  public static extern void delete_TOPFeatures(HandleRef jarg1);

  /// <summary>
  /// Called by Version.Dispose when the wrapper owns its native object.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_delete_Version")]
  public static extern void delete_Version(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_VowpalWabbit")]
  public static extern void delete_VowpalWabbit(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_WDFeatures")]
  public static extern void delete_WDFeatures(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_WDSVMOcas")]
  public static extern void delete_WDSVMOcas(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_WRACCMeasure")]
  public static extern void delete_WRACCMeasure(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_WaveKernel")]
  public static extern void delete_WaveKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_WeightedDegreePositionStringKernel")]
  public static extern void delete_WeightedDegreePositionStringKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_WeightedDegreeRBFKernel")]
  public static extern void delete_WeightedDegreeRBFKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_WeightedDegreeStringKernel")]
  public static extern void delete_WeightedDegreeStringKernel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_delete_WordFeatures")]
  public static extern void delete_WordFeatures(HandleRef jarg1);

  /// <summary>
  /// Returns a double read through the handle; float_ returns a 32-bit float and int_ an int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_double_of_substring")]
  public static extern double double_of_substring(HandleRef jarg1);

  /// <summary>
  /// Takes nothing and returns nothing; exceptions reported during the call still go to the calling
  /// thread's pending slot.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_exit_shogun")]
  public static extern void exit_shogun();

  [DllImport("modshogun", EntryPoint="CSharp_float_of_substring")]
  public static extern float float_of_substring(HandleRef jarg1);

  /// <summary>
  /// The four get_global getters return raw pointers and take no handle. The ownership flag chosen
  /// when wrapping them decides whether a later Dispose calls a delete_ entry on them.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_get_global_io")]
  public static extern IntPtr get_global_io();

  [DllImport("modshogun", EntryPoint="CSharp_get_global_math")]
  public static extern IntPtr get_global_math();

  [DllImport("modshogun", EntryPoint="CSharp_get_global_parallel")]
  public static extern IntPtr get_global_parallel();

  [DllImport("modshogun", EntryPoint="CSharp_get_global_version")]
  public static extern IntPtr get_global_version();

  /// <summary>
  /// init_shogun has five overloads, each dropping one trailing handle: _0 takes four handles and
  /// _4 none.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_init_shogun__SWIG_0")]
  public static extern void init_shogun__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_init_shogun__SWIG_1")]
  public static extern void init_shogun__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_init_shogun__SWIG_2")]
  public static extern void init_shogun__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_init_shogun__SWIG_3")]
  public static extern void init_shogun__SWIG_3(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_init_shogun__SWIG_4")]
  public static extern void init_shogun__SWIG_4();

  [DllImport("modshogun", EntryPoint="CSharp_init_shogun_with_defaults")]
  public static extern void init_shogun_with_defaults();

  [DllImport("modshogun", EntryPoint="CSharp_int_of_substring")]
  public static extern int int_of_substring(HandleRef jarg1);

  /// <summary>
  /// The new_ entries each return a raw pointer to an object created in native code. Wrapper
  /// constructors pass it on with cMemoryOwn true, as the StringWordFeatures constructor does, so
  /// the wrapper's Dispose later deletes it.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_AUCKernel__SWIG_0")]
  public static extern IntPtr new_AUCKernel__SWIG_0();

  /// <summary>
  /// The _1 overload takes an int and a handle; _0 takes nothing.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_AUCKernel__SWIG_1")]
  public static extern IntPtr new_AUCKernel__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_AccuracyMeasure")]
  public static extern IntPtr new_AccuracyMeasure();

  [DllImport("modshogun", EntryPoint="CSharp_new_Alphabet__SWIG_0")]
  public static extern IntPtr new_Alphabet__SWIG_0();

  /// <summary>
  /// new_Alphabet has four overloads: none, a string plus an int, a single int, and a handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_Alphabet__SWIG_1")]
  public static extern IntPtr new_Alphabet__SWIG_1(string jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_Alphabet__SWIG_2")]
  public static extern IntPtr new_Alphabet__SWIG_2(int jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_Alphabet__SWIG_3")]
  public static extern IntPtr new_Alphabet__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// The string is a narrow char* copy, and the char is marshalled as a single ANSI byte.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_AsciiFile")]
  public static extern IntPtr new_AsciiFile(string jarg1, char jarg2);

  /// <summary>
  /// A bool[] is not blittable, so the marshaller copies it into a native array of four-byte values
  /// for the call. By default that copy goes in only, so native changes are not written back.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_BoolVector")]
  public static extern IntPtr new_BoolVector(int jarg1, bool[] jarg2);

  /// <summary>
  /// new_CombinedKernel overloads: int and bool (_0), int (_1), nothing (_2).
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_CombinedKernel__SWIG_0")]
  public static extern IntPtr new_CombinedKernel__SWIG_0(int jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_CombinedKernel__SWIG_1")]
  public static extern IntPtr new_CombinedKernel__SWIG_1(int jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_CombinedKernel__SWIG_2")]
  public static extern IntPtr new_CombinedKernel__SWIG_2();

  [DllImport("modshogun", EntryPoint="CSharp_new_CommWordStringKernel__SWIG_0")]
  public static extern IntPtr new_CommWordStringKernel__SWIG_0();

  /// <summary>
  /// The new_CommWordStringKernel overloads range from no arguments, through an int and a bool, to
  /// two handles with a bool and an int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_CommWordStringKernel__SWIG_1")]
  public static extern IntPtr new_CommWordStringKernel__SWIG_1(int jarg1, bool jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_CommWordStringKernel__SWIG_2")]
  public static extern IntPtr new_CommWordStringKernel__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_CommWordStringKernel__SWIG_3")]
  public static extern IntPtr new_CommWordStringKernel__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_CommWordStringKernel__SWIG_4")]
  public static extern IntPtr new_CommWordStringKernel__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_ConstKernel__SWIG_0")]
  public static extern IntPtr new_ConstKernel__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_ConstKernel__SWIG_1")]
  public static extern IntPtr new_ConstKernel__SWIG_1(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_ConstKernel__SWIG_2")]
  public static extern IntPtr new_ConstKernel__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_ContingencyTableEvaluation__SWIG_0")]
  public static extern IntPtr new_ContingencyTableEvaluation__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_ContingencyTableEvaluation__SWIG_1")]
  public static extern IntPtr new_ContingencyTableEvaluation__SWIG_1(int jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_CosineDistance__SWIG_0")]
  public static extern IntPtr new_CosineDistance__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_CosineDistance__SWIG_1")]
  public static extern IntPtr new_CosineDistance__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_CrossCorrelationMeasure")]
  public static extern IntPtr new_CrossCorrelationMeasure();

  /// <summary>
  /// Five handles, passed in the native constructor's order; a null wrapper in any slot reaches
  /// native code as a zero pointer.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_CrossValidation")]
  public static extern IntPtr new_CrossValidation(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_new_F1Measure")]
  public static extern IntPtr new_F1Measure();

  [DllImport("modshogun", EntryPoint="CSharp_new_FKFeatures__SWIG_0")]
  public static extern IntPtr new_FKFeatures__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_FKFeatures__SWIG_1")]
  public static extern IntPtr new_FKFeatures__SWIG_1(int jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_FKFeatures__SWIG_2")]
  public static extern IntPtr new_FKFeatures__SWIG_2(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_GMM__SWIG_0")]
  public static extern IntPtr new_GMM__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_GMM__SWIG_1")]
  public static extern IntPtr new_GMM__SWIG_1(int jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_GMM__SWIG_2")]
  public static extern IntPtr new_GMM__SWIG_2(int jarg1);

  /// <summary>
  /// new_GMM _3 and _4 take a handle, an int and a pinned double[], with _3 adding a bool; _1 and
  /// _2 take ints only.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_GMM__SWIG_3")]
  public static extern IntPtr new_GMM__SWIG_3(HandleRef jarg1, int jarg2, double[] jarg3, bool jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_GMM__SWIG_4")]
  public static extern IntPtr new_GMM__SWIG_4(HandleRef jarg1, int jarg2, double[] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_GMNPSVM__SWIG_0")]
  public static extern IntPtr new_GMNPSVM__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_GMNPSVM__SWIG_1")]
  public static extern IntPtr new_GMNPSVM__SWIG_1(double jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_GNPPSVM__SWIG_0")]
  public static extern IntPtr new_GNPPSVM__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_GNPPSVM__SWIG_1")]
  public static extern IntPtr new_GNPPSVM__SWIG_1(double jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_GPBTSVM__SWIG_0")]
  public static extern IntPtr new_GPBTSVM__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_GPBTSVM__SWIG_1")]
  public static extern IntPtr new_GPBTSVM__SWIG_1(double jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_Gaussian__SWIG_0")]
  public static extern IntPtr new_Gaussian__SWIG_0();

  /// <summary>
  /// Gaussian _1 takes an int and a double[], two ints and a double[,], then one more int; _2
  /// leaves out that last int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_Gaussian__SWIG_1")]
  public static extern IntPtr new_Gaussian__SWIG_1(int jarg1, double[] jarg2, int jarg3, int jarg4, double[,] jarg5, int jarg6);

  [DllImport("modshogun", EntryPoint="CSharp_new_Gaussian__SWIG_2")]
  public static extern IntPtr new_Gaussian__SWIG_2(int jarg1, double[] jarg2, int jarg3, int jarg4, double[,] jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_new_GridSearchModelSelection")]
  public static extern IntPtr new_GridSearchModelSelection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_HMM")]
  public static extern IntPtr new_HMM(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_KRR__SWIG_0")]
  public static extern IntPtr new_KRR__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_KRR__SWIG_1")]
  public static extern IntPtr new_KRR__SWIG_1(double jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_KernelDistance__SWIG_0")]
  public static extern IntPtr new_KernelDistance__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_KernelDistance__SWIG_1")]
  public static extern IntPtr new_KernelDistance__SWIG_1(double jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_KernelDistance__SWIG_2")]
  public static extern IntPtr new_KernelDistance__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_KernelLocalTangentSpaceAlignment__SWIG_0")]
  public static extern IntPtr new_KernelLocalTangentSpaceAlignment__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_KernelLocalTangentSpaceAlignment__SWIG_1")]
  public static extern IntPtr new_KernelLocalTangentSpaceAlignment__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_KernelLocallyLinearEmbedding__SWIG_0")]
  public static extern IntPtr new_KernelLocallyLinearEmbedding__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_KernelLocallyLinearEmbedding__SWIG_1")]
  public static extern IntPtr new_KernelLocallyLinearEmbedding__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_KernelPCA__SWIG_0")]
  public static extern IntPtr new_KernelPCA__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_KernelPCA__SWIG_1")]
  public static extern IntPtr new_KernelPCA__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_LBPPyrDotFeatures__SWIG_0")]
  public static extern IntPtr new_LBPPyrDotFeatures__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_LBPPyrDotFeatures__SWIG_1")]
  public static extern IntPtr new_LBPPyrDotFeatures__SWIG_1(HandleRef jarg1, ushort jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_LBPPyrDotFeatures__SWIG_2")]
  public static extern IntPtr new_LBPPyrDotFeatures__SWIG_2(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_LDA__SWIG_0")]
  public static extern IntPtr new_LDA__SWIG_0(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_LDA__SWIG_1")]
  public static extern IntPtr new_LDA__SWIG_1();

  [DllImport("modshogun", EntryPoint="CSharp_new_LDA__SWIG_2")]
  public static extern IntPtr new_LDA__SWIG_2(double jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_LaRank__SWIG_0")]
  public static extern IntPtr new_LaRank__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_LaRank__SWIG_1")]
  public static extern IntPtr new_LaRank__SWIG_1(double jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// An int and a pinned double[]; the native constructor reads the values straight from the
  /// caller's array during the call.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_Labels")]
  public static extern IntPtr new_Labels(int jarg1, double[] jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_LinearHMM__SWIG_0")]
  public static extern IntPtr new_LinearHMM__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_LinearHMM__SWIG_1")]
  public static extern IntPtr new_LinearHMM__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_LinearHMM__SWIG_2")]
  public static extern IntPtr new_LinearHMM__SWIG_2(int jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_LinearKernel__SWIG_0")]
  public static extern IntPtr new_LinearKernel__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_LinearKernel__SWIG_1")]
  public static extern IntPtr new_LinearKernel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_LinearLocalTangentSpaceAlignment")]
  public static extern IntPtr new_LinearLocalTangentSpaceAlignment();

  [DllImport("modshogun", EntryPoint="CSharp_new_LinearMachine")]
  public static extern IntPtr new_LinearMachine();

  [DllImport("modshogun", EntryPoint="CSharp_new_LinearStringKernel__SWIG_0")]
  public static extern IntPtr new_LinearStringKernel__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_LinearStringKernel__SWIG_1")]
  public static extern IntPtr new_LinearStringKernel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_Math")]
  public static extern IntPtr new_Math();

  [DllImport("modshogun", EntryPoint="CSharp_new_MeanAbsoluteError")]
  public static extern IntPtr new_MeanAbsoluteError();

  [DllImport("modshogun", EntryPoint="CSharp_new_MeanSquaredError")]
  public static extern IntPtr new_MeanSquaredError();

  [DllImport("modshogun", EntryPoint="CSharp_new_MinkowskiMetric__SWIG_0")]
  public static extern IntPtr new_MinkowskiMetric__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_MinkowskiMetric__SWIG_1")]
  public static extern IntPtr new_MinkowskiMetric__SWIG_1(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_MinkowskiMetric__SWIG_2")]
  public static extern IntPtr new_MinkowskiMetric__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_ModelSelectionParameters__SWIG_0")]
  public static extern IntPtr new_ModelSelectionParameters__SWIG_0();

  /// <summary>
  /// ModelSelectionParameters is built from nothing, from a string, or from a string and a handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_ModelSelectionParameters__SWIG_1")]
  public static extern IntPtr new_ModelSelectionParameters__SWIG_1(string jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_ModelSelectionParameters__SWIG_2")]
  public static extern IntPtr new_ModelSelectionParameters__SWIG_2(string jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_MulticlassAccuracy")]
  public static extern IntPtr new_MulticlassAccuracy();

  [DllImport("modshogun", EntryPoint="CSharp_new_MultidimensionalScaling")]
  public static extern IntPtr new_MultidimensionalScaling();

  [DllImport("modshogun", EntryPoint="CSharp_new_MultiquadricKernel__SWIG_0")]
  public static extern IntPtr new_MultiquadricKernel__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_MultiquadricKernel__SWIG_1")]
  public static extern IntPtr new_MultiquadricKernel__SWIG_1(int jarg1, double jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_MultiquadricKernel__SWIG_2")]
  public static extern IntPtr new_MultiquadricKernel__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_MultitaskKernelNormalizer__SWIG_0")]
  public static extern IntPtr new_MultitaskKernelNormalizer__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_MultitaskKernelNormalizer__SWIG_1")]
  public static extern IntPtr new_MultitaskKernelNormalizer__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_MultitaskKernelPlifNormalizer__SWIG_0")]
  public static extern IntPtr new_MultitaskKernelPlifNormalizer__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_MultitaskKernelPlifNormalizer__SWIG_1")]
  public static extern IntPtr new_MultitaskKernelPlifNormalizer__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_MultitaskKernelTreeNormalizer__SWIG_0")]
  public static extern IntPtr new_MultitaskKernelTreeNormalizer__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_MultitaskKernelTreeNormalizer__SWIG_1")]
  public static extern IntPtr new_MultitaskKernelTreeNormalizer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_NeighborhoodPreservingEmbedding")]
  public static extern IntPtr new_NeighborhoodPreservingEmbedding();

  [DllImport("modshogun", EntryPoint="CSharp_new_NormOne")]
  public static extern IntPtr new_NormOne();

  [DllImport("modshogun", EntryPoint="CSharp_new_OligoStringKernel__SWIG_0")]
  public static extern IntPtr new_OligoStringKernel__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_OligoStringKernel__SWIG_1")]
  public static extern IntPtr new_OligoStringKernel__SWIG_1(int jarg1, int jarg2, double jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_OnlineLibLinear__SWIG_0")]
  public static extern IntPtr new_OnlineLibLinear__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_OnlineLibLinear__SWIG_1")]
  public static extern IntPtr new_OnlineLibLinear__SWIG_1(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_OnlineLibLinear__SWIG_2")]
  public static extern IntPtr new_OnlineLibLinear__SWIG_2(double jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_OnlineLinearMachine")]
  public static extern IntPtr new_OnlineLinearMachine();

  [DllImport("modshogun", EntryPoint="CSharp_new_OnlineSVMSGD__SWIG_0")]
  public static extern IntPtr new_OnlineSVMSGD__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_OnlineSVMSGD__SWIG_1")]
  public static extern IntPtr new_OnlineSVMSGD__SWIG_1(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_OnlineSVMSGD__SWIG_2")]
  public static extern IntPtr new_OnlineSVMSGD__SWIG_2(double jarg1, HandleRef jarg2);

  /// <summary>
  /// The new_PCA overloads shrink from bool, int and double (_0) down to no arguments (_3).
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_PCA__SWIG_0")]
  public static extern IntPtr new_PCA__SWIG_0(bool jarg1, int jarg2, double jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_PCA__SWIG_1")]
  public static extern IntPtr new_PCA__SWIG_1(bool jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_PCA__SWIG_2")]
  public static extern IntPtr new_PCA__SWIG_2(bool jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_PCA__SWIG_3")]
  public static extern IntPtr new_PCA__SWIG_3();

  [DllImport("modshogun", EntryPoint="CSharp_new_Parallel__SWIG_0")]
  public static extern IntPtr new_Parallel__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_Parallel__SWIG_1")]
  public static extern IntPtr new_Parallel__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_ParameterCombination__SWIG_0")]
  public static extern IntPtr new_ParameterCombination__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_ParameterCombination__SWIG_1")]
  public static extern IntPtr new_ParameterCombination__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_Perceptron__SWIG_0")]
  public static extern IntPtr new_Perceptron__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_Perceptron__SWIG_1")]
  public static extern IntPtr new_Perceptron__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_PlifArray")]
  public static extern IntPtr new_PlifArray();

  [DllImport("modshogun", EntryPoint="CSharp_new_PlifMatrix")]
  public static extern IntPtr new_PlifMatrix();

  [DllImport("modshogun", EntryPoint="CSharp_new_PluginEstimate__SWIG_0")]
  public static extern IntPtr new_PluginEstimate__SWIG_0(double jarg1, double jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_PluginEstimate__SWIG_1")]
  public static extern IntPtr new_PluginEstimate__SWIG_1(double jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_PluginEstimate__SWIG_2")]
  public static extern IntPtr new_PluginEstimate__SWIG_2();

  [DllImport("modshogun", EntryPoint="CSharp_new_PolyKernel__SWIG_0")]
  public static extern IntPtr new_PolyKernel__SWIG_0();

  /// <summary>
  /// PolyKernel overloads: two handles with int, bool and int (_1), the same without the last int
  /// (_2), then ints and a bool without handles (_3), and two ints (_4).
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_PolyKernel__SWIG_1")]
  public static extern IntPtr new_PolyKernel__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, int jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_new_PolyKernel__SWIG_2")]
  public static extern IntPtr new_PolyKernel__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_PolyKernel__SWIG_3")]
  public static extern IntPtr new_PolyKernel__SWIG_3(int jarg1, int jarg2, bool jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_PolyKernel__SWIG_4")]
  public static extern IntPtr new_PolyKernel__SWIG_4(int jarg1, int jarg2);

  /// <summary>
  /// Two ints and a double[,]. The matrix is read from the caller's pinned array in row-major
  /// order, so a 2-by-5 array arrives as ten doubles, row 0 first.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_RealFeatures")]
  public static extern IntPtr new_RealFeatures(int jarg1, int jarg2, double[,] jarg3);

  /// <summary>
  /// An int with a pinned double[], then an int with a pinned int[]. Each array is described only
  /// by the int in front of it.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_RealNDArray")]
  public static extern IntPtr new_RealNDArray(int jarg1, double[] jarg2, int jarg3, int[] jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_SGIO__SWIG_0")]
  public static extern IntPtr new_SGIO__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_SGIO__SWIG_1")]
  public static extern IntPtr new_SGIO__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Same argument shape as new_AsciiFile: a narrow string copy and a single-byte char.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_SerializableAsciiFile")]
  public static extern IntPtr new_SerializableAsciiFile(string jarg1, char jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_SpectrumMismatchRBFKernel__SWIG_0")]
  public static extern IntPtr new_SpectrumMismatchRBFKernel__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_SpectrumMismatchRBFKernel__SWIG_1")]
  public static extern IntPtr new_SpectrumMismatchRBFKernel__SWIG_1(int jarg1, HandleRef jarg2, int jarg3, int jarg4, int jarg5, int jarg6, double jarg7);

  /// <summary>
  /// Nine parameters, with three handles among the ints and a trailing double; the positional
  /// pairing must match the native constructor exactly.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_SpectrumMismatchRBFKernel__SWIG_2")]
  public static extern IntPtr new_SpectrumMismatchRBFKernel__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, int jarg5, int jarg6, int jarg7, int jarg8, double jarg9);

  [DllImport("modshogun", EntryPoint="CSharp_new_SphericalKernel__SWIG_0")]
  public static extern IntPtr new_SphericalKernel__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_SphericalKernel__SWIG_1")]
  public static extern IntPtr new_SphericalKernel__SWIG_1(int jarg1, double jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_SphericalKernel__SWIG_2")]
  public static extern IntPtr new_SphericalKernel__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_SplineKernel__SWIG_0")]
  public static extern IntPtr new_SplineKernel__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_SplineKernel__SWIG_1")]
  public static extern IntPtr new_SplineKernel__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SqrtDiagKernelNormalizer takes a bool (_0) or nothing (_1).
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_SqrtDiagKernelNormalizer__SWIG_0")]
  public static extern IntPtr new_SqrtDiagKernelNormalizer__SWIG_0(bool jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_SqrtDiagKernelNormalizer__SWIG_1")]
  public static extern IntPtr new_SqrtDiagKernelNormalizer__SWIG_1();

  [DllImport("modshogun", EntryPoint="CSharp_new_StratifiedCrossValidationSplitting__SWIG_0")]
  public static extern IntPtr new_StratifiedCrossValidationSplitting__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_StratifiedCrossValidationSplitting__SWIG_1")]
  public static extern IntPtr new_StratifiedCrossValidationSplitting__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_StreamingRealFeatures")]
  public static extern IntPtr new_StreamingRealFeatures(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A narrow string copy followed by a bool marshalled as a four-byte value.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_StreamingVwFeatures")]
  public static extern IntPtr new_StreamingVwFeatures(string jarg1, bool jarg2);

  /// <summary>
  /// A string[] is marshalled as a native array of narrow char* pointers, each a temporary copy
  /// released after the call. The ints before and after it are passed by value.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_StringByteFeatures")]
  public static extern IntPtr new_StringByteFeatures(int jarg1, string[] jarg2, int jarg3);

  /// <summary>
  /// Same marshalling as StringByteFeatures: an int, a string array, an int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_StringCharFeatures")]
  public static extern IntPtr new_StringCharFeatures(int jarg1, string[] jarg2, int jarg3);

  /// <summary>
  /// Called by the public StringWordFeatures constructor with the alphabet cast to int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_StringWordFeatures")]
  public static extern IntPtr new_StringWordFeatures(int jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_TOPFeatures__SWIG_0")]
  public static extern IntPtr new_TOPFeatures__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_TOPFeatures__SWIG_1")]
  public static extern IntPtr new_TOPFeatures__SWIG_1(int jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_new_TOPFeatures__SWIG_2")]
  public static extern IntPtr new_TOPFeatures__SWIG_2(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_VowpalWabbit__SWIG_0")]
  public static extern IntPtr new_VowpalWabbit__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_VowpalWabbit__SWIG_1")]
  public static extern IntPtr new_VowpalWabbit__SWIG_1(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_WDFeatures__SWIG_0")]
  public static extern IntPtr new_WDFeatures__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_WDFeatures__SWIG_1")]
  public static extern IntPtr new_WDFeatures__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_WDFeatures__SWIG_2")]
  public static extern IntPtr new_WDFeatures__SWIG_2(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_WDSVMOcas__SWIG_0")]
  public static extern IntPtr new_WDSVMOcas__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_WDSVMOcas__SWIG_1")]
  public static extern IntPtr new_WDSVMOcas__SWIG_1(int jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_WDSVMOcas__SWIG_2")]
  public static extern IntPtr new_WDSVMOcas__SWIG_2(double jarg1, int jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_new_WRACCMeasure")]
  public static extern IntPtr new_WRACCMeasure();

  [DllImport("modshogun", EntryPoint="CSharp_new_WaveKernel__SWIG_0")]
  public static extern IntPtr new_WaveKernel__SWIG_0();

  [DllImport("modshogun", EntryPoint="CSharp_new_WaveKernel__SWIG_1")]
  public static extern IntPtr new_WaveKernel__SWIG_1(int jarg1, double jarg2, HandleRef jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_WaveKernel__SWIG_2")]
  public static extern IntPtr new_WaveKernel__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreePositionStringKernel__SWIG_0")]
  public static extern IntPtr new_WeightedDegreePositionStringKernel__SWIG_0();

  /// <summary>
  /// WeightedDegreePositionStringKernel overloads _1 to _3 take four, three and two ints; _4 to _6
  /// mix handles and ints.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreePositionStringKernel__SWIG_1")]
  public static extern IntPtr new_WeightedDegreePositionStringKernel__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreePositionStringKernel__SWIG_2")]
  public static extern IntPtr new_WeightedDegreePositionStringKernel__SWIG_2(int jarg1, int jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreePositionStringKernel__SWIG_3")]
  public static extern IntPtr new_WeightedDegreePositionStringKernel__SWIG_3(int jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreePositionStringKernel__SWIG_4")]
  public static extern IntPtr new_WeightedDegreePositionStringKernel__SWIG_4(int jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5, int jarg6, int jarg7);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreePositionStringKernel__SWIG_5")]
  public static extern IntPtr new_WeightedDegreePositionStringKernel__SWIG_5(int jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5, int jarg6);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreePositionStringKernel__SWIG_6")]
  public static extern IntPtr new_WeightedDegreePositionStringKernel__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreeRBFKernel__SWIG_0")]
  public static extern IntPtr new_WeightedDegreeRBFKernel__SWIG_0();

  /// <summary>
  /// WeightedDegreeRBFKernel _1 takes an int, a double and two ints; _2 and _3 begin with two
  /// handles and differ by one trailing int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreeRBFKernel__SWIG_1")]
  public static extern IntPtr new_WeightedDegreeRBFKernel__SWIG_1(int jarg1, double jarg2, int jarg3, int jarg4);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreeRBFKernel__SWIG_2")]
  public static extern IntPtr new_WeightedDegreeRBFKernel__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreeRBFKernel__SWIG_3")]
  public static extern IntPtr new_WeightedDegreeRBFKernel__SWIG_3(HandleRef jarg1, HandleRef jarg2, double jarg3, int jarg4, int jarg5);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreeStringKernel__SWIG_0")]
  public static extern IntPtr new_WeightedDegreeStringKernel__SWIG_0();

  /// <summary>
  /// WeightedDegreeStringKernel is built from nothing, two ints, one int, a handle and an int, or
  /// two handles and an int.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreeStringKernel__SWIG_1")]
  public static extern IntPtr new_WeightedDegreeStringKernel__SWIG_1(int jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreeStringKernel__SWIG_2")]
  public static extern IntPtr new_WeightedDegreeStringKernel__SWIG_2(int jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreeStringKernel__SWIG_3")]
  public static extern IntPtr new_WeightedDegreeStringKernel__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport("modshogun", EntryPoint="CSharp_new_WeightedDegreeStringKernel__SWIG_4")]
  public static extern IntPtr new_WeightedDegreeStringKernel__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_WordFeatures__SWIG_0")]
  public static extern IntPtr new_WordFeatures__SWIG_0(int jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_new_WordFeatures__SWIG_1")]
  public static extern IntPtr new_WordFeatures__SWIG_1();

  [DllImport("modshogun", EntryPoint="CSharp_new_WordFeatures__SWIG_2")]
  public static extern IntPtr new_WordFeatures__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Two ints and a short[,]; the 16-bit data is read in row-major order from the caller's pinned
  /// array.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_new_WordFeatures__SWIG_3")]
  public static extern IntPtr new_WordFeatures__SWIG_3(int jarg1, int jarg2, short[,] jarg3);

  [DllImport("modshogun", EntryPoint="CSharp_new_WordFeatures__SWIG_4")]
  public static extern IntPtr new_WordFeatures__SWIG_4(HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns nothing; any output is written by native code, not to a managed
  /// stream.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_print_substring")]
  public static extern void print_substring(HandleRef jarg1);

  /// <summary>
  /// The set_global setters take a handle to a wrapper's native object. The HandleRef keeps that
  /// wrapper alive only until the call returns, and its own Dispose still decides later whether the
  /// object is deleted.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_set_global_io")]
  public static extern void set_global_io(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_set_global_math")]
  public static extern void set_global_math(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_set_global_parallel")]
  public static extern void set_global_parallel(HandleRef jarg1);

  [DllImport("modshogun", EntryPoint="CSharp_set_global_version")]
  public static extern void set_global_version(HandleRef jarg1);

  /// <summary>
  /// sg_io_get and sg_io_set form a pair: get returns a raw pointer, and set takes a handle.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_sg_io_get")]
  public static extern IntPtr sg_io_get();

  [DllImport("modshogun", EntryPoint="CSharp_sg_io_set")]
  public static extern void sg_io_set(HandleRef jarg1);

  /// <summary>
  /// Returns a uint, an unsigned 32-bit value.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_ss_length")]
  public static extern uint ss_length(HandleRef jarg1);

  /// <summary>
  /// Returns a 32-bit uint, the same width as ss_length's result.
  /// </summary>
  [DllImport("modshogun", EntryPoint="CSharp_ulong_of_substring")]
  public static extern uint ulong_of_substring(HandleRef jarg1);

}
