/*
 * Decides whether two grid input or grid output document models are equal, property by property,
 * so callers can tell whether a document changed. Each model type has a comparer, created once,
 * that holds a list of property selectors, each paired with an equality function. Comparing two
 * models runs those functions in registration order and stops at the first difference. Strings,
 * lists and dictionaries use helpers that treat null as empty, and nested models such as columns,
 * page stats, searches and plugin settings are compared by calling their own comparers. Each
 * difference found is reported through MireTo.DebugMessage, with password values masked.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

using GalmeVik.Common;
using PriraTor.Models;

namespace PriraTor.LineItems.Remoting
{
    /// <summary>
    /// Only the two document methods below are public, so every helper and comparer class is
    /// reached through them.
    /// </summary>
    internal static class ModelComparers
    {
        /// <summary>
        /// Null and "" count as equal. Otherwise the comparison is ordinal and case-sensitive, so
        /// "Abc" and "abc" differ, as do "a" and "a ".
        /// </summary>
        private static bool StringsAreEqualTreatingNullAsEmpty(string x, string y)
            => string.Equals(x ?? "", y ?? "");

        /// <summary>
        /// Element equality uses EqualityComparer&lt;T&gt;.Default. For a reference type that does
        /// not override Equals, that compares references.
        /// </summary>
        private static bool ListsAreEqualTreatingNullAsEmpty<T>(IList<T> x, IList<T> y)
            => ListsAreEqualTreatingNullAsEmpty(x, y, System.Collections.Generic.EqualityComparer<T>.Default.Equals);

        /// <summary>
        /// Order matters: [a, b] and [b, a] fail at index 0. A null list has count 0, so null and
        /// empty are equal, while null and [a] fail the count check before any indexing.
        /// </summary>
        private static bool ListsAreEqualTreatingNullAsEmpty<T>(IList<T> x, IList<T> y, Func<T, T, bool> value_comparer)
        {
            var xCount = x?.Count ?? 0;
            var yCount = y?.Count ?? 0;

            // Checking the counts first ensures that both lists are non-null and the same length
            // before the loop indexes into them.
            if (xCount != yCount)
                return false;
            
            for (var i = 0; i < xCount; i++)
            {
                if (!value_comparer(x[i], y[i]))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Keys must match exactly and values are compared with value_comparer. A null dictionary
        /// counts as empty, so null and an empty dictionary are equal.
        /// </summary>
        private static bool DictionariesAreEqualTreatingNullAsEmpty<TKey, TValue>(IDictionary<TKey, TValue> x, IDictionary<TKey, TValue> y, Func<TValue, TValue, bool> value_comparer)
        {
            var xCount = x?.Count ?? 0;
            var yCount = y?.Count ?? 0;

            if (xCount != yCount)
                return false;

            // Returning here stops the loop below from dereferencing x or y when both are null or
            // empty.
            if (xCount == 0)
                return true;

            // With equal counts, finding every key of x in y means the key sets are identical, so
            // y's keys need no separate pass. Lookup uses y's own key comparer. Example: {a:1,
            // b:2} and {a:1, c:2} have count 2 each, but the check fails at key b.
            foreach (var key in x.Keys)
            {
                if (!y.ContainsKey(key))
                    return false;
                
                if (!value_comparer(x[key], y[key]))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Combines both null-as-empty rules: a null list equals an empty one, and a null element
        /// equals "" at the same index.
        /// </summary>
        private static bool StringListsAreEqualTreatingNullAsEmpty(IList<string> x, IList<string> y)
            => ListsAreEqualTreatingNullAsEmpty(x, y, StringsAreEqualTreatingNullAsEmpty);

        /// <summary>
        /// ConnectorSettings is passed where an IDictionary&lt;string, string&gt; is expected, so
        /// its entries are compared as a dictionary whose null and empty values are treated alike.
        /// </summary>
        private static bool ConnectorSettingsAreEqualTreatingNullAsEmpty(ConnectorSettings x, ConnectorSettings y)
            => DictionariesAreEqualTreatingNullAsEmpty<string, string>(x, y, StringsAreEqualTreatingNullAsEmpty);

        /// <summary>
        /// These wrappers turn each nested comparer's shared instance into a Func, so it can serve
        /// as the value comparer for a property or for list elements.
        /// </summary>
        private static bool GridPageStatsAreEqual(GridPageStats x, GridPageStats y)
            => GridPageStatsComparer.Default.AreEqual(x, y);

        private static bool GridInputColumnsAreEqual(GridInputColumn x, GridInputColumn y)
            => GridInputColumnComparer.Default.AreEqual(x, y);

        private static bool GridOutputColumnsAreEqual(GridOutputColumn x, GridOutputColumn y)
            => GridOutputColumnComparer.Default.AreEqual(x, y);

        private static bool PluginSettingsAreEqual(PluginSettings x, PluginSettings y)
            => PluginSettingsComparer.Default.AreEqual(x, y);
        private static bool DbSearchColumnsAreEqual(DbSearchColumn x, DbSearchColumn y)
            => DbSearchColumnComparer.Default.AreEqual(x, y);

        private static bool DbSearchesAreEqual(DbSearch x, DbSearch y)
            => DbSearchComparer.Default.AreEqual(x, y);

        /// <summary>
        /// Returns true if both are null and false if exactly one is null. Otherwise every
        /// registered GridInputDocument property is compared, including nested columns and page
        /// stats.
        /// </summary>
        public static bool GridInputDocumentsAreEqual(GridInputDocument x, GridInputDocument y)
            => GridInputDocumentComparer.Default.AreEqual(x, y);

        /// <summary>
        /// Uses the same null rules as the input version. Output columns bring in their DbSearch
        /// and PluginSettings comparisons.
        /// </summary>
        public static bool GridOutputDocumentsAreEqual(GridOutputDocument x, GridOutputDocument y)
            => GridOutputDocumentComparer.Default.AreEqual(x, y);

        /// <summary>
        /// Holds the outcome for one property. The values stay unmasked here even when the log
        /// message masks them.
        /// </summary>
        private class ComparisonResult
        {
            public PropertyInfo Property { get; set; }
            public object OriginalValue { get; set; }
            public object CurrentValue { get; set; }
            public bool IsModified { get; set; }
        }

        /// <summary>
        /// Subclasses register properties in their constructors. The order of registration is the
        /// order of comparison, so it decides which difference is found and logged first.
        /// </summary>
        private class ModelComparer<TModel>
        {
            private readonly List<IMemberComparer> _members;

            public ModelComparer()
            {
                _members = new List<IMemberComparer>();
            }

            /// <summary>
            /// Uses EqualityComparer&lt;TValue&gt;.Default. That suits value types and enums, and
            /// strings where null and empty must stay distinct.
            /// </summary>
            protected void IncludeProperty<TValue>(Expression<Func<TModel, TValue>> property_expression)
            {
                IncludeProperty(property_expression, System.Collections.Generic.EqualityComparer<TValue>.Default.Equals);
            }

            /// <summary>
            /// The selector must be a direct property access such as p =&gt; p.Name, because
            /// PropertyComparer reads the PropertyInfo from the expression body.
            /// </summary>
            protected void IncludeProperty<TValue>(Expression<Func<TModel, TValue>> property_expression, Func<TValue, TValue, bool> value_comparer)
            {
                _members.Add(new PropertyComparer<TValue>(property_expression, value_comparer));
            }

            /// <summary>
            /// The sequence is lazy: nothing is compared or logged until it is enumerated, and each
            /// enumeration compares again. Unlike AreEqual it has no null checks, so both models
            /// must be non-null.
            /// </summary>
            public IEnumerable<ComparisonResult> CompareProperties(TModel original, TModel current)
            {
                foreach (var member in _members)
                {
                    var result = member.Compare(original, current);

                    if (result.IsModified)
                        yield return result;
                }
            }

            public bool AreEqual(TModel original, TModel current)
            {
                if (original == null && current == null)
                    return true;

                // The XOR is true when exactly one side is null. After these two checks both
                // models are non-null, which the compiled getters need.
                if (original == null ^ current == null)
                    return false;

                // Returns at the first modified property, so later properties are neither compared
                // nor logged. If three properties changed, only the first one registered is
                // logged.
                foreach (var member in _members)
                {
                    var result = member.Compare(original, current);

                    if (result.IsModified)
                        return false;
                }

                return true;
            }

            /// <summary>
            /// Compiles the selector once in the constructor, so each comparison calls a delegate
            /// instead of walking the expression.
            /// </summary>
            public class PropertyComparer<TValue> : IMemberComparer
            {
                private PropertyInfo Property { get; }
                private Func<TModel, TValue> PropertyGetter { get; }
                private Func<TValue, TValue, bool> ValueComparer { get; }

                public PropertyComparer(Expression<Func<TModel, TValue>> property_expression, Func<TValue, TValue, bool> value_comparer)
                {
                    // Both casts use "as", so they yield null if the body is not a member access
                    // or if it names a field rather than a property. That is why the selector
                    // shape matters.
                    Property = (property_expression.Body as MemberExpression).Member as PropertyInfo;
                    PropertyGetter = property_expression.Compile();
                    ValueComparer = value_comparer ?? throw new ArgumentNullException(nameof(value_comparer));
                }

                public ComparisonResult Compare(TModel original, TModel current)
                {
                    var originalValue = PropertyGetter(original);
                    var currentValue = PropertyGetter(current);

                    // The value comparer decides what counts as a change. With the null-as-empty
                    // helpers, a change from null to "" is not modified and is not logged.
                    var isModified = !ValueComparer(originalValue, currentValue);

                    if (isModified)
                    {
                        // Masks any property whose name contains "password" in any case, such as
                        // OdbcPassword or ValidationPassword. Both of its values are then logged
                        // as "***".
                        var isSecret = Property.Name.IndexOf("Password", StringComparison.OrdinalIgnoreCase) >= 0;
                        var loggedOriginal = isSecret ? "***" : (object)originalValue;
                        var loggedCurrent = isSecret ? "***" : (object)currentValue;

                        // The message uses InfoDetail severity and names the model type, for
                        // example "GridInputDocument property 'Name' has changed:
                        // OriginalValue='a' CurrentValue='b'".
                        MireTo.DebugMessage($"{typeof(TModel).Name} property '{Property.Name}' has changed: OriginalValue='{loggedOriginal}' CurrentValue='{loggedCurrent}'", MessageSeverity.InfoDetail);
                    }

                    return new ComparisonResult
                    {
                        Property = Property,
                        OriginalValue = originalValue,
                        CurrentValue = currentValue,
                        IsModified = isModified
                    };
                }
            }

            /// <summary>
            /// Lets one list hold PropertyComparer instances for properties of different value
            /// types.
            /// </summary>
            public interface IMemberComparer
            {
                ComparisonResult Compare(TModel original, TModel current);
            }
        }

        /// <summary>
        /// Every page statistic uses default equality, so each listed value must match exactly.
        /// </summary>
        private class GridPageStatsComparer : ModelComparer<GridPageStats>
        {
            private static GridPageStatsComparer _default;

            private GridPageStatsComparer()
            {
                IncludeProperty(p => p.BottomAverage);
                IncludeProperty(p => p.BottomMax);
                IncludeProperty(p => p.BottomMin);
                IncludeProperty(p => p.LeftAverage);
                IncludeProperty(p => p.LeftMax);
                IncludeProperty(p => p.LeftMin);
                IncludeProperty(p => p.PageFlags);
                IncludeProperty(p => p.ProcessedCount);
                IncludeProperty(p => p.RightAverage);
                IncludeProperty(p => p.RightMax);
                IncludeProperty(p => p.RightMin);
                IncludeProperty(p => p.TopAverage);
                IncludeProperty(p => p.TopMax);
                IncludeProperty(p => p.TopMin);
            }

            /// <summary>
            /// Created on first access and reused afterwards. Construction compiles every selector,
            /// so reuse avoids repeating that work.
            /// </summary>
            public static GridPageStatsComparer Default => _default ?? (_default = new GridPageStatsComparer());
        }

        private class GridInputColumnComparer : ModelComparer<GridInputColumn>
        {
            private static GridInputColumnComparer _default;

            private GridInputColumnComparer()
            {
                // String properties here treat null and "" as the same. FormatType,
                // OutputColumnIndex and the flag properties use default equality.
                IncludeProperty(p => p.Description, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.DisplayName, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.FormatRegex, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.FormatType);
                IncludeProperty(p => p.GridBottomPattern, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.IgnoreRowPattern, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.Name, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.OutputColumnIndex);
                // ReplaceRegexes is compared as an ordered list, so reordering the patterns counts
                // as a change.
                IncludeProperty(p => p.ReplaceRegexes, StringListsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.UseReplaceRegexes);
                IncludeProperty(p => p.ValueValidationText, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ValueValidationType);
                // Passing the method group selects the two-argument list overload, so
                // WordLocations elements are compared in order with their default equality.
                IncludeProperty(p => p.WordLocations, ListsAreEqualTreatingNullAsEmpty);
            }

            public static GridInputColumnComparer Default => _default ?? (_default = new GridInputColumnComparer());
        }

        private class GridInputDocumentComparer : ModelComparer<GridInputDocument>
        {
            private static GridInputDocumentComparer _default;

            private GridInputDocumentComparer()
            {
                IncludeProperty(p => p.AlternativeConnectorId, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ColumnLocations, ListsAreEqualTreatingNullAsEmpty);
                // Columns are compared pairwise by position with GridInputColumnComparer, so
                // reordering columns counts as a change even if their contents match.
                IncludeProperty(p => p.Columns, (x, y) => ListsAreEqualTreatingNullAsEmpty(x, y, GridInputColumnsAreEqual));
                IncludeProperty(p => p.ConnectorActionId, StringsAreEqualTreatingNullAsEmpty);
                // ConnectorSettings must have the same keys, and values are equal under the
                // null-as-empty string rule.
                IncludeProperty(p => p.ConnectorSettings, ConnectorSettingsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ConnectorUseGlobalConnection);
                IncludeProperty(p => p.Description, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.FilterTag, StringsAreEqualTreatingNullAsEmpty);
                // FirstPageStats, MiddlePageStats and LastPageStats each call
                // GridPageStatsComparer. There, both null is equal and a single null is a change.
                IncludeProperty(p => p.FirstPageStats, GridPageStatsAreEqual);
                IncludeProperty(p => p.GridBottomPattern, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.GridType);
                IncludeProperty(p => p.IgnoreRowPattern, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.LastPagePattern, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.LastPageStats, GridPageStatsAreEqual);
                IncludeProperty(p => p.MaxRows);
                IncludeProperty(p => p.MiddlePageStats, GridPageStatsAreEqual);
                IncludeProperty(p => p.Name, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.OdbcDSN, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.OdbcPassword, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.OdbcUser, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.OutputDocumentIndex);
                IncludeProperty(p => p.RememberColumns);
                IncludeProperty(p => p.RememberRows);
                // RowDistances and ColumnLocations are ordered lists compared with default element
                // equality.
                IncludeProperty(p => p.RowDistances, ListsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.SkipEndPages);
                IncludeProperty(p => p.SkipStartPages);
                IncludeProperty(p => p.SqlQuery, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.Uid, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.UseLookups);
                IncludeProperty(p => p.XmlFilePath, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.XmlXPath, StringsAreEqualTreatingNullAsEmpty);
            }

            public static GridInputDocumentComparer Default => _default ?? (_default = new GridInputDocumentComparer());
        }

        private class PluginSettingsComparer : ModelComparer<PluginSettings>
        {
            private static PluginSettingsComparer _default;

            private PluginSettingsComparer()
            {
                // Each of the three dictionaries must hold the same keys, with values equal under
                // the null-as-empty string rule.
                IncludeProperty(p => p.Properties, (x, y) => DictionariesAreEqualTreatingNullAsEmpty(x, y, StringsAreEqualTreatingNullAsEmpty));
                IncludeProperty(p => p.SystemProperties, (x, y) => DictionariesAreEqualTreatingNullAsEmpty(x, y, StringsAreEqualTreatingNullAsEmpty));
                IncludeProperty(p => p.ValidationProperties, (x, y) => DictionariesAreEqualTreatingNullAsEmpty(x, y, StringsAreEqualTreatingNullAsEmpty));
            }

            public static PluginSettingsComparer Default => _default ?? (_default = new PluginSettingsComparer());
        }

        private class DbSearchColumnComparer : ModelComparer<DbSearchColumn>
        {
            private static DbSearchColumnComparer _default;

            /// <summary>
            /// String properties use the null-as-empty comparison. The remaining ones, including
            /// State and SearchPosition, use default equality.
            /// </summary>
            private DbSearchColumnComparer()
            {
                IncludeProperty(p => p.AllowSearching);
                IncludeProperty(p => p.ColumnCase);
                IncludeProperty(p => p.ColumnType);
                IncludeProperty(p => p.DisplayName, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.IncludeInOutput);
                IncludeProperty(p => p.Name, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.PreviousOperator, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.PreviousSearch, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.SearchPosition);
                IncludeProperty(p => p.ShowInResults);
                IncludeProperty(p => p.State);
            }

            public static DbSearchColumnComparer Default => _default ?? (_default = new DbSearchColumnComparer());
        }

        private class DbSearchComparer : ModelComparer<DbSearch>
        {
            private static DbSearchComparer _default;

            private DbSearchComparer()
            {
                IncludeProperty(p => p.AllowEditCellValues);
                IncludeProperty(p => p.AllowMultiSelect);
                IncludeProperty(p => p.ColumnDelimiter, StringsAreEqualTreatingNullAsEmpty);
                // Search columns are compared in order with DbSearchColumnComparer, so moving a
                // column counts as a change.
                IncludeProperty(p => p.Columns, (x, y) => ListsAreEqualTreatingNullAsEmpty(x, y, DbSearchColumnsAreEqual));
                IncludeProperty(p => p.DateDelimiter, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.HideLockedSearchCriteria);
                IncludeProperty(p => p.HideSearchCriteriaAndRunSearch);
                IncludeProperty(p => p.MaxRows);
                IncludeProperty(p => p.ResultsInSearchOrder);
                IncludeProperty(p => p.RowDelimiter, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.SearchTitle, StringsAreEqualTreatingNullAsEmpty);
            }

            public static DbSearchComparer Default => _default ?? (_default = new DbSearchComparer());
        }

        private class GridOutputColumnComparer : ModelComparer<GridOutputColumn>
        {
            private static GridOutputColumnComparer _default;

            private GridOutputColumnComparer()
            {
                // AlternateSource is registered without a comparer, so it uses default equality
                // like the flag and enum properties.
                IncludeProperty(p => p.AllowCalculations);
                IncludeProperty(p => p.AllowMapping);
                IncludeProperty(p => p.AlternateSource);
                IncludeProperty(p => p.AlternativeEdrms, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ConnectorBrowseActionId, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ConnectorSettings, ConnectorSettingsAreEqualTreatingNullAsEmpty);
                // DbSearch and PluginSettings call their own comparers, so a change deep inside
                // either one makes the whole output column differ.
                IncludeProperty(p => p.DbSearch, DbSearchesAreEqual);
                IncludeProperty(p => p.DefaultValue, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.Description, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.DisplayedCheckValue, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.FormatRegex, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.FormatType);
                IncludeProperty(p => p.Hide);
                IncludeProperty(p => p.IgnoreConfidence);
                IncludeProperty(p => p.Name, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.OdbcDSN, StringsAreEqualTreatingNullAsEmpty);
                // OdbcPassword and ValidationPassword take part in equality normally. Only their
                // logged values are masked.
                IncludeProperty(p => p.OdbcPassword, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.OdbcUser, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.PluginSettings, PluginSettingsAreEqual);
                IncludeProperty(p => p.ProcessingName, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ReadOnly);
                IncludeProperty(p => p.ReplaceRegexes, StringListsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.SqlQuery, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.StaticValue, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.TotalValidationQuery, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.TotalValidationText, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.TotalValidationType);
                IncludeProperty(p => p.UseLookups);
                IncludeProperty(p => p.UseReplaceRegexes);
                IncludeProperty(p => p.ValidationDSN, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ValidationPassword, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ValidationUser, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ValueValidationQuery, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ValueValidationText, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.ValueValidationType);
            }

            public static GridOutputColumnComparer Default => _default ?? (_default = new GridOutputColumnComparer());
        }

        private class GridOutputDocumentComparer : ModelComparer<GridOutputDocument>
        {
            private static GridOutputDocumentComparer _default;

            private GridOutputDocumentComparer()
            {
                // Columns are compared in order with GridOutputColumnComparer, which in turn
                // compares DbSearch and PluginSettings.
                IncludeProperty(p => p.Columns, (x, y) => ListsAreEqualTreatingNullAsEmpty(x, y, GridOutputColumnsAreEqual));
                IncludeProperty(p => p.Description, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.Name, StringsAreEqualTreatingNullAsEmpty);
                IncludeProperty(p => p.Uid, StringsAreEqualTreatingNullAsEmpty);
                // XmlOutputFormat is compared as an ordered string list, with a null element equal
                // to "".
                IncludeProperty(p => p.XmlOutputFormat, StringListsAreEqualTreatingNullAsEmpty);
            }

            public static GridOutputDocumentComparer Default => _default ?? (_default = new GridOutputDocumentComparer());
        }
    }
}
