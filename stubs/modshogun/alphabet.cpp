// Stand-in for the native library modshogun: alphabets map their symbols to the codes 0..n-1.
#include <cctype>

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
}  // namespace

Alphabet::Alphabet(int t) { build(t, symbols_of(t)); }

Alphabet::Alphabet(const std::string& s) { build(UNKNOWN, s); }

void Alphabet::build(int t, const std::string& s) {
  type = t;
  symbols = s;
  std::fill(to_bin, to_bin + 256, -1);
  bool raw = !s.empty() && s[0] == '\0';
  for (size_t i = 0; i < s.size(); i++) {
    unsigned char c = s[i];
    to_bin[c] = static_cast<int>(i);
    if (!raw && std::isalpha(c)) to_bin[std::tolower(c)] = static_cast<int>(i);
  }
}

int Alphabet::num_symbols() const { return static_cast<int>(symbols.size()); }

int Alphabet::num_bits() const {
  int bits = 0;
  while ((1 << bits) < num_symbols()) bits++;
  return bits;
}

unsigned char Alphabet::remap_to_char(int code) const {
  check_index(code, num_symbols(), "symbol code");
  return symbols[code];
}
