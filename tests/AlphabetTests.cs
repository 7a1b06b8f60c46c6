/*
 * Checks the DNA, protein, raw-byte and custom alphabets: two-way remapping between characters and
 * dense codes, the 256-entry byte histogram and the validity checks built on it, and how the
 * symbol count sets the bit width.
 */
using Xunit;

public class AlphabetTests {
  [Fact]
  public void DnaRemapsBothWaysAndCountsASequence() {
    using var dna = new Alphabet(EAlphabet.DNA);
    for (byte code = 0; code < 4; code++) {
      Assert.Equal((byte)"ACGT"[code], dna.remap_to_char(code));
      Assert.Equal(code, dna.remap_to_bin((byte)"acgt"[code]));
    }
    Assert.Equal(Alphabet.B_G, dna.remap_to_bin((byte)'G'));
    foreach (char c in "GATTACA") dna.add_byte_to_histogram((byte)c);
    long[] counts = dna.get_histogram();
    Assert.Equal(256, counts.Length);
    Assert.Equal(3, counts['A']);
    Assert.Equal(2, counts['T']);
    Assert.Equal(4, dna.get_num_symbols_in_histogram());
    // 'T' is the largest byte counted, not the most frequent one, which is 'A' with three.
    Assert.Equal('T', dna.get_max_value_in_histogram());
    Assert.True(dna.check_alphabet());
    Assert.True(dna.check_alphabet_size());
  }

  [Fact]
  public void AByteOutsideTheAlphabetFailsTheChecks() {
    using var dna = new Alphabet(EAlphabet.DNA);
    Assert.False(dna.is_valid((byte)'N'));
    Assert.Equal(Alphabet.MAPTABLE_UNDEF, dna.remap_to_bin((byte)'N'));
    Assert.Throws<System.IndexOutOfRangeException>(() => dna.remap_to_char(4));
    foreach (char c in "ACGTN") dna.add_byte_to_histogram((byte)c);
    // The counted 'N' fails both checks until clear_histogram empties the counts again.
    Assert.False(dna.check_alphabet(false));
    Assert.False(dna.check_alphabet_size(false));
    dna.clear_histogram();
    Assert.True(dna.check_alphabet(false));
  }

  [Fact]
  public void SizeAndBitsFollowTheSymbols() {
    using var protein = new Alphabet(EAlphabet.PROTEIN);
    Assert.Equal(20, protein.get_num_symbols());
    // Twenty symbols need 5 bits, since 2^4 = 16 is too few and 2^5 = 32 suffices.
    Assert.Equal(5, protein.get_num_bits());
    Assert.True(protein.set_alphabet(EAlphabet.RAWBYTE));
    Assert.Equal(8, protein.get_num_bits());
    // Only the first three of the four characters form the alphabet, so three symbols take 2 bits
    // and 'w' stays invalid.
    using var own = new Alphabet("xyzw", 3);
    Assert.Equal(2, own.get_num_bits());
    Assert.False(own.is_valid((byte)'w'));
    // A repeated character is rejected.
    Assert.Throws<System.ApplicationException>(() => new Alphabet("xx", 2));
  }
}
