namespace QuavaVex.Convert
{
	using System;

	using Digest;

	/// <summary>
	/// Base-32 conversion using the RFC4648 alphabet.
	/// </summary>
	public class Base32
	{
		/// <summary>
		/// Thirty-two symbols, so each character carries five bits.
		/// </summary>
		private const String _base32DigitsAlphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
	}
}
