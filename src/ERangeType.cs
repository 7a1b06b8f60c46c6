/// <summary>
/// Range kinds: linear is 0, exponential is 1, log is 2.
/// </summary>
public enum ERangeType {
  R_LINEAR = 0,
  R_EXP = 1,
  R_LOG = 2
}
