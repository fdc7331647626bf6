/*
 * Pins down, by example, the shared string, collection and paper-size helpers: quote-aware
 * splitting, comparison-aware replace and contains, case-insensitive dictionaries, a two-way value
 * mapper, integer-list parsing, natural sorting, null-tolerant dictionary equality, arithmetic
 * expression evaluation and paper dimensions. Each test builds its own values and depends on no
 * other test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Collections;
using PriraTor.Collections.Extensions;
using PriraTor.Primitives.Extensions;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The rules of the shared PriraTor.Primitives and PriraTor.Collections helpers that the settings
    /// serialiser, the KFI/grid editors and the index file writers rest on.
    /// </summary>
    public class PrimitivesTests
    {
        /// <summary>
        /// Each assertion fixes one argument combination. The bool says whether enclosing quotes
        /// are stripped, the int caps the number of parts, and the final char picks the enclosing
        /// quote. Where no cap is wanted, -1 is passed.
        /// </summary>
        [Fact]
        public void SplitExtended_keeps_quoted_delimiters_and_honours_quote_limit_and_quote_char()
        {
            // CSV-style regex pairs: a quoted comma is text, a doubled quote is one quote.
            Assert.Equal(new[] { "a", "b,c", "say \"hi\"" }, "a,\"b,c\",\"say \"\"hi\"\"\"".SplitExtended(",", true).ToArray());
            // Without removing quotes the quoted part is returned as written.
            Assert.Equal(new[] { "a", "\"b,c\"" }, "a,\"b,c\"".SplitExtended(",", false).ToArray());
            // A limit leaves the rest of the text in the last part.
            Assert.Equal(new[] { "a", "b;;c" }, "a;;b;;c".SplitExtended(";;", true, 2).ToArray());
            // ODBC statements split on ';' but not inside single-quoted SQL strings.
            Assert.Equal(new[] { "select 'x;y'", " select 2" },
                "select 'x;y'; select 2".SplitExtended(";", false, -1, StringComparison.CurrentCulture, '\'').ToArray());
            // The named form used by the KFI list defaults gives the same parts.
            Assert.Equal(new[] { "one", "two;three" },
                "one;\"two;three\"".SplitExtended(";", parse_enclosed_items: true, comparison: StringComparison.CurrentCulture, enclosing_char: '"').ToArray());
        }

        [Fact]
        public void Replace_with_comparison_honours_count_and_start_index()
        {
            // With a case-insensitive comparison, all three spellings of "ab" match, so "Ab-aB-AB"
            // becomes "x-x-x".
            Assert.Equal("x-x-x", "Ab-aB-AB".Replace("ab", "x", StringComparison.InvariantCultureIgnoreCase));
            // Only the first match from the index on is replaced (index file renaming).
            Assert.Equal("Ab-x-AB", "Ab-aB-AB".Replace("ab", "x", StringComparison.InvariantCultureIgnoreCase, 1, 1));
            // An ordinal comparison finds no lowercase "ab" in the text, so the string comes back
            // unchanged.
            Assert.Equal("Ab-aB-AB", "Ab-aB-AB".Replace("ab", "x", StringComparison.Ordinal));
            // A null source yields null rather than throwing, and a null string never "contains"
            // anything.
            Assert.Null(((string)null).Replace("a", "b", StringComparison.Ordinal));
            Assert.True("HP Scanjet 9000 TWAIN".Contains("scanjet", StringComparison.CurrentCultureIgnoreCase));
            Assert.False(((string)null).Contains("x", StringComparison.CurrentCultureIgnoreCase));
        }

        [Fact]
        public void Case_insensitive_dictionaries_and_value_mapper_match_both_ways()
        {
            // Both dictionary types must find a key whose case differs from the case used when it
            // was added.
            var names = new CaseInsensitiveDictionary<int> { { "Invoices", 1 } };
            var uids = new InvariantCaseInsensitiveDictionary<int> { { "ABC-1", 2 } };
            Assert.Equal(1, names["INVOICES"]);
            Assert.True(uids.ContainsKey("abc-1"));
            // The clone is independent: removing the entry from the copy must leave it in the
            // original.
            var copy = names.Clone();
            copy.Remove("invoices");
            Assert.True(names.ContainsKey("Invoices"));
            // A key that differs only in case counts as a duplicate, so Add throws.
            Assert.Throws<ArgumentException>(() => names.Add("invoices", 3));

            // Add returns the mapper so calls chain. Indexing by a key gives its value, and
            // indexing by a value gives its key.
            var mapper = new ValueMapper<DayOfWeek, string>().Add(DayOfWeek.Monday, "Mon").Add(DayOfWeek.Friday, "Fri");
            Assert.Equal("Fri", mapper[DayOfWeek.Friday]);
            Assert.Equal(DayOfWeek.Monday, mapper["Mon"]);
            // Lookup keeps the order of its arguments: Friday then Monday gives "Fri", "Mon".
            Assert.Equal(new[] { "Fri", "Mon" }, mapper.Lookup(DayOfWeek.Friday, DayOfWeek.Monday).ToArray());
            // Values must be unique as well as keys, since they are looked up backwards. An
            // unknown value throws KeyNotFoundException.
            Assert.Throws<ArgumentException>(() => mapper.Add(DayOfWeek.Sunday, "Mon"));
            Assert.Throws<KeyNotFoundException>(() => mapper["Sun"]);
        }

        [Fact]
        public void Int32Collection_split_trims_skips_or_throws_on_invalid_values()
        {
            // By default the text is split on commas and the spaces around each number are
            // trimmed.
            Assert.Equal(new[] { 10, 20, 110, 70 }, Int32Collection.Split("10, 20 ,110,70"));
            // With these flags the non-numeric "x" and the empty entry are dropped, leaving 1 and
            // 3.
            Assert.Equal(new[] { 1, 3 }, Int32Collection.Split("1,x,,3", true, true, new[] { ',' }));
            // With skipping off and a limit of 2, only 48 and 50 are returned; 52 is not parsed.
            Assert.Equal(new[] { 48, 50 }, Int32Collection.Split("48;50;52", true, false, new[] { ';' }, 2));
            Assert.Empty(Int32Collection.Split(""));
            // An empty string gives an empty result. With skipping off, "x" raises
            // FormatException.
            Assert.Throws<FormatException>(() => Int32Collection.Split("48,x", true, false, new[] { ',' }, -1));
        }

        [Fact]
        public void NaturalSort_orders_numbers_by_value_and_dictionaries_compare_missing_as_null()
        {
            // Digit runs compare by value and letters ignore case, so Job 1 < job 2 < Job 10 < Job
            // 10a. A null sorts first.
            Assert.Equal(new[] { null, "Job 1", "job 2", "Job 10", "Job 10a" },
                new[] { "Job 10a", "Job 10", null, "job 2", "Job 1" }.NaturalSort().ToArray());

            var old_settings = new Dictionary<string, string> { { "Server", "a" }, { "User", null } };
            var new_settings = new Dictionary<string, string> { { "Server", "a" } };
            // "User" is null on one side and missing on the other, and that counts as equal. The
            // comparer decides value matching: "a" against "A" fails under CurrentCulture but
            // passes ignoring case.
            Assert.True(old_settings.KeysAndValuesAreEqualAllowingNull(new_settings, StringComparer.CurrentCulture));
            new_settings["Server"] = "A";
            Assert.False(old_settings.KeysAndValuesAreEqualAllowingNull(new_settings, StringComparer.CurrentCulture));
            Assert.True(old_settings.KeysAndValuesAreEqualAllowingNull(new_settings, StringComparer.CurrentCultureIgnoreCase));
        }

        [Fact]
        public void CalculateNumericExpression_applies_precedence_and_format_and_reports_failure()
        {
            // Multiplication binds tighter than addition: 2+3*4 = 2+12 = 14.
            Assert.Equal("14", "2+3*4".CalculateNumericExpression(false, out bool failed));
            Assert.False(failed);
            // A leading [format] applies a number format to the result: (2+3)*4 = 20, shown as
            // "20.00" in the current culture.
            Assert.Equal(20m.ToString("0.00"), "[0.00](2+3)*4".CalculateNumericExpression(false, out failed));
            Assert.Equal("-1", "-(4-3)".CalculateNumericExpression(false, out failed));
            // An incomplete expression comes back unchanged with failed set, and division by zero
            // also sets it. With the first argument true, an unknown token throws instead.
            Assert.Equal("2*", "2*".CalculateNumericExpression(false, out failed));
            Assert.True(failed);
            "1/0".CalculateNumericExpression(false, out failed);
            Assert.True(failed);
            Assert.Throws<FormatException>(() => "2*x".CalculateNumericExpression(true, out failed));
        }

        [Fact]
        public void PaperDetails_setting_one_side_keeps_the_other_side_in_place()
        {
            // Setting one side must neither swap nor rescale the other: length 11 → 5 keeps width
            // 8.5, then width 8.5 → 4 keeps length 5.
            var paper = new PriraTor.Drawing.PaperDetails(8.5m, 11m, PriraTor.Models.PaperSizeUnits.Inch);
            paper.PaperLength = 5m;
            Assert.Equal((8.5m, 5m), (paper.PaperWidth, paper.PaperLength));
            paper.PaperWidth = 4m;
            Assert.Equal((4m, 5m), (paper.PaperWidth, paper.PaperLength));
        }
    }
}
