/*
 * Checks this library's Math statics, not System.Math, against known values: rounding, powers,
 * gamma, binomials and their overflow, log-space sums, seeded random draws, permutations and
 * sorting, Fisher's exact test on 2×3 tables, and alignment costs. Tests that compare draws call
 * init_random first, so the same seed yields the same sequence.
 */
using Xunit;

public class MathTests {
  [Fact]
  public void StaticsComputeKnownValuesAndASeedRepeatsTheDraws() {
    Assert.Equal(3.0, Math.round(2.6));
    Assert.Equal(-2.0, Math.floor(-1.5));
    Assert.Equal(1024, Math.pow(2, 10));
    Assert.Equal(3.0, Math.log2(8.0), 12);
    Assert.Equal(24.0, Math.tgamma(5.0), 9);
    Assert.Equal(120, Math.factorial(5));
    Assert.Equal(10, Math.nchoosek(5, 2));
    // C(66, 33) still fits in a long; C(70, 35), about 1.1e20, does not, and the call raises.
    Assert.Equal(7219428434016265740, Math.nchoosek(66, 33));
    Assert.Throws<System.ApplicationException>(() => Math.nchoosek(70, 35));
    Assert.Throws<System.ApplicationException>(() => Math.pow(10, 10));
    Assert.NotEqual(0, Math.is_infinity(Math.INFTY));
    // exp(1000) overflows a double, yet the log of e^1000 + e^1000 is 1000 + ln 2.
    Assert.Equal(1000 + System.Math.Log(2), Math.logarithmic_sum(1000, 1000), 9);
    // Characters multiply as their codes over the first 2 positions: 'a'·'b' + 'b'·'a' = 97·98·2.
    Assert.Equal(97.0 * 98 * 2, Math.dot("abc", "ba", 2));
    Math.init_random(7);
    var first = (Math.random(0, 9), Math.random(0.0, 1.0), Math.normal_random(5.0, 2.0));
    Math.init_random(7);
    Assert.Equal(first, (Math.random(0, 9), Math.random(0.0, 1.0), Math.normal_random(5.0, 2.0)));
    Assert.Equal(7u, Math.get_seed());
  }

  [Fact]
  public void IntegerDrawsCoverTheirInclusiveBounds() {
    var seen = new System.Collections.Generic.HashSet<int>();
    for (int i = 0; i < 200; i++) seen.Add(Math.random(2, 4));
    Assert.Equal(new[] { 2, 3, 4 }, new System.Collections.Generic.SortedSet<int>(seen));
    Assert.Throws<System.ApplicationException>(() => Math.random(4, 2));
  }

  [Fact]
  public void RandpermGivesPermutationsThatSortPutsInOrder() {
    const int n = 10;
    const double squares = 285;  // 0² + ... + 9²: the dot product of a permutation with itself
    Math.init_random(3);
    SWIGTYPE_p_int p = Math.randperm(n), q = Math.randperm(n);
    Assert.Equal(squares, Math.dot(p, p, n));
    // Two different orders of the same numbers give a smaller dot product than either order with
    // itself.
    Assert.True(Math.dot(p, q, n) < squares);
    Math.sort(p, n);
    Math.sort(q, n);
    Assert.Equal(squares, Math.dot(p, q, n));
  }

  [Fact]
  public void FishersExactTestGivesTwoSidedPValues() {
    // Margins (2, 2) and (2, 1, 1) allow four tables, of probabilities 1/6, 1/3, 1/3 and 1/6.
    Assert.Equal(1 / 3.0, Math.fishers_exact_test_for_2x3_table(new double[,] { { 2, 0, 0 }, { 0, 1, 1 } }), 9);
    double[] p = Math.fishers_exact_test_for_multiple_2x3_tables(
        new double[,] { { 2, 0, 0, 1, 1, 1 }, { 0, 1, 1, 1, 1, 1 } });
    Assert.Equal(2, p.Length);
    Assert.Equal(1 / 3.0, p[0], 9);
    // The second table, columns 3 to 5, has every cell 1; its probability 8/20 is the largest
    // allowed by margins (3, 3) and (2, 2, 2), so its p-value is 1.
    Assert.Equal(1.0, p[1], 9);
    Assert.Throws<System.ApplicationException>(() => Math.fishers_exact_test_for_2x3_table(new double[3, 2]));
  }

  [Fact]
  public void AlignTakesTheCheaperOfMismatchesAndGapsOverTheGivenLengths() {
    Assert.Equal(3.0, Math.Align("kitten", "sitting", 6, 7, 1));
    // Aligning B with B and leaving two gaps of 0.4 costs 0.8, less than two mismatches.
    Assert.Equal(0.8, Math.Align("AB", "BA", 2, 2, 0.4), 9);
    // Only the first three characters of each string count, and ACG matches ACG.
    Assert.Equal(0.0, Math.Align("ACGTT", "ACGA", 3, 3, 1));
    Assert.Throws<System.ApplicationException>(() => Math.Align("AC", "AC", 3, 2, 1));
  }

  [Fact]
  public void NullRawPointersRaiseArgumentNullException() {
    Assert.Throws<System.ArgumentNullException>(() => Math.mean(null, 3));
    Assert.Throws<System.ArgumentNullException>(() => Math.pinv(null, 2, 2));
    Assert.Throws<System.ArgumentNullException>(() => Math.sort(null, 3));
  }
}
