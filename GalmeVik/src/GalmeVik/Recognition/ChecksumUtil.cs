/*
 * Computes and checks check characters for several numbering schemes, and hashes files.
 * GetChecksum derives a check character for a value that has none yet. IsChecksumValid either
 * hands the whole value to the Luhn, ABN or IRD validator, or strips the last character,
 * recomputes it through GetChecksum and compares the two. LuhnSum, WeightedSum, CharacterValue and
 * CheckCharacter are the shared arithmetic, and ValueRequiresChecksumValidation decides beforehand
 * whether a value should be checked at all. All members are static and keep no state between
 * calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using PriraTor.Models;

namespace GalmeVik.Common
{
    /// <summary>
    /// Check-digit rules used by barcode and field validation (modulo-N with weighting mask, Luhn,
    /// ABN, IRD, Code 39) and the MD5 names given to output documents.
    /// </summary>
    internal static class ChecksumUtil
    {
        /// <summary>
        /// 43 characters, where a character's index is its Code 39 value, so the check character is
        /// the one at the sum modulo 43.
        /// </summary>
        private const string CODE39_CHARACTERS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";

        /// <summary>
        /// The check character for value (which holds no check character yet).
        /// </summary>
        internal static char GetChecksum(ChecksumValidationTypes checksum_type, string value, int modulo, string weighting_mask)
        {
            // A null value counts as empty, so the Code 39 and Luhn rules, and the modulo rule
            // with a valid modulo, return '0' for it instead of throwing.
            value = value ?? "";

            switch (checksum_type)
            {
                case ChecksumValidationTypes.ThreeOfNine:
                    {
                        // Lower case is upper-cased first, and characters outside the set count as
                        // 0 through Math.Max. Example: "AB" gives 10 + 11 = 21, and 21 % 43 = 21
                        // picks 'L'.
                        int sum = value.ToUpperInvariant().Sum(c => Math.Max(0, CODE39_CHARACTERS.IndexOf(c)));
                        return CODE39_CHARACTERS[sum % CODE39_CHARACTERS.Length];
                    }
                case ChecksumValidationTypes.Luhn:
                case ChecksumValidationTypes.IBM_CRC:
                case ChecksumValidationTypes.Auto:
                case ChecksumValidationTypes.Numeric:
                    {
                        // Passing false makes the rightmost digit the first one doubled, because
                        // the check digit will sit to its right. Example: "12" doubles 2 to 4 and
                        // adds 1 for a sum of 5, so the check digit is (10 - 5) % 10 = 5.
                        int sum = LuhnSum(value, false);
                        return (char)('0' + (10 - sum % 10) % 10);
                    }
                default:
                    {
                        // The modulo divides the sum below, so 0 would divide by zero and is
                        // rejected here along with 1 and negatives.
                        if (modulo <= 1)
                            throw new ArgumentException($"Invalid modulo value {modulo}");

                        int sum = WeightedSum(value, weighting_mask);
                        // The outer % turns a sum that is already a multiple into 0 rather than
                        // the modulo itself. Example: "123" with mask "21" and modulo 11 weighs
                        // 3×1, 2×2 and 1×1 for 8, so the check is 3 and the character '3'. A check
                        // of 10 becomes 'X'.
                        int check = (modulo - sum % modulo) % modulo;
                        return CheckCharacter(check);
                    }
            }
        }

        /// <summary>
        /// True when the last character of value is the check character of the rest.
        /// </summary>
        internal static bool IsChecksumValid(ChecksumValidationTypes checksum_type, string value, int modulo, string weighting_mask)
        {
            // A value shorter than two characters has no data in front of its check character, so
            // even the Ignore type returns false for it.
            if (string.IsNullOrEmpty(value) || value.Length < 2)
                return false;

            switch (checksum_type)
            {
                case ChecksumValidationTypes.Ignore:
                    return true;
                case ChecksumValidationTypes.Luhn:
                case ChecksumValidationTypes.IBM_CRC:
                case ChecksumValidationTypes.Auto:
                case ChecksumValidationTypes.Numeric:
                    // These rules validate the whole value, check digit included, instead of
                    // recomputing it from the prefix. Example: "125" gives the Luhn sum 5 + 4 + 1
                    // = 10 and passes, which agrees with the check digit 5 computed for "12".
                    return ValidateStringUsingLuhnChecksum(value);
                case ChecksumValidationTypes.ABN:
                    return ValidateStringUsingAbnChecksum(value, out _);
                case ChecksumValidationTypes.IRD:
                    return ValidateStringUsingIrdChecksum(value, out _);
                default:
                    // The comparison ignores case, so a typed 'x' matches the computed 'X'.
                    return char.ToUpperInvariant(value[value.Length - 1]) ==
                           char.ToUpperInvariant(GetChecksum(checksum_type, value.Substring(0, value.Length - 1), modulo, weighting_mask));
            }
        }

        /// <summary>
        /// A value needs checking when a checksum type is set and the value can carry one: digits
        /// for the numeric rules, a usable modulo for modulo checks.
        /// </summary>
        internal static bool ValueRequiresChecksumValidation(ChecksumValidationTypes checksum_type, string value, string modulo_value, string weighting_mask, ModuloModes mode)
        {
            if (checksum_type == ChecksumValidationTypes.Ignore || string.IsNullOrEmpty(value))
                return false;

            // Code 39 values may hold letters and symbols, so this type is accepted before the
            // digits-only test.
            if (checksum_type == ChecksumValidationTypes.ThreeOfNine)
                return true;

            if (!value.All(char.IsDigit))
                return false;

            // The modulo text must parse to more than 1, the same bound that GetChecksum enforces.
            if (checksum_type == ChecksumValidationTypes.Modulo)
                return int.TryParse(modulo_value, out int modulo) && modulo > 1;

            return true;
        }

        internal static bool ValidateStringUsingLuhnChecksum(string value)
        {
            if (string.IsNullOrEmpty(value) || !value.All(char.IsDigit))
                return false;

            // Passing true leaves the rightmost digit, the check digit, undoubled.
            return LuhnSum(value, true) % 10 == 0;
        }

        internal static bool ValidateStringUsingModnChecksum(string value, int modulo, string weighting_mask)
        {
            return IsChecksumValid(ChecksumValidationTypes.Modulo, value, modulo, weighting_mask);
        }

        /// <summary>
        /// Australian Business Number: 11 digits; subtract 1 from the first digit, weight by
        /// 10,1,3,5,...,19 and the sum must divide by 89.
        /// </summary>
        internal static bool ValidateStringUsingAbnChecksum(string value, out string validation_error)
        {
            validation_error = null;
            // Spaces are removed, so grouped input with spaces is accepted.
            var digits = (value ?? "").Replace(" ", "");

            if (digits.Length != 11 || !digits.All(char.IsDigit))
            {
                validation_error = "ABN must be 11 digits";
                return false;
            }

            int[] weights = { 10, 1, 3, 5, 7, 9, 11, 13, 15, 17, 19 };
            int sum = 0;
            for (int i = 0; i < 11; i++)
            {
                int digit = digits[i] - '0';
                // Example: "10000000000" becomes all zeros once 1 is taken from the first digit.
                // Its sum of 0 divides by 89, so it passes.
                if (i == 0)
                    digit -= 1;
                sum += digit * weights[i];
            }

            if (sum % 89 != 0)
            {
                validation_error = "ABN checksum is not valid";
                return false;
            }

            return true;
        }

        /// <summary>
        /// New Zealand IRD number: 8 or 9 digits (padded to 9) within range, mod 11 check digit
        /// with a secondary weighting when the first gives 10.
        /// </summary>
        internal static bool ValidateStringUsingIrdChecksum(string value, out string validation_error)
        {
            validation_error = null;
            // Hyphens and spaces are removed before the digit count is tested.
            var digits = (value ?? "").Replace("-", "").Replace(" ", "");

            if ((digits.Length != 8 && digits.Length != 9) || !digits.All(char.IsDigit))
            {
                validation_error = "IRD number must be 8 or 9 digits";
                return false;
            }

            long number = long.Parse(digits);
            // The range test uses the numeric value, so leading zeros do not count toward it.
            if (number < 10000000 || number > 150000000)
            {
                validation_error = "IRD number is out of range";
                return false;
            }

            // An 8-digit number gains a leading zero, so the check digit is always at index 8.
            // Example: "10000009" becomes "010000009" with base "01000000". Its weighted sum is
            // 1×2 = 2, 2 % 11 = 2 and 11 − 2 = 9, which matches the last digit.
            digits = digits.PadLeft(9, '0');
            int check_digit = digits[8] - '0';
            var base_digits = digits.Substring(0, 8);

            int calculated = IrdCheckDigit(base_digits, new[] { 3, 2, 7, 6, 5, 4, 3, 2 });
            // A first result of 10 is retried with the second set of weights. A second 10 is
            // rejected below.
            if (calculated == 10)
                calculated = IrdCheckDigit(base_digits, new[] { 7, 4, 3, 2, 5, 2, 7, 6 });

            if (calculated == 10 || calculated != check_digit)
            {
                validation_error = "IRD number checksum is not valid";
                return false;
            }

            return true;
        }

        /// <summary>
        /// The MD5 hash of a file's content as lower-case hex.
        /// </summary>
        internal static string GetMD5String(string file_path)
        {
            // Both the hash object and the stream are disposed. A missing file makes File.OpenRead
            // throw, and this method does not catch it.
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(file_path))
            {
                var hash = md5.ComputeHash(stream);
                var builder = new StringBuilder(hash.Length * 2);
                // Each of the 16 hash bytes becomes two lower-case hex digits, which gives 32
                // characters.
                foreach (var b in hash)
                    builder.Append(b.ToString("x2"));
                return builder.ToString();
            }
        }

        private static int IrdCheckDigit(string base_digits, int[] weights)
        {
            int sum = 0;
            for (int i = 0; i < 8; i++)
                sum += (base_digits[i] - '0') * weights[i];

            int remainder = sum % 11;
            // A remainder of 0 gives 0 instead of 11, so results run from 0 to 10.
            return remainder == 0 ? 0 : 11 - remainder;
        }

        /// <summary>
        /// Luhn sum; when includes_check_digit the rightmost digit is not doubled.
        /// </summary>
        private static int LuhnSum(string value, bool includes_check_digit)
        {
            int sum = 0;
            // The flag alternates from the right. It starts true when computing a check digit for
            // a value that does not hold one yet.
            bool doubled = !includes_check_digit;

            for (int i = value.Length - 1; i >= 0; i--)
            {
                // Non-digits are skipped without flipping the alternation.
                if (!char.IsDigit(value[i]))
                    continue;

                int digit = value[i] - '0';
                if (doubled)
                {
                    digit *= 2;
                    // Subtracting 9 equals adding the two digits of the product. For example, 8
                    // doubled is 16 and becomes 7.
                    if (digit > 9)
                        digit -= 9;
                }
                sum += digit;
                doubled = !doubled;
            }

            return sum;
        }

        /// <summary>
        /// Sum of each character's value times its weight; the mask's digits are the weights,
        /// aligned to the right of the value and repeated leftwards (all weights 1 without a mask).
        /// </summary>
        private static int WeightedSum(string value, string weighting_mask)
        {
            // Non-digits in the mask are dropped. A null mask, an empty mask or a mask without
            // digits gives every character the weight 1.
            var weights = string.IsNullOrEmpty(weighting_mask) ? "1" : new string(weighting_mask.Where(char.IsDigit).ToArray());
            if (weights.Length == 0)
                weights = "1";

            int sum = 0;
            for (int i = value.Length - 1, w = weights.Length - 1; i >= 0; i--, w--)
            {
                // Wrapping to the rightmost weight repeats the mask leftwards across longer
                // values.
                if (w < 0)
                    w = weights.Length - 1;

                int character_value = CharacterValue(value[i]);
                sum += character_value * (weights[w] - '0');
            }

            return sum;
        }

        private static int CharacterValue(char c)
        {
            if (char.IsDigit(c))
                return c - '0';
            if (char.IsLetter(c))
                return char.ToUpperInvariant(c) - 'A' + 10;
            // Letters count as A = 10 through Z = 35, and any other non-digit counts as 0.
            return 0;
        }

        private static char CheckCharacter(int check)
        {
            if (check < 10)
                return (char)('0' + check);
            if (check == 10)
                return 'X';
            // Checks above 10 become letters from 'B' for 11 onward.
            return (char)('A' + check - 10);
        }
    }
}
