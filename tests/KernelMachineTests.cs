/*
 * Trains kernel machines on small 2-d sets and checks their predictions: two-class SVMs on a
 * separable set, GMNPSVM and LaRank on three clusters, and kernel ridge regression on an exact
 * linear function. Points builds every data set, so each kernel compares columns. Other tests
 * check LaRank's example-by-example learning and its teardown, and that a missing kernel, missing
 * labels, or labels of the wrong count or kind raise ApplicationException.
 */
using System;
using Xunit;

public class KernelMachineTests {
  // Vectors are the columns: each point (x, y) of the list becomes one column.
  internal static RealFeatures Points(params double[] xy) {
    // An odd-length list drops its last value, since the column count is rounded down.
    var m = new double[2, xy.Length / 2];
    for (int i = 0; i < xy.Length / 2; i++) { m[0, i] = xy[2 * i]; m[1, i] = xy[2 * i + 1]; }
    return new RealFeatures(m);
  }

  // Three clusters around (0, 3), (3, -2) and (-3, -2), labelled 0, 1, 2.
  static readonly double[] Clusters = { 0, 3, 0.5, 3.5, -0.5, 2.5, 3, -2, 3.5, -1.5, 2.5, -2.5, -3, -2, -3.5, -1.5, -2.5, -2.5 };
  static readonly double[] ClusterLabels = { 0, 0, 0, 1, 1, 1, 2, 2, 2 };
  static readonly double[] Unseen = { 0.2, 2.8, 2.8, -1.8, -2.7, -2.2, 1, 4 };
  static readonly double[] UnseenLabels = { 0, 1, 2, 0 };

  [Fact]
  public void SvmsPredictUnseenPointsOfSeparableSets() {
    var train = Points(-2, -2, -1, -3, -3, -1, 2, 2, 1, 3, 3, 1);
    var labels = new Labels(new double[] { -1, -1, -1, 1, 1, 1 });
    // Each test point lies on the side of x + y = 0 that matches its expected sign: its sums are
    // -2.5, 2.5, -8 and 1.7, against -4 and 4 for the two training groups.
    var test = Points(-1.5, -1, 0.5, 2, -4, -4, 1.5, 0.2);
    var expected = new double[] { -1, 1, -1, 1 };
    foreach (SVM svm in new SVM[] { new GPBTSVM(1, new LinearKernel(train, train), labels),
                                    new GNPPSVM(1, new LinearKernel(train, train), labels) }) {
      Assert.True(svm.train());
      double[] decision = svm.apply(test).get_labels();
      for (int i = 0; i < expected.Length; i++) Assert.Equal(expected[i], System.Math.Sign(decision[i]));
    }

    var features = Points(Clusters);
    var gmnp = new GMNPSVM(10, new PolyKernel(features, features, 2, true), new Labels(ClusterLabels));
    Assert.True(gmnp.train());
    // The multiclass machine returns class indices, so its output is compared exactly with 0, 1,
    // 2, 0.
    Assert.Equal(UnseenLabels, gmnp.apply(Points(Unseen)).get_labels());
  }

  [Fact]
  public void KrrReproducesALinearFunction() {
    // The kernel's right side holds the points to predict; training uses its left side only.
    var train = Points(1, 0, 0, 1, 1, 1, 2, -1, -1, 3);
    var kernel = new LinearKernel(train, Points(4, 1, -2, 5));
    // Each label is 2x - 3y of its point, e.g. (2, -1) gives 4 + 3 = 7; the function has no
    // constant term, so a linear kernel can fit it.
    var krr = new KRR(1, kernel, new Labels(new double[] { 2, -3, -1, 7, -11 }));
    krr.set_tau(1e-9);
    Assert.True(krr.train());
    double[] predicted = krr.apply().get_labels();
    // (4, 1) gives 8 - 3 = 5 and (-2, 5) gives -4 - 15 = -19; a tau of 1e-9 keeps the ridge from
    // shrinking the fit.
    Assert.Equal(5, predicted[0], 6);
    Assert.Equal(-19, predicted[1], 6);
    Assert.Equal(predicted[1], krr.apply(1), 12);
    // After init_optimization the kernel sums over the trained weights itself, so
    // compute_optimized must match apply.
    Assert.True(kernel.init_optimization(krr));
    Assert.Equal(predicted[0], kernel.compute_optimized(0), 6);
    Assert.Equal(-1, krr.apply(Points(1, 1)).get_labels()[0], 6);
    // Training uses only the left side, so it still succeeds with no right-hand vectors.
    kernel.remove_rhs();
    Assert.True(krr.train());
    Assert.Equal(0, kernel.get_num_vec_rhs());
  }

  [Fact]
  public void LaRankPredictsItsExamplesWithANonNegativeGap() {
    var features = Points(Clusters);
    foreach (bool batch in new[] { true, false }) {
      var larank = new LaRank(10, new PolyKernel(features, features, 2, true), new Labels(ClusterLabels));
      larank.set_batch_mode(batch);
      Assert.True(larank.train());
      for (int i = 0; i < ClusterLabels.Length; i++) Assert.Equal((int)ClusterLabels[i], larank.predict(i));
      Assert.True(larank.computeGap() >= 0);
      Assert.Equal(UnseenLabels, larank.apply(Points(Unseen)).get_labels());
    }
  }

  [Fact]
  public void LaRankLearnsExampleByExampleUntilDestroyed() {
    var features = Points(Clusters);
    // No labels are given: add supplies each example's class, in 40 passes over the nine points.
    var larank = new LaRank(10, new PolyKernel(features, features, 2, true), null);
    for (int round = 0; round < 40; round++)
      for (int i = 0; i < ClusterLabels.Length; i++) larank.add(i, (int)ClusterLabels[i]);
    Assert.Equal(3u, larank.getNumOutputs());
    for (int i = 0; i < ClusterLabels.Length; i++) Assert.Equal((int)ClusterLabels[i], larank.predict(i));
    Assert.InRange(larank.computeGap(), 0, 0.01);
    larank.destroy();
    Assert.Equal(0u, larank.getNumOutputs());
    Assert.Throws<IndexOutOfRangeException>(() => larank.predict(0));
  }

  [Fact]
  public void TrainingNeedsAKernelAndMatchingLabels() {
    var features = Points(Clusters);
    var kernel = new LinearKernel(features, features);
    Assert.Throws<ApplicationException>(() => new KRR(1, kernel, new Labels(new double[] { 1, 2 })).train());
    Assert.Throws<ApplicationException>(() => new GMNPSVM(1, kernel, null).train());
    Assert.Throws<ApplicationException>(() => new GPBTSVM(1, null, new Labels(ClusterLabels)).train());
    // Given the three-class labels 0, 1 and 2, GPBTSVM raises.
    Assert.Throws<ApplicationException>(() => new GPBTSVM(1, kernel, new Labels(ClusterLabels)).train());
    Assert.Throws<ApplicationException>(() => new LaRank(1, kernel, new Labels(new double[] { 0, 1, 2, 0, 1, 2, 0, 1, -1 })).train());
    Assert.Throws<ArgumentNullException>(() => new GMNPSVM().get_basealphas_ptr(null, null));
  }
}
