using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// One column of a grid input document: where its words lie, how its cells are checked and
    /// cleaned, and the output column it fills (written from the INI serialiser).
    /// </summary>
    public class GridInputColumn
    {
        public static GridInputColumn Default()
        {
            return new GridInputColumn()
            {
                ReplaceRegexes = new List<string>(),
                WordLocations = new List<decimal>(),
            };
        }

        public GridInputColumn DeepClone()
        {
            var clone = (MemberwiseClone() as GridInputColumn);
            clone.ReplaceRegexes = ReplaceRegexes?.ToList();
            clone.WordLocations = WordLocations?.ToList();
            return clone;
        }

        public string Description { get; set; }
        public string DisplayName { get; set; }
        public string FormatRegex { get; set; }
        public CellFormatTypes FormatType { get; set; }
        public string GridBottomPattern { get; set; }
        public string IgnoreRowPattern { get; set; }
        public string Name { get; set; }
        public int OutputColumnIndex { get; set; }
        public List<string> ReplaceRegexes { get; set; }
        public bool UseReplaceRegexes { get; set; }
        public string ValueValidationText { get; set; }
        public ColumnValidationTypes ValueValidationType { get; set; }
        public List<decimal> WordLocations { get; set; }

        /// <summary>
        /// The name shown for the column: its display name, or its name where none is set.
        /// </summary>
        public string NameForDisplay(GridInputDocument document)
        {
            return string.IsNullOrEmpty(DisplayName) ? Name : DisplayName;
        }
    }
}
