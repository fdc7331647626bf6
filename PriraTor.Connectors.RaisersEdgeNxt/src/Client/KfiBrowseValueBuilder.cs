/*
 * Turns model items into pairs of display and hidden strings, writing them into lists the caller
 * owns. Each string comes from a format with {name} placeholders, and each placeholder is filled
 * with a property value read through an IModelDataReader. The instance overloads turn one item or
 * many into LookupResults and pass them to the static overload. That overload clears both lists,
 * then either writes every pair after a leading blank pair, or keeps only the first pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.RaisersEdgeNxt.Client
{
    internal class KfiBrowseValueBuilder
    {
        public KfiBrowseValueBuilder(bool display_as_list, string display_value_format, string hidden_value_format)
        {
            DisplayAsList = display_as_list;
            DisplayValueFormat = display_value_format;
            HiddenValueFormat = hidden_value_format;
        }

        public bool DisplayAsList { get; }

        public string DisplayValueFormat { get; }

        public string HiddenValueFormat { get; }

        /// <summary>
        /// Each {name} token is replaced by the reader's string for that property, e.g. format
        /// "{A}-{B}" with A "x" and B "y" gives "x-y". The reader throws on an unknown name by
        /// default, and a name cannot contain '}'.
        /// </summary>
        private LookupResult GetLookupResultFromItem(IModelDataReader reader, object item)
        {
            // Setup replacement callback
            var replace_func = new MatchEvaluator(match => reader.GetPropertyValueAsString(item, match.Groups[1].Value));

            return new LookupResult
            {
                DisplayValue = Regex.Replace(DisplayValueFormat, @"\{([^\}]+)\}", replace_func, RegexOptions.IgnoreCase),
                HiddenValue = Regex.Replace(HiddenValueFormat, @"\{([^\}]+)\}", replace_func, RegexOptions.IgnoreCase)
            };
        }

        public void PopulateValues(IModelDataReader reader, object item, List<string> display_values, List<string> hidden_values)
        {
            // A null item is passed on as a null sequence rather than as an array holding null, so
            // GetLookupResultFromItem is never called with null.
            PopulateValues(reader, item != null ? new[] { item } : null, display_values, hidden_values);
        }

        public void PopulateValues(IModelDataReader reader, IEnumerable<object> items, List<string> display_values, List<string> hidden_values)
        {
            // Select is lazy, so the formats are applied only when the static overload enumerates
            // the results.
            PopulateValues(items?.Select(item => GetLookupResultFromItem(reader, item)), DisplayAsList, display_values, hidden_values);
        }

        public static void PopulateValues(IEnumerable<LookupResult> lookup_results, bool display_as_list, List<string> display_values, List<string> hidden_values)
        {
            // Both lists are cleared and then filled together, so entry i of display_values always
            // pairs with entry i of hidden_values.
            display_values.Clear();
            hidden_values.Clear();

            if (display_as_list)
            {
                // List mode starts with a blank pair, e.g. two items give three entries in each
                // list, the first one empty.
                display_values.Add("");
                hidden_values.Add("");

                foreach (var lookup_result in lookup_results.NonNull())
                {
                    display_values.Add(lookup_result.DisplayValue);
                    hidden_values.Add(lookup_result.HiddenValue); 
                }
            }
            else if (lookup_results != null && lookup_results.Count() > 0)
            {
                // Single mode keeps the first result and ignores the rest. With null or no
                // results, both lists stay empty.
                var lookup_result = lookup_results.First();

                display_values.Add(lookup_result.DisplayValue);
                hidden_values.Add(lookup_result.HiddenValue);
            }

        }
    }
}
