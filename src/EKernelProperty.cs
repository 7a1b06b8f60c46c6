/// <summary>
/// Kernel properties as distinct bits 1, 2 and 4; KP_NONE is 0.
/// </summary>
public enum EKernelProperty {
  KP_NONE = 0,
  KP_LINADD = 1,
  KP_KERNCOMBINATION = 2,
  KP_BATCHEVALUATION = 4
}
