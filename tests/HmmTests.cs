/*
 * Trains hidden Markov models with 2 states and 4 symbols on short A-rich and T-rich strings. It
 * checks that Baum-Welch training raises the likelihood, that Fisher-kernel and TOP feature
 * matrices have the expected layout built from a pair of models, and that null or missing inputs
 * raise. Each model adds a gradient block whose size follows its numbers of states and symbols, so
 * the row counts asserted below change if those numbers change.
 */
using System;
using System.Linq;
using Xunit;

public class HmmTests {
  internal static StringWordFeatures Words(params string[] s) => StringKernelTests.Words(s, 1);

  static readonly string[] Pos = { "AACAGAATAA", "ACAAAGAAAT", "AAATAACAAA", "GAAAACAAAA" };
  static readonly string[] Neg = { "TTGTCTTTTT", "TTTGTTCTTA", "CTTTTTGTTT", "TTATTTTGTT" };

  static double Total(HMM h, int n) => Enumerable.Range(0, n).Sum(h.get_log_likelihood_example);

  static HMM Trained(string[] s) {
    var h = new HMM(Words(s), 2, 4, 1e-3);
    Assert.True(h.train());
    return h;
  }

  [Fact]
  public void BaumWelchRaisesTheLikelihood() {
    var h = new HMM(Words(Pos), 2, 4, 1e-3);
    double before = Total(h, 4);
    h.train();
    Assert.True(Total(h, 4) > before + 1);
  }

  [Fact]
  public void FisherFeaturesFollowTheModelsTheDataAndTheWeight() {
    HMM pos = Trained(Pos), neg = Trained(Neg);
    var fk = new FKFeatures(10, pos, neg);
    fk.set_feature_matrix();
    var m = fk.get_feature_matrix();
    // 29 rows: one shared row plus a 2 + 4 + 8 block per model (2 states, 4 symbols), and one
    // column for each of the 4 examples.
    Assert.Equal(new[] { 1 + 2 * (2 + 4 + 8), 4 }, new[] { m.GetLength(0), m.GetLength(1) });
    Assert.Equal(2, m[0, 1], 6);
    Assert.Equal(1, fk.set_opt_a(), 6);
    Assert.Equal(fk.get_a(), fk.get_weight_a(), 9);
    fk.set_models(neg, neg);
    Assert.Equal(0.25, fk.set_opt_a(0.25));
    fk.set_feature_matrix();
    var same = fk.get_feature_matrix();
    Assert.NotEqual(m, same);
    // With both models the same, the first row is zero.
    Assert.Equal(0, same[0, 2], 9);
    // Identical models make the two blocks differ only by their weights a and 1 - a: row 1 opens
    // the first block, and row 15 = 1 + 14 opens the second.
    Assert.Equal(same[1, 2] / 0.25, same[15, 2] / 0.75, 6);
  }

  [Fact]
  public void TopFeaturesAreTheLogOddsAndTheChosenGradients() {
    var words = Words(Pos.Concat(Neg).ToArray());
    HMM pos = new HMM(words, 2, 4, 1e-3), neg = new HMM(words, 3, 4, 1e-3);
    var top = new TOPFeatures(10, pos, neg, false, true);
    // With the first flag false, only the 2-state model's 2 + 4 + 8 gradients follow the log-odds
    // row; with it true, the 3-state model adds 3 + 9 + 12.
    Assert.Equal(1 + 2 + 4 + 8, top.compute_num_features());
    Assert.Equal(1 + 2 + 4 + 8 + 3 + 9 + 12, new TOPFeatures(10, pos, neg, true, true).compute_num_features());
    top.set_feature_matrix();
    var m = top.get_feature_matrix();
    Assert.Equal(15, m.GetLength(0));
    for (int i = 0; i < 8; i++)
      Assert.Equal(pos.get_log_likelihood_example(i) - neg.get_log_likelihood_example(i), m[0, i], 9);
  }

  [Fact]
  public void NullRawPointersRaise() {
    var h = new HMM(Words(Pos), 2, 4, 1e-3);
    Assert.Throws<ArgumentNullException>(() => new TOPFeatures(10, h, h, true, true).compute_relevant_indizes(h, null));
    Assert.Throws<ArgumentNullException>(() => new LBPPyrDotFeatures(null, 2));
    Assert.Throws<ApplicationException>(() => new FKFeatures().set_feature_matrix());
  }
}
