/*
 * Builds and parses lookup data text: rows are separated by '##', fields within a row by '||',
 * each field is name=value, and '~' escapes the character after it. FormatNameAndValue escapes one
 * pair for writing, and Parse splits at unescaped delimiters only, yielding one dictionary per
 * row. Escapes stay in the text through the row and field splits and are left for the '=' split of
 * each field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Common
{
    internal static class LookupDataFormatter
    {
        public const string ROW_DELIMITER = "##";
        public const string FIELD_DELIMITER = "||";
        public const char VALUE_DELIMITER = '=';
        public const char ESCAPE_CHARACTER = '~';

        /// <summary>
        /// Name and value are escaped separately, so name "a=b" with value "1|2" gives "a~=b=1~|2".
        /// </summary>
        public static string FormatNameAndValue(string name, string value)
        {
            return EscapeNameOrValue(name) + "=" + EscapeNameOrValue(value);
        }

        /// <summary>
        /// Runs lazily as an iterator, so malformed input, a null input or a repeated field name in
        /// one row (Dictionary.Add throws) only raises when the caller enumerates the rows.
        /// </summary>
        public static IEnumerable<Dictionary<string, string>> Parse(string input_value)
        {
            string[] rows = SplitOnUnescaped(input_value, ROW_DELIMITER);
            foreach (string row in rows)
            {
                string[] fields = SplitOnUnescaped(row, FIELD_DELIMITER);
                var result = new Dictionary<string, string>();

                foreach (string field in fields)
                {
                    IEnumerable<string> parts = field.SplitStringWithEscaping(VALUE_DELIMITER, ESCAPE_CHARACTER);
                    if (parts.Count() != 2)
                    {
                        throw new Exception("Lookup data is malformed. Reason=Field name and value pair is missing value part");

                    }
                    string name = parts.First();

                    if (string.IsNullOrEmpty(name))
                    {
                        throw new Exception("Lookup data is malformed. Reason=Field name is missing");
                    }

                    result.Add(name, parts.Last());
                }

                yield return result;
            }
        }

        private static string EscapeNameOrValue(string input_value)
        {
            if (string.IsNullOrEmpty(input_value))
            {
                return input_value;
            }

            var build = new StringBuilder();
            foreach (var @char in input_value)
            {
                // Every single '#' and '|' is escaped, not just doubled ones, so no escaped value
                // can contain an unescaped '##' or '||'.
                switch (@char)
                {
                    case '#':
                    case VALUE_DELIMITER:
                    case '|':
                    case ESCAPE_CHARACTER:
                        build.Append(ESCAPE_CHARACTER);
                        break;
                }

                build.Append(@char);
            }

            return build.ToString();
        }

        private static string[] SplitOnUnescaped(string input_value, string delimiter)
        {
            // Escaped characters are kept with their escape; empty parts are dropped.
            var parts = new List<string>();
            var current = new StringBuilder();
            for (int i = 0; i < input_value.Length; i++)
            {
                // A trailing lone '~' has nothing to escape and falls through to be kept as an
                // ordinary character.
                if (input_value[i] == ESCAPE_CHARACTER && i + 1 < input_value.Length)
                {
                    current.Append(input_value[i]).Append(input_value[i + 1]);
                    i++;
                }
                else if (string.CompareOrdinal(input_value, i, delimiter, 0, delimiter.Length) == 0)
                {
                    // Adjacent delimiters give empty parts, which are dropped, e.g. "a~#b####c"
                    // split on '##' gives "a~#b" and "c".
                    if (current.Length > 0)
                    {
                        parts.Add(current.ToString());
                    }
                    current.Clear();
                    // Together with the loop's i++ this moves past the whole delimiter.
                    i += delimiter.Length - 1;
                }
                else
                {
                    current.Append(input_value[i]);
                }
            }
            if (current.Length > 0)
            {
                parts.Add(current.ToString());
            }
            return parts.ToArray();
        }

    }
}
