/// <summary>
/// Contingency-table measures numbered 0 to 8, starting with ACCURACY.
/// </summary>
public enum EContingencyTableMeasureType {
  ACCURACY = 0,
  ERROR_RATE = 1,
  BAL = 2,
  WRACC = 3,
  F1 = 4,
  CROSS_CORRELATION = 5,
  RECALL = 6,
  PRECISION = 7,
  SPECIFICITY = 8
}
