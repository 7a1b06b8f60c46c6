/*
 * Tests string kernels on DNA: Words packs character strings into k-mer word features, and each
 * test compares kernel values with counts or products worked out by hand. It also checks that
 * symbols outside the alphabet, strings of the wrong length and out-of-range indices raise, and
 * that raw pointer members reject null.
 */
using System;
using Xunit;

public class StringKernelTests {
  /// <summary>
  /// The arguments after 0 are order, gap and reverse; the assert fails the calling test when
  /// packing returns false.
  /// </summary>
  internal static StringWordFeatures Words(string[] s, int order, int gap = 0, bool rev = false) {
    var words = new StringWordFeatures(EAlphabet.DNA);
    Assert.True(words.obtain_from_char(new StringCharFeatures(s, EAlphabet.DNA), 0, order, gap, rev));
    return words;
  }

  [Fact]
  public void CommonWordsKernelCountsSharedDnaWords() {
    // 3-mers: ACGTAC -> ACG CGT GTA TAC; ACGACG -> ACG CGA GAC ACG
    var f = Words(new[] { "ACGTAC", "ACGACG" }, 3);
    // Counts multiply per shared word: ACGTAC has four words once each, giving 4; ACGACG has ACG
    // twice plus CGA and GAC, giving 4+1+1=6; ACG is shared with counts 1 and 2, giving 2.
    double[,] k = new CommWordStringKernel(f, f).get_kernel_matrix();
    Assert.Equal(new double[,] { { 4, 2 }, { 2, 6 } }, k);
    double[,] presence = new CommWordStringKernel(f, f, true).get_kernel_matrix();
    // With presence only, ACGACG has three distinct words and shares only ACG with the first
    // string.
    Assert.Equal(new double[,] { { 4, 1 }, { 1, 3 } }, presence);
    var normalized = new CommWordStringKernel(f, f);
    Assert.True(normalized.set_normalizer(new SqrtDiagKernelNormalizer()));
    normalized.add_to_normal(0, 2);
    // add_to_normal puts vector 0 into the normal with weight 2, so the optimized output for
    // vector 1 is twice the normalized kernel(0, 1).
    Assert.Equal(2 * normalized.kernel(0, 1), normalized.compute_optimized(1), 12);
  }

  [Fact]
  public void ObtainFromCharPacksReversedAndGappedWords() {
    var tgca = Words(new[] { "TGCA" }, 2);
    // ACGT read in reverse gives the 2-mers of TGCA (TG, GC, CA), so three match; read forwards,
    // AC, CG and GT share none.
    Assert.Equal(3, new CommWordStringKernel(Words(new[] { "ACGT" }, 2, 0, true), tgca).kernel(0, 0));
    Assert.Equal(0, new CommWordStringKernel(Words(new[] { "ACGT" }, 2), tgca).kernel(0, 0));
    // gap 1 on ACGT gives AG and CT, both among the words of AGCT
    Assert.Equal(2, new CommWordStringKernel(Words(new[] { "ACGT" }, 2, 1), Words(new[] { "AGCT" }, 2)).kernel(0, 0));
    // Order 9 on a string of length 4 makes packing return false.
    Assert.False(new StringWordFeatures(EAlphabet.DNA).obtain_from_char(new StringCharFeatures(new[] { "ACGT" }, EAlphabet.DNA), 0, 9, 0, false));
  }

  [Fact]
  public void LinearStringKernelSumsSymbolProductsOfEqualLengthStrings() {
    var l = new StringCharFeatures(new[] { "AC" }, EAlphabet.DNA);
    var r = new StringCharFeatures(new[] { "CA", "CAT" }, EAlphabet.DNA);
    var k = new LinearStringKernel(l, r);
    // The kernel sums products of character codes: A is 65 and C is 67, so AC against CA gives
    // 65*67 + 67*65.
    Assert.Equal(65 * 67 * 2, k.kernel(0, 0));
    // CAT is longer than AC, which raises.
    Assert.Throws<ApplicationException>(() => k.kernel(0, 1));
  }

  [Fact]
  public void SymbolOutsideTheAlphabetRaises() {
    Assert.Throws<ApplicationException>(() => new StringCharFeatures(new[] { "ACGX" }, EAlphabet.DNA));
    Assert.Throws<ApplicationException>(() => new StringByteFeatures(new[] { "ACGU" }, EAlphabet.DNA));
  }

  [Fact]
  public void OligoKernelIsGaussianOnKmerCounts() {
    var k = new OligoStringKernel(10, 2, 2.0);
    var f = new StringCharFeatures(new[] { "AAAA", "AAAC" }, EAlphabet.DNA);
    k.init(f, f);
    // 2-mer counts {AA:3} and {AA:2, AC:1}: squared distance 2
    Assert.Equal(System.Math.Exp(-1), k.compute(0, 1), 12);
    Assert.Throws<IndexOutOfRangeException>(() => k.compute(0, 2));
    // A second argument of 0 raises.
    Assert.Throws<ApplicationException>(() => new OligoStringKernel(10, 0, 2.0));
  }

  [Fact]
  public void SpectrumMismatchKernelMatchesWordsWithinTheMismatches() {
    var k = new SpectrumMismatchRBFKernel();
    var f = new StringCharFeatures(new[] { "AC", "AG" }, EAlphabet.DNA);
    k.init(f, f);
    Assert.True(k.set_degree(2));
    // At degree 2 with no mismatch, AC and AG share no word, so the kernel is below 1; allowing
    // one mismatch makes each word match the other, giving 1.
    Assert.Equal(System.Math.Exp(-2), k.kernel(0, 1), 12);
    Assert.True(k.set_max_mismatch(1));
    Assert.Equal(1, k.kernel(0, 1), 12);
  }

  [Fact]
  public void RawPointerMembersRaiseForNull() {
    var smk = new SpectrumMismatchRBFKernel();
    Assert.Throws<ArgumentNullException>(() => smk.set_AA_matrix(null, 4));
    Assert.True(smk.set_AA_matrix());
    var f = Words(new[] { "ACGT" }, 2);
    var k = new CommWordStringKernel(f, f);
    Assert.Throws<ArgumentNullException>(() => k.get_dictionary(null, null));
    Assert.Throws<ArgumentNullException>(() => k.compute_consensus(null, 0, null, null));
  }
}
