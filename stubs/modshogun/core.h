// Stand-in for the native library modshogun: the object model that every area shares.
// Objects are reference counted; a handle that crosses to C# is always an Object*. A bad input
// throws; the guard at each entry point turns that into the pending exception of the C# wrapper
// and returns a zero value.
#pragma once
#include <Eigen/Dense>
#include <cstdint>
#include <random>
#include <stdexcept>
#include <string>
#include <vector>

#include "enums.h"

#define API extern "C" __attribute__((visibility("default")))

using Mat = Eigen::MatrixXd;
using Vec = Eigen::VectorXd;

struct Object {
  int refs = 0;
  Object() = default;
  Object(const Object&) {}  // a copy starts with no holds of its own
  Object& operator=(const Object&) { return *this; }
  virtual ~Object() = default;
  virtual std::string name() const { return "SGObject"; }
  // Named parameters that a model selection combination sets; false when the name is unknown.
  virtual bool set_param(const std::string& name, double value) { return false; }
};

inline void ref(Object* o) {
  if (o) ++o->refs;
}

inline void unref(Object* o) {
  if (o && --o->refs <= 0) delete o;
}

// Hands a new object to the C# caller with a hold of its own.
inline void* give(Object* o) {
  ref(o);
  return o;
}

// A counted reference held by one object on another.
template <class T>
class Hold {
 public:
  Hold() = default;
  Hold(T* p) { reset(p); }
  Hold(const Hold& other) { reset(other.p_); }
  ~Hold() { reset(nullptr); }
  Hold& operator=(const Hold& other) {
    reset(other.p_);
    return *this;
  }
  void reset(T* p) {
    ref(p);
    T* old = p_;
    p_ = p;
    unref(old);
  }
  T* get() const { return p_; }
  T* operator->() const { return p_; }
  explicit operator bool() const { return p_ != nullptr; }

 private:
  T* p_ = nullptr;
};

// Raised for a null object or pointer; the wrapper throws ArgumentNullException.
struct NullArgument : std::invalid_argument {
  using std::invalid_argument::invalid_argument;
};

[[noreturn]] inline void error(const std::string& message) { throw std::runtime_error(message); }

inline void check_index(long long i, long long n, const char* what) {
  if (i < 0 || i >= n)
    throw std::out_of_range(std::string(what) + " index " + std::to_string(i) + " out of range 0.." +
                            std::to_string(n - 1));
}

// A raw pointer argument that must not be null.
template <class T>
T* need(T* p, const char* name) {
  if (!p) throw NullArgument(name);
  return p;
}

// The object behind a handle, as class T.
template <class T>
T* as(void* handle, const char* name = "self") {
  if (!handle) throw NullArgument(name);
  T* t = dynamic_cast<T*>(static_cast<Object*>(handle));
  if (!t) error(std::string(name) + " has the wrong class: " + static_cast<Object*>(handle)->name());
  return t;
}

// Like as(), but a null handle gives nullptr.
template <class T>
T* as_or_null(void* handle, const char* name = "argument") {
  return handle ? as<T>(handle, name) : nullptr;
}

void set_pending(const std::exception& e);

// Runs the body of an entry point; a thrown error becomes the pending exception.
template <class F>
auto guard(F body) -> decltype(body()) {
  try {
    return body();
  } catch (const std::exception& e) {
    set_pending(e);
  }
  return decltype(body())();
}

// An entry point whose body is one expression, run under guard.
#define ENTRY(RET, NAME, PARAMS, ...) \
  API RET CSharp_##NAME PARAMS { return guard([&] { return __VA_ARGS__; }); }

// Returned strings, allocated the way the C# marshaller frees them.
char* cs_string(const std::string& s);

// The buffers that the wrappers read: one int length (or rows and columns) and the elements,
// row-major. A buffer stays valid until the next buffer is made on the same thread.
void* scratch(size_t bytes);

template <class T>
void* buffer(const T* data, int n) {
  char* b = static_cast<char*>(scratch(sizeof(int) + sizeof(T) * n));
  *reinterpret_cast<int*>(b) = n;
  std::copy(data, data + n, reinterpret_cast<T*>(b + sizeof(int)));
  return b;
}

template <class T>
void* buffer(const std::vector<T>& v) {
  return buffer(v.data(), static_cast<int>(v.size()));
}

inline void* buffer(const Vec& v) { return buffer(v.data(), static_cast<int>(v.size())); }

// A column-major matrix written row-major.
template <class T, int R, int C, int O>
void* buffer(const Eigen::Matrix<T, R, C, O>& m) {
  int rows = static_cast<int>(m.rows()), cols = static_cast<int>(m.cols());
  char* b = static_cast<char*>(scratch(2 * sizeof(int) + sizeof(T) * rows * cols));
  reinterpret_cast<int*>(b)[0] = rows;
  reinterpret_cast<int*>(b)[1] = cols;
  Eigen::Map<Eigen::Matrix<T, Eigen::Dynamic, Eigen::Dynamic, Eigen::RowMajor>>(
      reinterpret_cast<T*>(b + 2 * sizeof(int)), rows, cols) = m;
  return b;
}

// A row-major managed matrix read into a column-major one.
template <class T = double>
Eigen::Matrix<T, Eigen::Dynamic, Eigen::Dynamic> from_rows(const T* data, int rows, int cols) {
  if (rows * cols > 0) need(data, "matrix");
  return Eigen::Map<const Eigen::Matrix<T, Eigen::Dynamic, Eigen::Dynamic, Eigen::RowMajor>>(data, rows, cols);
}

inline Vec from_array(const double* data, int n) {
  if (n > 0) need(data, "vector");
  return Eigen::Map<const Vec>(data, n);
}

// The one generator behind every random draw; Math.init_random seeds it.
std::mt19937_64& rng();
extern unsigned int rng_seed;

// Prints through the global SGIO when level is at or above its log level.
void message(int level, const std::string& text);
