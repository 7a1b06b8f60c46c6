/*
 * Tests the online learners through the wrapper: SGD and LibLinear machines trained on streamed
 * in-memory clusters, and Vowpal Wabbit trained from text files written to temporary paths. Each
 * test builds its own data with Write or LinearMachineTests.Clusters, trains, and compares only
 * the signs of the outputs with the labels. The Vowpal Wabbit test chains three learners through a
 * binary and a text model file, so a change to saving or loading shows up as differing
 * predictions. The last two tests check that a missing stream, missing labels or a null raw
 * pointer raises an exception.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class OnlineTests {
  /// <summary>
  /// Puts each string on its own line of a new temporary file and returns its path; nothing here
  /// deletes these files.
  /// </summary>
  static string Write(params string[] lines) {
    string path = Path.GetTempFileName();
    System.IO.File.WriteAllLines(path, lines);
    return path;
  }

  /// <summary>
  /// Only the first labels.Length outputs are checked, and an output of exactly zero has sign 0, so
  /// it fails against both +1 and -1.
  /// </summary>
  static void AssertSigns(double[] labels, double[] outputs) {
    for (int i = 0; i < labels.Length; i++) Assert.Equal(labels[i], System.Math.Sign(outputs[i]));
  }

  [Fact]
  public void SgdAndLibLinearSeparateStreamedClusters() {
    var (x, y) = LinearMachineTests.Clusters(20, 4);
    var (tx, ty) = LinearMachineTests.Clusters(10, 5);
    var stream = new StreamingRealFeatures(new RealFeatures(x), new Labels(y));
    Assert.True(stream.has_property(EFeatureProperty.FP_STREAMING_DOT));
    // The SGD machine takes its stream at construction and train() reads it; LibLinear gets a new
    // stream of the same data instead.
    var sgd = new OnlineSVMSGD(1, stream);
    Assert.True(sgd.train());
    var liblinear = new OnlineLibLinear(1);
    Assert.True(liblinear.train(new StreamingRealFeatures(new RealFeatures(x), new Labels(y))));
    foreach (OnlineLinearMachine m in new OnlineLinearMachine[] { sgd, liblinear }) {
      AssertSigns(ty, m.apply(new RealFeatures(tx)).get_labels());
      // apply() with no argument is checked against the training labels y, while apply(tx) is
      // checked against the separately built test labels ty.
      AssertSigns(y, m.apply().get_labels());
    }
  }

  [Fact]
  public void VowpalWabbitLearnsSavesAndReloadsItsModel() {
    // The blank line is not an example: the five labelled lines give the five signs and five
    // predictions expected below.
    string data = Write("1 | good nice", "-1 | bad awful", "1 | good:2 fine", "-1 | awful poor", "", "1 | nice fine");
    string binary = Path.GetTempFileName(), text = Path.GetTempFileName(), predictions = Path.GetTempFileName();
    var learner = new VowpalWabbit(new StreamingVwFeatures(data, true));
    learner.set_num_passes(10);
    // Ten passes over the data, after which training writes the regressor to the binary file.
    learner.set_regressor_out(binary);
    learner.train_machine();
    double[] expected = learner.apply().get_labels();
    AssertSigns(new double[] { 1, -1, 1, -1, 1 }, expected);

    // Reloaded, not trained: writes the loaded weights as text, which a third learner reads back.
    var copy = new VowpalWabbit(new StreamingVwFeatures(data, true));
    copy.load_regressor(binary);
    copy.set_no_training(true);
    copy.set_regressor_out(text, true);
    copy.train_machine();
    var third = new VowpalWabbit(new StreamingVwFeatures(data, false));
    third.load_regressor(text);
    third.set_no_training(true);
    third.set_prediction_out(predictions);
    third.train_machine();
    // The predictions file holds one number per line; each must agree with the first learner's
    // score to four decimal places after the binary and text round trips.
    double[] written = System.IO.File.ReadAllLines(predictions).Select(double.Parse).ToArray();
    Assert.Equal(5, written.Length);
    for (int i = 0; i < 5; i++) Assert.Equal(expected[i], written[i], 4);
  }

  [Fact]
  public void QuadraticPairsFitWhatNoLinearModelCan() {
    // The label is +1 when the features of namespaces a and b agree (an exclusive or).
    string data = Write("1 |a p |b p", "-1 |a p |b q", "-1 |a q |b p", "1 |a q |b q");
    var labels = new double[] { 1, -1, -1, 1 };
    // Three settings are tried: plain updates, adaptive updates, and adaptive updates with the
    // exact norm; each must fit all four labels once the a and b namespaces are crossed.
    foreach (var (adaptive, exact) in new[] { (false, false), (true, false), (true, true) }) {
      var vw = new VowpalWabbit(new StreamingVwFeatures(data, true));
      vw.set_adaptive(adaptive);
      vw.set_exact_adaptive_norm(exact);
      vw.set_num_passes(30);
      vw.add_quadratic_pair("ab");
      vw.train_machine();
      AssertSigns(labels, vw.apply().get_labels());
    }
    var linear = new VowpalWabbit(new StreamingVwFeatures(data, true));
    linear.set_num_passes(30);
    linear.train_machine();
    // Without the pair, at least one sign must be wrong: weights on p and q alone cannot give +1
    // to (p,p) and (q,q) but -1 to both mixed rows.
    Assert.Contains(linear.apply().get_labels().Select(System.Math.Sign).Zip(labels), p => p.First != p.Second);
  }

  [Fact]
  public void TrainingNeedsALabelledStream() {
    var (x, _) = LinearMachineTests.Clusters(2, 6);
    Assert.Throws<ApplicationException>(() => new OnlineSVMSGD(1).train());
    Assert.Throws<ApplicationException>(() => new VowpalWabbit().train_machine());
    Assert.Throws<ApplicationException>(() => new OnlineLibLinear(1, new StreamingRealFeatures(new RealFeatures(x), null)).train());
    // A stream opened with true raises when a line has no label before the bar.
    Assert.Throws<ApplicationException>(() => new StreamingVwFeatures(Write("| a b"), true));
  }

  [Fact]
  public void NullRawPointersRaiseTheNullArgumentException() {
    var vw = new VowpalWabbit();
    // The casts choose between the float and double overloads, which a bare null could not select
    // between.
    Assert.Throws<ArgumentNullException>(() => vw.get_w((SWIGTYPE_p_p_float)null, null));
    Assert.Throws<ArgumentNullException>(() => vw.get_w((SWIGTYPE_p_p_double)null, null));
    Assert.Throws<ArgumentNullException>(() => vw.set_w((SWIGTYPE_p_float)null, 2));
    Assert.Throws<ArgumentNullException>(() => vw.set_w((SWIGTYPE_p_double)null, 2));
    Assert.Throws<ArgumentNullException>(() => vw.apply(null, 2));
    Assert.Throws<ArgumentNullException>(() => vw.predict_and_finalize(null));
    Assert.Throws<ArgumentNullException>(() => vw.compute_exact_norm(null, null));
    Assert.Throws<ArgumentNullException>(() => vw.compute_exact_norm_quad(null, null, null, null, 1, null));
  }
}
