// Stand-in for the native library modshogun: dense 16-bit word features (one vector per column)
// and NormOne, the preprocessor that scales each vector to unit length.
#include <cmath>
#include <cstdio>
#include <cstring>

#include "features.h"

using Words = Eigen::Matrix<uint16_t, Eigen::Dynamic, Eigen::Dynamic>;

static uint16_t word(double v) { return static_cast<uint16_t>(std::lround(v)); }

static Words words(const short* src, int rows, int cols) {
  return from_rows(reinterpret_cast<const uint16_t*>(src), rows, cols);
}

struct WordFeatures : DotFeatures {
  Words matrix;

  explicit WordFeatures(Words m = Words()) : matrix(std::move(m)) { properties = FP_DOT; }
  std::string name() const override { return "WordFeatures"; }
  int total_vectors() const override { return static_cast<int>(matrix.cols()); }
  int feature_type() const override { return F_WORD; }
  int feature_class() const override { return C_SIMPLE; }
  int element_size() const override { return sizeof(uint16_t); }
  int dim() const override { return static_cast<int>(matrix.rows()); }
  Vec vector(int i) const override { return matrix.col(index(i)).cast<double>(); }
  Features* duplicate() const override { return new WordFeatures(*this); }

  Words columns(const std::vector<int>& indices) const {
    Words m(matrix.rows(), indices.size());
    for (size_t i = 0; i < indices.size(); i++) m.col(i) = matrix.col(index(indices[i]));
    return m;
  }
  Features* select(const std::vector<int>& indices) const override { return new WordFeatures(columns(indices)); }
  Words features() const {  // through the subset
    std::vector<int> all(num_vectors());
    for (size_t i = 0; i < all.size(); i++) all[i] = i;
    return columns(all);
  }

  // A new matrix; the subset no longer applies.
  void set(Words m) {
    matrix = std::move(m);
    subset.clear();
    subset_active = false;
  }
  void resize(int rows, int cols) {
    if (rows < 0 || cols < 0) error("a size cannot be negative");
    Words m = matrix;
    m.conservativeResizeLike(Words::Zero(rows, cols));
    set(m);
  }
  bool reshape(int num_features, int num_vectors) override {
    if (num_features < 0 || num_vectors < 0 || num_features * num_vectors != matrix.size()) return false;
    set(Eigen::Map<const Words>(matrix.data(), num_features, num_vectors));
    return true;
  }
  void save(File* f) const override { as<AsciiFile>(f, "writer")->write_matrix(features().cast<double>()); }
  void load(File* f) override { set(as<AsciiFile>(f, "loader")->read_matrix().unaryExpr(&word)); }

  // Each preprocessor not yet applied (or every one, when forced) transforms the vectors as reals.
  bool preprocess(bool force) {
    if (!matrix.size()) error("there are no features to preprocess");
    for (size_t k = 0; k < preprocessors.size(); k++) {
      if (preprocessed[k] && !force) continue;
      auto* p = dynamic_cast<RealPreprocessor*>(preprocessors[k].get());
      if (!p) error(preprocessors[k]->name() + " cannot preprocess word features");
      if (!p->init(this)) return false;
      Words in = features(), out;
      for (int i = 0; i < in.cols(); i++) {
        Vec v = p->apply_to_vector(in.col(i).cast<double>());
        if (i == 0) out.resize(v.size(), in.cols());
        out.col(i) = v.unaryExpr(&word);
      }
      set(out);
      preprocessed[k] = true;
    }
    return true;
  }
};

static WordFeatures* self_of(void* self) { return as<WordFeatures>(self); }

API void* CSharp_new_WordFeatures__SWIG_0(int size) {
  return guard([&] {
    auto* w = new WordFeatures;
    w->cache_size = size;
    return give(w);
  });
}

API void* CSharp_new_WordFeatures__SWIG_1() { return guard([&] { return give(new WordFeatures); }); }

API void* CSharp_new_WordFeatures__SWIG_2(void* orig) {
  return guard([&] { return give(new WordFeatures(*as<WordFeatures>(orig, "orig"))); });
}

API void* CSharp_new_WordFeatures__SWIG_3(int rows, int cols, short* src) {
  return guard([&] { return give(new WordFeatures(words(src, rows, cols))); });
}

API void* CSharp_new_WordFeatures__SWIG_4(void* loader) {
  return guard([&] {
    WordFeatures w;
    w.load(as<File>(loader, "loader"));
    return give(new WordFeatures(w.matrix));
  });
}

API void* CSharp_WordFeatures_get_feature_vector(void* self, int num) {
  return guard([&] {
    auto* w = self_of(self);
    return buffer(w->matrix.col(w->index(num)).data(), w->dim());
  });
}

API void CSharp_WordFeatures_set_feature_vector(void* self, int n, short* v, int num) {
  guard([&] {
    auto* w = self_of(self);
    int j = w->index(num);
    if (n != w->dim()) error("the vector has " + std::to_string(n) + " features, the set " + std::to_string(w->dim()));
    w->matrix.col(j) = words(v, n, 1);
  });
}

API void* CSharp_WordFeatures_get_feature_matrix(void* self) {
  return guard([&] { return buffer(self_of(self)->features()); });
}

// Returns the matrix and leaves the set empty.
API void* CSharp_WordFeatures_steal_feature_matrix(void* self) {
  return guard([&] {
    auto* w = self_of(self);
    void* b = buffer(w->features());
    w->set(Words());
    return b;
  });
}

API void CSharp_WordFeatures_free_feature_matrix(void* self) {
  guard([&] { self_of(self)->set(Words()); });
}

API void CSharp_WordFeatures_free_features(void* self) {
  guard([&] { self_of(self)->set(Words()); });
}

API void CSharp_WordFeatures_set_feature_matrix(void* self, int rows, int cols, short* src) {
  guard([&] { self_of(self)->set(words(src, rows, cols)); });
}

API void CSharp_WordFeatures_copy_feature_matrix(void* self, int rows, int cols, short* src) {
  guard([&] { self_of(self)->set(words(src, rows, cols)); });
}

API void* CSharp_WordFeatures_get_transposed(void* self) {
  return guard([&] { return give(new WordFeatures(self_of(self)->features().transpose())); });
}

API void CSharp_WordFeatures_obtain_from_dot(void* self, void* df) {
  guard([&] {
    auto* w = self_of(self);
    w->set(as<DotFeatures>(df, "df")->dense().unaryExpr(&word));
  });
}

API unsigned CSharp_WordFeatures_apply_preprocessor__SWIG_0(void* self, unsigned force) {
  return guard([&] { return self_of(self)->preprocess(force); });
}

API unsigned CSharp_WordFeatures_apply_preprocessor__SWIG_1(void* self) {
  return guard([&] { return self_of(self)->preprocess(false); });
}

API int CSharp_WordFeatures_get_num_features(void* self) {
  return guard([&] { return self_of(self)->dim(); });
}

API void CSharp_WordFeatures_set_num_features(void* self, int num) {
  guard([&] { self_of(self)->resize(num, self_of(self)->matrix.cols()); });
}

API void CSharp_WordFeatures_set_num_vectors(void* self, int num) {
  guard([&] { self_of(self)->resize(self_of(self)->matrix.rows(), num); });
}

// Vectors are read straight from the matrix, so the cache only needs features to exist.
API void CSharp_WordFeatures_initialize_cache(void* self) {
  guard([&] {
    if (!self_of(self)->matrix.size()) error("there are no features to cache");
  });
}

// Vector i holds the alignment costs of string i of cf against each string of ref.
API unsigned CSharp_WordFeatures_Align_char_features(void* self, void* cf, void* ref, double gap_cost) {
  return guard([&] {
    auto* w = self_of(self);
    auto *c = as<StringCharFeatures>(cf, "cf"), *r = as<StringCharFeatures>(ref, "Ref");
    auto text = [](const std::vector<char>& s) { return std::string(s.begin(), s.end()); };
    Words m(r->num_vectors(), c->num_vectors());
    for (int i = 0; i < m.cols(); i++)
      for (int j = 0; j < m.rows(); j++) m(j, i) = word(align_cost(text(c->string(i)), text(r->string(j)), gap_cost));
    w->set(m);
    return true;
  });
}

struct NormOne : RealPreprocessor {
  std::string name() const override { return "NormOne"; }
  Vec apply_to_vector(const Vec& v) override {
    double norm = v.norm();
    return norm > 0 ? Vec(v / norm) : v;
  }
};

API void* CSharp_new_NormOne() { return guard([&] { return give(new NormOne); }); }

// NormOne has no parameters: its file holds only its name.
API unsigned CSharp_NormOne_save(void* self, void* f) {
  return guard([&] {
    as<NormOne>(self);
    return fputs("NormOne\n", need(static_cast<FILE*>(f), "f")) >= 0;
  });
}

API unsigned CSharp_NormOne_load(void* self, void* f) {
  return guard([&] {
    as<NormOne>(self);
    char line[16] = "";
    return fgets(line, sizeof line, need(static_cast<FILE*>(f), "f")) && !strcmp(line, "NormOne\n");
  });
}
