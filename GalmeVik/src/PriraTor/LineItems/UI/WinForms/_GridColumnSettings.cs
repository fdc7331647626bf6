/*
 * Holds per-column grid settings in two plain field bags, one for input columns and one for output
 * columns. Neither has a constructor, defaults beyond the language's own, or any logic. Every
 * field is internal and mutable, so any code in the assembly can read or set it directly, and
 * nothing keeps the fields consistent with each other.
 */
using System.Collections.Generic;
using PriraTor.Models;
using GalmeVik.KFI;

namespace PriraTor.LineItems.UI.WinForms
{
    /// <summary>
    /// IgnoreRowPattern and GridBottomPattern here repeat the same-named fields of
    /// GridInputDocumentSettings, and nothing in these classes ties the two copies together.
    /// </summary>
    internal class GridInputColumnSettings
    {
        internal string Name;
        internal string Description;
        internal string DisplayName;
        /// <summary>
        /// Plain int with no range check, so it is 0 until something assigns it.
        /// </summary>
        internal int OutputColumnIndex;
        internal CellFormatTypes FormatType;
        internal string FormatRegex;
        internal ColumnValidationTypes ValueValidationType;
        internal string ValueValidationText;
        internal bool UseReplaceRegexes;
        internal string ReplaceRegexes;
        internal string IgnoreRowPattern;
        internal string GridBottomPattern;
        /// <summary>
        /// Starts as null, like every reference field here, until a caller assigns a list.
        /// </summary>
        internal List<decimal> WordLocations;
    }

    internal class GridOutputColumnSettings
    {
        internal string Name;
        internal string Description;
        internal bool ReadOnly;
        internal bool AllowMapping;
        internal bool AllowCalculations;
        internal CellValueSources Source;
        internal string StaticValue;
        internal string DisplayedCheckValue;
        internal string OdbcDsn;
        internal string OdbcUser;
        internal string OdbcPassword;
        internal bool UseLookups;
        internal string SqlQuery;
        internal string DefaultValue;
        internal bool UseReplaceRegexes;
        internal string ReplaceRegexes;
        internal CellFormatTypes FormatType;
        internal string FormatRegex;
        internal ColumnValidationTypes TotalValidationType;
        internal string TotalValidationText;
        internal string TotalValidationQuery;
        internal string ValidationDsn;
        internal string ValidationUser;
        internal string ValidationPassword;
        internal ColumnValidationTypes ValueValidationType;
        internal string ValueValidationText;
        internal string ValueValidationQuery;
        internal bool Hide;
        /// <summary>
        /// SearchSettings and the four integration fields after it only hold references, so they
        /// stay null until some caller assigns them.
        /// </summary>
        internal DbSearchSettings SearchSettings;
        internal string AlternateEdrmsId;
        internal string ConnectorBrowseActionId;
        internal GalmeVik.Integrations.IIntegrationWrapper IntegrationWrapper;
        internal GalmeVik.Integrations.IIntegrationKfiBrowseProvider IntegrationBrowseProvider;
        internal GalmeVik.Integrations.IIntegrationSettings IntegrationConnectionSettings;
        internal GalmeVik.Integrations.IIntegrationSettings IntegrationBrowseSettings;
        internal IgnoreConfidenceModes IgnoreConfidence;
    }
}
