/*
 * Runs grid-search model selection over parameter trees, scoring each combination by stratified
 * cross-validation, and checks that the chosen values, applied to a fresh machine, predict unseen
 * points. A tree has a nameless root; its children are named value nodes, or a kernel node whose
 * own children set that kernel's parameters. get_combinations forms the product of all the value
 * lists. Other tests check that stratified folds split the indices with class proportions kept,
 * and that malformed trees, bad ranges and null pointers raise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class ModelSelectionTests {
  static RealFeatures Points(params double[] xy) => KernelMachineTests.Points(xy);

  static ModelSelectionParameters Param(string name, Action<ModelSelectionParameters> build) {
    var p = new ModelSelectionParameters(name);
    build(p);
    return p;
  }

  [Fact]
  public void GridSearchPicksTheKernelDegreeThatSeparatesARing() {
    // 12 points inside (label 1, radius 1) and 12 outside (label -1, radius 3). An odd homogeneous
    // polynomial kernel cannot put x and -x on one side and 4x and -4x on the other: only degree 2 can.
    var xy = new double[48];
    var y = new double[24];
    for (int i = 0; i < 24; i++) {
      // Inner points sit at 30° steps on radius 1; outer ones sit on radius 3, turned by 0.3
      // radians.
      double a = System.Math.PI * (i % 12) / 6 + (i < 12 ? 0 : 0.3), r = i < 12 ? 1 : 3;
      xy[2 * i] = r * System.Math.Cos(a); xy[2 * i + 1] = r * System.Math.Sin(a); y[i] = i < 12 ? 1 : -1;
    }
    var features = Points(xy);
    var labels = new Labels(y);
    var root = new ModelSelectionParameters();
    // Exponents 0 to 2 in steps of 1 with base 10 give C values of 1, 10 and 100; with degrees 1
    // to 3 the search tries nine combinations.
    root.append_child(Param("C", p => p.build_values(0.0, 2.0, ERangeType.R_EXP, 1.0, 10.0)));
    var kernel = new ModelSelectionParameters("kernel", new PolyKernel(10, 1, false));
    kernel.append_child(Param("degree", p => p.build_values(1, 3, ERangeType.R_LINEAR)));
    root.append_child(kernel);
    var cv = new CrossValidation(new GPBTSVM(), features, labels, new StratifiedCrossValidationSplitting(labels, 3),
                                 new AccuracyMeasure());
    ParameterCombination best = new GridSearchModelSelection(root, cv).select_model();
    Assert.True(best.has_children());

    var svm = new GPBTSVM();
    best.apply_to_machine(svm);
    svm.set_labels(labels);
    Assert.True(svm.train(features));
    // (±0.6, ±0.3) lie inside radius 1, and (±2.4, ±1.2) lie outside it, near radius 2.7.
    double[] decision = svm.apply(Points(0.6, 0.3, -0.6, -0.3, 2.4, 1.2, -2.4, -1.2)).get_labels();
    Assert.Equal(new[] { 1, 1, -1, -1 }, decision.Select(d => System.Math.Sign(d)));
  }

  [Fact]
  public void ErrorMeasuresSelectTheLowestMeanOverTheProductOfValueLists() {
    // Labels are the first coordinate: three vectors for each of four values.
    var xy = new List<double>();
    var y = new List<double>();
    // Each a gives the vectors (a, -a), (a, 1 - a) and (a, 4 - a), all labelled a.
    for (int a = -1; a <= 2; a++)
      for (int b = 0; b < 3; b++) { xy.Add(a); xy.Add(b * b - a); y.Add(a); }
    var features = Points(xy.ToArray());
    var labels = new Labels(y.ToArray());
    var root = new ModelSelectionParameters();
    root.append_child(Param("tau", p => p.build_values(-9.0, 3.0, ERangeType.R_EXP, 12.0, 10.0)));
    var kernel = new ModelSelectionParameters("kernel", new PolyKernel(10, 2, true));
    kernel.append_child(Param("degree", p => p.build_values(1, 5, ERangeType.R_LINEAR, 2)));
    root.append_child(kernel);
    // tau takes the exponents -9 and 3 (step 12) and degree takes 1, 3 and 5 (step 2), giving 2 ·
    // 3 = 6 combinations.
    Assert.Equal(6, root.get_combinations().get_num_elements());

    var cv = new CrossValidation(new KRR(), features, labels, new StratifiedCrossValidationSplitting(labels, 3),
                                 new MeanSquaredError());
    var krr = new KRR();
    new GridSearchModelSelection(root, cv).select_model().apply_to_machine(krr);
    krr.set_labels(labels);
    Assert.True(krr.train(features));
    double[] predicted = krr.apply(Points(5, 1, -3, 7)).get_labels();
    // The targets equal the first coordinate, so an exact fit extrapolates to 5 and -3 whatever
    // the second coordinate is.
    Assert.Equal(5, predicted[0], 4);
    Assert.Equal(-3, predicted[1], 4);
  }

  [Fact]
  public void StratifiedFoldsCoverEveryIndexOnceWithClassesInProportion() {
    double[] y = Enumerable.Range(0, 15).Select(i => i % 5 < 3 ? 0.0 : 1.0).ToArray();
    var split = new StratifiedCrossValidationSplitting(new Labels(y), 3);
    Assert.Equal(3, split.get_num_subsets());
    var seen = new List<int>();
    for (int f = 0; f < 3; f++) {
      int[] fold = split.generate_subset_indices(f);
      // Nine vectors of class 0 and six of class 1 split into thirds give 3 and 2 per fold.
      Assert.Equal(3, fold.Count(i => y[i] == 0));
      Assert.Equal(2, fold.Count(i => y[i] == 1));
      // The inverse holds all the other indices, in ascending order.
      Assert.Equal(Enumerable.Range(0, 15).Except(fold), split.generate_subset_inverse(f));
      seen.AddRange(fold);
    }
    Assert.Equal(Enumerable.Range(0, 15), seen.OrderBy(i => i));
    Assert.Throws<IndexOutOfRangeException>(() => split.generate_subset_inverse(3));
    // Asking for seven folds, more than the six vectors of class 1, raises.
    Assert.Throws<ApplicationException>(() => new StratifiedCrossValidationSplitting(new Labels(y), 7));
  }

  [Fact]
  public void BadTreesParametersAndPointersRaise() {
    var root = new ModelSelectionParameters();
    // A nameless root cannot take values.
    Assert.Throws<ApplicationException>(() => root.build_values(1, 2, ERangeType.R_LINEAR));
    var empty = new ModelSelectionParameters("C");
    root.append_child(empty);
    // get_combinations raises while the child C has no values.
    Assert.Throws<ApplicationException>(() => root.get_combinations());
    // A named value node takes no children, and a range whose minimum is above its maximum raises.
    Assert.Throws<ApplicationException>(() => empty.append_child(new ModelSelectionParameters()));
    Assert.Throws<ApplicationException>(() => empty.build_values(2.0, 1.0, ERangeType.R_LINEAR));

    empty.build_values(1, 2, ERangeType.R_LINEAR);
    root.append_child(Param("width", p => p.build_values(1, 2, ERangeType.R_LINEAR)));
    var labels = new Labels(new double[] { 1, 1, -1, -1 });
    var cv = new CrossValidation(new GPBTSVM(1, new LinearKernel(), labels), Points(1, 0, 2, 0, -1, 0, -2, 0), labels,
                                 new StratifiedCrossValidationSplitting(labels, 2), new AccuracyMeasure());
    // With width given as a top-level value beside C for this SVM, selection raises.
    Assert.Throws<ApplicationException>(() => new GridSearchModelSelection(root, cv).select_model());
    Assert.Throws<ArgumentNullException>(() => new CrossValidation(new GPBTSVM(), null, labels, null, null));

    var combination = new ParameterCombination();
    Assert.Throws<ArgumentNullException>(() => combination.apply_to_modsel_parameter(null));
    Assert.Throws<ArgumentNullException>(() => new ParameterCombination(null));
    Assert.Throws<ArgumentNullException>(() => ParameterCombination.leaf_sets_multiplication(null, combination));
    Assert.Throws<ArgumentNullException>(() => ParameterCombination.parameter_set_multiplication(null, null));
  }
}
