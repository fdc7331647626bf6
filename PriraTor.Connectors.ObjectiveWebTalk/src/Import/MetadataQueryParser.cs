/*
 * Parsing takes two passes. Split breaks the text into terms, keeping quoted spaces, and Parse
 * then reads the terms in groups of three, with an and/or word between groups, building one
 * condition per group. A null or blank query gives an expression with no conditions. Every error
 * is a FormatException: an unclosed quote, a trailing group shorter than three terms, or a joining
 * word other than and/or.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    /// <summary>
    /// Turns the bulk import's metadata query setting into a search expression. The query is
    /// conditions of three terms, field, operator and value (quoted when they hold spaces, e.g.
    /// "Backlog Status" "is exactly" "OCR Required"), joined by "and" or "or"; a condition takes
    /// the joining word before it, the first one "and".
    /// </summary>
    internal static class MetadataQueryParser
    {
        public static expressionType Parse(string query)
        {
            var terms = Split(query);
            var conditions = new List<metadataCondition>();
            var logical_operator = logicalOperatorType.and;
            var i = 0;

            while (i < terms.Count)
            {
                // For example, "Status is" has only two terms left and throws here.
                if (terms.Count - i < 3)
                {
                    throw new FormatException($"Metadata query is incomplete near '{string.Join(" ", terms.GetRange(i, terms.Count - i))}'");
                }

                // Field, operator and value are passed through as written; only the joining words
                // are checked.
                conditions.Add(new metadataCondition
                {
                    logicalOperator = logical_operator,
                    field = terms[i],
                    @operator = terms[i + 1],
                    value = terms[i + 2]
                });
                i += 3;

                if (i < terms.Count)
                {
                    // The word sets the operator for the next condition and ignores case. For
                    // example, Status "is exactly" Open OR Owner is Bob gives the conditions (and,
                    // Status, is exactly, Open) and (or, Owner, is, Bob).
                    if (string.Equals(terms[i], "and", StringComparison.OrdinalIgnoreCase))
                        logical_operator = logicalOperatorType.and;
                    else if (string.Equals(terms[i], "or", StringComparison.OrdinalIgnoreCase))
                        logical_operator = logicalOperatorType.or;
                    else
                        throw new FormatException($"Expected 'and' or 'or' in metadata query, found '{terms[i]}'");
                    i++;
                }
            }

            return new expressionType { Items = conditions.ToArray() };
        }

        private static List<string> Split(string query)
        {
            var terms = new List<string>();
            var term = new StringBuilder();
            var quoted = false;
            var has_term = false;

            foreach (var c in query ?? "")
            {
                if (c == '"')
                {
                    // A quote toggles quoting and counts as term content, so "" yields an
                    // empty-string term, and ab"c d" yields the single term "abc d".
                    quoted = !quoted;
                    has_term = true;
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    // has_term keeps runs of whitespace from adding empty terms while still
                    // keeping a quoted empty term.
                    if (has_term)
                        terms.Add(term.ToString());
                    term.Clear();
                    has_term = false;
                }
                else
                {
                    term.Append(c);
                    has_term = true;
                }
            }

            // The term still being read is added after the loop, because the last term has no
            // whitespace after it.
            if (quoted)
                throw new FormatException("Metadata query has an unclosed quote");
            if (has_term)
                terms.Add(term.ToString());

            return terms;
        }
    }
}
