/// <summary>
/// Selects SVM_OCAS (0) or SVM_BMRM (1) as the solver.
/// </summary>
public enum E_SVM_TYPE {
  SVM_OCAS = 0,
  SVM_BMRM = 1
}
