/// <summary>
/// Feature properties: none, dot, and streaming dot, numbered 0 to 2.
/// </summary>
public enum EFeatureProperty {
  FP_NONE = 0,
  FP_DOT = 1,
  FP_STREAMING_DOT = 2
}
