using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// The database search a KFI field or grid column offers: its title, the result limits and
    /// delimiters, and the columns searched and shown (written from the INI serialiser; the defaults are
    /// the values older builds stored as KFI field defaults).
    /// </summary>
    public class DbSearch
    {
        public static DbSearch Default()
        {
            return new DbSearch()
            {
                Columns = new List<DbSearchColumn>(),
                DateDelimiter = "#",
                SearchTitle = "Search for ",
            };
        }

        public DbSearch DeepClone()
        {
            var clone = (MemberwiseClone() as DbSearch);
            clone.Columns = Columns?.Select(column => column?.DeepClone()).ToList();
            return clone;
        }

        public bool AllowEditCellValues { get; set; }
        public bool AllowMultiSelect { get; set; }
        public string ColumnDelimiter { get; set; }
        public List<DbSearchColumn> Columns { get; set; }
        public string DateDelimiter { get; set; }
        public bool HideLockedSearchCriteria { get; set; }
        public bool HideSearchCriteriaAndRunSearch { get; set; }
        public int MaxRows { get; set; }
        public bool ResultsInSearchOrder { get; set; }
        public string RowDelimiter { get; set; }
        public string SearchTitle { get; set; }
    }
}
