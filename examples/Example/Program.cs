using System;

// Uses the library as a caller would: starts it and prints through SGIO at a log level.
class Program {
  static void Main() {
    modshogun.init_shogun_with_defaults();
    SGIO io = modshogun.get_global_io();
    io.set_loglevel(EMessageType.MSG_INFO);
    io.message(EMessageType.MSG_DEBUG, "Program.cs", 10, "this debug message is below the log level\n");
    io.message(EMessageType.MSG_INFO, "Program.cs", 11, "the library has started\n");
    modshogun.exit_shogun();
  }
}
