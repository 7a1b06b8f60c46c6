/*
 * Checks the evaluation measures and distances against counts and values worked by hand. One fixed
 * pair of label vectors feeds the contingency-table measures, which the table object reports for
 * whatever evaluate saw last. The single-measure classes must return the same numbers from the
 * same labels. Regression errors, multiclass accuracy and the Minkowski, cosine and kernel
 * distances use tiny inputs, and the remaining tests list the size, index and type mismatches that
 * raise.
 */
using System;
using static System.Math;
using Xunit;

public class EvaluationTests {
  // Two true positives, two false positives, one false negative, three true negatives.
  static readonly Labels Predicted = new Labels(new double[] { 1, 1, 1, 1, -1, -1, -1, -1 });
  static readonly Labels Truth = new Labels(new double[] { 1, 1, -1, -1, 1, -1, -1, -1 });

  [Fact]
  public void ContingencyTableMeasuresReadTheCountsOfTheLastEvaluation() {
    var table = new ContingencyTableEvaluation(EContingencyTableMeasureType.BAL);
    // BAL averages the two miss rates: FN / (TP + FN) = 1/3 and FP / (FP + TN) = 2/5.
    Assert.Equal(0.5 * (1.0 / 3 + 2.0 / 5), table.evaluate(Predicted, Truth), 9);
    Assert.Equal(5.0 / 8, table.get_accuracy(), 9);
    Assert.Equal(3.0 / 8, table.get_error_rate(), 9);
    // WRACC is the true-positive rate 2/3 minus the false-positive rate 2/5; F1 is 2TP / (2TP + FP
    // + FN) = 4/7.
    Assert.Equal(2.0 / 3 - 2.0 / 5, table.get_WRACC(), 9);
    Assert.Equal(4.0 / 7, table.get_F1(), 9);
    // TP·TN - FP·FN = 6 - 2 = 4, over the root of the four margins 4, 3, 5 and 4.
    Assert.Equal(4 / Sqrt(4 * 3 * 5 * 4), table.get_cross_correlation(), 9);
    Assert.Equal(2.0 / 3, table.get_recall(), 9);
    Assert.Equal(1.0 / 2, table.get_precision(), 9);
    Assert.Equal(3.0 / 5, table.get_specificity(), 9);
    table.evaluate(Truth, Truth);
    // The getters now read the counts of this last, perfect evaluation.
    Assert.Equal(1, table.get_accuracy());
  }

  [Fact]
  public void FixedMeasuresReturnTheirOwnMeasure() {
    Assert.Equal(5.0 / 8, new AccuracyMeasure().evaluate(Predicted, Truth), 9);
    Assert.Equal(4.0 / 7, new F1Measure().evaluate(Predicted, Truth), 9);
    Assert.Equal(2.0 / 3 - 2.0 / 5, new WRACCMeasure().evaluate(Predicted, Truth), 9);
    Assert.Equal(4 / Sqrt(240), new CrossCorrelationMeasure().evaluate(Predicted, Truth), 9);
  }

  [Fact]
  public void ErrorsAndMulticlassAccuracyOnShortVectors() {
    var predicted = new Labels(new double[] { 1, 2, 4 });
    var truth = new Labels(new double[] { 1, 3, 2 });
    // The differences are 0, -1 and 2: their squares average 5/3, their absolute values average 1,
    // and only the first label matches.
    Assert.Equal(5.0 / 3, new MeanSquaredError().evaluate(predicted, truth), 9);
    Assert.Equal(1, new MeanAbsoluteError().evaluate(predicted, truth), 9);
    Assert.Equal(1.0 / 3, new MulticlassAccuracy().evaluate(predicted, truth), 9);
  }

  [Fact]
  public void DifferingLabelCountsRaise() {
    var two = new Labels(new double[] { 1, -1 });
    Assert.Throws<ApplicationException>(() => new MeanSquaredError().evaluate(two, Truth));
    Assert.Throws<ApplicationException>(() => new ContingencyTableEvaluation().evaluate(Predicted, two));
    Assert.Throws<ArgumentNullException>(() => new MulticlassAccuracy().evaluate(null, two));
  }

  [Fact]
  public void MinkowskiAndCosineDistanceMatricesMatchHandValues() {
    var l = new RealFeatures(new double[,] { { 1, 0 }, { 0, 2 } });
    var r = new RealFeatures(new double[,] { { 3 }, { 4 } });
    double[,] minkowski = new MinkowskiMetric(l, r, 3).get_distance_matrix();
    Assert.Equal(2, minkowski.GetLength(0));
    Assert.Equal(1, minkowski.GetLength(1));
    // The cube root of |1 - 3|³ + |0 - 4|³; the next row uses the column (0, 2) instead.
    Assert.Equal(Pow(8 + 64, 1.0 / 3), minkowski[0, 0], 9);
    Assert.Equal(Pow(27 + 8, 1.0 / 3), minkowski[1, 0], 9);
    var cosine = new CosineDistance(l, l).get_distance_matrix();
    // The two columns are orthogonal, giving distance 1 between them and 0 from each to itself.
    Assert.Equal(new double[,] { { 0, 1 }, { 1, 0 } }, cosine);
    var d = new CosineDistance();
    d.init(l, r);
    // (0, 2) · (3, 4) = 8, over the norms 2 and 5.
    Assert.Equal(1 - 8.0 / 10, d.distance(1, 0), 9);
  }

  [Fact]
  public void KernelDistanceIsTheExponentOfTheKernel() {
    var l = new RealFeatures(new double[,] { { 1, 0 }, { 0, 2 } });
    var d = new KernelDistance(l, l, 2, new LinearKernel());
    // The distance is exp(-k / width): the linear kernel of (0, 2) with itself is 4 and the width
    // is 2, while orthogonal columns give k = 0 and so 1.
    Assert.Equal(Exp(-4.0 / 2), d.distance(1, 1), 9);
    Assert.Equal(1, d.distance(0, 1), 9);
  }

  [Fact]
  public void DistancesRaiseForWrongIndicesAndFeatures() {
    var l = new RealFeatures(new double[,] { { 1, 0 }, { 0, 2 } });
    var d = new MinkowskiMetric(l, l, 2);
    Assert.Throws<IndexOutOfRangeException>(() => d.distance(2, 0));
    Assert.Throws<IndexOutOfRangeException>(() => d.distance(0, -1));
    // A metric with no features attached raises when asked for its matrix.
    Assert.Throws<ApplicationException>(() => new MinkowskiMetric(2).get_distance_matrix());
    var strings = new StringCharFeatures(new[] { "AC" }, EAlphabet.DNA);
    // init refuses both string features and features of another dimension.
    Assert.Throws<ApplicationException>(() => d.init(strings, strings));
    Assert.Throws<ApplicationException>(() => d.init(l, new RealFeatures(new double[,] { { 1 } })));
  }
}
