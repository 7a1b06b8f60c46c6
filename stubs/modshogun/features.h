// Stand-in for the native library: labels, feature sets, alphabets, files and preprocessors.
// A dense feature matrix holds one vector per column.
#pragma once
#include <memory>
#include <string>
#include <vector>

#include "core.h"

struct Labels : Object {
  std::vector<double> values;
  explicit Labels(std::vector<double> v = {}) : values(std::move(v)) {}
  std::string name() const override { return "Labels"; }
  int size() const { return static_cast<int>(values.size()); }
};

struct Alphabet : Object {
  int type;
  std::string symbols;  // the valid symbols in code order; the raw alphabets use the bytes 0..n-1
  int to_bin[256];      // a symbol's code, or -1 when it is not in the alphabet
  long long histogram[256] = {};

  explicit Alphabet(int type);
  explicit Alphabet(const std::string& symbols);
  std::string name() const override { return "Alphabet"; }
  void set(int type);
  int num_symbols() const;
  int num_bits() const;
  bool is_valid(unsigned char c) const { return to_bin[c] >= 0; }
  int remap_to_bin(unsigned char c) const { return to_bin[c]; }
  unsigned char remap_to_char(int code) const;

 private:
  void build(int type, const std::string& symbols);
};

struct File : Object {
  std::string filename;
  char mode;
  File(std::string f, char m) : filename(std::move(f)), mode(m) {}
  std::string name() const override { return "File"; }
};

// Plain text: a line with rows and columns, then one line per row.
struct AsciiFile : File {
  using File::File;
  std::string name() const override { return "AsciiFile"; }
  void write_matrix(const Mat& m) const;
  Mat read_matrix() const;
};

struct Features;

struct Preprocessor : Object {
  std::string name() const override { return "Preprocessor"; }
  virtual bool init(Features* f) { return true; }
};

struct RealFeatures;

// A preprocessor of dense real vectors; init fits it, the apply functions transform.
struct RealPreprocessor : Preprocessor {
  std::string name() const override { return "RealPreprocessor"; }
  virtual Vec apply_to_vector(const Vec& v) = 0;
  Mat apply_to_matrix(RealFeatures* f);  // transforms f in place and returns its new matrix
};

struct DimensionReductionPreprocessor : RealPreprocessor {
  int target_dim = 1;
  std::string name() const override { return "DimensionReductionPreprocessor"; }
};

struct Features : Object {
  std::vector<Hold<Preprocessor>> preprocessors;
  std::vector<bool> preprocessed;
  std::vector<int> subset;
  bool subset_active = false;
  unsigned long long properties = 0;
  int cache_size = 0;

  std::string name() const override { return "Features"; }
  virtual int total_vectors() const = 0;  // ignoring the subset
  virtual int feature_type() const = 0;
  virtual int feature_class() const = 0;
  virtual int element_size() const = 0;
  virtual Features* duplicate() const = 0;
  virtual Features* select(const std::vector<int>& indices) const = 0;  // a new set of those vectors
  virtual bool reshape(int num_features, int num_vectors) { return false; }
  virtual void save(File* f) const { error(name() + " cannot be saved"); }
  virtual void load(File* f) { error(name() + " cannot be loaded"); }

  int num_vectors() const { return subset_active ? static_cast<int>(subset.size()) : total_vectors(); }
  // The stored position of vector i, through the subset.
  int index(int i) const {
    check_index(i, num_vectors(), "vector");
    return subset_active ? subset[i] : i;
  }
};

struct DotFeatures : Features {
  virtual int dim() const = 0;
  virtual Vec vector(int i) const = 0;
  virtual double dot(int i, const Vec& w) const { return vector(i).dot(w); }
  double dot(int i, const DotFeatures& other, int j) const { return vector(i).dot(other.vector(j)); }
  Mat dense() const;  // every vector through the subset, one per column
};

struct RealFeatures : DotFeatures {
  Mat matrix;

  explicit RealFeatures(Mat m = Mat()) : matrix(std::move(m)) { properties = FP_DOT; }
  std::string name() const override { return "RealFeatures"; }
  int total_vectors() const override { return static_cast<int>(matrix.cols()); }
  int feature_type() const override { return F_DREAL; }
  int feature_class() const override { return C_SIMPLE; }
  int element_size() const override { return sizeof(double); }
  int dim() const override { return static_cast<int>(matrix.rows()); }
  Vec vector(int i) const override { return matrix.col(index(i)); }
  Features* duplicate() const override { return new RealFeatures(*this); }
  Features* select(const std::vector<int>& indices) const override;
  bool reshape(int num_features, int num_vectors) override;
  void save(File* f) const override;
  void load(File* f) override;
  Mat features() const;  // through the subset
};

template <class T>
struct StringFeatures : Features {
  std::vector<std::vector<T>> strings;
  Hold<Alphabet> alphabet;
  int order = 1;  // symbols per word, for words packed from an alphabet's codes

  explicit StringFeatures(Alphabet* a) : alphabet(a) {}
  std::string name() const override { return "StringFeatures"; }
  int total_vectors() const override { return static_cast<int>(strings.size()); }
  int feature_type() const override;
  int feature_class() const override { return C_STRING; }
  int element_size() const override { return sizeof(T); }
  const std::vector<T>& string(int i) const { return strings[index(i)]; }
  Features* duplicate() const override { return new StringFeatures(*this); }
  Features* select(const std::vector<int>& indices) const override {
    std::unique_ptr<StringFeatures> f(new StringFeatures(alphabet.get()));  // freed if an index is out of range
    f->order = order;
    for (int i : indices) f->strings.push_back(string(i));
    return f.release();
  }
};

template <>
inline int StringFeatures<char>::feature_type() const { return F_CHAR; }
template <>
inline int StringFeatures<uint16_t>::feature_type() const { return F_WORD; }
template <>
inline int StringFeatures<uint8_t>::feature_type() const { return F_BYTE; }

using StringCharFeatures = StringFeatures<char>;
using StringWordFeatures = StringFeatures<uint16_t>;
using StringByteFeatures = StringFeatures<uint8_t>;

// Strings checked against the alphabet; a symbol outside it is an error.
template <class T>
StringFeatures<T>* strings_from(char** src, int n, int alphabet) {
  auto* f = new StringFeatures<T>(new Alphabet(alphabet));
  for (int i = 0; i < n; i++) {
    if (!src[i]) delete f;
    std::string s = need(src[i], "string");
    for (unsigned char c : s)
      if (!f->alphabet->is_valid(c)) {
        delete f;
        error(std::string("symbol '") + static_cast<char>(c) + "' is not in the alphabet");
      }
    f->strings.emplace_back(s.begin(), s.end());
  }
  return f;
}

// The cost of the best global alignment of a and b: a mismatch costs 1, a gap gap_cost.
double align_cost(const std::string& a, const std::string& b, double gap_cost);
