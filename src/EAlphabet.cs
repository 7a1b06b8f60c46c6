/// <summary>
/// Alphabet kinds with explicit values 0 to 15, UNKNOWN last.
/// </summary>
public enum EAlphabet {
  DNA = 0,
  RAWDNA = 1,
  RNA = 2,
  PROTEIN = 3,
  BINARY = 4,
  ALPHANUM = 5,
  CUBE = 6,
  RAWBYTE = 7,
  IUPAC_NUCLEIC_ACID = 8,
  IUPAC_AMINO_ACID = 9,
  NONE = 10,
  DIGIT = 11,
  DIGIT2 = 12,
  RAWDIGIT = 13,
  RAWDIGIT2 = 14,
  UNKNOWN = 15
}
