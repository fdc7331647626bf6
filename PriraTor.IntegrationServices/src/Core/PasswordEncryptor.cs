/*
 * Encrypts passwords with AES using the class's static key and IV, then stores the ciphertext as
 * Base64 text. Decryption reverses these steps in the opposite order.
 */
using System;
using System.Text;
using PriraTor.IntegrationServices.Infrastructure.Encryption;

namespace PriraTor.IntegrationServices.Core
{
	internal static class PasswordEncryptor
	{
		private static readonly byte[] KEY = new byte[32];
		private static readonly byte[] IV = new byte[16];

		public static string AesEncrypt(string password, Encoding encoding)
		{
			// Null or empty input is returned as is, without being encrypted.
			if (string.IsNullOrEmpty(password))
			{
				return password;
			}

			var encrypted = Aes.Encrypt(password, KEY, IV, encoding);
			return Convert.ToBase64String(encrypted);
		}

		public static string AesDecrypt(string password, Encoding encoding)
		{
			if (string.IsNullOrEmpty(password))
			{
				return password;
			}

			// The Base64 step is undone first, so the input must be text produced by AesEncrypt.
			var encrypted = Convert.FromBase64String(password);
			return Aes.Decrypt(encrypted, KEY, IV, encoding);
		}
	}
}
