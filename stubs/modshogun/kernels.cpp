// Stand-in for the native library modshogun: kernels on dense (dot) features, kernels on a distance,
// the constant kernel and the AUC kernel on pairs of vectors.
#include <cmath>

#include "kernel_entry.h"
#include "machine.h"

#define KIND(N, T)                                 \
  std::string name() const override { return #N; } \
  int kernel_type() const override { return T; }

// x . y; its normal w = sum weight * x (normalized on the left) gives compute_optimized(j) = w . y.
struct LinearKernel : DotKernel {
  Vec w;
  LinearKernel() { properties = KP_LINADD; }
  KIND(LinearKernel, K_LINEAR)
  double compute(int i, int j) override { return left()->dot(i, *right(), j); }
  void clear_normal() override { w = Vec::Zero(lhs ? left()->dim() : 0), optimized = false; }
  void add_to_normal(int i, double weight) override {
    if (!lhs) error(name() + " has no features");
    if (w.size() != left()->dim()) w = Vec::Zero(left()->dim());
    w += normalizer->normalize_lhs(weight, i) * left()->vector(i);
    optimized = true;
  }
  double compute_optimized(int j) override {
    if (!rhs || w.size() != right()->dim()) error(name() + ": no normal for the features");
    return normalizer->normalize_rhs(right()->dot(j, w), j);
  }
};

// (x . y + 1)^degree when inhomogeneous, else (x . y)^degree.
struct PolyKernel : DotKernel {
  int degree;
  bool inhomogeneous;
  PolyKernel(int d, bool inhom) : degree(d), inhomogeneous(inhom) {}
  KIND(PolyKernel, K_POLY)
  double compute(int i, int j) override { return std::pow(left()->dot(i, *right(), j) + inhomogeneous, degree); }
  bool set_param(const std::string& name, double v) override { return name == "degree" && (degree = v, true); }
};

// prod_d 1 + xy + xy m - (x + y) m^2 / 2 + m^3 / 3, with m = min(x_d, y_d).
struct SplineKernel : DotKernel {
  KIND(SplineKernel, K_SPLINE)
  double compute(int i, int j) override {
    Vec x = left()->vector(i), y = right()->vector(j);
    double product = 1;
    for (int d = 0; d < x.size(); d++) {
      double m = std::min(x[d], y[d]), xy = x[d] * y[d];
      product *= 1 + xy + xy * m - (x[d] + y[d]) / 2 * m * m + m * m * m / 3;
    }
    return product;
  }
};

struct ConstKernel : Kernel {
  double c;
  explicit ConstKernel(double value) : c(value) {}
  KIND(ConstKernel, K_CONST)
  double compute(int i, int j) override { return c; }
};

// A function of the distance d between the two vectors, with one named parameter p.
struct DistanceKernel : Kernel {
  Hold<Distance> distance;
  double p;
  const char* param;
  DistanceKernel(double value, Distance* d, const char* name) : distance(d), p(value), param(name) {}
  virtual double of(double d) const = 0;
  double compute(int i, int j) override { return of(distance->distance(i, j)); }
  bool init(Features* l, Features* r) override {
    if (!distance) error(name() + " has no distance");
    distance->init(need(l, "lhs"), need(r, "rhs"));
    return Kernel::init(l, r);
  }
  bool set_param(const std::string& name, double v) override { return name == param && (p = v, true); }
};

// theta / d * sin(d / theta), 1 at d = 0.
struct WaveKernel : DistanceKernel {
  WaveKernel(double theta, Distance* d) : DistanceKernel(theta, d, "theta") {}
  KIND(WaveKernel, K_WAVE)
  double of(double d) const override { return d == 0 ? 1 : p / d * std::sin(d / p); }
};

// 1 - 3/2 d/sigma + 1/2 (d/sigma)^3 inside sigma, 0 outside.
struct SphericalKernel : DistanceKernel {
  SphericalKernel(double sigma, Distance* d) : DistanceKernel(sigma, d, "sigma") {}
  KIND(SphericalKernel, K_SPHERICAL)
  double of(double d) const override { return d < p ? 1 - 1.5 * d / p + 0.5 * std::pow(d / p, 3) : 0; }
};

struct MultiquadricKernel : DistanceKernel {
  MultiquadricKernel(double coef, Distance* d) : DistanceKernel(coef, d, "coef") {}
  KIND(MultiquadricKernel, K_MULTIQUADRIC)
  double of(double d) const override { return std::sqrt(d * d + p * p); }
};

// On pairs of vector indices (a column each): k(a1, b1) + k(a2, b2) - k(a1, b2) - k(a2, b1) by the subkernel.
struct AUCKernel : DotKernel {
  Hold<Kernel> sub;
  explicit AUCKernel(Kernel* k = nullptr) : sub(k) {}
  KIND(AUCKernel, K_AUC)
  double compute(int i, int j) override {
    if (!sub) error(name() + " has no subkernel");
    Vec a = left()->vector(i), b = right()->vector(j);
    auto k = [&](double x, double y) { return sub->kernel(x, y); };
    return k(a[0], b[0]) + k(a[1], b[1]) - k(a[0], b[1]) - k(a[1], b[0]);
  }
  // Pairs each positive with each negative vector, alternately as (positive, negative) labelled +1
  // and (negative, positive) labelled -1, and takes the pairs as both sides.
  Labels* setup(Labels* labels) {
    if (!sub || labels->size() != sub->num_lhs()) error(name() + " needs a subkernel on as many vectors as labels");
    std::vector<int> pos, neg;
    for (int i = 0; i < labels->size(); i++) (labels->values[i] > 0 ? pos : neg).push_back(i);
    Mat pairs(2, pos.size() * neg.size());
    std::vector<double> y;
    for (int p : pos)
      for (int n : neg) {
        bool flip = y.size() % 2;
        pairs.col(y.size()) << (flip ? n : p), (flip ? p : n);
        y.push_back(flip ? -1 : 1);
      }
    auto* f = new RealFeatures(pairs);
    init(f, f);
    return new Labels(y);
  }
};

// sum over positions p and orders d <= degree of 2 (degree - d + 1) / (degree (degree + 1))
// exp(-|x - y|^2 / width) on the d positions from p; a position is nof_properties features.
struct WeightedDegreeRBFKernel : DotKernel {
  double width;
  int degree, nof_properties;
  WeightedDegreeRBFKernel(double w, int d, int n) : width(w), degree(d), nof_properties(n) {}
  KIND(WeightedDegreeRBFKernel, K_WEIGHTEDDEGREERBF)
  double compute(int i, int j) override {
    Vec diff = left()->vector(i) - right()->vector(j);
    if (nof_properties < 1 || diff.size() % nof_properties) error(name() + ": features are no positions");
    int positions = diff.size() / nof_properties;
    double sum = 0;
    for (int p = 0; p < positions; p++) {
      double squares = 0;
      for (int d = 1; d <= degree && p + d <= positions; d++) {
        squares += diff.segment((p + d - 1) * nof_properties, nof_properties).squaredNorm();
        sum += 2.0 * (degree - d + 1) / (degree * (degree + 1)) * std::exp(-squares / width);
      }
    }
    return sum;
  }
  bool set_param(const std::string& name, double v) override {
    return name == "width" ? (width = v, true) : name == "degree" && (degree = v, true);
  }
};

#define NEW(name, args, expr) ENTRY(void*, new_##name, args, expr)

NEW(LinearKernel__SWIG_0, (), give(new LinearKernel))
NEW(LinearKernel__SWIG_1, (void* l, void* r), new_kernel_on(new LinearKernel, l, r))
ENTRY(unsigned, LinearKernel_init_optimization__SWIG_0, (void* self, int n, void* idx, void* alphas),
      as<LinearKernel>(self)->init_optimization(n, static_cast<int*>(idx), static_cast<double*>(alphas)))
ENTRY(unsigned, LinearKernel_init_optimization__SWIG_1, (void* self, void* km),
      as<LinearKernel>(self)->init_optimization(as<KernelMachine>(km, "km")))
// The normal itself, valid while the kernel keeps it; *len gets its length.
ENTRY(void*, LinearKernel_get_normal, (void* self, void* len),
      (*need(static_cast<int*>(len), "len") = as<LinearKernel>(self)->w.size(),
       as<LinearKernel>(self)->w.data()))
// *dst_w gets a new copy of the normal, *dst_dims its length.
ENTRY(void, LinearKernel_get_w, (void* self, void* dst_w, void* dst_dims),
      void((need(dst_w, "dst_w"), *need(static_cast<int*>(dst_dims), "dst_dims") = as<LinearKernel>(self)->w.size(),
            *static_cast<double**>(dst_w) = copy_out(as<LinearKernel>(self)->w))))
ENTRY(void, LinearKernel_set_w, (void* self, void* src_w, int dim),
      void((as<LinearKernel>(self)->w = from_array(need(static_cast<double*>(src_w), "src_w"), dim),
            as<LinearKernel>(self)->optimized = true)))

NEW(PolyKernel__SWIG_0, (), give(new PolyKernel(2, true)))
NEW(PolyKernel__SWIG_1, (void* l, void* r, int d, unsigned inhom, int size),
    new_kernel_on(new PolyKernel(d, inhom), l, r, size))
NEW(PolyKernel__SWIG_2, (void* l, void* r, int d, unsigned inhom), new_kernel_on(new PolyKernel(d, inhom), l, r))
NEW(PolyKernel__SWIG_3, (int size, int d, unsigned inhom), new_kernel(new PolyKernel(d, inhom), size))
NEW(PolyKernel__SWIG_4, (int size, int d), new_kernel(new PolyKernel(d, true), size))
NEW(SplineKernel__SWIG_0, (), give(new SplineKernel))
NEW(SplineKernel__SWIG_1, (void* l, void* r), new_kernel_on(new SplineKernel, l, r))
NEW(ConstKernel__SWIG_0, (), give(new ConstKernel(1)))
NEW(ConstKernel__SWIG_1, (double c), give(new ConstKernel(c)))
NEW(ConstKernel__SWIG_2, (void* l, void* r, double c), new_kernel_on(new ConstKernel(c), l, r))

// The three constructors of a kernel on a distance with parameter p.
#define ON_DISTANCE(K)                                                                                 \
  NEW(K##__SWIG_0, (), give(new K(1, nullptr)))                                                        \
  NEW(K##__SWIG_1, (int size, double p, void* d), new_kernel(new K(p, as<Distance>(d, "dist")), size)) \
  NEW(K##__SWIG_2, (void* l, void* r, double p, void* d), new_kernel_on(new K(p, as<Distance>(d, "dist")), l, r))
ON_DISTANCE(WaveKernel)
ON_DISTANCE(SphericalKernel)
ON_DISTANCE(MultiquadricKernel)
ENTRY(unsigned, SphericalKernel_init__SWIG_0, (void* self, void* l, void* r),
      as<SphericalKernel>(self)->init(as<Features>(l, "l"), as<Features>(r, "r")))
// Hands the kernel's present features to its distance again.
ENTRY(void, SphericalKernel_init__SWIG_1, (void* self),
      void(as<SphericalKernel>(self)->lhs&& as<SphericalKernel>(self)->rhs&& as<SphericalKernel>(self)->init(
          as<SphericalKernel>(self)->lhs.get(), as<SphericalKernel>(self)->rhs.get())))
ENTRY(void, SphericalKernel_set_sigma, (void* self, double s), void(as<SphericalKernel>(self)->p = s))
ENTRY(double, SphericalKernel_get_sigma, (void* self), as<SphericalKernel>(self)->p)
ENTRY(double, MultiquadricKernel_get_coef, (void* self), as<MultiquadricKernel>(self)->p)
ENTRY(void, MultiquadricKernel_set_coef, (void* self, double c), void(as<MultiquadricKernel>(self)->p = c))

NEW(AUCKernel__SWIG_0, (), give(new AUCKernel))
NEW(AUCKernel__SWIG_1, (int size, void* k), new_kernel(new AUCKernel(as<Kernel>(k, "subkernel")), size))
ENTRY(void*, AUCKernel_setup_auc_maximization, (void* self, void* labels),
      give(as<AUCKernel>(self)->setup(as<Labels>(labels, "labels"))))

using WD = WeightedDegreeRBFKernel;
NEW(WeightedDegreeRBFKernel__SWIG_0, (), give(new WD(1, 1, 1)))
NEW(WeightedDegreeRBFKernel__SWIG_1, (int size, double width, int degree, int n),
    new_kernel(new WD(width, degree, n), size))
NEW(WeightedDegreeRBFKernel__SWIG_2, (void* l, void* r, double width, int degree, int n, int size),
    new_kernel_on(new WD(width, degree, n), l, r, size))
NEW(WeightedDegreeRBFKernel__SWIG_3, (void* l, void* r, double width, int degree, int n),
    new_kernel_on(new WD(width, degree, n), l, r))
ENTRY(unsigned, WeightedDegreeRBFKernel_set_degree, (void* self, int d), d > 0 && (as<WD>(self)->degree = d))
ENTRY(int, WeightedDegreeRBFKernel_get_degree, (void* self), as<WD>(self)->degree)
