/*
 * Counts the fewest single-item insertions, deletions and substitutions that turn one sequence
 * into another, and expresses that count as a percentage of the longer sequence's length. The
 * string overload splits each text into one-character strings so both overloads share one
 * list-based computation, and null inputs count as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.LineItems
{
    /// <summary>
    /// Edit distance between texts (letter by letter) or word lists (word by word), given as a
    /// confidence from 0 to 100: 100 for equal, 0 when every item must change.
    /// </summary>
    internal static class LevenshteinDistance
    {
        internal static decimal ComputeConfidence(string actual, string expected, StringComparison comparison)
        {
            var actual_letters = (actual ?? "").Select(c => c.ToString()).ToList();
            var expected_letters = (expected ?? "").Select(c => c.ToString()).ToList();
            return ComputeConfidence(actual_letters, expected_letters, comparison);
        }

        internal static decimal ComputeConfidence(IList<string> actual, IList<string> expected, StringComparison comparison)
        {
            actual = actual ?? new List<string>();
            expected = expected ?? new List<string>();
            var longest = Math.Max(actual.Count, expected.Count);
            if (longest == 0)
            {
                return 100;
            }

            var distance = Compute(actual, expected, comparison);
            // The distance never exceeds the longer length, so the result stays within 0 to 100;
            // for example, "kitten" against "sitting" gives distance 3 over 7, about 57.14.
            return 100m * (longest - distance) / longest;
        }

        internal static int Compute(IList<string> actual, IList<string> expected, StringComparison comparison)
        {
            // Only two rows are kept; the first row says turning an empty prefix into j expected
            // items costs j insertions.
            var previous = new int[expected.Count + 1];
            var current = new int[expected.Count + 1];
            for (var j = 0; j <= expected.Count; j++)
            {
                previous[j] = j;
            }

            for (var i = 1; i <= actual.Count; i++)
            {
                current[0] = i;
                for (var j = 1; j <= expected.Count; j++)
                {
                    var cost = string.Equals(actual[i - 1], expected[j - 1], comparison) ? 0 : 1;
                    current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + cost);
                }

                // After the swap, previous holds the finished row, which is why the result is read
                // from previous, also when actual is empty.
                var swap = previous;
                previous = current;
                current = swap;
            }

            return previous[expected.Count];
        }
    }
}
