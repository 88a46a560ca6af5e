// Stand-in for the maker's JALBETIX.Cryptography: AES-128 CBC/PKCS7 and an RSA PKCS#1 v1.5 SHA-1 signature check, by System.Security.Cryptography.
using System;
using System.Security.Cryptography;

namespace JALBETIX.Cryptography
{
	public class AESsvr
	{
		public byte[] Key { get; set; }
		public byte[] IV { get; set; }

		public byte[] Encrypt(byte[] data) { return Transform(data, true); }

		public byte[] Decrypt(byte[] data)
		{
			try { return Transform(data, false); }
			catch (Exception e) when (e is CryptographicException || e is ArgumentException) { return null; } // Mono: ArgumentException for a partial block
		}

		private byte[] Transform(byte[] data, bool encrypt)
		{
			using (Aes aes = Aes.Create())
			using (ICryptoTransform t = encrypt ? aes.CreateEncryptor(Key, IV) : aes.CreateDecryptor(Key, IV))
			{
				return t.TransformFinalBlock(data, 0, data.Length);
			}
		}
	}

	public class RSAsvr
	{
		private string publicKey;

		public RSAsvr(string publicKey) { this.publicKey = publicKey; }

		public bool VerifySignature(byte[] data, byte[] signature)
		{
			using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
			{
				rsa.FromXmlString(publicKey);
				return rsa.VerifyData(data, "SHA1", signature);
			}
		}
	}
}
