// Stand-in for the native library modshogun: Math's statics, from rounding and the seeded generator to
// sums and linear algebra on raw (column-major) buffers and Fisher's exact test for 2x3 tables.
#include <algorithm>
#include <cfloat>
#include <chrono>
#include <climits>
#include <cmath>
#include <cstring>
#include <numeric>

#include "features.h"

namespace {
using Map = Eigen::Map<Mat>;

template <class T>
T* ptr(void* p, const char* name) {
  return need(static_cast<T*>(p), name);
}

template <class T, class S = double>
S dot_of(void* a, void* b, int n) {
  T *x = ptr<T>(a, "v1"), *y = ptr<T>(b, "v2");
  S sum = 0;
  for (int i = 0; i < n; i++) sum += static_cast<S>(x[i]) * static_cast<S>(y[i]);
  return sum;
}

// A string that holds at least n characters.
const char* text(const char* s, int n, const char* name) {
  need(s, name);
  if (n < 0 || std::strlen(s) < static_cast<size_t>(n)) error(std::string(name) + " is too short");
  return s;
}

Map matrix(void* p, int rows, int cols, const char* name) {
  if (rows < 0 || cols < 0) error(std::string(name) + " has a negative size");
  return Map(ptr<double>(p, name), rows, cols);
}

// A CBLAS_TRANSPOSE value: 111 no transpose, 112 transpose, 113 conjugate transpose.
bool transposed(void* t, const char* name) {
  int v = *ptr<int>(t, name);
  if (v < 111 || v > 113) error(std::string(name) + " is not a CBLAS_TRANSPOSE");
  return v != 111;
}

Mat op(void* p, int rows, int cols, bool trans, const char* name) {
  Mat m = matrix(p, rows, cols, name);
  return trans ? Mat(m.transpose()) : m;
}

// The gap between two logs beyond which the smaller one no longer changes their sum in a double.
unsigned log_range() { return static_cast<unsigned>(std::ceil(-std::log(DBL_EPSILON / 2))); }

double log_sum(double p, double q) {
  if (p < q) std::swap(p, q);
  if (!(p - q <= log_range())) return p;
  return p + std::log1p(std::exp(q - p));
}

// The positions 0..n-1 ordered by key.
template <class K>
std::vector<int> order_by(int n, K key) {
  std::vector<int> order(std::max(n, 0));
  std::iota(order.begin(), order.end(), 0);
  std::stable_sort(order.begin(), order.end(), [&](int i, int j) { return key(i) < key(j); });
  return order;
}

double normal() { return std::normal_distribution<double>()(rng()); }

// Log probability of a 2x3 table (row-major) among all tables with its margins.
double table_log_prob(const int* t) {
  double lp = std::lgamma(t[0] + t[1] + t[2] + 1) + std::lgamma(t[3] + t[4] + t[5] + 1);
  for (int j = 0; j < 3; j++) lp += std::lgamma(t[j] + t[3 + j] + 1);
  lp -= std::lgamma(std::accumulate(t, t + 6, 0) + 1);
  for (int k = 0; k < 6; k++) lp -= std::lgamma(t[k] + 1);
  return lp;
}

// Two-sided p-value: the total probability of the tables with the margins of the one observed (row
// stride `stride`) that are no more probable than it.
double fisher_2x3(const double* v, int stride) {
  int t[6];
  for (int k = 0; k < 6; k++) {
    double x = v[(k / 3) * stride + k % 3];
    if (x < 0 || x != std::floor(x)) error("a table entry is not a count");
    t[k] = static_cast<int>(x);
  }
  int r1 = t[0] + t[1] + t[2], c[3] = {t[0] + t[3], t[1] + t[4], t[2] + t[5]};
  double observed = table_log_prob(t), p = 0;
  for (int a = 0; a <= std::min(r1, c[0]); a++)
    for (int b = 0; b <= std::min(r1 - a, c[1]); b++) {
      int x = r1 - a - b;
      int u[6] = {a, b, x, c[0] - a, c[1] - b, c[2] - x};
      double lp = x > c[2] ? INFINITY : table_log_prob(u);
      if (lp <= observed + 1e-7) p += std::exp(lp);
    }
  return std::min(p, 1.0);
}
}  // namespace

#define CONSTANT(NAME, VALUE) \
  API double CSharp_Math_##NAME##_get() { return VALUE; }
CONSTANT(INFTY, INFINITY)
CONSTANT(ALMOST_INFTY, 1e300)
CONSTANT(ALMOST_NEG_INFTY, -1e300)
CONSTANT(PI, M_PI)
CONSTANT(MACHINE_EPSILON, DBL_EPSILON)
CONSTANT(MAX_REAL_NUMBER, DBL_MAX)
CONSTANT(MIN_REAL_NUMBER, DBL_MIN)

#define UNARY(NAME, T, EXPR) \
  API T CSharp_Math_##NAME(T x) { return EXPR; }
UNARY(round, double, std::round(x))
UNARY(floor, double, std::floor(x))
UNARY(ceil, double, std::ceil(x))
UNARY(sqrt__SWIG_0, float, std::sqrt(x))
UNARY(sqrt__SWIG_1, double, std::sqrt(x))
UNARY(invsqrt, float, 1 / std::sqrt(x))
UNARY(exp, double, std::exp(x))
UNARY(log, double, std::log(x))
UNARY(log2, double, std::log2(x))
UNARY(log10, double, std::log10(x))
UNARY(lgamma, double, std::lgamma(x))
UNARY(tgamma, double, std::tgamma(x))
UNARY(atan, double, std::atan(x))

API int CSharp_Math_is_finite(double x) { return std::isfinite(x); }
API int CSharp_Math_is_infinity(double x) { return std::isinf(x); }
API int CSharp_Math_is_nan(double x) { return std::isnan(x); }
API double CSharp_Math_pow__SWIG_1(double x, int n) { return std::pow(x, n); }
API double CSharp_Math_pow__SWIG_2(double x, double n) { return std::pow(x, n); }
API double CSharp_Math_logarithmic_sum(double p, double q) { return log_sum(p, q); }
API unsigned CSharp_Math_get_log_range() { return log_range(); }

API int CSharp_Math_pow__SWIG_0(int x, int n) {
  return guard([&] {
    if (n < 0) error("a negative integer power");
    long long r = 1;
    while (n-- > 0)
      if ((r *= x) > INT_MAX || r < INT_MIN) error("the power is beyond int");
    return static_cast<int>(r);
  });
}

API long long CSharp_Math_factorial(int n) {
  return guard([&] {
    if (n < 0 || n > 20) error("n out of range");
    long long r = 1;
    for (int i = 2; i <= n; i++) r *= i;
    return r;
  });
}

API long long CSharp_Math_nchoosek(int n, int k) {
  return guard([&] {
    if (k < 0 || k > n) error("k must be within 0..n");
    __int128 r = 1;
    for (int i = 1; i <= k; i++)
      if ((r = r * (n - k + i) / i) > LLONG_MAX) error("n choose k is beyond long");
    return static_cast<long long>(r);
  });
}

// Long doubles: the result is a new native value.
#define NEW_LONG_DOUBLE(EXPR) guard([&] { return new long double(EXPR); })
API void* CSharp_Math_sqrt__SWIG_2(void* x) { return NEW_LONG_DOUBLE(std::sqrt(*ptr<long double>(x, "x"))); }
API void* CSharp_Math_lgammal(void* x) { return NEW_LONG_DOUBLE(std::lgamma(*ptr<long double>(x, "x"))); }
API void* CSharp_Math_powl(void* x, void* n) {
  return NEW_LONG_DOUBLE(std::pow(*ptr<long double>(x, "x"), *ptr<long double>(n, "n")));
}
API void* CSharp_Math_dot__SWIG_1(void* a, void* b, int n) { return NEW_LONG_DOUBLE((dot_of<long double, long double>(a, b, n))); }

// The generator.
API void CSharp_Math_init_random__SWIG_0(unsigned seed) {
  rng_seed = seed;
  rng().seed(seed);
}
API void CSharp_Math_init_random__SWIG_1() {
  CSharp_Math_init_random__SWIG_0(static_cast<unsigned>(std::chrono::system_clock::now().time_since_epoch().count()));
}
API unsigned CSharp_Math_get_seed() { return rng_seed; }
API long long CSharp_Math_random__SWIG_0() { return static_cast<long long>(rng()() >> 33); }
#define UNIFORM(N, T, D)                                                              \
  API T CSharp_Math_random__SWIG_##N(T min, T max) {                                  \
    return guard([&] { return min > max ? error("min is above max"), min : D<T>(min, max)(rng()); }); \
  }
UNIFORM(1, int, std::uniform_int_distribution)
UNIFORM(2, float, std::uniform_real_distribution)
UNIFORM(3, double, std::uniform_real_distribution)
API float CSharp_Math_normal_random__SWIG_0(float mean, float sd) { return mean + sd * static_cast<float>(normal()); }
API double CSharp_Math_normal_random__SWIG_1(double mean, double sd) { return mean + sd * normal(); }
API float CSharp_Math_randn_float() { return static_cast<float>(normal()); }
API double CSharp_Math_randn_double() { return normal(); }

API void* CSharp_Math_randperm(int n) {
  return guard([&] {
    if (n < 0) error("a negative length");
    int* p = new int[n];
    std::iota(p, p + n, 0);
    std::shuffle(p, p + n, rng());
    return p;
  });
}

// Dot products of typed buffers.
#define DOT(N, T, R) \
  API R CSharp_Math_dot__SWIG_##N(void* a, void* b, int n) { return guard([&] { return R(dot_of<T>(a, b, n)); }); }
DOT(0, bool, double)
DOT(2, double, double)
DOT(3, float, float)
DOT(4, unsigned long long, double)
DOT(5, long long, double)
DOT(6, int, double)
DOT(7, unsigned, double)
DOT(8, unsigned short, double)
DOT(9, short, double)
DOT(11, unsigned char, double)
DOT(12, signed char, double)

API double CSharp_Math_dot__SWIG_10(const char* a, const char* b, int n) {
  return guard([&] { return dot_of<char>((void*)text(a, n, "v1"), (void*)text(b, n, "v2"), n); });
}
API double CSharp_Math_dot__SWIG_13(void* a, const char* b, int n) {
  return guard([&] {
    double* x = ptr<double>(a, "v1");
    text(b, n, "v2");
    double sum = 0;
    for (int i = 0; i < n; i++) sum += x[i] * b[i];
    return sum;
  });
}

API double CSharp_Math_Align(const char* seq1, const char* seq2, int l1, int l2, double gap_cost) {
  return guard([&] {
    return align_cost(std::string(text(seq1, l1, "seq1"), l1), std::string(text(seq2, l2, "seq2"), l2), gap_cost);
  });
}

// Statistics on raw buffers.
API double CSharp_Math_mean(void* v, int len) {
  return guard([&] {
    if (len <= 0) error("the mean of an empty vector");
    return matrix(v, len, 1, "vec").mean();
  });
}

// The trace of a rows x cols column-major matrix.
API double CSharp_Math_trace(void* m, int cols, int rows) {
  return guard([&] { return matrix(m, rows, cols, "mat").trace(); });
}

// The area under the curve through len points stored as (x, y) pairs, or (y, x) pairs if reversed.
API double CSharp_Math_area_under_curve(void* xy, int len, unsigned reversed) {
  return guard([&] {
    Map m = matrix(xy, 2, len, "xy");
    int x = reversed ? 1 : 0, y = 1 - x;
    double area = 0;
    for (int i = 1; i < len; i++) area += (m(x, i) - m(x, i - 1)) * (m(y, i) + m(y, i - 1)) / 2;
    return area;
  });
}

API double CSharp_Math_entropy(void* p, int len) {
  return guard([&] {
    Eigen::ArrayXd v = matrix(p, len, 1, "p").array();
    return -(v > 0).select(v * v.log(), 0).sum();
  });
}

API double CSharp_Math_relative_entropy(void* p, void* q, int len) {
  return guard([&] {
    Eigen::ArrayXd a = matrix(p, len, 1, "p").array(), b = matrix(q, len, 1, "q").array();
    return (a > 0).select(a * (a / b).log(), 0).sum();
  });
}

// p1 is the joint distribution (len x len) of two variables that both have the marginal p2.
API double CSharp_Math_mutual_info(void* p1, void* p2, int len) {
  return guard([&] {
    Eigen::ArrayXXd joint = matrix(p1, len, len, "p1").array();
    Map m = matrix(p2, len, 1, "p2");
    Eigen::ArrayXXd independent = (m * m.transpose()).array();
    return (joint > 0).select(joint * (joint / independent).log(), 0).sum();
  });
}

// Sorting in place.
API void CSharp_Math_sort__SWIG_1(void* a, int cols) {
  guard([&] {
    int* v = ptr<int>(a, "a");
    std::sort(v, v + std::max(cols, 0));
  });
}

// a holds two rows of cols ints (row-major); the columns are reordered so that row sort_col ascends.
API void CSharp_Math_sort__SWIG_0(void* a, int cols, int sort_col) {
  guard([&] {
    int* v = ptr<int>(a, "a");
    check_index(sort_col, 2, "sort row");
    std::vector<int> copy(v, v + 2 * std::max(cols, 0));
    auto order = order_by(cols, [&](int i) { return copy[sort_col * cols + i]; });
    for (int r = 0; r < 2; r++)
      for (int i = 0; i < cols; i++) v[r * cols + i] = copy[r * cols + order[i]];
  });
}

// Sorts a ascending and applies the same reordering to idx.
API void CSharp_Math_sort__SWIG_2(void* a, void* idx, int n) {
  guard([&] {
    double* v = ptr<double>(a, "a");
    int* index = ptr<int>(idx, "idx");
    auto order = order_by(n, [&](int i) { return v[i]; });
    std::vector<double> values(v, v + order.size());
    std::vector<int> indices(index, index + order.size());
    for (int i = 0; i < n; i++) v[i] = values[order[i]], index[i] = indices[order[i]];
  });
}

// Dense linear algebra on column-major matrices.
API void* CSharp_Math_pinv__SWIG_0(void* m, int rows, int cols, void* target) {
  return guard([&] {
    Mat inverse = Mat(matrix(m, rows, cols, "matrix")).completeOrthogonalDecomposition().pseudoInverse();
    double* out = target ? static_cast<double*>(target) : new double[inverse.size()];
    Map(out, cols, rows) = inverse;
    return out;
  });
}
API void* CSharp_Math_pinv__SWIG_1(void* m, int rows, int cols) { return CSharp_Math_pinv__SWIG_0(m, rows, cols, nullptr); }

// C = alpha op(A) op(B) + beta C, where op(A) is rows x cols as stored and op(B) has cols_B columns.
API void CSharp_Math_dgemm(double alpha, void* A, int rows, int cols, void* tA, void* B, int cols_B, void* tB,
                           double beta, void* C) {
  guard([&] {
    bool ta = transposed(tA, "transposeA"), tb = transposed(tB, "transposeB");
    Mat a = op(A, rows, cols, ta, "A");
    Mat b = op(B, tb ? cols_B : a.cols(), tb ? a.cols() : cols_B, tb, "B");
    Map c = matrix(C, a.rows(), cols_B, "C");
    c = alpha * a * b + beta * c;
  });
}

// Y = alpha op(A) X + beta Y.
API void CSharp_Math_dgemv(double alpha, void* A, int rows, int cols, void* tA, void* X, double beta, void* Y) {
  guard([&] {
    Mat a = op(A, rows, cols, transposed(tA, "transposeA"), "A");
    Map y = matrix(Y, a.rows(), 1, "Y");
    y = alpha * a * matrix(X, a.cols(), 1, "X") + beta * y;
  });
}

// Overwrites the symmetric n x n matrix with its eigenvectors (columns) and returns the eigenvalues.
API void* CSharp_Math_compute_eigenvectors(void* m, int n, int m_cols) {
  return guard([&] {
    if (n != m_cols) error("the matrix is not square");
    Map a = matrix(m, n, n, "matrix");
    Eigen::SelfAdjointEigenSolver<Mat> solver(a);
    a = solver.eigenvectors();
    double* values = new double[n];
    Map(values, n, 1) = solver.eigenvalues();
    return values;
  });
}

// Fisher's exact test: a 2x3 table, or 2 rows of several 2x3 tables side by side.
API double CSharp_Math_fishers_exact_test_for_2x3_table(int rows, int cols, double* table) {
  return guard([&] {
    if (rows != 2 || cols != 3) error("the table is not 2x3");
    return fisher_2x3(need(table, "table"), 3);
  });
}

API void* CSharp_Math_fishers_exact_test_for_multiple_2x3_tables(int rows, int cols, double* tables) {
  return guard([&] {
    if (rows != 2 || cols % 3 != 0) error("the tables are not 2 rows of 2x3 tables side by side");
    std::vector<double> p;
    for (int k = 0; k < cols / 3; k++) p.push_back(fisher_2x3(need(tables, "tables") + 3 * k, cols));
    return buffer(p);
  });
}
