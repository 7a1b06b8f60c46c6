/*
 * Exercises the feature containers: real-valued and word matrices with one vector per column,
 * labels, subset copies, ASCII save and load, reshaping, preprocessor bookkeeping and conversion
 * into word features. Each test builds a small matrix, transforms it and compares the whole
 * result. Several tests also assert which call raises and with which exception type, so the error
 * behaviour is pinned down alongside the values.
 */
using System;
using System.IO;
using Xunit;

public class FeaturesTests {
  static readonly double[,] Data = { { 1, 2, 3 }, { 4, 5, 6 } };

  [Fact]
  public void RealFeaturesAndLabelsRoundTripCopyASubsetAndSaveThroughAsciiFile() {
    var labels = new Labels(new double[] { 1, -1, 1 });
    Assert.Equal(new double[] { 1, -1, 1 }, labels.get_labels());
    var f = new RealFeatures(Data);
    Assert.Equal(Data, f.get_feature_matrix());
    // Indices pick columns in the order given, so the copy holds column 2 and then column 0.
    Features copy = f.copy_subset(new[] { 2, 0 });
    Assert.Equal(2, copy.get_num_vectors());
    Assert.True(copy.check_feature_compatibility(f));
    string path = Path.GetTempFileName();
    copy.save(new AsciiFile(path, 'w'));
    var loaded = new RealFeatures(new double[0, 0]);
    loaded.load(new AsciiFile(path, 'r'));
    Assert.Equal(new double[,] { { 3, 1 }, { 6, 4 } }, loaded.get_feature_matrix());
    // NaN and negative infinity must survive the text round trip.
    var unbounded = new double[,] { { double.NaN, double.NegativeInfinity } };
    new RealFeatures(unbounded).save(new AsciiFile(path, 'w'));
    loaded.load(new AsciiFile(path, 'r'));
    Assert.Equal(unbounded, loaded.get_feature_matrix());
  }

  [Fact]
  public void ACopyOfWordStringsKeepsTheirWordOrder() {
    Features copy = StringKernelTests.Words(new[] { "ACGT", "TGCA" }, 2).copy_subset(new[] { 1 });
    var hmm = new LinearHMM();
    Assert.True(hmm.train(copy));
    // Words of order 2 over DNA give 4² = 16 symbols, which the copy must still report.
    Assert.Equal(16, hmm.get_num_symbols());
  }

  [Fact]
  public void WordFeaturesTransposeAndSteal() {
    var w = new WordFeatures(new short[,] { { 1, 2, 3 }, { 4, 5, 6 } });
    Assert.Equal(new short[,] { { 1, 4 }, { 2, 5 }, { 3, 6 } }, w.get_transposed().get_feature_matrix());
    Assert.Equal(new short[,] { { 1, 2, 3 }, { 4, 5, 6 } }, w.steal_feature_matrix());
    // Stealing hands over the matrix and leaves the features empty.
    Assert.Equal(0, w.get_num_vectors());
  }

  [Fact]
  public void ReshapeNeedsTheSameElementCount() {
    var f = new RealFeatures(Data);
    // Six elements cannot fill 4×2, so the call fails and leaves the data unchanged.
    Assert.False(f.reshape(4, 2));
    Assert.Equal(Data, f.get_feature_matrix());
    var w = new WordFeatures(new short[,] { { 1, 2, 3 }, { 4, 5, 6 } });
    Assert.True(w.reshape(3, 2));
    // The elements keep their column-major order 1, 4, 2, 5, 3, 6 and are refilled into three rows
    // by two columns.
    Assert.Equal(new short[,] { { 1, 5 }, { 4, 3 }, { 2, 6 } }, w.get_feature_matrix());
  }

  [Fact]
  public void AnIndexOutOfRangeRaisesTheException() {
    var f = new RealFeatures(Data);
    Assert.Throws<IndexOutOfRangeException>(() => f.copy_subset(new[] { 0, 3 }));
    // No preprocessor has been added, so index 0 is already out of range.
    Assert.Throws<IndexOutOfRangeException>(() => f.get_preprocessor(0));
    var w = new WordFeatures(new short[,] { { 1 } });
    Assert.Throws<IndexOutOfRangeException>(() => w.set_feature_vector(new short[] { 2 }, 1));
  }

  [Fact]
  public void NullObjectsAndPointersRaiseArgumentNull() {
    var w = new WordFeatures();
    Assert.Throws<ArgumentNullException>(() => w.set_subset(null));
    Assert.Throws<ArgumentNullException>(() => w.obtain_from_dot(null));
    Assert.Throws<ArgumentNullException>(() => w.add_preprocessor(null));
    Assert.Throws<ArgumentNullException>(() => new NormOne().save(null));
  }

  [Fact]
  public void WordFeaturesApplyTheirPreprocessorsOnceUnlessForced() {
    var w = new WordFeatures(new short[,] { { 30, 0 }, { 40, 5 } });
    var scale = new NormOne();
    w.add_preprocessor(scale);
    w.add_preprocessor(new NormOne());
    // Marks the first preprocessor as applied, so only the second runs: (30, 40) scales to (0.6,
    // 0.8) and (0, 5) to (0, 1), which round to the shorts shown.
    w.set_preprocessed(1);
    Assert.True(w.apply_preprocessor());
    Assert.Equal(new short[,] { { 1, 0 }, { 1, 1 } }, w.get_feature_matrix());
    Assert.Equal(2, w.get_num_preprocessed());
    w.set_feature_matrix(new short[,] { { 0 }, { 9 } });
    // Both preprocessors now count as applied, so the new matrix stays as it was set.
    w.apply_preprocessor();
    Assert.Equal(new short[,] { { 0 }, { 9 } }, w.get_feature_matrix());
    // The removed preprocessor is returned and can still be initialised on the features.
    Assert.True(w.del_preprocessor(0).init(w));
    Assert.Equal(1, w.get_num_preprocessors());
    // Forcing reruns the remaining preprocessor, taking (0, 9) to (0, 1).
    w.apply_preprocessor(true);
    Assert.Equal(new short[,] { { 0 }, { 1 } }, w.get_feature_matrix());
    Assert.Throws<ApplicationException>(() => new WordFeatures().apply_preprocessor());
  }

  [Fact]
  public void WordFeaturesComeFromDotFeaturesAndAlignments() {
    var w = new WordFeatures();
    w.obtain_from_dot(new RealFeatures(new double[,] { { 1.4, 2.6 } }));
    // Values round to the nearest short.
    Assert.Equal(new short[,] { { 1, 3 } }, w.get_feature_matrix());
    Assert.False(w.check_feature_compatibility(new RealFeatures(Data)));
    var cf = new StringCharFeatures(new[] { "ACGT", "AGT" }, EAlphabet.DNA);
    var reference = new StringCharFeatures(new[] { "ACGT", "TTTT", "" }, EAlphabet.DNA);
    Assert.True(w.Align_char_features(cf, reference, 2));
    // There is one row per reference string and one column per aligned string; identical strings
    // give 0, and the empty reference gives 8 and 6, twice the lengths 4 and 3.
    Assert.Equal(new short[,] { { 0, 2 }, { 3, 4 }, { 8, 6 } }, w.get_feature_matrix());
  }

  [Fact]
  public void DuplicatesAndLoadedSetsAreIndependentCopies() {
    var w = new WordFeatures(new short[,] { { 7, 8 } });
    Features copy = w.duplicate();
    w.set_feature_vector(new short[] { 1 }, 0);
    string path = Path.GetTempFileName();
    copy.save(new AsciiFile(path, 'w'));
    Assert.Equal(new short[,] { { 7, 8 } }, new WordFeatures(new AsciiFile(path, 'r')).get_feature_matrix());
    // The duplicate kept 7 and 8 after the original's vector was replaced.
    Assert.Equal(new short[] { 1 }, w.get_feature_vector(0));
  }
}
