using System;
using Xunit;

/// <summary>
/// Tests the weighted degree kernels on DNA. The plain kernel is checked against match counts
/// weighted per word length, with and without mismatches and block weights. The position kernel is
/// checked for shifts and position weights, the optimized kernel against a trained SVM's outputs,
/// and the linear kernel on WDFeatures against the string kernel. WDSVMOcas must separate random
/// strings by a planted motif and reject missing or short labels.
/// </summary>
public class WeightedDegreeTests {
  static StringCharFeatures Dna(params string[] s) => new StringCharFeatures(s, EAlphabet.DNA);

  [Fact]
  public void WeightedDegreeKernelWeighsMatchingWordsPerLength() {
    // ACGT vs ACTT: single symbols match at 0, 1, 3; pairs at 0 only
    var k = new WeightedDegreeStringKernel(Dna("ACGT"), Dna("ACTT"), 2);
    // The expected value shows default weights of 2/3 for single symbols and 1/3 for pairs: 3
    // single matches times 2/3 plus 1 pair times 1/3.
    Assert.Equal(3 * 2.0 / 3 + 1.0 / 3, k.kernel(0, 0), 12);
    k.set_wd_weights(new[] { 1.0, 10.0 });
    Assert.Equal(3 + 10, k.kernel(0, 0), 12);
    // with one mismatch allowed every symbol and every pair matches
    Assert.True(k.set_max_mismatch(1));
    // With one mismatch all 4 symbols and all 3 pairs count: 4*1 + 3*10 = 34.
    Assert.Equal(4 + 30, k.kernel(0, 0), 12);
  }

  [Fact]
  public void BlockWeightsFromTheWdWeightsKeepTheKernel() {
    var k = new WeightedDegreeStringKernel(Dna("ACGTTGCA", "ACGATGCT"), Dna("ACGTAGCA"), 3);
    double[,] plain = k.get_kernel_matrix();
    Assert.True(k.init_block_weights_from_wd());
    // Block weights derived from the wd weights reproduce the plain matrix to 10 places, while
    // constant block weights change it.
    KernelTests.Near(plain, k.get_kernel_matrix(), 10);
    Assert.True(k.init_block_weights_const());
    Assert.NotEqual(plain, k.get_kernel_matrix());
    k.set_wd_weights(new[] { 1.0, 10.0, 100.0 });
    double[,] external = k.get_kernel_matrix();
    Assert.True(k.set_use_block_computation(true));
    KernelTests.Near(external, k.get_kernel_matrix(), 10);
    Assert.True(k.init_block_weights_from_wd());
    // Deriving block weights again restores the plain matrix, not the one computed with the
    // weights set above.
    KernelTests.Near(plain, k.get_kernel_matrix(), 10);
  }

  [Fact]
  public void ShiftsMakeShiftedStringsCloser() {
    var l = Dna("ACGTACGGTA");
    var r = Dna("CACGTACGGT");
    var k = new WeightedDegreePositionStringKernel(l, r, 3);
    // Before shifts are set, the position kernel equals the plain kernel.
    Assert.Equal(new WeightedDegreeStringKernel(l, r, 3).kernel(0, 0), k.kernel(0, 0), 12);
    double unshifted = k.kernel(0, 0);
    k.set_shifts(new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 });
    // r is l moved right by one symbol, so allowing a shift of 1 at every position raises the
    // kernel by more than 1.
    Assert.True(k.kernel(0, 0) > unshifted + 1);
    k.set_shifts(new[] { 1, 1 });
    // The shift array must have one entry per position; two entries for strings of length 10
    // raise.
    Assert.Throws<ApplicationException>(() => k.kernel(0, 0));
  }

  [Fact]
  public void PositionWeightsScaleEachPosition() {
    var k = new WeightedDegreePositionStringKernel(Dna("AAAA"), Dna("AAAT"), 1);
    k.set_position_weights(new[] { 1.0, 2.0, 3.0, 4.0 });
    // At degree 1 only positions 0 to 2 match, so the weights sum to 1 + 2 + 3 = 6.
    Assert.Equal(6, k.kernel(0, 0), 12);
    // with shifts a shifted pair of words takes the weight of its first position, either way round
    var f = Dna("AAAA", "AAAT");
    var shifted = new WeightedDegreePositionStringKernel(f, f, 1);
    shifted.set_position_weights(new[] { 1.0, 2.0, 3.0, 4.0 });
    shifted.set_shifts(new[] { 1, 1, 1, 1 });
    Assert.Equal(8.25, shifted.kernel(0, 1), 12);
    Assert.Equal(8.25, shifted.kernel(1, 0), 12);
  }

  [Fact]
  public void OptimizedKernelGivesTheTrainedMachinesOutput() {
    string[] s = { "ACGTTGCA", "ACGATGCT", "TCGTAGCA", "TCGTTGCT" };
    var f = Dna(s);
    var k = new WeightedDegreeStringKernel(f, f, 3);
    Assert.True(k.set_normalizer(new SqrtDiagKernelNormalizer()));
    var svm = new GPBTSVM(1, k, new Labels(new double[] { 1, 1, -1, -1 }));
    Assert.True(svm.train());
    Assert.True(k.init_optimization_svm(svm));
    Assert.True(k.is_tree_initialized());
    // The bias is the gap between the SVM output and the optimized kernel on example 0; the other
    // three examples must then show the same gap to 10 places.
    double bias = svm.apply(0) - k.compute_optimized(0);
    for (int j = 1; j < s.Length; j++) Assert.Equal(svm.apply(j), k.compute_optimized(j) + bias, 10);
  }

  [Fact]
  public void ComputePoim2BeforePreparePoim2Raises() {
    var k = new WeightedDegreePositionStringKernel(Dna("ACGT"), Dna("ACGT"), 2);
    // compute_POIM2 before prepare_POIM2 raises; prepare_POIM2 itself rejects a null pointer.
    Assert.Throws<ApplicationException>(() => k.compute_POIM2(2, null));
    Assert.Throws<ArgumentNullException>(() => k.prepare_POIM2(null, 4, 4));
  }

  [Fact]
  public void LinearKernelOnWdFeaturesEqualsTheWeightedDegreeKernel() {
    string[] s = { "ACGTTGCA", "ACGATGCT", "TCGTAGCA" };
    var wd = new WDFeatures(new StringByteFeatures(s, EAlphabet.DNA), 3, 3);
    // A vector's linear kernel with itself comes out as 1, so the WDFeatures are normalized by
    // default.
    Assert.Equal(1, new LinearKernel(wd, wd).kernel(1, 1), 12);
    Assert.Equal(0, new WDFeatures().copy_subset(new int[0]).get_num_vectors());
    // With the normalization constant set to 1, the linear kernel matches the weighted degree
    // kernel matrix.
    wd.set_normalization_const(1);
    KernelTests.Near(new WeightedDegreeStringKernel(Dna(s), Dna(s), 3).get_kernel_matrix(), new LinearKernel(wd, wd).get_kernel_matrix(), 10);
  }

  [Fact]
  public void WdSvmOcasSeparatesStringsByAMotif() {
    var rnd = new Random(3);
    // The seeded generator makes the 20-symbol strings the same on every run; with motif set,
    // GATTACA overwrites positions 6 to 12.
    string Make(bool motif) {
      var c = new char[20];
      for (int i = 0; i < 20; i++) c[i] = "ACGT"[rnd.Next(4)];
      if (motif) "GATTACA".CopyTo(0, c, 6, 7);
      return new string(c);
    }
    var train = new string[40];
    var y = new double[40];
    for (int i = 0; i < 40; i++) {
      // Even indices get label +1 and the motif, odd ones -1 and none; the test strings alternate
      // in the same way.
      y[i] = i % 2 == 0 ? 1 : -1;
      train[i] = Make(y[i] > 0);
    }
    var svm = new WDSVMOcas(10, 4, 4, new StringByteFeatures(train, EAlphabet.DNA), new Labels(y));
    Assert.True(svm.train());
    var test = new[] { Make(true), Make(false), Make(true), Make(false) };
    double[] outputs = svm.apply(new StringByteFeatures(test, EAlphabet.DNA)).get_labels();
    for (int i = 0; i < 4; i++) Assert.Equal(i % 2 == 0, outputs[i] > 0);
  }

  [Fact]
  public void WdSvmOcasTrainingNeedsMatchingLabels() {
    var f = new StringByteFeatures(new[] { "ACGT", "TTGA" }, EAlphabet.DNA);
    Assert.Throws<ApplicationException>(() => new WDSVMOcas(1, 2, 2, f, null).train());
    // Null labels raise, and so does one label for two strings.
    Assert.Throws<ApplicationException>(() => new WDSVMOcas(1, 2, 2, f, new Labels(new[] { 1.0 })).train());
  }
}
