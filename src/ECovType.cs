/// <summary>
/// Covariance kinds: FULL is 0, DIAG is 1, SPHERICAL is 2.
/// </summary>
public enum ECovType {
  FULL = 0,
  DIAG = 1,
  SPHERICAL = 2
}
