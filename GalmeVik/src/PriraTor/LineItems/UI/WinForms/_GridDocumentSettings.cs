/*
 * Describes a grid document as an input settings bag linked to an output settings bag, each with
 * its own array of column settings from the companion column classes. The input side holds paging,
 * pattern, remembered-layout and data-source fields. The output side holds the output columns and
 * an XML format list.
 */
using System.Collections.Generic;
using PriraTor.Models;

namespace PriraTor.LineItems.UI.WinForms
{
    internal class GridInputDocumentSettings
    {
        internal string Uid;
        internal string Name;
        internal string Description;
        internal string FilterTag;
        /// <summary>
        /// A reference to a separate object, so the input and output column arrays are independent
        /// and nothing matches their lengths.
        /// </summary>
        internal GridOutputDocumentSettings OutputDocument;
        internal GridInputColumnSettings[] Columns;
        internal string IgnoreRowPattern;
        internal string GridBottomPattern;
        internal string LastPagePattern;
        internal bool RememberColumns;
        internal List<decimal> ColumnLocations;
        internal bool RememberRows;
        internal List<int> RowDistances;
        internal int MaxRows;
        internal GridTypes GridType;
        internal string OdbcDsn;
        internal string OdbcUser;
        internal string OdbcPassword;
        internal bool UseLookups;
        internal int SkipEndPages;
        internal int SkipStartPages;
        internal string SqlQuery;
        internal string AlternativeConnectorId;
        internal bool ConnectorUseGlobalConnection;
        internal string ConnectorActionId;
        internal ConnectorSettings ConnectorSettings;
        internal string XmlFilePath;
        internal string XmlXPath;
        internal GridPageStats FirstPageStats;
        internal GridPageStats MiddlePageStats;
        internal GridPageStats LastPageStats;
    }

    internal class GridOutputDocumentSettings
    {
        internal string Uid;
        internal string Name;
        internal string Description;
        internal List<string> XmlOutputFormat;
        internal GridOutputColumnSettings[] Columns;
    }
}
