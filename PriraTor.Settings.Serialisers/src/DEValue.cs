/*
 * Converts a string to a reversible hex text and back: EValue shifts each character code by its
 * 1-based position, writes two hex digits per character with "FF" carry markers, and prefixes the
 * hex sum of the codes and a dash; DValue reverses this using chunks_of and returns the text only
 * if the recomputed sum matches. Both return null on any exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PriraTor.Settings.Serialisers
{
    /// <summary>
    /// PriraTor Deserialisation Extension Methods Base  
    /// <para>Provides deserialisation methods for PriraTor deserialisation extension methods.</para>
    /// </summary>
    public class DEValue
    {
        #region Public methods 

        /// <summary>
        /// Encrypt string.
        /// </summary>
        /// <param name="unencrypted_string">Unencrypted string.</param>
        /// <returns>Encrypted string.</returns>
        public string EValue(string unencrypted_string)
        {
            try
            {
                int sum = 0;
                // Null and all-whitespace input is returned unchanged without a prefix; DValue
                // finds no dash in it and returns null.
                if (string.IsNullOrWhiteSpace(unencrypted_string))
                    return unencrypted_string;
                var sb = new StringBuilder();
                int index = 0;
                foreach (char character in unencrypted_string)
                {
                    sum += (ushort)character;
                    index += 1;
                    var new_character_value = (int)character;
                    // Each "FF" records 255 removed so every pair stays below FF; code 300 at
                    // index 1 gives 301, written as "FF2E".
                    while ((new_character_value + index) >= 255)
                    {
                        new_character_value -= 255;
                        sb.Append("FF");
                    }
                    sb.Append((new_character_value + index).ToString("X2"));
                }
                // Example: "AB" gives 65+1=0x42 and 66+2=0x44, sum 131, so "83-4244". Codes adding
                // to zero get no prefix.
                if (sum > 0)
                    return $"{sum.ToString("X")}-{sb.ToString()}";
                return sb.ToString();
            }
            catch(Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Decrypt string.
        /// </summary>
        /// <param name="encrypted_string">Encrypted string.</param>
        /// <returns>Decrypted string.</returns>
        public string DValue(string encrypted_string)
        {
            try
            {
                var parts = encrypted_string.Split(new[] { '-' }, 2);
                // The even-length check keeps chunks_of from requesting a short last chunk, which
                // Substring would reject.
                if ((parts?.Length ?? 0) == 2 && parts[1].Length > 0 && (parts[1].Length % 2) == 0)
                {
                    var chunks = chunks_of(parts[1], 2);
                    var sb = new StringBuilder();
                    char schar = (char)0;
                    int sum = 0;
                    foreach (var chunk in chunks)
                    {
                        if (int.TryParse(chunk, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int ichunk))
                        {
                            // FF chunks only accumulate 255; the first chunk below 255 completes
                            // the character, which is unshifted by its position sb.Length + 1.
                            schar += (char)ichunk;
                            if (ichunk < 255)
                            {
                                schar -= (char)(sb.Length + 1);
                                sb.Append(schar);
                                sum += schar;
                                schar = (char)0;
                            }
                        }
                        else
                            return null;
                    }
                    // For "83-4244" the decoded codes 65 and 66 sum to 0x83, so "AB" is returned;
                    // a mismatch yields null.
                    if (int.TryParse(parts[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int schecksum) && schecksum == sum)
                        return sb.ToString();
                    else
                        return null;
                }
                return null;
            }
            catch (Exception)
            {
            }
            return null;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Split string into chunks of a specified size.
        /// <para>Taken from: https://stackoverflow.com/questions/744653/split-string-into-equal-parts-with-linq</para>
        /// </summary>
        /// <param name="value">The string to split.</param>
        /// <param name="chunk_size">The chunk size.</param>
        /// <returns>The string, split into chunks of a specified size.</returns>
        internal static IEnumerable<string> chunks_of(string value, int chunk_size)
        {
            // Lazy; value.Length must be a multiple of chunk_size.
            for (int i = 0; i < value.Length; i += chunk_size)
                yield return value.Substring(i, chunk_size);
        }

        #endregion
    }
}
