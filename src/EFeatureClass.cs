/// <summary>
/// Feature classes numbered 0 to 7, with C_UNKNOWN as 0.
/// </summary>
public enum EFeatureClass {
  C_UNKNOWN = 0,
  C_SIMPLE = 1,
  C_STRING = 2,
  C_WD = 3,
  C_POLY = 4,
  C_LBPPYR = 5,
  C_STREAMING_SIMPLE = 6,
  C_STREAMING_VW = 7
}
