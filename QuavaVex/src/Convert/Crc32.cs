/*
 * Part of a CRC-32 HashAlgorithm holding default polynomial and seed constants, per-instance hash,
 * seed and table fields, and one shared default table.
 */
namespace QuavaVex.Convert {
  using System;
  using System.Security.Cryptography;

  public partial class Crc32 : HashAlgorithm {
    public const UInt32 DefaultPolynomial = 0xedb88320;
    public const UInt32 DefaultSeed = 0xffffffff;

    private UInt32 hash;
    private UInt32 seed;
    private UInt32[] table;
    private static UInt32[] defaultTable;

    /// <summary>
    /// HashAlgorithm counts HashSize in bits, so 32 means a four-byte hash.
    /// </summary>
    public override int HashSize {
      get { return 32; }
    }
  }// class Crc32
}
