using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.ProcessingInfo;
using PriraTor.LineItems;

namespace GalmeVik.KFI
{
    /// <summary>
    /// Replaces the grid placeholders (&lt;&lt;GIn&gt;&gt;, &lt;&lt;GOn&gt;&gt;, &lt;&lt;GL&gt;&gt;)
    /// with the values of one output row of a document's grid field, chosen by GridRow, and then
    /// the KFI placeholders. Without a loaded grid only the KFI placeholders are replaced.
    /// </summary>
    internal class GridFieldPlaceholderReplacer : IContextPlaceholderReplacer
    {
        private List<GridPlaceholderReplacer> _rows = new List<GridPlaceholderReplacer>();

        /// <summary>
        /// The output rows of the field's primary table: data rows that are included and not ignored.
        /// </summary>
        internal bool LoadGridField(DocumentKfi document_kfi, int field_index)
        {
            _rows = new List<GridPlaceholderReplacer>();
            GridRow = 0;
            try
            {
                if (document_kfi == null || !document_kfi.Fields.Contains(field_index)) return false;
                var table = document_kfi.Fields[field_index].GridResult?.GridTables?.Primary;
                if (table == null) return false;
                _rows = table.DataRowIndexes()
                    .Where(row_index => table.GetRowInclude(row_index) && !table.RowIgnored(row_index))
                    .Select(row_index => table.GetRowPlaceholderReplacer(row_index))
                    .ToList();
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal int GridRowCount => _rows.Count;

        internal int GridRow { get; set; }

        public string ReplacePlaceholders(string text, ReplacePlaceholderSettings replace_settings)
        {
            if (GridRow >= 0 && GridRow < _rows.Count)
            {
                text = _rows[GridRow].ReplacePlaceholders(text, replace_settings);
            }
            return KfiUtil.ReplacePlaceholders(text, replace_settings);
        }
    }
}
