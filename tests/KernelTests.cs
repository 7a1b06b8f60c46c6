/*
 * Checks kernel values against hand-computed numbers, using three 2-d points whose dot products
 * are held in Dots and small 1-d sets for the distance-based kernels. Near and Map let a test
 * compare a whole kernel matrix with a formula over Dots. Other tests cover the sqrt-diagonal
 * normalizer, combined kernels both as weighted sums and as a list with a current position, the
 * normal used by compute_optimized, the AUC pair kernel, saving and loading a kernel matrix, and
 * the exceptions for bad indices, features and null pointers.
 */
using System;
using static System.Math;
using System.IO;
using System.Linq;
using Xunit;

public class KernelTests {
  // Three 2-d vectors, one a column: (1, 0), (0, 1), (2, 1).
  static RealFeatures Points() => new RealFeatures(new double[,] { { 1, 0, 2 }, { 0, 1, 1 } });
  /// <summary>
  /// Gram matrix of the three points: e.g. the third with itself is 2·2 + 1·1 = 5, and the first
  /// with the third is 2.
  /// </summary>
  static readonly double[,] Dots = { { 1, 0, 2 }, { 0, 1, 1 }, { 2, 1, 5 } };

  /// <summary>
  /// Checks the shape first, so a matrix of the wrong size fails before any element is read; digits
  /// is the number of decimals Assert.Equal rounds to.
  /// </summary>
  internal static void Near(double[,] expected, double[,] actual, int digits = 9) {
    Assert.Equal(expected.GetLength(0), actual.GetLength(0));
    Assert.Equal(expected.GetLength(1), actual.GetLength(1));
    for (int i = 0; i < expected.GetLength(0); i++)
      for (int j = 0; j < expected.GetLength(1); j++) Assert.Equal(expected[i, j], actual[i, j], digits);
  }

  static double[,] Map(double[,] m, Func<int, int, double> f) {
    var r = new double[m.GetLength(0), m.GetLength(1)];
    for (int i = 0; i < m.GetLength(0); i++)
      for (int j = 0; j < m.GetLength(1); j++) r[i, j] = f(i, j);
    return r;
  }

  [Fact]
  public void LinearAndPolynomialKernelMatricesMatchHandValues() {
    var f = Points();
    Near(Dots, new LinearKernel(f, f).get_kernel_matrix());
    // With its flag true the polynomial kernel adds 1 before raising to the degree; with the flag
    // false, as below, it does not.
    Near(Map(Dots, (i, j) => Pow(Dots[i, j] + 1, 2)), new PolyKernel(f, f, 2, true).get_kernel_matrix());
    var cubic = new PolyKernel(f, f, 3, false);
    Near(Map(Dots, (i, j) => Pow(Dots[i, j], 3)), cubic.get_kernel_matrix());
    Assert.Equal(new double[] { 8, 1, 125 }, cubic.get_kernel_row(2));
    Assert.Equal(new double[] { 0, 1, 1 }, new LinearKernel(f, f).get_kernel_col(1));
  }

  [Fact]
  public void SqrtDiagNormalizerDividesByBothSidesDiagonals() {
    var f = Points();
    var k = new LinearKernel(f, f);
    Assert.True(k.set_normalizer(new SqrtDiagKernelNormalizer()));
    Near(Map(Dots, (i, j) => Dots[i, j] / Sqrt(Dots[i, i] * Dots[j, j])), k.get_kernel_matrix());
    var right = new RealFeatures(new double[,] { { 3 }, { 4 } });
    // Re-initialising with the single right-hand point (3, 4) gives kernel(2, 0) = 10 / √(5 · 25),
    // with the right-hand diagonal taken from the new side.
    k.init(f, right);
    Assert.Equal(10 / Sqrt(5 * 25), k.kernel(2, 0), 9);
  }

  [Fact]
  public void CombinedKernelIsTheWeightedSumOfItsSubkernels() {
    var f = Points();
    var c = new CombinedKernel();
    c.append_kernel(new LinearKernel());
    c.append_kernel(new PolyKernel(10, 2, true));
    // The subkernels were built without features and get them through the combined init.
    Assert.True(c.init(f, f));
    c.set_subkernel_weights(new double[] { 0.5, 2 });
    Assert.Equal(new double[] { 0.5, 2 }, c.get_subkernel_weights());
    // Each entry is 0.5 times the linear value plus 2 times the offset quadratic value; a weight
    // list shorter than the two subkernels raises.
    Near(Map(Dots, (i, j) => 0.5 * Dots[i, j] + 2 * Pow(Dots[i, j] + 1, 2)), c.get_kernel_matrix());
    Assert.Throws<ApplicationException>(() => c.set_subkernel_weights(new double[] { 1 }));
    Assert.Null(c.KernelToCombinedKernel(new LinearKernel()));
  }

  [Fact]
  public void CombinedKernelListInsertsBeforeTheCurrentAndDeletesIt() {
    var c = new CombinedKernel();
    c.append_kernel(new ConstKernel(1));
    c.append_kernel(new ConstKernel(10));
    Assert.NotNull(c.get_first_kernel());  // the current kernel is the first again
    // The 100 kernel goes before the current kernel, which is the first one, so the order becomes
    // 100, 1, 10.
    c.insert_kernel(new ConstKernel(100));
    c.init(Points(), Points());
    Assert.Equal(new[] { 100.0, 1, 10 }, new[] { 0, 1, 2 }.Select(i => c.get_kernel(i).kernel(0, 0)));
    Assert.True(c.delete_kernel());
    // Deleting removed the 100 kernel, so the remaining constants add up to 1 + 10 = 11.
    Assert.Equal(11, c.kernel(1, 2));
    // The next kernel is the 10 one and after it comes null, so deletion left the 1 kernel as the
    // current one.
    Assert.Equal(10, c.get_next_kernel().kernel(0, 0));
    Assert.Null(c.get_next_kernel());
    Assert.Throws<IndexOutOfRangeException>(() => c.get_kernel(2));
    Assert.Throws<ArgumentNullException>(() => c.get_first_kernel(null));
  }

  [Fact]
  public void ComputeOptimizedSumsTheWeightedKernelsOfTheNormal() {
    var f = Points();
    var linear = new LinearKernel(f, f);
    linear.set_normalizer(new SqrtDiagKernelNormalizer());
    foreach (Kernel k in new Kernel[] { linear, new PolyKernel(f, f, 2, true) }) {
      k.add_to_normal(0, 2);
      k.add_to_normal(2, -1);
      // The normal holds weight 2 on vector 0 and -1 on vector 2; compute_optimized(j) must equal
      // that weighted sum, with and without the normalizer.
      for (int j = 0; j < 3; j++) Assert.Equal(2 * k.kernel(0, j) - k.kernel(2, j), k.compute_optimized(j), 9);
      k.clear_normal();
      Assert.Equal(0, k.compute_optimized(1));
    }
  }

  [Fact]
  public void WrongIndicesFeaturesAndPointersRaise() {
    var f = Points();
    var k = new LinearKernel(f, f);
    Assert.Throws<IndexOutOfRangeException>(() => k.kernel(3, 0));
    Assert.Throws<IndexOutOfRangeException>(() => k.kernel(0, -1));
    Assert.Throws<IndexOutOfRangeException>(() => k.get_kernel_row(3));
    Assert.Throws<ApplicationException>(() => new LinearKernel().kernel(0, 0));
    Assert.Throws<ArgumentNullException>(() => k.init(null, f));
    var strings = new StringCharFeatures(new[] { "ACGT" }, EAlphabet.DNA);
    Assert.Throws<ApplicationException>(() => k.init(strings, strings));
    Assert.Throws<ApplicationException>(() => k.init(f, new RealFeatures(new double[,] { { 1 } })));
    Assert.Throws<ArgumentNullException>(() => k.compute_batch(1, null, null, 1, null, null));
    Assert.Throws<ArgumentNullException>(() => k.compute_by_subkernel(0, null));
  }

  [Fact]
  public void DistanceKernelsTransformTheDistanceTheyAreGiven() {
    var x = new RealFeatures(new double[,] { { 0, 1, 3 } });
    var wave = new WaveKernel(x, x, 2, new MinkowskiMetric(2));
    Assert.Equal(1, wave.kernel(0, 0));
    // Wave kernel with theta 2 at distance 1: (2 / 1) · sin(1 / 2); at distance 0 the value is 1.
    Assert.Equal(2 * Sin(0.5), wave.kernel(0, 1), 9);
    var sphere = new SphericalKernel(x, x, 2, new MinkowskiMetric(2));
    // Spherical kernel: 1 - 1.5r + 0.5r³ with r = distance / sigma = 0.5; at distance 3, past
    // sigma 2, the value is 0, and with sigma 4, r = 0.75.
    Assert.Equal(1 - 0.75 + 0.0625, sphere.kernel(1, 0), 9);
    Assert.Equal(0, sphere.kernel(0, 2));
    sphere.set_sigma(4);
    Assert.Equal(1 - 1.125 + 0.5 * 27 / 64, sphere.kernel(0, 2), 9);
    var multi = new MultiquadricKernel(x, x, 1, new MinkowskiMetric(1));
    // Under the one-norm the distance is |1 - 3| = 2, and with coefficient 1 the value is √(2² +
    // 1²).
    Assert.Equal(Sqrt(5), multi.kernel(1, 2), 9);
  }

  [Fact]
  public void SplineConstAndWeightedDegreeRbfValues() {
    var x = new RealFeatures(new double[,] { { 1, 2 } });
    // For x = 1 and y = 2: 1 + xy + xy·min - (x + y)/2·min² + min³/3, with min = 1.
    Assert.Equal(1 + 2 + 2 - 1.5 + 1.0 / 3, new SplineKernel(x, x).kernel(0, 1), 9);
    Assert.Equal(7, new ConstKernel(x, x, 7).kernel(1, 0));
    var v = new RealFeatures(new double[,] { { 0, 1 }, { 0, 0 } });
    var wd = new WeightedDegreeRBFKernel(v, v, 1, 2, 1);
    Assert.Equal(Exp(-1) + 2.0 / 3, wd.kernel(0, 1), 9);
    Assert.Throws<ApplicationException>(() => new WeightedDegreeRBFKernel(v, v, 1, 2, 3).kernel(0, 1));
  }

  [Fact]
  public void AucKernelComparesPositiveNegativePairsThroughItsSubkernel() {
    var x = new RealFeatures(new double[,] { { 1, 2, 3 } });
    var auc = new AUCKernel(10, new LinearKernel(x, x));
    Labels pairs = auc.setup_auc_maximization(new Labels(new double[] { 1, -1, 1 }));
    Assert.Equal(new double[] { 1, -1 }, pairs.get_labels());
    // pair 0 is (0, 1), pair 1 is (1, 2): k(a1, b1) + k(a2, b2) - k(a1, b2) - k(a2, b1)
    Assert.Equal(1 + 4 - 2 - 2, auc.kernel(0, 0));
    Assert.Equal(2 + 6 - 3 - 4, auc.kernel(0, 1));
    Assert.Throws<ApplicationException>(() => auc.setup_auc_maximization(new Labels(new double[] { 1, -1 })));
  }

  [Fact]
  public void SavedKernelMatrixLoadsIntoAnotherKernel() {
    string path = Path.GetTempFileName();
    var f = Points();
    new PolyKernel(f, f, 2, false).save(new AsciiFile(path, 'w'));
    var loaded = new ConstKernel(0);
    loaded.load(new AsciiFile(path, 'r'));
    // The loaded constant kernel returns the saved squared dot products in place of its own value.
    Near(Map(Dots, (i, j) => Dots[i, j] * Dots[i, j]), loaded.get_kernel_matrix());
    Assert.Equal(25, loaded.kernel(2, 2));
  }
}
