/// <summary>
/// Trade-off between memory and speed, with FASTBUTMEMHUNGRY as 0.
/// </summary>
public enum EOptimizationType {
  FASTBUTMEMHUNGRY = 0,
  SLOWBUTMEMEFFICIENT = 1
}
