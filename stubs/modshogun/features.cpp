// Stand-in for the native library modshogun: labels, dense real features and plain text files.
#include <charconv>
#include <fstream>

#include "features.h"

void AsciiFile::write_matrix(const Mat& m) const {
  if (mode != 'w') error(filename + " is not open for writing");
  std::ofstream out(filename);
  out.precision(17);
  out << m.rows() << ' ' << m.cols() << '\n';
  for (int r = 0; r < m.rows(); r++) {
    for (int c = 0; c < m.cols(); c++) out << (c ? " " : "") << m(r, c);
    out << '\n';
  }
  if (!out) error("cannot write " + filename);
}

// A value as write_matrix writes it, nan and inf included, which a stream does not read back.
static bool parse(const std::string& text, double& value) {
  const char *begin = text.data() + (text[0] == '+'), *end = text.data() + text.size();
  auto [ptr, ec] = std::from_chars(begin, end, value);
  return ec == std::errc() && ptr == end;
}

Mat AsciiFile::read_matrix() const {
  if (mode != 'r') error(filename + " is not open for reading");
  std::ifstream in(filename);
  int rows = 0, cols = 0;
  if (!(in >> rows >> cols) || rows < 0 || cols < 0) error("no matrix in " + filename);
  Mat m(rows, cols);
  std::string text;
  for (int r = 0; r < rows; r++)
    for (int c = 0; c < cols; c++)
      if (!(in >> text) || !parse(text, m(r, c))) error("the matrix in " + filename + " is incomplete");
  return m;
}

Mat DotFeatures::dense() const {
  Mat m(dim(), num_vectors());
  for (int i = 0; i < m.cols(); i++) m.col(i) = vector(i);
  return m;
}

Mat RealFeatures::features() const { return subset_active ? dense() : matrix; }

Features* RealFeatures::select(const std::vector<int>& indices) const {
  Mat m(matrix.rows(), indices.size());
  for (size_t i = 0; i < indices.size(); i++) m.col(i) = vector(indices[i]);
  return new RealFeatures(m);
}

bool RealFeatures::reshape(int num_features, int num_vectors) {
  if (num_features < 0 || num_vectors < 0 || num_features * num_vectors != matrix.size()) return false;
  Mat reshaped = Eigen::Map<const Mat>(matrix.data(), num_features, num_vectors);
  matrix = reshaped;
  subset_active = false;  // a new matrix; the subset no longer applies
  return true;
}

void RealFeatures::save(File* f) const { as<AsciiFile>(f, "writer")->write_matrix(features()); }

void RealFeatures::load(File* f) {
  matrix = as<AsciiFile>(f, "loader")->read_matrix();
  subset_active = false;
}

API void* CSharp_new_Labels(int n, double* src) {
  return guard([&] {
    if (n > 0) need(src, "src");
    return give(new Labels(std::vector<double>(src, src + n)));
  });
}

API void* CSharp_Labels_get_labels(void* self) {
  return guard([&] { return buffer(as<Labels>(self)->values); });
}

API int CSharp_Labels_get_num_labels(void* self) {
  return guard([&] { return as<Labels>(self)->size(); });
}

API void* CSharp_new_RealFeatures(int rows, int cols, double* src) {
  return guard([&] { return give(new RealFeatures(from_rows(src, rows, cols))); });
}

API void* CSharp_RealFeatures_get_feature_matrix(void* self) {
  return guard([&] { return buffer(as<RealFeatures>(self)->features()); });
}

API int CSharp_RealFeatures_get_num_features(void* self) {
  return guard([&] { return as<RealFeatures>(self)->dim(); });
}

API void* CSharp_new_AsciiFile(const char* fname, char rw) {
  return guard([&] {
    if (rw != 'r' && rw != 'w') error("the mode must be 'r' or 'w'");
    return give(new AsciiFile(need(fname, "fname"), rw));
  });
}

Mat RealPreprocessor::apply_to_matrix(RealFeatures* f) {
  Mat in = need(f, "features")->features();
  std::vector<Vec> out;
  for (int i = 0; i < in.cols(); i++) out.push_back(apply_to_vector(in.col(i)));
  Mat m(out.empty() ? 0 : out[0].size(), in.cols());
  for (int i = 0; i < in.cols(); i++) m.col(i) = out[i];
  f->matrix = m;
  f->subset_active = false;
  return m;
}

API unsigned CSharp_Preprocessor_init(void* self, void* features) {
  return guard([&] { return as<Preprocessor>(self)->init(as<Features>(features, "features")); });
}

API void* CSharp_RealPreprocessor_apply_to_feature_matrix(void* self, void* features) {
  return guard([&] {
    return buffer(as<RealPreprocessor>(self)->apply_to_matrix(as<RealFeatures>(features, "features")));
  });
}

API void* CSharp_RealPreprocessor_apply_to_feature_vector(void* self, int n, double* v) {
  return guard([&] { return buffer(as<RealPreprocessor>(self)->apply_to_vector(from_array(v, n))); });
}

API void CSharp_DimensionReductionPreprocessor_set_target_dim(void* self, int dim) {
  guard([&] { as<DimensionReductionPreprocessor>(self)->target_dim = dim; });
}

API int CSharp_DimensionReductionPreprocessor_get_target_dim(void* self) {
  return guard([&] { return as<DimensionReductionPreprocessor>(self)->target_dim; });
}

API int CSharp_Features_get_num_vectors(void* self) {
  return guard([&] { return as<Features>(self)->num_vectors(); });
}

API void* CSharp_new_StringCharFeatures(int n, char** src, int alphabet) {
  return guard([&] { return give(strings_from<char>(src, n, alphabet)); });
}

API void* CSharp_new_StringByteFeatures(int n, char** src, int alphabet) {
  return guard([&] { return give(strings_from<uint8_t>(src, n, alphabet)); });
}

API void* CSharp_new_StringWordFeatures(int alphabet) {
  return guard([&] { return give(new StringWordFeatures(new Alphabet(alphabet))); });
}

// Words of p_order symbols from position start on, one per position; the symbols of a word lie
// gap + 1 apart, and rev packs them last symbol first.
API unsigned CSharp_StringWordFeatures_obtain_from_char(void* self, void* sf, int start, int p_order, int gap,
                                                       unsigned rev) {
  return guard([&] {
    auto* words = as<StringWordFeatures>(self);
    auto* chars = as<StringCharFeatures>(sf, "sf");
    Alphabet* alphabet = chars->alphabet.get();
    int bits = std::max(alphabet->num_bits(), 1);
    if (p_order < 1 || start < 0 || gap < 0 || p_order * bits > 16) return false;
    int span = (p_order - 1) * (gap + 1) + 1;
    std::vector<std::vector<uint16_t>> result;
    for (int v = 0; v < chars->num_vectors(); v++) {
      const std::vector<char>& s = chars->string(v);
      std::vector<uint16_t> w;
      for (int i = start; i + span <= static_cast<int>(s.size()); i++) {
        unsigned word = 0;
        for (int k = 0; k < p_order; k++) {
          int pos = i + (rev ? p_order - 1 - k : k) * (gap + 1);
          word = (word << bits) | alphabet->remap_to_bin(s[pos]);
        }
        w.push_back(static_cast<uint16_t>(word));
      }
      result.push_back(w);
    }
    words->strings = result;
    words->alphabet.reset(alphabet);
    words->order = p_order;
    words->subset_active = false;
    return true;
  });
}

double align_cost(const std::string& a, const std::string& b, double gap_cost) {
  std::vector<double> row(b.size() + 1);
  for (size_t j = 0; j <= b.size(); j++) row[j] = j * gap_cost;
  for (size_t i = 1; i <= a.size(); i++) {
    double diagonal = row[0];
    row[0] = i * gap_cost;
    for (size_t j = 1; j <= b.size(); j++) {
      double best = std::min(row[j], row[j - 1]) + gap_cost;
      best = std::min(best, diagonal + (a[i - 1] == b[j - 1] ? 0 : 1));
      diagonal = row[j];
      row[j] = best;
    }
  }
  return row[b.size()];
}

// The members every feature set shares, through the Features virtuals.

static Preprocessor* preprocessor(Features* f, int num) {
  check_index(num, f->preprocessors.size(), "preprocessor");
  return f->preprocessors[num].get();
}

API int CSharp_Features_add_preprocessor(void* self, void* p) {
  return guard([&] {
    auto* f = as<Features>(self);
    f->preprocessors.emplace_back(as<Preprocessor>(p, "p"));
    f->preprocessed.push_back(false);
    return static_cast<int>(f->preprocessors.size());
  });
}

API void* CSharp_Features_get_preprocessor(void* self, int num) {
  return guard([&] { return preprocessor(as<Features>(self), num); });
}

// The removed preprocessor keeps a hold of its own for the caller.
API void* CSharp_Features_del_preprocessor(void* self, int num) {
  return guard([&] {
    auto* f = as<Features>(self);
    void* p = give(preprocessor(f, num));
    f->preprocessors.erase(f->preprocessors.begin() + num);
    f->preprocessed.erase(f->preprocessed.begin() + num);
    return p;
  });
}

API void CSharp_Features_set_preprocessed(void* self, int num) {
  guard([&] {
    auto* f = as<Features>(self);
    preprocessor(f, num);
    f->preprocessed[num] = true;
  });
}

API unsigned CSharp_Features_is_preprocessed(void* self, int num) {
  return guard([&] {
    auto* f = as<Features>(self);
    preprocessor(f, num);
    return static_cast<bool>(f->preprocessed[num]);
  });
}

API int CSharp_Features_get_num_preprocessed(void* self) {
  return guard([&] {
    auto* f = as<Features>(self);
    return static_cast<int>(std::count(f->preprocessed.begin(), f->preprocessed.end(), true));
  });
}

API int CSharp_Features_get_num_preprocessors(void* self) {
  return guard([&] { return static_cast<int>(as<Features>(self)->preprocessors.size()); });
}

API void CSharp_Features_clean_preprocessors(void* self) {
  guard([&] {
    auto* f = as<Features>(self);
    f->preprocessors.clear();
    f->preprocessed.clear();
  });
}

API int CSharp_Features_get_cache_size(void* self) {
  return guard([&] { return as<Features>(self)->cache_size; });
}

API int CSharp_Features_get_size(void* self) {
  return guard([&] { return as<Features>(self)->element_size(); });
}

API int CSharp_Features_get_feature_type(void* self) {
  return guard([&] { return as<Features>(self)->feature_type(); });
}

API int CSharp_Features_get_feature_class(void* self) {
  return guard([&] { return as<Features>(self)->feature_class(); });
}

API void* CSharp_Features_duplicate(void* self) {
  return guard([&] { return give(as<Features>(self)->duplicate()); });
}

API unsigned CSharp_Features_reshape(void* self, int num_features, int num_vectors) {
  return guard([&] { return as<Features>(self)->reshape(num_features, num_vectors); });
}

API void CSharp_Features_list_feature_obj(void* self) {
  guard([&] {
    auto* f = as<Features>(self);
    message(MSG_INFO, f->name() + ": " + std::to_string(f->num_vectors()) + " vectors, type " +
                          std::to_string(f->feature_type()) + ", class " + std::to_string(f->feature_class()) +
                          ", " + std::to_string(f->preprocessors.size()) + " preprocessors\n");
  });
}

API void CSharp_Features_save(void* self, void* writer) {
  guard([&] { as<Features>(self)->save(as<File>(writer, "writer")); });
}

API void CSharp_Features_load(void* self, void* loader) {
  guard([&] { as<Features>(self)->load(as<File>(loader, "loader")); });
}

API unsigned CSharp_Features_check_feature_compatibility(void* self, void* other) {
  return guard([&] {
    auto *f = as<Features>(self), *g = as<Features>(other, "f");
    return f->feature_class() == g->feature_class() && f->feature_type() == g->feature_type();
  });
}

API unsigned CSharp_Features_has_property(void* self, int p) {
  return guard([&] { return (as<Features>(self)->properties & p) != 0; });
}

API void CSharp_Features_set_property(void* self, int p) {
  guard([&] { as<Features>(self)->properties |= p; });
}

API void CSharp_Features_unset_property(void* self, int p) {
  guard([&] { as<Features>(self)->properties &= ~static_cast<unsigned long long>(p); });
}

// A subset given in memory is a std::vector<int> of stored positions.
API void CSharp_Features_set_subset(void* self, void* subset) {
  guard([&] {
    auto* f = as<Features>(self);
    auto* indices = need(static_cast<std::vector<int>*>(subset), "subset");
    for (int i : *indices) check_index(i, f->total_vectors(), "subset");
    f->subset = *indices;
    f->subset_active = true;
  });
}

API void CSharp_Features_remove_subset(void* self) {
  guard([&] {
    auto* f = as<Features>(self);
    f->subset.clear();
    f->subset_active = false;
  });
}

// The vector count follows the subset on every call, so nothing is left to update.
API void CSharp_Features_subset_changed_post(void* self) {
  guard([&] { as<Features>(self); });
}

API int CSharp_Features_subset_idx_conversion(void* self, int idx) {
  return guard([&] { return as<Features>(self)->index(idx); });
}

API unsigned CSharp_Features_has_subset(void* self) {
  return guard([&] { return as<Features>(self)->subset_active; });
}

API void* CSharp_Features_copy_subset(void* self, int n, int* indices) {
  return guard([&] {
    if (n > 0) need(indices, "indices");
    return give(as<Features>(self)->select(std::vector<int>(indices, indices + n)));
  });
}
