/*
 * Trains LDA and the perceptron on two jittered clusters and checks their predictions, the linear
 * output rule, the effect of LDA's gamma, and the errors raised for missing or mismatched input.
 * Clusters builds the data the classifier tests share, with a seed so each set repeats.
 */
using System;
using Xunit;

public class LinearMachineTests {
  // n points per class around (2, 1) (label +1) and (-2, -1) (label -1), one per column.
  internal static (double[,], double[]) Clusters(int n, int seed) {
    var random = new Random(seed);
    var x = new double[2, 2 * n];
    var y = new double[2 * n];
    for (int i = 0; i < 2 * n; i++) {
      y[i] = i % 2 == 0 ? 1 : -1;
      // Labels alternate +1 and -1 from index 0; each coordinate is the class centre plus uniform
      // noise in [-0.5, 0.5).
      x[0, i] = 2 * y[i] + random.NextDouble() - 0.5;
      x[1, i] = y[i] + random.NextDouble() - 0.5;
    }
    return (x, y);
  }

  [Fact]
  public void LdaAndPerceptronClassifyUnseenPoints() {
    var (x, y) = Clusters(20, 1);
    var (tx, ty) = Clusters(10, 2);
    var feats = new RealFeatures(x);
    var labels = new Labels(y);
    foreach (LinearMachine m in new LinearMachine[] { new LDA(0.1, feats, labels), new Perceptron(feats, labels) }) {
      Assert.True(m.train());
      double[] outputs = m.apply(new RealFeatures(tx)).get_labels();
      for (int i = 0; i < ty.Length; i++) Assert.Equal(ty[i], System.Math.Sign(outputs[i]));
    }
  }

  [Fact]
  public void ApplyGivesWeightsDotVectorPlusBias() {
    var m = new LinearMachine();
    m.set_w(new[] { 2.0, -1.0 });
    m.set_bias(0.5);
    m.set_features(new RealFeatures(new double[,] { { 1, 3 }, { 4, 0 } }));
    // Columns (1, 4) and (3, 0) with w = (2, -1) and bias 0.5 give 2 - 4 + 0.5 = -1.5 and 6 + 0.5
    // = 6.5.
    Assert.Equal(new[] { -1.5, 6.5 }, m.apply().get_labels());
    Assert.Equal(6.5, m.apply(1));
    Assert.Equal(new[] { 2.5 }, m.apply(new RealFeatures(new double[,] { { 1 }, { 0 } })).get_labels());
  }

  [Fact]
  public void GammaShrinksTheScatterTowardsTheIdentity() {
    // The class means differ by (4, 4); within the classes the second feature follows the first,
    // so the unshrunk discriminant uses the first feature alone.
    var x = new double[,] { { 1, 2, 3, -1, -2, -3 }, { 1.5, 2, 3.5, -0.5, -2, -2.5 } };
    var lda = new LDA(1, new RealFeatures(x), new Labels(new double[] { 1, 1, 1, -1, -1, -1 }));
    lda.train();
    double[] w = lda.get_w();
    // Fully shrunk, w points along the mean difference (4, 4), so its two weights are equal.
    Assert.Equal(1, w[0] / w[1], 6);
    lda.set_gamma(0);
    lda.train();
    w = lda.get_w();
    Assert.Equal(0, w[1] / w[0], 6);
  }

  [Fact]
  public void TrainingNeedsFeaturesAndMatchingLabelsOfBothClasses() {
    var (x, y) = Clusters(3, 3);
    var feats = new RealFeatures(x);
    Assert.Throws<ApplicationException>(() => new Perceptron(feats, null).train());
    Assert.Throws<ApplicationException>(() => new Perceptron(null, new Labels(y)).train());
    Assert.Throws<ApplicationException>(() => new LDA(0, feats, new Labels(new double[] { 1, -1 })).train());
    // Two labels do not match the six vectors, and six +1 labels leave LDA only one class.
    Assert.Throws<ApplicationException>(() => new LDA(0, feats, new Labels(new double[6] { 1, 1, 1, 1, 1, 1 })).train());
    Assert.Throws<ApplicationException>(() => new LinearMachine().apply());
    Assert.Throws<ArgumentNullException>(() => new LinearMachine().get_w(null, null));
  }
}
