/*
 * Holds the settings of one grid input document: its columns, statistics for first, middle and
 * last pages, connector, ODBC, SQL and XML source options, and whether rows and columns are
 * remembered. Default builds a ready-to-edit instance with empty lists and a fresh Uid. DeepClone
 * returns a copy that shares no lists or nested settings objects with the source. CopyPropertiesTo
 * relies on DeepClone so that an existing target document can be overwritten in place without
 * aliasing this one.
 */
using PriraTor.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using static PriraTor.Models.PrimaryMetaSettings;

namespace PriraTor.Models
{
    public class GridInputDocument
    {
        public static GridInputDocument Default()
        {
            // Lists and nested objects are created here so callers can add to them at once. A
            // fresh GUID in hyphenated D format gives each new document its own Uid, and
            // OutputDocumentIndex starts at -1 rather than 0.
            return new GridInputDocument
            {
                Uid = Guid.NewGuid().ToString("D"),
                Columns = new List<GridInputColumn>(),
                ColumnLocations = new List<decimal>(),
                ConnectorSettings = new ConnectorSettings(),
                FirstPageStats = GridPageStats.Default(),
                GridType = GridTypes.Ocr,
                LastPageStats = GridPageStats.Default(),
                MiddlePageStats = GridPageStats.Default(),
                OutputDocumentIndex = -1,
                RememberColumns = true,
                RememberRows = true,
                RowDistances = new List<int>()
            };
        }
        public GridInputDocument DeepClone()
        {
            // MemberwiseClone copies the strings, numbers, flags and enum values. The steps below
            // then replace each shared reference, and a null member stays null through the ?.
            // operator.
            var clone = (MemberwiseClone() as GridInputDocument)!;
            // Each column is cloned through its own DeepClone, so a null entry inside the list
            // throws NullReferenceException here.
            clone.Columns = Columns?.Select(column => column.DeepClone()).ToList();
            clone.ColumnLocations = ColumnLocations?.ToList();
            clone.ConnectorSettings = ConnectorSettings?.Clone();
            clone.FirstPageStats = FirstPageStats?.DeepClone();
            clone.LastPageStats = LastPageStats?.DeepClone();
            clone.MiddlePageStats = MiddlePageStats?.DeepClone();
            clone.RowDistances = RowDistances?.ToList();
            return clone;
        }
        public string AlternativeConnectorId { get; set; }
        public List<GridInputColumn> Columns { get; set; }
        public List<decimal> ColumnLocations { get; set; }
        public string ConnectorActionId { get; set; }
        public ConnectorSettings ConnectorSettings { get; set; }
        public bool ConnectorUseGlobalConnection { get; set; }
        public string Description { get; set; }
        public string FilterTag { get; set; }
        public GridPageStats FirstPageStats { get; set; }
        public string GridBottomPattern { get; set; }
        public string LastPagePattern { get; set; }
        public GridTypes GridType { get; set; }
        public string IgnoreRowPattern { get; set; }
        public GridPageStats LastPageStats { get; set; }
        public int MaxRows { get; set; }
        public GridPageStats MiddlePageStats { get; set; }
        public string Name { get; set; }
        public string OdbcDSN { get; set; }
        public string OdbcPassword { get; set; }
        public string OdbcUser { get; set; }
        public int OutputDocumentIndex { get; set; }
        public bool RememberColumns { get; set; }
        public bool RememberRows { get; set; }
        public List<int> RowDistances { get; set; }
        public int SkipEndPages { get; set; }
        public int SkipStartPages { get; set; }
        public string SqlQuery { get; set; }
        public string Uid { get; set; }
        public bool UseLookups { get; set; }
        public string XmlFilePath { get; set; }
        public string XmlXPath { get; set; }

        /// <summary>
        /// Appends a new column with default settings and returns it.
        /// </summary>
        public GridInputColumn AddNewColumn()
        {
            // A null Columns list is created on demand, so adding works on documents built without
            // Default.
            var column = GridInputColumn.Default();
            (Columns ??= new List<GridInputColumn>()).Add(column);
            return column;
        }

        /// <summary>
        /// Overwrites every property of the target with a copy of this document's value.
        /// </summary>
        public void CopyPropertiesTo(GridInputDocument target)
        {
            // Cloning first gives the target its own lists and settings objects rather than
            // references to this document's. Every public property that can be read and written is
            // copied, Uid included, so the target takes on this document's identity; a null target
            // makes SetValue throw.
            var copy = DeepClone();
            foreach (var property in typeof(GridInputDocument).GetProperties().Where(p => p.CanRead && p.CanWrite))
                property.SetValue(target, property.GetValue(copy));
        }
    }
}
