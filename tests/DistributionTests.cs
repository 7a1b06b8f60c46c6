/*
 * Tests the density models: a single Gaussian fitted from data and its covariance variants,
 * sampling from Gaussians and mixtures, mixture training by EM and split-and-merge EM, one M-step
 * from given responsibilities, and the position-wise string models PluginEstimate and LinearHMM.
 * Expected values are either worked by hand on four or five points or drawn from seeded random
 * data. For the random data only coarse properties are checked, such as separation, non-decreasing
 * likelihood or sample moments. The final test lists the inputs each model rejects.
 */
using System;
using System.Linq;
using Xunit;

public class DistributionTests {
  /// <summary>
  /// Places n points around each center in turn, column i belonging to center i / n; the fixed seed
  /// makes the data repeatable, and the noise spans ±0.5 in dimension 0 and ±1 in dimension 1.
  /// </summary>
  static double[,] Points(int n, params double[][] centers) {
    var r = new Random(7);
    var x = new double[2, n * centers.Length];
    for (int i = 0; i < x.GetLength(1); i++)
      for (int d = 0; d < 2; d++) x[d, i] = centers[i / n][d] + (d + 1) * (r.NextDouble() - 0.5);
    return x;
  }

  [Fact]
  public void GaussianFitsMeanAndCovarianceAndItsPdfFollowsTheFormula() {
    var x = new double[,] { { 1, 2, 4, 5 }, { 0, 1, 1, 3 } };
    var g = new Gaussian();
    Assert.True(g.train(new RealFeatures(x)));
    // The means of 1, 2, 4, 5 and of 0, 1, 1, 3.
    Assert.Equal(new[] { 3.0, 1.25 }, g.get_mean());
    var c = g.get_cov();
    // Covariances divide by n = 4: deviations -2, -1, 1, 2 square to 10, and 10 / 4 = 2.5; the
    // cross products sum to 6, giving 1.5.
    Assert.Equal(2.5, c[0, 0], 9);
    Assert.Equal(1.5, c[1, 0], 9);
    Assert.Equal(1.1875, c[1, 1], 9);
    double det = c[0, 0] * c[1, 1] - c[0, 1] * c[1, 0], a = 1 - 3.0, b = 2 - 1.25;
    // The quadratic form of the deviation (a, b) = (-2, 0.75), using the 2×2 inverse written as
    // the adjugate over det.
    double q = (c[1, 1] * a * a - 2 * c[0, 1] * a * b + c[0, 0] * b * b) / det;
    Assert.Equal(System.Math.Exp(-q / 2) / (2 * System.Math.PI * System.Math.Sqrt(det)), g.compute_PDF(new[] { 1.0, 2 }), 12);
    // Example 2 is the third column, (4, 1).
    Assert.Equal(System.Math.Log(g.compute_PDF(new[] { 4.0, 1 })), g.get_log_likelihood_example(2), 9);
  }

  [Fact]
  public void CovarianceTypeAndEigenvaluesShapeTheCovariance() {
    var x = new RealFeatures(new double[,] { { 1, 2, 4, 5 }, { 0, 1, 1, 3 } });
    var g = new Gaussian(new double[2], new double[2, 2], ECovType.DIAG);
    g.train(x);
    // DIAG zeros the covariance between the two dimensions.
    Assert.Equal(0, g.get_cov()[0, 1]);
    g.set_cov_type(ECovType.SPHERICAL);
    // SPHERICAL puts the mean of the two variances on the diagonal.
    Assert.Equal((2.5 + 1.1875) / 2, g.get_cov()[1, 1], 9);
    g.set_d(g.get_d().Select(v => 4 * v).ToArray());
    // get_d returns the variances behind the covariance; scaling them by 4 turns the spherical
    // value 3.6875 / 2 into 2 · 3.6875.
    Assert.Equal(2 * (2.5 + 1.1875), g.get_cov()[0, 0], 9);
  }

  [Fact]
  public void SamplesFollowTheDistribution() {
    var g = new Gaussian(new[] { 1.0, -2 }, new double[,] { { 4, 1 }, { 1, 1 } }, ECovType.FULL);
    var s = Enumerable.Range(0, 4000).Select(_ => g.sample()).ToArray();
    // Sample mean, variance and covariance are checked against 1, 4 and 1, with tolerances sized
    // for 4000 draws.
    Assert.Equal(1, s.Average(v => v[0]), 0.15);
    Assert.Equal(4, s.Average(v => (v[0] - 1) * (v[0] - 1)), 0.4);
    Assert.Equal(1, s.Average(v => (v[0] - 1) * (v[1] + 2)), 0.15);
    var gmm = new GMM(2);
    gmm.set_nth_mean(new[] { 0.0, 0 }, 0);
    gmm.set_nth_mean(new[] { 50.0, 0 }, 1);
    gmm.set_nth_cov(new double[,] { { 1, 0 }, { 0, 1 } }, 0);
    gmm.set_nth_cov(new double[,] { { 1, 0 }, { 0, 1 } }, 1);
    gmm.set_coef(new[] { 0.8, 0.2 });
    // The components sit 50 apart, so a first coordinate below 25 marks a draw from the
    // 0.8-weighted component.
    Assert.Equal(0.8, Enumerable.Range(0, 2000).Count(_ => gmm.sample()[0] < 25) / 2000.0, 0.05);
  }

  [Fact]
  public void GmmSeparatesTwoClustersAndEmNeverLosesLikelihood() {
    var gmm = new GMM(2, ECovType.FULL);
    var x = Points(30, new[] { 0.0, 0 }, new[] { 10.0, 10 });
    gmm.train(new RealFeatures(x));
    double last = double.NegativeInfinity;
    for (int i = 0; i < 8; i++) {
      // Each call's returned log likelihood may not fall below the previous call's.
      double ll = gmm.train_em(1e-9, 1, 0);
      Assert.True(ll >= last - 1e-9);
      last = ll;
    }
    // The returned value is the total log likelihood over all 60 training points.
    Assert.Equal(last, Enumerable.Range(0, 60).Sum(i => gmm.get_log_likelihood_example(i)), 6);
    var near = gmm.cluster(new[] { 9.5, 10 });
    int k = near[0] > near[1] ? 0 : 1;
    Assert.True(near[k] > 0.99);
    // With the clusters well apart, the component near (10, 10) owns points 30 to 59, so its mean
    // is their average and its weight is 30 / 60.
    Assert.Equal(Enumerable.Range(30, 30).Average(i => x[0, i]), gmm.get_nth_mean(k)[0], 6);
    Assert.Equal(0.5, gmm.get_coef()[k], 6);
    var three = new GMM(3);
    three.train(new RealFeatures(Points(20, new[] { 0.0, 0 }, new[] { 10.0, 0 }, new[] { 0.0, 10 })));
    double em = three.train_em();
    // Split-and-merge must not lower the EM likelihood, while the two-component model raises
    // instead.
    Assert.True(three.train_smem() >= em - 1e-9);
    Assert.Throws<ApplicationException>(() => gmm.train_smem());
  }

  [Fact]
  public void MaxLikelihoodIsOneMStepFromTheResponsibilities() {
    var x = new double[,] { { 0, 2, 10, 11, 12 }, { 0, 0, 5, 6, 7 } };
    var gmm = new GMM(2, ECovType.DIAG);
    gmm.train(new RealFeatures(x));
    // Rows are examples and columns are components: the first two points go wholly to component 0,
    // the other three to component 1.
    gmm.max_likelihood(new double[,] { { 1, 0 }, { 1, 0 }, { 0, 1 }, { 0, 1 }, { 0, 1 } }, 1e-3);
    // (5 + 6 + 7) / 3.
    Assert.Equal(6, gmm.get_nth_mean(1)[1], 12);
    // Component 0 sees the dimension-1 values 0 and 0, whose variance 0 is lifted to the given
    // minimum 1e-3.
    Assert.Equal(1e-3, gmm.get_nth_cov(0)[1, 1], 12);
    Assert.Equal(new[] { 0.4, 0.6 }, gmm.get_coef());
    // Three responsibility columns do not match the two components.
    Assert.Throws<ApplicationException>(() => gmm.max_likelihood(new double[5, 3], 0));
  }

  [Fact]
  public void PluginEstimateRanksHeldOutStrings() {
    var r = new Random(3);
    // Each of the 12 characters is the bias letter with probability 0.6, and otherwise uniform
    // over ACGT.
    string Draw(char bias) => new string(Enumerable.Range(0, 12).Select(_ => r.NextDouble() < 0.6 ? bias : "ACGT"[r.Next(4)]).ToArray());
    var train = Enumerable.Range(0, 40).Select(i => Draw(i < 20 ? 'A' : 'T')).ToArray();
    var test = Enumerable.Range(0, 10).Select(i => Draw(i < 5 ? 'A' : 'T')).ToArray();
    var pe = new PluginEstimate(1, 1);
    pe.set_features(HmmTests.Words(train));
    pe.set_labels(new Labels(Enumerable.Range(0, 40).Select(i => i < 20 ? 1.0 : -1).ToArray()));
    Assert.True(pe.train());
    // A string's score is the sum over positions of the log odds of its symbol at that position.
    Assert.Equal(Enumerable.Range(0, 12).Sum(p => pe.get_parameterwise_log_odds((ushort)"ACGT".IndexOf(train[0][p]), p)), pe.apply(0), 9);
    var odds = pe.apply(HmmTests.Words(test)).get_labels();
    // Every A-biased test string must score above every T-biased one.
    Assert.True(odds.Take(5).Min() > odds.Skip(5).Max());
  }

  [Fact]
  public void LinearHmmCountsSymbolsPerPosition() {
    var hmm = new LinearHMM(HmmTests.Words("AC", "AG", "TC"));
    Assert.True(hmm.train());
    var p = hmm.get_transition_probs();
    // Position 0 holds A twice and T once, so its symbol probabilities in ACGT order are 2/3, 0,
    // 0, 1/3.
    Assert.Equal(new[] { 2 / 3.0, 0, 0, 1 / 3.0 }, p.Take(4));
    // "AC" scores 2/3 for A at position 0 times 2/3 for C at position 1.
    Assert.Equal(System.Math.Log(2 / 3.0 * 2 / 3.0), hmm.get_log_likelihood_example(0), 12);
    // Two positions times four symbols need eight values, so seven are refused.
    Assert.False(hmm.set_transition_probs(new double[7]));
    Assert.True(hmm.set_log_transition_probs(new double[8]));
    // Log values of 0 become probabilities of 1.
    Assert.Equal(1, hmm.get_transition_probs()[5]);
  }

  [Fact]
  public void WrongInputsRaise() {
    // A mean of length 2 does not fit a 3×3 covariance.
    Assert.Throws<ApplicationException>(() => new Gaussian(new double[2], new double[3, 3]));
    Assert.Throws<ApplicationException>(() => new Gaussian().train());
    Assert.Throws<ApplicationException>(() => new GMM(2).train_em());
    Assert.Throws<ApplicationException>(() => new PluginEstimate().apply(0));
    var pe = new PluginEstimate();
    pe.set_features(HmmTests.Words("AC"));
    Assert.Throws<ApplicationException>(() => pe.train());
    Assert.Throws<IndexOutOfRangeException>(() => new GMM(2).get_nth_mean(2));
    Assert.Throws<ArgumentNullException>(() => new GMM(null, new[] { 1.0 }));
    Assert.Throws<ArgumentNullException>(() => new LinearHMM(2, 4).get_log_likelihood_example(null, 2));
    Assert.Throws<ArgumentNullException>(() => new LinearHMM(2, 4).train(null, 0, 1));
    Assert.Throws<ArgumentNullException>(() => pe.get_model_params(null, null, null, null));
  }
}
