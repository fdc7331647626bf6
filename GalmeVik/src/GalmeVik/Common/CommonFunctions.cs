using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using PriraTor.Environment;
using PriraTor.Models;
using GalmeVik.Dialogs;

namespace GalmeVik.Common
{
    /// <summary>
    /// Small conversion, text and naming helpers shared by the dialogs and the processing code.
    /// The Force* conversions never throw: text that does not convert gives the default (0 unless passed in).
    /// </summary>
    internal static class CommonFunctions
    {
        internal static int ForceConvertToInt32(object value, int default_value = 0)
        {
            string text = ObjectToNonNullString(value).Trim();
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out int result))
                return result;
            // "12.0" or "1e3" still give a whole number when they hold one.
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out decimal dec) && dec >= int.MinValue && dec <= int.MaxValue)
                return (int)Math.Truncate(dec);
            return default_value;
        }

        internal static decimal ForceConvertToDecimal(object value, decimal default_value = 0)
        {
            string text = ObjectToNonNullString(value).Trim();
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out decimal result))
                return result;
            return default_value;
        }

        internal static bool ToBoolean(this object value, bool default_value)
        {
            string text = ObjectToNonNullString(value).Trim();
            if (bool.TryParse(text, out bool result))
                return result;
            switch (text.ToLowerInvariant())
            {
                case "1":
                case "-1":
                case "yes":
                case "y":
                case "on":
                    return true;
                case "0":
                case "no":
                case "n":
                case "off":
                    return false;
            }
            return default_value;
        }

        internal static string ObjectToNonNullString(object value)
        {
            if (value == null || value is DBNull)
                return "";
            return value.ToString() ?? "";
        }

        internal static bool isInt32(string text)
        {
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out _);
        }

        internal static bool isPositiveInt32(object value)
        {
            return int.TryParse(ObjectToNonNullString(value), NumberStyles.Integer, CultureInfo.CurrentCulture, out int result) && result > 0;
        }

        internal static bool isPositiveInt64(object value)
        {
            return long.TryParse(ObjectToNonNullString(value), NumberStyles.Integer, CultureInfo.CurrentCulture, out long result) && result > 0;
        }

        internal static bool isDecimal(string text)
        {
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out _);
        }

        internal static bool isPositiveDecimal(string text)
        {
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal result) && result > 0;
        }

        internal static int CharToASCII(char character)
        {
            return character;
        }

        internal static char ASCIIToChar(int ascii_code)
        {
            return (char)ascii_code;
        }

        /// <summary>
        /// 0 when there are no increments; otherwise the whole percentage, kept within 0 to 100.
        /// </summary>
        internal static int CalculatePercentage(double position, double increments)
        {
            if (increments <= 0)
                return 0;
            return (int)Math.Max(0, Math.Min(100, Math.Floor(position * 100 / increments)));
        }

        internal static DateTime DateMax(DateTime date1, DateTime date2)
        {
            return date1 > date2 ? date1 : date2;
        }

        internal static DateTime DateMin(DateTime date1, DateTime date2)
        {
            return date1 < date2 ? date1 : date2;
        }

        internal static void Swap<T>(ref T value1, ref T value2)
        {
            T temp = value1;
            value1 = value2;
            value2 = temp;
        }

        internal static void SwapLong(ref long value1, ref long value2)
        {
            Swap(ref value1, ref value2);
        }

        /// <summary>
        /// "st", "nd", "rd" or "th" for a day of the month (11th, 12th and 13th take "th").
        /// </summary>
        internal static string SuffixForDay(int day)
        {
            if (day % 100 >= 11 && day % 100 <= 13)
                return "th";
            switch (day % 10)
            {
                case 1: return "st";
                case 2: return "nd";
                case 3: return "rd";
                default: return "th";
            }
        }

        /// <summary>
        /// The number with its ordinal suffix, e.g. 1st, 2nd, 11th, 23rd.
        /// </summary>
        internal static string AddNumberSuffix(int number)
        {
            return number.ToString(CultureInfo.CurrentCulture) + SuffixForDay(Math.Abs(number));
        }

        /// <summary>
        /// The number followed by the word with its singular or plural ending, e.g. "1 page", "3 pages".
        /// </summary>
        internal static string PluraliseWithNumber(long number, string word, string singular_suffix, string plural_suffix)
        {
            return number.ToString(CultureInfo.CurrentCulture) + " " + word + (number == 1 ? singular_suffix : plural_suffix);
        }

        /// <summary>
        /// Upper-case hex of the value, padded with zeros to the given number of digits.
        /// </summary>
        internal static string FixedHex(long value, int digits)
        {
            return value.ToString("X" + Math.Max(1, digits).ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        internal static string FormatFileSize(long file_size)
        {
            return ByteFormatter.FormatValue(file_size);
        }

        internal static string ConvertCase(string text, CaseChanges target_case)
        {
            text = text ?? "";
            switch (target_case)
            {
                case CaseChanges.UpperCase:
                    return text.ToUpper(CultureInfo.CurrentCulture);
                case CaseChanges.LowerCase:
                    return text.ToLower(CultureInfo.CurrentCulture);
                case CaseChanges.TitleCase:
                    return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower(CultureInfo.CurrentCulture));
                case CaseChanges.SentenceCase:
                    {
                        string lower = text.ToLower(CultureInfo.CurrentCulture);
                        int first = lower.TakeWhile(c => !char.IsLetter(c)).Count();
                        return first < lower.Length ? lower.Substring(0, first) + char.ToUpper(lower[first], CultureInfo.CurrentCulture) + lower.Substring(first + 1) : lower;
                    }
                case CaseChanges.ToggleCase:
                    return new string(text.Select(c => char.IsUpper(c) ? char.ToLower(c, CultureInfo.CurrentCulture) : char.ToUpper(c, CultureInfo.CurrentCulture)).ToArray());
                default:
                    return text;
            }
        }

        /// <summary>
        /// The line break the text uses (CR LF, LF or CR, in that order of preference), or the
        /// default when it has none.
        /// </summary>
        internal static string DetermineLineBreakDelimiter(ref string text, string default_delimiter)
        {
            text = text ?? "";
            if (text.Contains("\r\n")) return "\r\n";
            if (text.Contains("\n")) return "\n";
            if (text.Contains("\r")) return "\r";
            return default_delimiter;
        }

        /// <summary>
        /// Replaces the selected part of the text (or inserts at the caret when nothing is selected).
        /// </summary>
        internal static string InsertText(string text, string text_to_insert, int selection_start, int selection_length)
        {
            text = text ?? "";
            selection_start = Math.Max(0, Math.Min(selection_start, text.Length));
            selection_length = Math.Max(0, Math.Min(selection_length, text.Length - selection_start));
            return text.Remove(selection_start, selection_length).Insert(selection_start, text_to_insert ?? "");
        }

        /// <summary>
        /// Removes one trailing occurrence of the given text and appends the replacement in its place.
        /// </summary>
        internal static string ReplaceTrailing(string text, string trailing_text, string replacement, StringComparison comparison)
        {
            text = text ?? "";
            if (!string.IsNullOrEmpty(trailing_text) && text.EndsWith(trailing_text, comparison))
                return text.Substring(0, text.Length - trailing_text.Length) + replacement;
            return text;
        }

        /// <summary>
        /// Keeps the digits, a leading minus (or accounting brackets) and the decimal separator, so
        /// "$1,234.50" becomes "1234.50" and "(12.00)" becomes "-12.00".
        /// </summary>
        internal static string SimplifyCurrencyString(string text)
        {
            text = (text ?? "").Trim();
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            bool negative = text.StartsWith("-") || text.EndsWith("-") || (text.StartsWith("(") && text.EndsWith(")"));
            var result = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (char.IsDigit(text[i]))
                    result.Append(text[i]);
                else if (string.Compare(text, i, separator, 0, separator.Length, StringComparison.Ordinal) == 0)
                {
                    result.Append(separator);
                    i += separator.Length - 1;
                }
            }
            return (negative && result.Length > 0 ? "-" : "") + result;
        }

        internal static string RemoveInvalidNameCharacters(string name)
        {
            var invalid = new HashSet<char>(Path.GetInvalidFileNameChars());
            return new string((name ?? "").Where(c => !invalid.Contains(c)).ToArray());
        }

        /// <summary>
        /// True when the text matches any of the wildcard patterns (* and ?), which may be separated
        /// by semicolons, commas or '|'.
        /// </summary>
        internal static bool TextMatchesWildcard(string text, string wildcard_patterns, bool ignore_case)
        {
            text = text ?? "";
            foreach (string pattern in (wildcard_patterns ?? "").Split(new[] { ';', ',', '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string regex = "^" + Regex.Escape(pattern.Trim()).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
                if (Regex.IsMatch(text, regex, ignore_case ? RegexOptions.IgnoreCase : RegexOptions.None))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The path itself when nothing is there yet; otherwise the first free path with the
        /// numbered suffix (e.g. "({0})" gives "name(1).ext", "name(2).ext", ...).
        /// </summary>
        internal static string AddNumericSuffix(string path, string suffix_format)
        {
            if (!File.Exists(path) && !Directory.Exists(path))
                return path;
            string folder = Path.GetDirectoryName(path) ?? "";
            string name = Path.GetFileNameWithoutExtension(path);
            string extension = Path.GetExtension(path);
            for (int number = 1; ; number++)
            {
                string candidate = Path.Combine(folder, name + string.Format(suffix_format, number) + extension);
                if (!File.Exists(candidate) && !Directory.Exists(candidate))
                    return candidate;
            }
        }

        /// <summary>
        /// The name itself when no existing name matches it (ignoring case); otherwise the name
        /// followed by the first free number, starting at 2.
        /// </summary>
        internal static string SuggestNewName(string name, IEnumerable<string> existing_names)
        {
            var existing = new HashSet<string>(existing_names ?? Enumerable.Empty<string>(), StringComparer.CurrentCultureIgnoreCase);
            name = (name ?? "").Trim();
            if (!existing.Contains(name))
                return name;
            for (int number = 2; ; number++)
            {
                string candidate = name + " " + number.ToString(CultureInfo.CurrentCulture);
                if (!existing.Contains(candidate))
                    return candidate;
            }
        }

        /// <summary>
        /// Asks for a name until one is entered that is not already in use (ignoring case) or the
        /// user cancels. A rename starts from the old name and may keep it; a new name starts from a
        /// suggestion based on it. False when cancelled or left blank.
        /// </summary>
        internal static bool PromptForNewName(string prompt, string caption, string name_in_use_format, string old_name, ref string new_name,
            IEnumerable<string> existing_names, bool is_rename)
        {
            var existing = (existing_names ?? Enumerable.Empty<string>()).ToList();
            string value = is_rename ? (old_name ?? "") : SuggestNewName(old_name, existing);
            while (true)
            {
                if (InputBox_Dialog.InputBox(prompt, caption, ref value) != DialogResult.OK)
                    return false;
                value = (value ?? "").Trim();
                if (value.Length == 0)
                    return false;
                bool same_as_old = is_rename && string.Equals(value, old_name, StringComparison.CurrentCultureIgnoreCase);
                if (!same_as_old && existing.Any(n => string.Equals(n, value, StringComparison.CurrentCultureIgnoreCase)))
                {
                    MessageBox.Show(string.Format(name_in_use_format ?? "", value), caption ?? "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    continue;
                }
                new_name = value;
                return true;
            }
        }

        /// <summary>
        /// Waits for the given time while still handling window messages.
        /// </summary>
        internal static void SleepWithEvents(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        internal static string PdfSpecVersionToName(this PdfSpecVersions version)
        {
            return version == PdfSpecVersions.PdfSpecVersion_13 ? "1.3" : "1.4";
        }

        internal static PdfSpecVersions PdfSpecVersionFromName(string name)
        {
            return (name ?? "").Trim() == "1.3" ? PdfSpecVersions.PdfSpecVersion_13 : PdfSpecVersions.PdfSpecVersion_14;
        }

        /// <summary>
        /// HMAC-SHA256 of the text with the key, as Base64.
        /// </summary>
        internal static string CalculateHmacHash(string text, string key)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? "")))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
            }
        }
    }
}
