/// <summary>
/// Wraps a native alphabet object and forwards symbol, remapping and histogram calls to it.
/// Constructors create the native object and take ownership of it, built from defaults, from a
/// string and length, from an EAlphabet value or from another Alphabet. Every method passes
/// swigCPtr to a modshogunPINVOKE call, then rethrows any exception the native side left pending,
/// so native errors surface as managed exceptions. The histogram methods all act on state held
/// inside the one native object, so their results depend on the calls made before them.
/// </summary>
public class Alphabet : SGObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while swigCPtr keeps this type's own pointer for the
  /// Alphabet calls below.
  /// </summary>
  internal Alphabet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(modshogunPINVOKE.Alphabet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Alphabet obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Alphabet() {
    Dispose();
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one at a time. The delete runs only when this
  /// wrapper owns the native object, and the zeroed handle stops a second delete. base.Dispose then
  /// releases the base wrapper's view.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          modshogunPINVOKE.delete_Alphabet(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Ownership is true, so Dispose deletes the native object this creates.
  /// </summary>
  public Alphabet() : this(modshogunPINVOKE.new_Alphabet__SWIG_0(), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// alpha and len are passed through to native code unchanged.
  /// </summary>
  public Alphabet(string alpha, int len) : this(modshogunPINVOKE.new_Alphabet__SWIG_1(alpha, len), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed as its int value, so it has to match the native enumeration.
  /// </summary>
  public Alphabet(EAlphabet alpha) : this(modshogunPINVOKE.new_Alphabet__SWIG_2((int)alpha), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object from alpha's pointer; a null alpha passes a zero pointer.
  /// </summary>
  public Alphabet(Alphabet alpha) : this(modshogunPINVOKE.new_Alphabet__SWIG_3(Alphabet.getCPtr(alpha)), true) {
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool set_alphabet(EAlphabet alpha) {
    bool ret = modshogunPINVOKE.Alphabet_set_alphabet(swigCPtr, (int)alpha);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EAlphabet get_alphabet() {
    // The native int is cast back to EAlphabet with no range check, so an unknown value becomes an
    // unnamed enum value.
    EAlphabet ret = (EAlphabet)modshogunPINVOKE.Alphabet_get_alphabet(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_num_symbols() {
    int ret = modshogunPINVOKE.Alphabet_get_num_symbols(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_num_bits() {
    int ret = modshogunPINVOKE.Alphabet_get_num_bits(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-byte conversions go straight to native code; no lookup is done on the managed side.
  /// </summary>
  public byte remap_to_bin(byte c) {
    byte ret = modshogunPINVOKE.Alphabet_remap_to_bin(swigCPtr, c);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte remap_to_char(byte c) {
    byte ret = modshogunPINVOKE.Alphabet_remap_to_char(swigCPtr, c);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear_histogram() {
    modshogunPINVOKE.Alphabet_clear_histogram(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add_byte_to_histogram(byte p) {
    modshogunPINVOKE.Alphabet_add_byte_to_histogram(swigCPtr, p);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  public void print_histogram() {
    modshogunPINVOKE.Alphabet_print_histogram(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a managed copy of the native histogram, laid out as one int followed by that many
  /// longs.
  /// </summary>
  public long[] get_histogram() {
    global::System.IntPtr cPtr = modshogunPINVOKE.Alphabet_get_histogram(swigCPtr);
    // This check runs before the block is read, so a native failure throws instead of reading from
    // cPtr.
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();

    // Retrieve the first element which represents the size
    int[] sizeArray = new int[1];
    global::System.Runtime.InteropServices.Marshal.Copy(cPtr, sizeArray, 0, 1);
    int cSize = sizeArray[0];

    // The longs start right after the leading int, sizeof(int) bytes in. With a count of 3, the
    // copy reads 3 longs starting 4 bytes past cPtr. The result is a copy, so later native changes
    // do not show in it.
    long[] csArray = new long[cSize];
    global::System.Runtime.InteropServices.Marshal.Copy(new global::System.IntPtr(cPtr.ToInt64() + global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(int))), csArray, 0 , cSize);
    return csArray;
  }

  public bool check_alphabet(bool print_error) {
    bool ret = modshogunPINVOKE.Alphabet_check_alphabet__SWIG_0(swigCPtr, print_error);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload calls a separate native entry point, leaving the print_error choice to native
  /// code.
  /// </summary>
  public bool check_alphabet() {
    bool ret = modshogunPINVOKE.Alphabet_check_alphabet__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool is_valid(byte c) {
    bool ret = modshogunPINVOKE.Alphabet_is_valid(swigCPtr, c);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool check_alphabet_size(bool print_error) {
    bool ret = modshogunPINVOKE.Alphabet_check_alphabet_size__SWIG_0(swigCPtr, print_error);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool check_alphabet_size() {
    bool ret = modshogunPINVOKE.Alphabet_check_alphabet_size__SWIG_1(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_num_symbols_in_histogram() {
    int ret = modshogunPINVOKE.Alphabet_get_num_symbols_in_histogram(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_max_value_in_histogram() {
    int ret = modshogunPINVOKE.Alphabet_get_max_value_in_histogram(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get_num_bits_in_histogram() {
    int ret = modshogunPINVOKE.Alphabet_get_num_bits_in_histogram(swigCPtr);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it needs no instance, only the enum's int value.
  /// </summary>
  public static string get_alphabet_name(EAlphabet alphabet) {
    string ret = modshogunPINVOKE.Alphabet_get_alphabet_name((int)alphabet);
    if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each access reads the value from native code again; nothing is cached on the managed side.
  /// </summary>
  public static byte B_A {
    get {
      byte ret = modshogunPINVOKE.Alphabet_B_A_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static byte B_C {
    get {
      byte ret = modshogunPINVOKE.Alphabet_B_C_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static byte B_G {
    get {
      byte ret = modshogunPINVOKE.Alphabet_B_G_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static byte B_T {
    get {
      byte ret = modshogunPINVOKE.Alphabet_B_T_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static byte B_0 {
    get {
      byte ret = modshogunPINVOKE.Alphabet_B_0_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static byte MAPTABLE_UNDEF {
    get {
      byte ret = modshogunPINVOKE.Alphabet_MAPTABLE_UNDEF_get();
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the native pointer with ownership false, so disposing the wrapper does not
  /// free the native names, and a zero pointer yields null. The setter passes value's pointer, or a
  /// zero pointer for null.
  /// </summary>
  public static SWIGTYPE_p_p_char alphabet_names {
    set {
      modshogunPINVOKE.Alphabet_alphabet_names_set(SWIGTYPE_p_p_char.getCPtr(value));
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = modshogunPINVOKE.Alphabet_alphabet_names_get();
      SWIGTYPE_p_p_char ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
      if (modshogunPINVOKE.SWIGPendingException.Pending) throw modshogunPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
