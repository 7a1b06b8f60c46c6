/*
 * Exercises the dimension-reduction preprocessors and embedding converters on small point sets
 * whose answers are known by hand: PCA and kernel PCA, unit-length scaling, classical and landmark
 * scaling, and four locally linear methods. Most cases place points along a known line or arc, so
 * a correct result shows up as the spacing or ordering along one output coordinate. That
 * coordinate is checked up to sign, because eigenvectors come with no fixed sign. The last test
 * covers the size checks that raise before any fit.
 */
using System;
using System.Linq;
using static System.Math;
using Xunit;

public class DimensionReductionTests {
  /// <summary>
  /// Positions along the line; their mean is 4 and their squared deviations sum to 16 + 9 + 1 + 4 +
  /// 36 = 66.
  /// </summary>
  static readonly double[] T = { 0, 1, 3, 6, 10 };

  // The points t * (0.6, 0.8) + (1, 2), one per column.
  static RealFeatures Line() {
    var x = new double[2, T.Length];
    // (0.6, 0.8) has unit length, so the points lie exactly as far apart as their T values.
    for (int i = 0; i < T.Length; i++) (x[0, i], x[1, i]) = (1 + 0.6 * T[i], 2 + 0.8 * T[i]);
    return new RealFeatures(x);
  }

  // Asserts that row 0 of y is spaced like T, in either direction.
  static void AssertSpacing(double[,] y) {
    // The sign of the whole span fixes the direction, since a component may come out flipped.
    double sign = Sign(y[0, 4] - y[0, 0]);
    for (int i = 0; i < T.Length; i++) Assert.Equal(T[i], sign * (y[0, i] - y[0, 0]), 6);
  }

  [Fact]
  public void PcaOnALineKeepsOneComponentInOrder() {
    var pca = new PCA();
    var line = Line();
    Assert.True(pca.init(line));
    double[] values = pca.get_eigenvalues();
    // 66 divided by n - 1 = 4; the second eigenvalue is 0 because all points are collinear.
    Assert.Equal(66.0 / 4, values[0], 9);
    Assert.Equal(0, values[1], 9);
    // The mean of T is 4, giving (1 + 0.6 · 4, 2 + 0.8 · 4).
    Assert.Equal(new[] { 3.4, 5.2 }, pca.get_mean(), new Tolerance());
    AssertSpacing(pca.apply_to_feature_matrix(line));
  }

  [Fact]
  public void PcaModesChooseTheComponentsAndWhiteningScalesThem() {
    // Variances 12 and 4/3: the first carries 90%.
    var corners = new RealFeatures(new double[,] { { 3, 3, -3, -3 }, { 1, -1, 1, -1 } });
    // The first component's 0.9 share meets 0.8 but not 0.95, and only the eigenvalue 12 exceeds 2
    // while both exceed 1.
    foreach (var (mode, thresh, kept) in new[] { (EPCAMode.VARIANCE_EXPLAINED, 0.8, 1), (EPCAMode.VARIANCE_EXPLAINED, 0.95, 2),
                                                 (EPCAMode.THRESHOLD, 2.0, 1), (EPCAMode.THRESHOLD, 1.0, 2) }) {
      var pca = new PCA(false, mode, thresh);
      pca.init(corners);
      Assert.Equal(kept, pca.get_target_dim());
    }
    var white = new PCA(true, EPCAMode.THRESHOLD, 0.1);
    white.init(corners);
    double[,] y = white.apply_to_feature_matrix(corners);
    for (int r = 0; r < 2; r++) {
      double sum = 0;
      for (int i = 0; i < 4; i++) sum += y[r, i] * y[r, i];
      // Whitened rows have unit variance with an n - 1 divisor, so their squares over four points
      // sum to 3.
      Assert.Equal(3, sum, 9);
    }
    // A repeated feature leaves a component without variance: whitening keeps it at 0, not 0 / 0.
    var twice = new PCA(true);
    twice.set_target_dim(2);
    twice.init(new RealFeatures(new double[,] { { 1, 2, 4, 7 }, { 1, 2, 4, 7 } }));
    Assert.Equal(0, twice.apply_to_feature_vector(new[] { 3.0, 3 })[1]);
  }

  [Fact]
  public void KernelPcaWithALinearKernelProjectsNewPointsLikePca() {
    var train = new RealFeatures(new double[,] { { 0, 2, 3, 5, 1, 4 }, { 1, 0, 4, 2, 2, 5 } });
    var points = new double[,] { { 1, 7 }, { -2, 3 } };
    var pca = new PCA();
    var kpca = new KernelPCA(new LinearKernel());
    pca.set_target_dim(2);
    kpca.set_target_dim(2);
    pca.init(train);
    kpca.init(train);
    // A linear kernel gives the same projections as PCA up to each component's sign, hence the
    // comparison of absolute values.
    double[,] expected = pca.apply_to_feature_matrix(new RealFeatures(points));
    double[,] got = kpca.apply_to_string_features(new RealFeatures(points)).get_feature_matrix();
    double[] one = kpca.apply_to_feature_vector(new[] { 7.0, 3 });
    for (int r = 0; r < 2; r++) {
      // The single-vector path must agree with column 1 of the batch result for the same point (7,
      // 3).
      Assert.Equal(got[r, 1], one[r], 9);
      for (int i = 0; i < 2; i++) Assert.Equal(Abs(expected[r, i]), Abs(got[r, i]), 9);
    }
    // Centring leaves the last of six components without variance: it projects to 0, not 0 / 0.
    var poly = new KernelPCA(new PolyKernel(10, 2, true));
    poly.set_target_dim(6);
    poly.init(train);
    Assert.Equal(0, poly.apply_to_feature_vector(new[] { 7.0, 3 })[5]);
    // Transforming the training features in place leaves the fit as it was.
    kpca.apply_to_feature_matrix(train);
    Assert.Equal(one, kpca.apply_to_feature_vector(new[] { 7.0, 3 }), new Tolerance());
  }

  [Fact]
  public void NormOneScalesEachVectorToUnitLength() {
    double[,] y = new NormOne().apply_to_feature_matrix(new RealFeatures(new double[,] { { 3, 0, -1 }, { 4, 2, 1 } }));
    Assert.Equal(new double[,] { { 0.6, 0, -Sqrt(0.5) }, { 0.8, 1, Sqrt(0.5) } }.Cast<double>(), y.Cast<double>(), new Tolerance());
  }

  [Fact]
  public void ScalingRecoversTheSpacingOfPointsOnALineWithOrWithoutLandmarks() {
    var mds = new MultidimensionalScaling();
    var line = Line();
    AssertSpacing(mds.embed_distance(new MinkowskiMetric(line, line, 2)).get_feature_matrix());
    // Unlike the PCA eigenvalue, this one is the plain sum 66 of squared centred positions, with
    // no division by n - 1.
    Assert.Equal(66, mds.get_eigenvalues()[0], 9);
    mds.set_landmark(true);
    mds.set_landmark_number(3);
    // Three landmarks out of five points still recover the spacing.
    AssertSpacing(mds.embed(Line()).get_feature_matrix());
  }

  [Fact]
  public void LocallyLinearEmbeddingsOfACurveKeepItsOrder() {
    var x = new double[2, 12];
    // Twelve points on an arc of the unit circle, 0.12 radians apart, so a one-dimensional
    // embedding must be strictly monotone along them.
    for (int i = 0; i < 12; i++) (x[0, i], x[1, i]) = (Cos(0.12 * i), Sin(0.12 * i));
    var curve = new RealFeatures(x);
    var kernel = new LinearKernel(curve, curve);
    var klle = new KernelLocallyLinearEmbedding(new LinearKernel());
    foreach (LocallyLinearEmbedding e in new LocallyLinearEmbedding[] { klle, new KernelLocalTangentSpaceAlignment(new LinearKernel()),
                                                                       new NeighborhoodPreservingEmbedding(), new LinearLocalTangentSpaceAlignment() }) {
      e.set_k(4);
      double[,] y = e.embed(curve).get_feature_matrix();
      Assert.Equal(1, y.GetLength(0));
      double sign = Sign(y[0, 11] - y[0, 0]);
      for (int i = 1; i < 12; i++) Assert.True(sign * (y[0, i] - y[0, i - 1]) > 0, e.GetType().Name);
    }
    // Embedding the features and embedding a precomputed linear kernel on them must give the same
    // coordinates.
    Assert.Equal(klle.embed(curve).get_feature_matrix().Cast<double>(), klle.embed_kernel(kernel).get_feature_matrix().Cast<double>(), new Tolerance());
  }

  [Fact]
  public void TooFewVectorsOrTooManyDimensionsRaise() {
    var lle = new NeighborhoodPreservingEmbedding();
    lle.set_k(5);
    // Five points cannot supply five neighbours apiece.
    Assert.Throws<ApplicationException>(() => lle.embed(Line()));
    lle.set_k(2);
    lle.set_target_dim(3);
    // A target of 3 dimensions exceeds the 2 input features.
    Assert.Throws<ApplicationException>(() => lle.embed(Line()));
    var pca = new PCA();
    // PCA raises when applied before init.
    Assert.Throws<ApplicationException>(() => pca.apply_to_feature_vector(new[] { 1.0, 2 }));
    pca.set_target_dim(3);
    Assert.Throws<ApplicationException>(() => pca.init(Line()));
    // A KernelPCA built without a kernel raises on init.
    Assert.Throws<ApplicationException>(() => new KernelPCA().init(Line()));
    var mds = new MultidimensionalScaling();
    mds.set_landmark(true);
    mds.set_landmark_number(6);
    // Six landmarks exceed the five points.
    Assert.Throws<ApplicationException>(() => mds.embed(Line()));
    Assert.Throws<ArgumentNullException>(() => mds.embed_distance(null));
  }

  /// <summary>
  /// GetHashCode returns a constant so that every pair reaches Equals, where the 1e-9 tolerance
  /// decides.
  /// </summary>
  class Tolerance : System.Collections.Generic.IEqualityComparer<double> {
    public bool Equals(double a, double b) => Abs(a - b) < 1e-9;
    public int GetHashCode(double a) => 0;
  }
}
