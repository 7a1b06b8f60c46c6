/*
 * Checks the task-similarity tables of the multitask kernel normalizers. Values are stored per
 * ordered pair, each conversion helper returns a normalizer only of its own class, and every step
 * that needs task vectors, support points or a taxonomy raises without them. The using
 * declarations dispose the normalizers, kernels and features at the end of each test.
 */
using System;
using Xunit;

// A caller obtains task vectors only from the getters, which copy the (empty) stored ones, and
// cannot make support points or a taxonomy: normalizing a value needs both, so it is not tested here.
public class MultitaskTests {
  [Fact]
  public void TaskSimilaritiesAreSetPerOrderedPair() {
    using var n = new MultitaskKernelNormalizer();
    n.set_task_similarity(0, 1, 0.25);
    n.set_task_similarity(1, 1, 2);
    Assert.Equal(0.25, n.get_task_similarity(0, 1));
    Assert.Equal(2, n.get_task_similarity(1, 1));
    // Setting (0, 1) leaves (1, 0) at its default of 0, so the table is not symmetric.
    Assert.Equal(0, n.get_task_similarity(1, 0));
    // The task vector read back is empty, so it has no unique tasks.
    Assert.Equal(0, n.get_num_unique_tasks(n.get_task_vector_lhs()));
  }

  [Fact]
  public void NormalizingWithoutTaskVectorsRaises() {
    using var f = new RealFeatures(new double[,] { { 1, 2 }, { 3, 4 } });
    using var k = new LinearKernel(f, f);
    using var n = new MultitaskKernelNormalizer();
    n.set_task_similarity(0, 0, 1);
    k.set_normalizer(n);
    // A similarity for task 0 is set, yet with no task vectors the normalized kernel raises.
    Assert.Throws<ApplicationException>(() => k.kernel(0, 1));
    // Installing the empty copy from get_task_vector_rhs still leaves the kernel raising.
    n.set_task_vector(n.get_task_vector_rhs());
    Assert.Throws<ApplicationException>(() => k.kernel(0, 1));
  }

  [Fact]
  public void ConversionReturnsTheSameNormalizerOnlyForItsOwnClass() {
    using var m = new MultitaskKernelNormalizer();
    using var p = new MultitaskKernelPlifNormalizer();
    using var t = new MultitaskKernelTreeNormalizer();
    p.set_task_similarity(2, 3, 0.5);
    // The conversion hands back the same normalizer, so the similarity set on p reads back through
    // it.
    Assert.Equal(0.5, p.KernelNormalizerToMultitaskKernelPlifNormalizer(p).get_task_similarity(2, 3));
    Assert.NotNull(m.KernelNormalizerToMultitaskKernelNormalizer(m));
    // A normalizer of another multitask class converts to null, in either direction.
    Assert.Null(m.KernelNormalizerToMultitaskKernelNormalizer(p));
    Assert.Null(t.KernelNormalizerToMultitaskKernelTreeNormalizer(p));
    Assert.Null(p.KernelNormalizerToMultitaskKernelPlifNormalizer(t));
  }

  [Fact]
  public void PlifSimilarityNeedsSupportPointsAndCanBeOverridden() {
    using var p = new MultitaskKernelPlifNormalizer();
    p.set_task_distance(0, 1, 1.5);
    Assert.Equal(1.5, p.get_task_distance(0, 1));
    // Without support points neither a similarity nor the cache can be computed, but a similarity
    // set directly still reads back.
    Assert.Throws<ApplicationException>(() => p.compute_task_similarity(0, 1));
    Assert.Throws<ApplicationException>(() => p.update_cache());
    p.set_task_similarity(0, 1, 0.7);
    Assert.Equal(0.7, p.get_task_similarity(0, 1));
  }

  [Fact]
  public void TreeCacheNeedsATaxonomy() {
    using var t = new MultitaskKernelTreeNormalizer();
    t.set_node_similarity(0, 1, 0.4);
    Assert.Equal(0.4, t.get_node_similarity(0, 1));
    // Node similarities can be set, but update_cache raises while there is no taxonomy.
    Assert.Throws<ApplicationException>(() => t.update_cache());
  }

  [Fact]
  public void NullVectorsAndTaxonomyRaise() {
    using var n = new MultitaskKernelNormalizer();
    Assert.Throws<ArgumentNullException>(() => new MultitaskKernelNormalizer(null));
    Assert.Throws<ArgumentNullException>(() => new MultitaskKernelPlifNormalizer(null, n.get_task_vector_lhs()));
    Assert.Throws<ArgumentNullException>(() => new MultitaskKernelTreeNormalizer(null, null, null));
    Assert.Throws<ArgumentNullException>(() => n.set_task_vector_lhs(null));
    Assert.Throws<ArgumentNullException>(() => n.get_num_unique_tasks(null));
    Assert.Throws<ArgumentNullException>(() => new MultitaskKernelTreeNormalizer().set_task_vector(null));
    Assert.Throws<ArgumentNullException>(() => n.KernelNormalizerToMultitaskKernelNormalizer(null));
  }
}
