/// <summary>
/// Element types for features, 0 to 12, with F_UNKNOWN as 0.
/// </summary>
public enum EFeatureType {
  F_UNKNOWN = 0,
  F_BOOL = 1,
  F_CHAR = 2,
  F_BYTE = 3,
  F_SHORT = 4,
  F_WORD = 5,
  F_INT = 6,
  F_UINT = 7,
  F_LONG = 8,
  F_ULONG = 9,
  F_SHORTREAL = 10,
  F_DREAL = 11,
  F_LONGREAL = 12
}
