/// <summary>
/// Normalizer kinds: N_REGULAR is 0, and N_MULTITASK is 1.
/// </summary>
public enum ENormalizerType {
  N_REGULAR = 0,
  N_MULTITASK = 1
}
