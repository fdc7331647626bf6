/*
 * Encrypts and decrypts password strings with AES, using a key and IV fixed in the class, so
 * DecryptPassword can recover anything EncryptPassword produced. Both public methods turn null or
 * empty input into null. Otherwise the text passes through UTF-8 and the AES stream transform, and
 * the ciphertext is carried as Base64. CreateCryptoServiceProvider gives both directions an
 * identically configured provider.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace PriraTor.Connectors.MerchantWarrior.Security
{
    class PasswordEncrypt
    {
        /// <summary>
        /// Thirty-two bytes, which makes the provider use AES-256.
        /// </summary>
        private static readonly Byte[] KEY = new Byte[] {
            0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00
        };

        /// <summary>
        /// Sixteen bytes, matching the AES block size that the IV must equal.
        /// </summary>
        private static readonly Byte[] IV = new Byte[] {
            0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00
        };

        /// <summary>
        /// Every other setting keeps the provider default of CBC mode with PKCS7 padding, and both
        /// directions depend on that agreement.
        /// </summary>
        private static AesCryptoServiceProvider CreateCryptoServiceProvider()
        {
            AesCryptoServiceProvider csp = new AesCryptoServiceProvider
            {
                Key = KEY,
                IV = IV
            };

            return csp;
        }

        /// <summary>
        /// A five-character ASCII password is five UTF-8 bytes, which are padded to one 16-byte
        /// block and give 24 Base64 characters with no line breaks.
        /// </summary>
        public static String EncryptPassword(string input_value)
        {
            if ((input_value == null) || (input_value.Length == 0))
            {
                return null;
            }

            Byte[] encrypted = EncryptStringToBytes(input_value);
            return Convert.ToBase64String(encrypted, Base64FormattingOptions.None);
        }

        public static String DecryptPassword(string input_value)
        {
            if (String.IsNullOrEmpty(input_value))
            {
                return null;
            }

            // Throws FormatException for text that is not Base64. Decryption throws
            // CryptographicException when the padding does not check out.
            Byte[] encrypted_bytes = Convert.FromBase64String(input_value);
            return DecryptStringFromBytes(encrypted_bytes);
        }

        private static Byte[] EncryptStringToBytes(string plain_text)
        {
            if (plain_text == null || plain_text.Length == 0)
            {
                throw new ArgumentNullException("plain_text");
            }

            using (AesCryptoServiceProvider csp = CreateCryptoServiceProvider())
            {
                ICryptoTransform encryptor = csp.CreateEncryptor(csp.Key, csp.IV);

                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        // Disposing the writer closes the CryptoStream, which writes the final
                        // padded block. Reading the MemoryStream before then would miss that
                        // block, and ToArray still works after the stream is closed.
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            swEncrypt.Write(plain_text);
                        }

                        return msEncrypt.ToArray();
                    }
                }
            }
        }

        private static String DecryptStringFromBytes(Byte[] encrypted_text)
        {
            if (encrypted_text == null || encrypted_text.Length == 0)
            {
                throw new ArgumentNullException("encrypted_text");
            }

            // Create the streams used for decryption.
            using (AesCryptoServiceProvider csp = CreateCryptoServiceProvider())
            {
                ICryptoTransform decryptor = csp.CreateDecryptor(csp.Key, csp.IV);

                using (MemoryStream msDecrypt = new MemoryStream(encrypted_text))
                {
                    // Create crypto stream set to read and do a 
                    // AES decryption transform on incoming bytes.
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            // Read the decrypted bytes from the decrypting stream
                            // and place them in a string.
                            return srDecrypt.ReadToEnd();
                        }
                    }
                }
            }
        }
    }
}
