/*
 * Encrypts and decrypts strings with AES using a caller-supplied key and IV. Both directions run
 * through one CryptoStream helper, and the given Encoding converts between text and bytes.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PriraTor.IntegrationServices.Infrastructure.Encryption
{
	internal static class Aes
	{
		public static byte[] Encrypt(string unencrypted, byte[] key, byte[] iv, Encoding encoding)
		{
			// Null or empty text gives null instead of an encrypted empty block.
			if (string.IsNullOrEmpty(unencrypted))
			{
				return null;
			}

			using (var aes = new AesManaged())
			{
				using (var encryptor = aes.CreateEncryptor(key, iv))
				{
					return Transform(encoding.GetBytes(unencrypted), encryptor);
				}
			}
		}

		public static string Decrypt(byte[] encrypted, byte[] key, byte[] iv, Encoding encoding)
		{
			// Null or zero-length input gives null, which mirrors Encrypt's empty-input result.
			if (encrypted == null || encrypted.Length == 0)
			{
				return null;
			}

			using (var source = new AesManaged())
			{
				using (var decrypter = source.CreateDecryptor(key, iv))
				{
					var buffer = Transform(encrypted, decrypter);
					return encoding.GetString(buffer);
				}
			}
		}

		/// <summary>
		/// The CryptoStream is disposed before ToArray, because disposal writes the final padded
		/// block. Reading the memory stream inside the inner using would miss those bytes.
		/// </summary>
		private static byte[] Transform(byte[] buffer, ICryptoTransform transform)
		{
			using (var stream = new MemoryStream())
			{
				using (var crypto_stream = new CryptoStream(stream, transform, CryptoStreamMode.Write))
				{
					crypto_stream.Write(buffer, 0, buffer.Length);
				}

				return stream.ToArray();
			}
		}
	}
}
