/*
 * String helpers for building and parsing delimited text. QuoteValues wraps each value in a quote
 * string and doubles any quotes already inside it. SplitExtended is a character-by-character
 * splitter that honours double-quoted sections and an optional cap on the number of parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PriraTor.IntegrationServices.Extensions
{
    internal static class StringExtensions
    {
        /// <summary>
        /// A null input gives an empty list. With the default quote, the value a"b becomes "a""b".
        /// </summary>
        internal static IEnumerable<string> QuoteValues(this IEnumerable<string> values, string quote = "\"")
        {
            if (values == null)
                return new List<string>(0);
            // An empty or null quote returns an unmodified copy of the values.
            if (string.IsNullOrEmpty(quote))
                return new List<string>(values);

            var escaped_quote = quote + quote;
            // The projection is deferred, so values is read when the result is enumerated. A null
            // element throws at that point.
            return values.Select(s => quote + s.Replace(quote, escaped_quote) + quote);
        }

        /// <summary>
        /// A limit of -1 means no cap. A limit of n yields at most n parts. Delimiters inside
        /// double quotes are kept as text. The default comparison makes letter delimiters match
        /// case-insensitively.
        /// </summary>
        internal static IEnumerable<string> SplitExtended(this string value, string delimiter, bool remove_quotes = true, int limit = -1, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            var length              = Math.Min(value.Length, 256);
            // Starting with one builder means an empty input or a limit of 0 returns a single
            // empty string. The length is only a capacity hint, capped at 256.
            var parts               = new List<StringBuilder>(length) { new StringBuilder(length) };

            if (limit != 0)
            {
                var escaped             = false;
                var in_quotes           = false;
                var part_index          = 0;

                for (int idx = 0; idx < value.Length; idx++)
                {
                    // Near the end of the input this window is shorter than the delimiter, so it
                    // cannot match and the character is handled on its own.
                    var sub_value           = value.Substring(idx, Math.Min(delimiter.Length, value.Length - idx));
                    var sub_value_1         = sub_value.Substring(0, 1);

                    if (string.Compare(sub_value, delimiter, comparison) == 0)      // Is delimiter
                    {
                        escaped                 = false;

                        // A delimiter is kept as text when inside quotes, or once the part limit
                        // is reached.
                        if (in_quotes || (limit > -1 && part_index + 1 >= limit))
                        {
                            if (part_index < parts.Count)
                            {
                                parts[part_index].Append(sub_value);
                            }
                        }
                        else
                        {
                            part_index++;
                            parts.Add(new StringBuilder(length));

                            if (limit > -1 && part_index + 1 >= limit)
                            {
                                if (part_index < parts.Count)
                                {
                                    // The final part takes the rest of the input after the
                                    // delimiter. E.g. "a,b,c" with limit 2
                                    // gives "a" and "b,c".
                                    parts[part_index].Append(value.Substring(idx + sub_value.Length));
                                }

                                idx        = value.Length;          // hack to force exit of loop
                            }
                        }

                        // Together with the loop's own increment, this moves idx to the first
                        // character after the delimiter, so characters inside it are not examined
                        // again.
                        if (delimiter.Length > 1)       // skip optional quotes mid delimiter
                        {
                            idx        += delimiter.Length - 1;
                        }
                    }
                    else if (sub_value_1[0] == '"')                                 // Is unescaped quote
                    {
                        // With remove_quotes, only the second quote of a doubled pair is kept.
                        // Tracing "a""b": the first quote opens quotes and is dropped, a is kept,
                        // the next quote closes quotes and sets escaped, and the following quote
                        // is appended because escaped is true. The final quote is dropped, giving
                        // a"b.
                        if ((escaped && remove_quotes) || !remove_quotes)
                        {
                            if (part_index < parts.Count)
                            {
                                parts[part_index].Append(sub_value_1);
                            }
                        }

                        // escaped is set only when this quote closes a quoted section, so a quote
                        // right after it is treated as literal.
                        escaped                 = in_quotes;
                        in_quotes               = !in_quotes;
                    }
                    else                                                            // Is any other character
                    {
                        escaped                 = false;

                        if (part_index < parts.Count)
                        {
                            parts[part_index].Append(sub_value_1);
                        }
                    }
                }
            }

            // The conversion to strings is deferred until the caller enumerates the result.
            return parts.Select(sb => sb.ToString());
        }
    }
}
