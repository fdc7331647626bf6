/*
 * Escapes and unescapes text placed in lookup query strings, where "/" separates the parts of a
 * lookup and "~" is the escape character. EscapeLookupQueryString expands the placeholders in each
 * part and escapes their values with EscapeString, so that slashes inside a value are not read as
 * separators. UnescapeString reverses EscapeString.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.iManageWork.Client
{
    class QueryBuilder
    {
        public const string PLACEHOLDER_DELIMITER = "~";
        public const string PLACEHOLDER_DELIMITER_ESCAPED = "~~";
        public const string LOOKUP_DELIMITER = "/";
        public const string LOOKUP_DELIMITER_ESCAPED = "~/";
        public const string LOOKUP_SPLITTER = @"(?<!~)/"; // Negative lookbehind assertion to ESCAPE '/' if it is preceeded escape char '~'

        public static string EscapeLookupQueryString(IContext context, string lookup_query_string)
        {
            string[] query_parts = lookup_query_string.Split('/');
            for (int i = 0; i < query_parts.Length; i++)
            {
                context.LogDebugMessage(LogLevel.Trace, "Query part before escaping = " + query_parts[i]);
                // Matches <<name>> placeholders, each optionally preceded by a tilde, such as
                // "~<<Name>>".
                MatchCollection escapable_placeholder_matches = Regex.Matches(query_parts[i], "~?<<[^>]+>>");

                // Walks the matches from last to first, so replacing one with text of a different
                // length leaves the indexes of earlier matches valid.
                for (int c = escapable_placeholder_matches.Count - 1; c >= 0; c--)
                {
                    Match m = escapable_placeholder_matches[c];
                    string placeholder = m.Value;
                    placeholder = context.ReplacePlaceholders(placeholder);

                    // A replaced value that starts with ~ loses that one character and is inserted
                    // unescaped. Any other value is escaped, so "a/b" becomes "a~/b".
                    if (placeholder.StartsWith(QueryBuilder.PLACEHOLDER_DELIMITER))
                        placeholder = placeholder.Remove(0, 1);
                    else
                        placeholder = EscapeString(placeholder);
                    query_parts[i] = query_parts[i].Remove(m.Index, m.Length);
                    query_parts[i] = query_parts[i].Insert(m.Index, placeholder);
                }

                context.LogDebugMessage(LogLevel.Trace, "Query after before escaping = " + query_parts[i]);
            }

            // The parts are joined with the same separator they were split on.
            return lookup_query_string = string.Join("/", query_parts);
        }

        public static string EscapeString(string field_value)
        {
            // Tildes are doubled before slashes get their ~ prefix, because the reverse order
            // would double the new prefixes too. For example, "a/b~c" gives "a~/b~~c".
            if (!string.IsNullOrEmpty(field_value))
                return field_value.Replace(PLACEHOLDER_DELIMITER, PLACEHOLDER_DELIMITER_ESCAPED).Replace(LOOKUP_DELIMITER, LOOKUP_DELIMITER_ESCAPED);
            return field_value;
        }

        public static string UnescapeString(string field_value)
        {
            // Undoes EscapeString in the matching order: "a~/b~~c" first gives "a~/b~c" and then
            // "a/b~c". Null and empty values are returned unchanged.
            if (!string.IsNullOrEmpty(field_value))
                return field_value.Replace(PLACEHOLDER_DELIMITER_ESCAPED, PLACEHOLDER_DELIMITER).Replace(LOOKUP_DELIMITER_ESCAPED, LOOKUP_DELIMITER);
            return field_value;
        }
    }
}
