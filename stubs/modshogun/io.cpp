// Stand-in for the native library modshogun: start-up and the shared objects (SGIO for messages,
// Parallel, Version, Math), the module constants, serializable files and the substring helpers.
#include <dirent.h>
#include <unistd.h>

#include <cstdio>
#include <cstring>
#include <fstream>
#include <map>

#include "core.h"

typedef void (*PrintFunction)(FILE*, const char*);

struct SGIO : Object {
  int loglevel = MSG_WARN;
  FILE* target = stdout;
  bool show_progress = false, file_and_line = false, syntax_highlight = false;
  PrintFunction print_function = nullptr, print_warning = nullptr, print_error = nullptr;

  std::string name() const override { return "SGIO"; }
  void print(int level, const std::string& text, const char* file = nullptr, int line = 0) const;
  void progress(double current, double min, double max, int decimals, const std::string& prefix) const;
};

struct Parallel : Object {
  int num_threads = 1;
  std::string name() const override { return "Parallel"; }
};

struct Version : Object {
  std::string name() const override { return "Version"; }
};

struct Math : Object {
  std::string name() const override { return "Math"; }
};

// A text file of "name value" lines, one per saved setting.
struct SerializableFile : Object {
  std::string filename;
  char mode;
  SerializableFile(std::string f, char m) : filename(std::move(f)), mode(m) {
    if (mode == 'w') std::ofstream(filename, std::ios::trunc);
  }
  std::string name() const override { return "SerializableFile"; }
  void write(const std::string& key, const std::string& value) const;
  std::map<std::string, std::string> read() const;
};

namespace {
Hold<SGIO> global_io;
Hold<Parallel> global_parallel;
Hold<Version> global_version;
Hold<Math> global_math;
std::string dirname;

const char* level_names[] = {"GCDEBUG", "DEBUG",    "INFO",  "NOTICE",    "WARN",
                             "ERROR",   "CRITICAL", "ALERT", "EMERGENCY", ""};
const char* level_colours[] = {"\033[1;34m", "\033[1;32m", "\033[1;34m", "\033[1;32m", "\033[1;33m",
                               "\033[1;31m", "\033[1;31m", "\033[1;31m", "\033[1;31m", ""};

SGIO* io() {
  if (!global_io) global_io.reset(new SGIO);
  return global_io.get();
}

void init_globals(PrintFunction print, PrintFunction warning = nullptr, PrintFunction error = nullptr) {
  global_io.reset(new SGIO);
  global_io->print_function = print;
  global_io->print_warning = warning;
  global_io->print_error = error;
  global_parallel.reset(new Parallel);
  global_version.reset(new Version);
  global_math.reset(new Math);
}

std::string skip(const char* s, const char* blank) {
  need(s, "str");
  return s + strspn(s, blank);
}

struct Substring {
  char* start;
  char* end;
};

std::string text_of(void* s) {
  auto* sub = need(static_cast<Substring*>(s), "s");
  return std::string(sub->start, sub->end);
}
}  // namespace

void SGIO::print(int level, const std::string& text, const char* file, int line) const {
  if (level < loglevel) return;
  std::string out;
  if (level != MSG_MESSAGEONLY) {
    std::string label = std::string("[") + level_names[level] + "] ";
    out = syntax_highlight ? level_colours[level] + label + "\033[0m" : label;
    if (file_and_line && file) out += std::string(file) + ":" + std::to_string(line) + ": ";
  }
  out += text;
  bool is_error = level >= MSG_ERROR && level != MSG_MESSAGEONLY;
  PrintFunction function = level == MSG_WARN ? print_warning : is_error ? print_error : print_function;
  if (function) {
    function(target, out.c_str());
  } else {
    fputs(out.c_str(), target);
    fflush(target);
  }
}

void SGIO::progress(double current, double min, double max, int decimals, const std::string& prefix) const {
  if (!show_progress) return;
  double share = max > min ? 100 * (current - min) / (max - min) : 100;
  char text[64];
  snprintf(text, sizeof text, "%.*f%%\n", decimals, share);
  print(MSG_MESSAGEONLY, prefix + text);
}

void SerializableFile::write(const std::string& key, const std::string& value) const {
  if (mode != 'w') error(filename + " is not open for writing");
  std::ofstream(filename, std::ios::app) << key << ' ' << value << '\n';
}

std::map<std::string, std::string> SerializableFile::read() const {
  if (mode != 'r') error(filename + " is not open for reading");
  std::ifstream in(filename);
  if (!in) error("cannot read " + filename);
  std::map<std::string, std::string> settings;
  std::string key, value;
  while (in >> key >> value) settings[key] = value;
  return settings;
}

void message(int level, const std::string& text) { io()->print(level, text); }

// Start-up and the global objects.

API void CSharp_init_shogun__SWIG_0(void* print_message, void* print_warning, void* print_error, void*) {
  init_globals(reinterpret_cast<PrintFunction>(print_message), reinterpret_cast<PrintFunction>(print_warning),
               reinterpret_cast<PrintFunction>(print_error));
}
API void CSharp_init_shogun__SWIG_1(void* print_message, void* print_warning, void* print_error) {
  init_globals(reinterpret_cast<PrintFunction>(print_message), reinterpret_cast<PrintFunction>(print_warning),
               reinterpret_cast<PrintFunction>(print_error));
}
API void CSharp_init_shogun__SWIG_2(void* print_message, void* print_warning) {
  init_globals(reinterpret_cast<PrintFunction>(print_message), reinterpret_cast<PrintFunction>(print_warning));
}
API void CSharp_init_shogun__SWIG_3(void* print_message) {
  init_globals(reinterpret_cast<PrintFunction>(print_message));
}
API void CSharp_init_shogun__SWIG_4() { init_globals(nullptr); }
API void CSharp_init_shogun_with_defaults() { init_globals(nullptr); }

API void CSharp_exit_shogun() {
  global_io.reset(nullptr);
  global_parallel.reset(nullptr);
  global_version.reset(nullptr);
  global_math.reset(nullptr);
}

API void CSharp_set_global_io(void* io) {
  guard([&] { global_io.reset(as<SGIO>(io, "io")); });
}
API void* CSharp_get_global_io() { return io(); }
API void CSharp_sg_io_set(void* io) { CSharp_set_global_io(io); }
API void* CSharp_sg_io_get() { return io(); }

API void CSharp_set_global_parallel(void* parallel) {
  guard([&] { global_parallel.reset(as<Parallel>(parallel, "parallel")); });
}
API void* CSharp_get_global_parallel() { return global_parallel.get(); }

API void CSharp_set_global_version(void* version) {
  guard([&] { global_version.reset(as<Version>(version, "version")); });
}
API void* CSharp_get_global_version() { return global_version.get(); }

API void CSharp_set_global_math(void* math) {
  guard([&] { global_math.reset(as<Math>(math, "math")); });
}
API void* CSharp_get_global_math() { return global_math.get(); }

API void* CSharp_new_Math() { return give(new Math); }

// Module constants.

API int CSharp_STRING_LEN_get() { return 256; }
API char* CSharp_STRING_LEN_STR_get() { return cs_string("256"); }
API char CSharp_CHAR_CONT_BEGIN_get() { return '('; }
API char CSharp_CHAR_CONT_END_get() { return ')'; }
API char CSharp_CHAR_ITEM_BEGIN_get() { return '{'; }
API char CSharp_CHAR_ITEM_END_get() { return '}'; }
API char CSharp_CHAR_SGSERIAL_BEGIN_get() { return '['; }
API char CSharp_CHAR_SGSERIAL_END_get() { return ']'; }
API char CSharp_CHAR_STRING_BEGIN_get() { return '"'; }
API char CSharp_CHAR_STRING_END_get() { return '"'; }
API char CSharp_CHAR_SPARSE_BEGIN_get() { return '<'; }
API char CSharp_CHAR_SPARSE_END_get() { return '>'; }
API char CSharp_CHAR_TYPE_END_get() { return '\n'; }

#define STRING_CONSTANT(NAME, VALUE) \
  API char* CSharp_##NAME##_get() { return cs_string(VALUE); }

STRING_CONSTANT(STR_SGSERIAL_NULL, "null")
STRING_CONSTANT(STR_IS_SGSERIALIZABLE, "is_sgserializable")
STRING_CONSTANT(STR_IS_SPARSE, "is_sparse")
STRING_CONSTANT(STR_IS_CONT, "is_cont")
STRING_CONSTANT(STR_IS_NULL, "is_null")
STRING_CONSTANT(STR_INSTANCE_NAME, "instance_name")
STRING_CONSTANT(STR_GENERIC_NAME, "generic_name")
STRING_CONSTANT(STR_CTYPE_NAME, "ctype_name")
STRING_CONSTANT(STR_LENGTH_X, "length_x")
STRING_CONSTANT(STR_LENGTH_Y, "length_y")
STRING_CONSTANT(STR_GROUP_PREFIX, "group_prefix")
STRING_CONSTANT(STR_SPARSE_VINDEX, "sparse_vindex")
STRING_CONSTANT(STR_SPARSE_FPTR, "sparse_fptr")
STRING_CONSTANT(STR_SPARSEENTRY_FINDEX, "sparseentry_findex")
STRING_CONSTANT(STR_SPARSEENTRY_ENTRY, "sparseentry_entry")
STRING_CONSTANT(STR_KEY_TYPE, "type")
STRING_CONSTANT(STR_KEY_DATA, "data")
STRING_CONSTANT(STR_KEY_INSTANCE_NAME, "instance_name")
STRING_CONSTANT(STR_KEY_INSTANCE, "instance")
STRING_CONSTANT(STR_KEY_GENERIC_NAME, "generic_name")
STRING_CONSTANT(STR_KEY_SPARSE_VECINDEX, "sparse_vecindex")
STRING_CONSTANT(STR_KEY_SPARSE_FEATURES, "sparse_features")
STRING_CONSTANT(STR_KEY_SPARSE_FEATINDEX, "sparse_featindex")
STRING_CONSTANT(STR_KEY_SPARSE_ENTRY, "sparse_entry")
STRING_CONSTANT(STR_TRUE, "true")
STRING_CONSTANT(STR_FALSE, "false")
STRING_CONSTANT(STR_ITEM, "item")
STRING_CONSTANT(STR_STRING, "string")
STRING_CONSTANT(STR_SPARSE, "sparse")
STRING_CONSTANT(STR_PROP_TYPE, "prop_type")
STRING_CONSTANT(STR_PROP_IS_NULL, "prop_is_null")
STRING_CONSTANT(STR_PROP_INSTANCE_NAME, "prop_instance_name")
STRING_CONSTANT(STR_PROP_GENERIC_NAME, "prop_generic_name")
STRING_CONSTANT(STR_PROP_VECINDEX, "prop_vecindex")
STRING_CONSTANT(STR_PROP_FEATINDEX, "prop_featindex")

API int CSharp_RNG_SEED_SIZE_get() { return sizeof(rng_seed); }
API int CSharp_LOGSUM_TBL_get() { return 10000; }

// SGIO.

API void* CSharp_new_SGIO__SWIG_0() { return give(new SGIO); }
API void* CSharp_new_SGIO__SWIG_1(void* orig) {
  return guard([&] { return give(new SGIO(*as<SGIO>(orig, "orig"))); });
}

API void CSharp_SGIO_set_loglevel(void* self, int level) {
  guard([&] { as<SGIO>(self)->loglevel = level; });
}
API int CSharp_SGIO_get_loglevel(void* self) {
  return guard([&] { return as<SGIO>(self)->loglevel; });
}
API unsigned CSharp_SGIO_get_show_progress(void* self) {
  return guard([&] { return as<SGIO>(self)->show_progress; });
}
API unsigned CSharp_SGIO_get_show_file_and_line(void* self) {
  return guard([&] { return as<SGIO>(self)->file_and_line; });
}
API unsigned CSharp_SGIO_get_syntax_highlight(void* self) {
  return guard([&] { return as<SGIO>(self)->syntax_highlight; });
}

API void CSharp_SGIO_message(void* self, int prio, const char* file, int line, const char* fmt) {
  guard([&] { as<SGIO>(self)->print(prio, need(fmt, "fmt"), file, line); });
}
API void CSharp_SGIO_buffered_message(void* self, int prio, const char* fmt) {
  guard([&] { as<SGIO>(self)->print(prio, need(fmt, "fmt")); });
}

API void CSharp_SGIO_progress__SWIG_0(void* self, double current, double min, double max, int decimals,
                                      const char* prefix) {
  guard([&] { as<SGIO>(self)->progress(current, min, max, decimals, prefix ? prefix : ""); });
}
API void CSharp_SGIO_progress__SWIG_1(void* self, double current, double min, double max, int decimals) {
  CSharp_SGIO_progress__SWIG_0(self, current, min, max, decimals, "PROGRESS: ");
}
API void CSharp_SGIO_progress__SWIG_2(void* self, double current, double min, double max) {
  CSharp_SGIO_progress__SWIG_1(self, current, min, max, 1);
}
API void CSharp_SGIO_progress__SWIG_3(void* self, double current, double min) {
  CSharp_SGIO_progress__SWIG_2(self, current, min, 1);
}
API void CSharp_SGIO_progress__SWIG_4(void* self, double current) { CSharp_SGIO_progress__SWIG_3(self, current, 0); }

// Progress towards val, which counts as done: the share of the way from min to val.
API void CSharp_SGIO_absolute_progress__SWIG_0(void* self, double current, double val, double min, double max,
                                               int decimals, const char* prefix) {
  guard([&] {
    double clamped = std::min(std::max(current, min), max);
    as<SGIO>(self)->progress(clamped, min, std::min(val, max), decimals, prefix ? prefix : "");
  });
}
API void CSharp_SGIO_absolute_progress__SWIG_1(void* self, double current, double val, double min, double max,
                                               int decimals) {
  CSharp_SGIO_absolute_progress__SWIG_0(self, current, val, min, max, decimals, "PROGRESS: ");
}
API void CSharp_SGIO_absolute_progress__SWIG_2(void* self, double current, double val, double min, double max) {
  CSharp_SGIO_absolute_progress__SWIG_1(self, current, val, min, max, 1);
}
API void CSharp_SGIO_absolute_progress__SWIG_3(void* self, double current, double val, double min) {
  CSharp_SGIO_absolute_progress__SWIG_2(self, current, val, min, 1);
}
API void CSharp_SGIO_absolute_progress__SWIG_4(void* self, double current, double val) {
  CSharp_SGIO_absolute_progress__SWIG_3(self, current, val, 0);
}

API void CSharp_SGIO_done(void* self) {
  guard([&] {
    SGIO* io = as<SGIO>(self);
    if (io->show_progress) io->print(MSG_MESSAGEONLY, "done.\n");
  });
}

API void CSharp_SGIO_not_implemented(void* self, const char* file, int line) {
  guard([&] {
    std::string where = std::string(file ? file : "?") + ":" + std::to_string(line);
    as<SGIO>(self)->print(MSG_ERROR, "not implemented yet (" + where + ")\n");
  });
}
API void CSharp_SGIO_deprecated(void* self, const char* file, int line) {
  guard([&] {
    std::string where = std::string(file ? file : "?") + ":" + std::to_string(line);
    as<SGIO>(self)->print(MSG_WARN, "deprecated, to be removed (" + where + ")\n");
  });
}

API char* CSharp_SGIO_skip_spaces(const char* str) {
  return guard([&] { return cs_string(skip(str, " \t\n\r\f\v")); });
}
API char* CSharp_SGIO_skip_blanks(const char* str) {
  return guard([&] { return cs_string(skip(str, " \t")); });
}

API void* CSharp_SGIO_get_target(void* self) {
  return guard([&] { return as<SGIO>(self)->target; });
}
API void CSharp_SGIO_set_target(void* self, void* target) {
  guard([&] { as<SGIO>(self)->target = need(static_cast<FILE*>(target), "target"); });
}
API void CSharp_SGIO_set_target_to_stderr(void* self) {
  guard([&] { as<SGIO>(self)->target = stderr; });
}
API void CSharp_SGIO_set_target_to_stdout(void* self) {
  guard([&] { as<SGIO>(self)->target = stdout; });
}

API void CSharp_SGIO_enable_progress(void* self) {
  guard([&] { as<SGIO>(self)->show_progress = true; });
}
API void CSharp_SGIO_disable_progress(void* self) {
  guard([&] { as<SGIO>(self)->show_progress = false; });
}
API void CSharp_SGIO_enable_file_and_line(void* self) {
  guard([&] { as<SGIO>(self)->file_and_line = true; });
}
API void CSharp_SGIO_disable_file_and_line(void* self) {
  guard([&] { as<SGIO>(self)->file_and_line = false; });
}
API void CSharp_SGIO_enable_syntax_highlighting(void* self) {
  guard([&] { as<SGIO>(self)->syntax_highlight = true; });
}
API void CSharp_SGIO_disable_syntax_highlighting(void* self) {
  guard([&] { as<SGIO>(self)->syntax_highlight = false; });
}

API void CSharp_SGIO_set_dirname(const char* name) {
  guard([&] { dirname = need(name, "dirname"); });
}
API char* CSharp_SGIO_concat_filename(const char* filename) {
  return guard([&] {
    std::string dir = dirname.empty() || dirname.back() == '/' ? dirname : dirname + "/";
    return cs_string(dir + need(filename, "filename"));
  });
}

// A directory entry is kept unless it is "." or "..".
API int CSharp_SGIO_filter(void* d) {
  return guard([&] {
    const char* entry = need(static_cast<dirent*>(d), "d")->d_name;
    return strcmp(entry, ".") != 0 && strcmp(entry, "..") != 0 ? 1 : 0;
  });
}

API int CSharp_SGIO_ref_count(void* self) {
  return guard([&] { return as<SGIO>(self)->refs; });
}
API char* CSharp_SGIO_get_name(void* self) {
  return guard([&] { return cs_string(as<SGIO>(self)->name()); });
}

API unsigned CSharp_SGIO_save_serializable__SWIG_0(void* self, void* file, const char* prefix) {
  return guard([&] {
    SGIO* io = as<SGIO>(self);
    auto* f = as<SerializableFile>(file, "file");
    std::string p = prefix ? prefix : "";
    f->write(p + "loglevel", std::to_string(io->loglevel));
    f->write(p + "show_progress", std::to_string(io->show_progress));
    f->write(p + "file_and_line", std::to_string(io->file_and_line));
    f->write(p + "syntax_highlight", std::to_string(io->syntax_highlight));
    return true;
  });
}
API unsigned CSharp_SGIO_save_serializable__SWIG_1(void* self, void* file) {
  return CSharp_SGIO_save_serializable__SWIG_0(self, file, "");
}
API unsigned CSharp_SGIO_load_serializable__SWIG_0(void* self, void* file, const char* prefix) {
  return guard([&] {
    SGIO* io = as<SGIO>(self);
    auto settings = as<SerializableFile>(file, "file")->read();
    std::string p = prefix ? prefix : "";
    if (!settings.count(p + "loglevel")) return false;
    io->loglevel = std::stoi(settings[p + "loglevel"]);
    io->show_progress = settings[p + "show_progress"] == "1";
    io->file_and_line = settings[p + "file_and_line"] == "1";
    io->syntax_highlight = settings[p + "syntax_highlight"] == "1";
    return true;
  });
}
API unsigned CSharp_SGIO_load_serializable__SWIG_1(void* self, void* file) {
  return CSharp_SGIO_load_serializable__SWIG_0(self, file, "");
}

// Parallel.

API void* CSharp_new_Parallel__SWIG_0() { return give(new Parallel); }
API void* CSharp_new_Parallel__SWIG_1(void* orig) {
  return guard([&] { return give(new Parallel(*as<Parallel>(orig, "orig"))); });
}
API int CSharp_Parallel_get_num_cpus(void* self) {
  return guard([&] {
    as<Parallel>(self);
    return static_cast<int>(sysconf(_SC_NPROCESSORS_ONLN));
  });
}
API void CSharp_Parallel_set_num_threads(void* self, int n) {
  guard([&] {
    if (n < 1) error("the number of threads must be at least 1");
    as<Parallel>(self)->num_threads = n;
  });
}
API int CSharp_Parallel_get_num_threads(void* self) {
  return guard([&] { return as<Parallel>(self)->num_threads; });
}
API int CSharp_Parallel_ref_count(void* self) {
  return guard([&] { return as<Parallel>(self)->refs; });
}
API unsigned CSharp_Parallel_save_serializable__SWIG_0(void* self, void* file, const char* prefix) {
  return guard([&] {
    int n = as<Parallel>(self)->num_threads;
    as<SerializableFile>(file, "file")->write(std::string(prefix ? prefix : "") + "num_threads", std::to_string(n));
    return true;
  });
}
API unsigned CSharp_Parallel_save_serializable__SWIG_1(void* self, void* file) {
  return CSharp_Parallel_save_serializable__SWIG_0(self, file, "");
}
API unsigned CSharp_Parallel_load_serializable__SWIG_0(void* self, void* file, const char* prefix) {
  return guard([&] {
    Parallel* parallel = as<Parallel>(self);
    auto settings = as<SerializableFile>(file, "file")->read();
    auto found = settings.find(std::string(prefix ? prefix : "") + "num_threads");
    if (found == settings.end()) return false;
    parallel->num_threads = std::stoi(found->second);
    return true;
  });
}
API unsigned CSharp_Parallel_load_serializable__SWIG_1(void* self, void* file) {
  return CSharp_Parallel_load_serializable__SWIG_0(self, file, "");
}

API void* CSharp_new_SerializableAsciiFile(const char* fname, char rw) {
  return guard([&] {
    if (rw != 'r' && rw != 'w') error("the mode must be 'r' or 'w'");
    return give(new SerializableFile(need(fname, "fname"), rw));
  });
}

// Substrings: a start and an end pointer into a string.

API char* CSharp_c_string_of_substring(void* s) {
  return guard([&] { return cs_string(text_of(s)); });
}
API void CSharp_print_substring(void* s) {
  guard([&] { message(MSG_MESSAGEONLY, text_of(s) + "\n"); });
}
API float CSharp_float_of_substring(void* s) {
  return guard([&] { return std::stof(text_of(s)); });
}
API double CSharp_double_of_substring(void* s) {
  return guard([&] { return std::stod(text_of(s)); });
}
API int CSharp_int_of_substring(void* s) {
  return guard([&] { return std::stoi(text_of(s)); });
}
API unsigned CSharp_ulong_of_substring(void* s) {
  return guard([&] { return static_cast<unsigned>(std::stoul(text_of(s))); });
}
API unsigned CSharp_ss_length(void* s) {
  return guard([&] {
    auto* sub = need(static_cast<Substring*>(s), "s");
    return static_cast<unsigned>(sub->end - sub->start);
  });
}
