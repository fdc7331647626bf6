using System;
using System.IO;
using System.Security.Cryptography;

namespace PriraTor.Connectors.Paydock.Security
{
    class PasswordEncrypt
    {
        //
        // 256-bit key placeholder, set to the installation's key
        //
        static readonly byte[] KEY = new byte[32];

        //
        // 128-bit IV placeholder, set to the installation's IV
        //
        static readonly byte[] IV = new byte[16];

        private static AesCryptoServiceProvider CreateCryptoServiceProvider()
        {
            return new AesCryptoServiceProvider
            {
                Key = KEY,
                IV = IV
            };
        }

        //
        // Encrypts a string and returns a base 64 string representation of
        // data, NOT the string itself
        //
        public static string EncryptPassword(string input_value)
        {
            if (input_value == null || input_value.Length == 0)
            {
                return null;
            }
            var encrypted_bytes = EncryptStringToBytes(input_value);
            var encrypted_string = Convert.ToBase64String(encrypted_bytes, Base64FormattingOptions.None);
            return encrypted_string;
        }

        //
        // Takes a base 64 string representation of encrypted data and
        // returns the original string
        //
        public static string DecryptPassword(string input_value)
        {
            if (string.IsNullOrEmpty(input_value))
            {
                return null;
            }
            var result = DecryptStringFromBytes(System.Convert.FromBase64String(input_value));
            return result;
        }

        //
        // Encrypts a string and returns data as a byte array
        //
        static byte[] EncryptStringToBytes(string plain_text)
        {
            if (plain_text == null || plain_text.Length == 0)
                throw new ArgumentNullException("plain_text");

            using (var crypto_service_provider = CreateCryptoServiceProvider())
            {
                var encryptor = crypto_service_provider.CreateEncryptor(crypto_service_provider.Key, crypto_service_provider.IV);

                using (var memory_stream = new MemoryStream())
                {
                    using (var crypto_stream = new CryptoStream(memory_stream, encryptor, CryptoStreamMode.Write))
                    {
                        using (var stream_writer = new StreamWriter(crypto_stream))
                        {
                            //Write all data to the stream.
                            stream_writer.Write(plain_text);
                        }
                        return memory_stream.ToArray();
                    }
                }
            }
        }

        //
        // Takes an array of bytes and returns the original string
        //
        static string DecryptStringFromBytes(byte[] encrypted_text)
        {
            if (encrypted_text == null || encrypted_text.Length == 0)
                throw new ArgumentNullException("encrypted_text");

            // Create an AesCryptoServiceProvider object with the specified key and IV.
            using (var crypto_service_provider = CreateCryptoServiceProvider())
            {
                var decryptor = crypto_service_provider.CreateDecryptor(crypto_service_provider.Key, crypto_service_provider.IV);

                using (var memory_stream = new MemoryStream(encrypted_text))
                {
                    using (var crypto_stream = new CryptoStream(memory_stream, decryptor, CryptoStreamMode.Read))
                    {
                        using (var stream_reader = new StreamReader(crypto_stream))
                        {
                            return stream_reader.ReadToEnd();
                        }
                    }
                }
            }
        }
    }
}
