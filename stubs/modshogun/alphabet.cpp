// Stand-in for the native library modshogun: alphabets map their symbols to the codes 0..n-1 and
// keep a histogram of the bytes seen, to check them against the alphabet.
#include <algorithm>
#include <cctype>
#include <cstring>

#include "features.h"

namespace {
// The symbols of each alphabet in code order; the raw alphabets use the bytes 0..n-1 themselves.
std::string symbols_of(int type) {
  auto raw = [](int n) {
    std::string s;
    for (int i = 0; i < n; i++) s += static_cast<char>(i);
    return s;
  };
  switch (type) {
    case DNA: return "ACGT";
    case RAWDNA: return raw(4);
    case RNA: return "ACGU";
    case PROTEIN: return "ACDEFGHIKLMNPQRSTVWY";
    case BINARY: return "01";
    case ALPHANUM: return "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
    case CUBE: return "123456";
    case RAWBYTE: return raw(256);
    case IUPAC_NUCLEIC_ACID: return "ACGTURYKMSWBDHVN";
    case IUPAC_AMINO_ACID: return "ACDEFGHIKLMNOPQRSTUVWYBZX*";
    case NONE: return "";
    case DIGIT: return "0123456789";
    case DIGIT2: return "01";
    case RAWDIGIT: return raw(10);
    case RAWDIGIT2: return raw(2);
    case UNKNOWN: return "";
  }
  error("unknown alphabet " + std::to_string(type));
}

const char* default_names[] = {"DNA",  "RAWDNA", "RNA", "PROTEIN", "BINARY", "ALPHANUM", "CUBE", "RAWBYTE",
                               "IUPAC_NUCLEIC_ACID", "IUPAC_AMINO_ACID", "NONE", "DIGIT", "DIGIT2",
                               "RAWDIGIT", "RAWDIGIT2", "UNKNOWN"};
char** alphabet_names = const_cast<char**>(default_names);
const unsigned char MAPTABLE_UNDEF = 0xff;

int bits_for(int n) {
  int bits = 0;
  while ((1 << bits) < n) bits++;
  return bits;
}

int symbols_in_histogram(const Alphabet* a) {
  return static_cast<int>(std::count_if(a->histogram, a->histogram + 256, [](long long n) { return n > 0; }));
}

}  // namespace

Alphabet::Alphabet(int t) { set(t); }

void Alphabet::set(int t) { build(t, symbols_of(t)); }

Alphabet::Alphabet(const std::string& s) { build(UNKNOWN, s); }

void Alphabet::build(int t, const std::string& s) {
  type = t;
  symbols = s;
  std::fill(to_bin, to_bin + 256, -1);
  for (size_t i = 0; i < s.size(); i++) {
    unsigned char c = s[i];
    if (to_bin[c] >= 0) error(std::string("symbol '") + s[i] + "' repeated in the alphabet");
    to_bin[c] = static_cast<int>(i);
  }
  bool raw = !s.empty() && s[0] == '\0';
  for (size_t i = 0; i < s.size() && !raw; i++) {  // a letter's lower case stands for it too
    int lower = std::tolower(static_cast<unsigned char>(s[i]));
    if (to_bin[lower] < 0) to_bin[lower] = static_cast<int>(i);
  }
}

int Alphabet::num_symbols() const { return static_cast<int>(symbols.size()); }

int Alphabet::num_bits() const { return bits_for(num_symbols()); }

unsigned char Alphabet::remap_to_char(int code) const {
  check_index(code, num_symbols(), "symbol code");
  return symbols[code];
}

API void* CSharp_new_Alphabet__SWIG_0() { return give(new Alphabet(DNA)); }
API void* CSharp_new_Alphabet__SWIG_1(const char* alpha, int len) {
  return guard([&] {
    if (len < 0 || std::strlen(need(alpha, "alpha")) < static_cast<size_t>(len)) error("alpha is shorter than len");
    return give(new Alphabet(std::string(alpha, len)));
  });
}
API void* CSharp_new_Alphabet__SWIG_2(int type) {
  return guard([&] { return give(new Alphabet(type)); });
}
API void* CSharp_new_Alphabet__SWIG_3(void* alpha) {
  return guard([&] { return give(new Alphabet(*as<Alphabet>(alpha, "alpha"))); });
}

// False, with the alphabet unchanged, for a type that is not an EAlphabet.
API unsigned CSharp_Alphabet_set_alphabet(void* self, int type) {
  return guard([&] {
    Alphabet* a = as<Alphabet>(self);
    if (type < DNA || type > UNKNOWN) return false;
    a->set(type);
    return true;
  });
}
#define GET(T, NAME, EXPR) \
  API T CSharp_Alphabet_##NAME(void* self) { return guard([&] { return EXPR(as<Alphabet>(self)); }); }
GET(int, get_alphabet, [](Alphabet* a) { return a->type; })
GET(int, get_num_symbols, [](Alphabet* a) { return a->num_symbols(); })
GET(int, get_num_bits, [](Alphabet* a) { return a->num_bits(); })

API unsigned char CSharp_Alphabet_remap_to_bin(void* self, unsigned char c) {
  return guard([&] {
    int code = as<Alphabet>(self)->remap_to_bin(c);
    return code < 0 ? MAPTABLE_UNDEF : static_cast<unsigned char>(code);
  });
}
API unsigned char CSharp_Alphabet_remap_to_char(void* self, unsigned char code) {
  return guard([&] { return as<Alphabet>(self)->remap_to_char(code); });
}
API unsigned CSharp_Alphabet_is_valid(void* self, unsigned char c) {
  return guard([&] { return as<Alphabet>(self)->is_valid(c); });
}

// The histogram of the bytes seen.
API void CSharp_Alphabet_clear_histogram(void* self) {
  guard([&] { std::fill_n(as<Alphabet>(self)->histogram, 256, 0); });
}
API void CSharp_Alphabet_add_byte_to_histogram(void* self, unsigned char c) {
  guard([&] { as<Alphabet>(self)->histogram[c]++; });
}
GET(void*, get_histogram, [](Alphabet* a) { return buffer(a->histogram, 256); })
API void CSharp_Alphabet_print_histogram(void* self) {
  guard([&] {
    Alphabet* a = as<Alphabet>(self);
    std::string text = "histogram:";
    for (int c = 0; c < 256; c++)
      if (a->histogram[c] > 0) text += " " + std::to_string(c) + ":" + std::to_string(a->histogram[c]);
    message(MSG_MESSAGEONLY, text + "\n");
  });
}
GET(int, get_num_symbols_in_histogram, symbols_in_histogram)
// The largest byte value seen, or -1 for an empty histogram.
GET(int, get_max_value_in_histogram, [](Alphabet* a) {
  int c = 255;
  while (c >= 0 && a->histogram[c] == 0) c--;
  return c;
})
// The bits needed to code the distinct bytes seen.
GET(int, get_num_bits_in_histogram, [](Alphabet* a) { return bits_for(symbols_in_histogram(a)); })
// True when every byte seen is in the alphabet; print_error reports the others.
API unsigned CSharp_Alphabet_check_alphabet__SWIG_0(void* self, unsigned print_error) {
  return guard([&] {
    Alphabet* a = as<Alphabet>(self);
    std::string bad;
    for (int c = 0; c < 256; c++)
      if (a->histogram[c] > 0 && !a->is_valid(c)) bad += " " + std::to_string(c);
    if (!bad.empty() && print_error) message(MSG_ERROR, "bytes not in the alphabet:" + bad + "\n");
    return bad.empty();
  });
}
API unsigned CSharp_Alphabet_check_alphabet__SWIG_1(void* self) { return CSharp_Alphabet_check_alphabet__SWIG_0(self, 1); }

// True when no more distinct bytes were seen than the alphabet has symbols.
API unsigned CSharp_Alphabet_check_alphabet_size__SWIG_0(void* self, unsigned print_error) {
  return guard([&] {
    Alphabet* a = as<Alphabet>(self);
    bool fits = symbols_in_histogram(a) <= a->num_symbols();
    if (!fits && print_error) message(MSG_ERROR, "more symbols seen than the alphabet has\n");
    return fits;
  });
}
API unsigned CSharp_Alphabet_check_alphabet_size__SWIG_1(void* self) {
  return CSharp_Alphabet_check_alphabet_size__SWIG_0(self, 1);
}

API char* CSharp_Alphabet_get_alphabet_name(int type) {
  return guard([&] {
    check_index(type, UNKNOWN + 1, "alphabet");
    return cs_string(alphabet_names[type]);
  });
}
API void* CSharp_Alphabet_alphabet_names_get() { return alphabet_names; }
API void CSharp_Alphabet_alphabet_names_set(void* names) {
  guard([&] { alphabet_names = need(static_cast<char**>(names), "alphabet_names"); });
}

// The codes of the DNA bases and of the digit 0.
#define CODE(NAME, TYPE, C) \
  API unsigned char CSharp_Alphabet_##NAME##_get() { return Alphabet(TYPE).remap_to_bin(C); }
CODE(B_A, DNA, 'A') CODE(B_C, DNA, 'C') CODE(B_G, DNA, 'G') CODE(B_T, DNA, 'T') CODE(B_0, DIGIT, '0')
API unsigned char CSharp_Alphabet_MAPTABLE_UNDEF_get() { return MAPTABLE_UNDEF; }
