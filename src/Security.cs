using System;
using System.Security.Cryptography;
using System.Text;

namespace BelsaTra.App
{
	/// <summary>
	/// Keeps the passwords of the options file unreadable: a reversible protection; the empty string stays empty.
	/// </summary>
	public static class Security
	{
		private static readonly byte[] Key = Encoding.UTF8.GetBytes("BelsaTra.Options");

		public static string GetSecuredString(string value)
		{
			// Null and empty both give the empty string, in either direction.
			if (string.IsNullOrEmpty(value))
				return string.Empty;
			using (SymmetricAlgorithm algorithm = Aes.Create())
			{
				// AES accepts only 16, 24 or 32 byte keys; this one is 16.
				algorithm.Key = Key;
				byte[] data = Encoding.UTF8.GetBytes(value);
				using (ICryptoTransform transform = algorithm.CreateEncryptor())
				{
					byte[] secured = transform.TransformFinalBlock(data, 0, data.Length);
					// The output is the IV followed by the encrypted bytes, in Base64. Each call
					// gets a fresh IV, so the same text secures differently each time.
					byte[] result = new byte[algorithm.IV.Length + secured.Length];
					algorithm.IV.CopyTo(result, 0);
					secured.CopyTo(result, algorithm.IV.Length);
					return Convert.ToBase64String(result);
				}
			}
		}

		public static string GetUnsecuredString(string value)
		{
			if (string.IsNullOrEmpty(value))
				return string.Empty;
			byte[] data = Convert.FromBase64String(value);
			using (SymmetricAlgorithm algorithm = Aes.Create())
			{
				algorithm.Key = Key;
				// For AES this is 16 bytes, the IV at the front of the data. Input that is not
				// Base64, or is shorter, throws.
				byte[] iv = new byte[algorithm.BlockSize / 8];
				Array.Copy(data, iv, iv.Length);
				algorithm.IV = iv;
				using (ICryptoTransform transform = algorithm.CreateDecryptor())
					return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
			}
		}
	}
}
