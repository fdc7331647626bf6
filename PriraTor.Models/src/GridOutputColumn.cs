/*
 * Describes one output column of a grid: its display and editing flags, default, static and lookup
 * values, formatting and regex replacement, ODBC, SQL and validation queries, and connector and
 * plugin settings. Default turns mapping on and creates the nested settings objects and an empty
 * regex list. DeepClone returns a copy whose nested objects and regex list are not shared with the
 * source, and two helpers read the confidence flags.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    public class GridOutputColumn
    {
        public static GridOutputColumn Default()
        {
            // AllowMapping is the only flag switched on here; every other bool starts false and
            // every string starts null.
            return new GridOutputColumn
            {
                AllowMapping = true,
                ConnectorSettings = new ConnectorSettings(),
                DbSearch = DbSearch.Default(),
                PluginSettings = PluginSettings.Default(),
                ReplaceRegexes = new List<string>()
            };
        }
        public GridOutputColumn DeepClone()
        {
            // After MemberwiseClone, the four reference members are swapped for their own copies,
            // and a null member stays null.
            var clone = (MemberwiseClone() as GridOutputColumn)!;
            clone.ConnectorSettings = ConnectorSettings?.Clone();
            clone.DbSearch = DbSearch?.DeepClone();
            clone.PluginSettings = PluginSettings?.DeepClone();
            clone.ReplaceRegexes = ReplaceRegexes?.ToList();
            return clone;
        }
        public bool AllowCalculations { get; set; }
        public bool AllowMapping { get; set; }
        public CellValueSources AlternateSource { get; set; }
        public string AlternativeEdrms { get; set; }
        public string ConnectorBrowseActionId { get; set; }
        public ConnectorSettings ConnectorSettings { get; set; }
        public DbSearch DbSearch { get; set; }
        public string DefaultValue { get; set; }
        public string Description { get; set; }
        public string DisplayedCheckValue { get; set; }
        public string FormatRegex { get; set; }
        public CellFormatTypes FormatType { get; set; }
        public bool Hide { get; set; }
        public IgnoreConfidenceModes IgnoreConfidence { get; set; }
        public string Name { get; set; }
        public string OdbcDSN { get; set; }
        public string OdbcPassword { get; set; }
        public string OdbcUser { get; set; }
        public PluginSettings PluginSettings { get; set; }
        public string ProcessingName { get; set; }
        public bool ReadOnly { get; set; }
        public List<string> ReplaceRegexes { get; set; }
        public string SqlQuery { get; set; }
        public string StaticValue { get; set; }
        public string TotalValidationQuery { get; set; }
        public string TotalValidationText { get; set; }
        public ColumnValidationTypes TotalValidationType { get; set; }
        public bool UseLookups { get; set; }
        public bool UseReplaceRegexes { get; set; }
        public string ValidationDSN { get; set; }
        public string ValidationPassword { get; set; }
        public string ValidationUser { get; set; }
        public string ValueValidationQuery { get; set; }
        public string ValueValidationText { get; set; }
        public ColumnValidationTypes ValueValidationType { get; set; }

        /// <summary>
        /// IgnoreConfidence is tested as a bit set. With only IgnoreOnDesktop set, this returns
        /// true while IgnoresConfidenceOnServer returns false. With both bits set, each helper
        /// returns true.
        /// </summary>
        public bool IgnoresConfidenceOnDesktop() => (IgnoreConfidence & IgnoreConfidenceModes.IgnoreOnDesktop) != 0;

        /// <summary>
        /// Reads the server bit independently of the desktop bit, so either flag can be set alone.
        /// </summary>
        public bool IgnoresConfidenceOnServer() => (IgnoreConfidence & IgnoreConfidenceModes.IgnoreOnServer) != 0;
    }
}
