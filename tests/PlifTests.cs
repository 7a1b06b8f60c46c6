/*
 * Tests PlifMatrix and PlifArray through the wrapper. TwoPlifs makes two plifs with three support
 * points each and sets every per-plif value. The tests then build the state matrix and the signal
 * plifs from plif ids, check that setters reject arrays of the wrong shape or order, and check
 * that null arguments raise. Each test disposes its objects with using.
 */
using System;
using Xunit;

// The plifs that a PlifMatrix makes are reached only through raw pointer arrays, so their
// penalties cannot be looked up from C#; a caller's PlifArray can hold only other PlifArrays.
public class PlifTests {
  static PlifMatrix TwoPlifs() {
    var m = new PlifMatrix();
    // Fixes two plifs of three points each; every setter that follows must match that, with arrays
    // of length 2 or two rows of 3.
    m.create_plifs(2, 3);
    // The ids 4 and 9, not the positions 0 and 1, are what the state matrix and signal arrays
    // refer to.
    m.set_plif_ids(new[] { 4, 9 });
    m.set_plif_limits(new double[,] { { 0, 1, 2 }, { 1, 10, 100 } });
    m.set_plif_penalties(new double[,] { { 0, 1, 4 }, { 3, 2, 1 } });
    m.set_plif_min_values(new double[] { 0, 1 });
    m.set_plif_max_values(new double[] { 5, 50 });
    m.set_plif_use_svm(new[] { 0, 0 });
    m.set_plif_use_cache(new BoolVector(new[] { true, false }));
    return m;
  }

  [Fact]
  public void PlifMatrixBuildsTheStateMatrixFromIds() {
    using var m = TwoPlifs();
    Assert.Equal(9, m.get_plif_id(1));
    // No state matrix exists until compute_plif_matrix succeeds.
    Assert.Null(m.get_plif_matrix());
    // Every entry is -1 or one of the ids 4 and 9, and the 2 by 2 by 2 shape yields two states.
    Assert.True(m.compute_plif_matrix(new RealNDArray(new double[] { 4, -1, -1, -1, 9, 4, -1, 9 }, new[] { 2, 2, 2 })));
    Assert.Equal(2, m.get_num_states());
    Assert.NotNull(m.get_plif_matrix());
    Assert.True(m.compute_signal_plifs(new int[,] { { 4, -1 }, { 9, 9 } }));
    Assert.NotNull(m.get_state_signals());
  }

  [Fact]
  public void PlifArraySumsNestedArrays() {
    using var outer = new PlifArray();
    using var inner = new PlifArray();
    inner.add_plif(new PlifArray());
    outer.add_plif(inner);
    outer.add_plif(new PlifArray());
    // Only direct children are counted: inner's own child does not add to the 2.
    Assert.Equal(2, outer.get_num_plifs());
    // The nested arrays hold no plif with penalties, so the sum is 0 at a fractional value and at
    // a whole one.
    Assert.Equal(0, outer.lookup_penalty(3.5, null));
    Assert.Equal(0, outer.lookup_penalty(3, null));
    outer.clear();
    Assert.Equal(0, outer.get_num_plifs());
  }

  [Fact]
  public void ArraysOfTheWrongLengthRaise() {
    using var m = TwoPlifs();
    Assert.Throws<ApplicationException>(() => m.set_plif_ids(new[] { 1, 2, 3 }));
    Assert.Throws<ApplicationException>(() => m.set_plif_min_values(new double[] { 1 }));
    Assert.Throws<ApplicationException>(() => m.set_plif_use_cache(new BoolVector(new[] { true })));
    Assert.Throws<ApplicationException>(() => m.set_plif_limits(new double[,] { { 0, 1 }, { 1, 2 } }));
    Assert.Throws<ApplicationException>(() => m.set_plif_penalties(new double[3, 3]));
    // The row length is right here, but the first row descends, and that alone raises.
    Assert.Throws<ApplicationException>(() => m.set_plif_limits(new double[,] { { 2, 1, 0 }, { 0, 1, 2 } }));
    // Three values cannot fill a 2 by 2 shape.
    Assert.Throws<ApplicationException>(() => new RealNDArray(new double[3], new[] { 2, 2 }));
    // A two-dimensional array raises even though its six values match its 2 by 3 shape.
    Assert.Throws<ApplicationException>(() => m.compute_plif_matrix(new RealNDArray(new double[6], new[] { 2, 3 })));
    // Only positions 0 and 1 exist after create_plifs(2, 3).
    Assert.Throws<IndexOutOfRangeException>(() => m.get_plif_id(2));
  }

  [Fact]
  public void AnUnknownIdReturnsFalseAndKeepsTheOldMatrix() {
    using var m = TwoPlifs();
    // Id 7 is neither 4 nor 9, so the call returns false and leaves the state count at 0 and the
    // matrix unset.
    Assert.False(m.compute_plif_matrix(new RealNDArray(new double[] { 4, 7 }, new[] { 1, 1, 2 })));
    Assert.Equal(0, m.get_num_states());
    Assert.Null(m.get_plif_matrix());
    Assert.False(m.compute_signal_plifs(new int[,] { { 0 } }));
    Assert.Null(m.get_state_signals());
  }

  [Fact]
  public void NullArgumentsRaise() {
    using var m = TwoPlifs();
    Assert.Throws<ArgumentNullException>(() => new PlifArray().add_plif(null));
    Assert.Throws<ArgumentNullException>(() => m.compute_plif_matrix(null));
    Assert.Throws<ArgumentNullException>(() => m.set_plif_use_cache(null));
    Assert.Throws<ArgumentNullException>(() => m.set_plif_names(null, 2));
    Assert.Throws<ArgumentNullException>(() => m.set_plif_transform_type(null, 2, 8));
    Assert.Throws<ArgumentNullException>(() => m.set_plif_state_signal_matrix(null, 1, 1));
  }
}
