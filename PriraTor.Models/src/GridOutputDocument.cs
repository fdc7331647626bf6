/*
 * Holds one grid output document: a named list of output columns and an XML output format list.
 * Default assigns a fresh Uid, and DeepClone copies both lists and each column.
 */
using PriraTor.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using static PriraTor.Models.PrimaryMetaSettings;

namespace PriraTor.Models
{
    public class GridOutputDocument
    {
        public static GridOutputDocument Default()
        {
            return new GridOutputDocument
            {
                Uid = Guid.NewGuid().ToString("D"),
                Columns = new List<GridOutputColumn>(),
                XmlOutputFormat = new List<string>()
            };
        }
        public GridOutputDocument DeepClone()
        {
            var clone = (MemberwiseClone() as GridOutputDocument)!;
            // Unlike the input document, null column entries are kept as nulls here instead of
            // throwing.
            clone.Columns = Columns?.Select(column => column?.DeepClone()).ToList();
            clone.XmlOutputFormat = XmlOutputFormat?.ToList();
            return clone;
        }
        public string Description { get; set; }
        public string Uid { get; set; }
        public string Name { get; set; }
        public List<GridOutputColumn> Columns { get; set; }
        public List<string> XmlOutputFormat { get; set; }

        /// <summary>
        /// Overwrites every property of the target with a copy of this document's value.
        /// </summary>
        public void CopyPropertiesTo(GridOutputDocument target)
        {
            // Copies from a deep clone so the target gets its own column list. Uid is overwritten
            // too.
            var copy = DeepClone();
            foreach (var property in typeof(GridOutputDocument).GetProperties().Where(p => p.CanRead && p.CanWrite))
                property.SetValue(target, property.GetValue(copy));
        }
    }
}
