/*
 * Declares an RSA class that holds one static cryptographic random-number provider.
 */
namespace QuavaVex.Convert
{
	using System;
	using System.Security.Cryptography;

	public class RSA
	{
		private static RNGCryptoServiceProvider _provider;
	}
}
