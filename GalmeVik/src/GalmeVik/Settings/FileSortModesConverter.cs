/*
 * Maps each FileSortModes value to a fixed display string and back, throwing
 * ArgumentOutOfRangeException for anything outside the four pairs. GetNames builds its list
 * through ConvertToName, so ConvertFromName accepts every name it returns.
 */
using System;
using System.Linq;
using PriraTor.Models;

namespace GalmeVik.Settings
{
    static class FileSortModesConverter
    {
        private const string DATE_ASCENDING = "Date Ascending";
        private const string DATE_DESCENDING = "Date Descending";
        private const string NAME_ASCENDING = "Name Ascending";
        private const string NAME_DESCENDING = "Name Descending";

        public static FileSortModes ConvertFromName(string sort_mode)
        {
            // Matching is exact and case-sensitive, so "date ascending" or a null name falls to
            // the default branch and throws.
            switch (sort_mode)
            {
                case DATE_ASCENDING: return FileSortModes.DateAscending;
                case DATE_DESCENDING: return FileSortModes.DateDescending;
                case NAME_ASCENDING: return FileSortModes.NameAscending;
                case NAME_DESCENDING: return FileSortModes.NameDescending;
                default: throw new ArgumentOutOfRangeException(nameof(sort_mode));
            }
        }

        public static string ConvertToName(FileSortModes sort_mode)
        {
            switch (sort_mode)
            {
                case FileSortModes.DateAscending: return DATE_ASCENDING;
                case FileSortModes.DateDescending: return DATE_DESCENDING;
                case FileSortModes.NameAscending: return NAME_ASCENDING;
                case FileSortModes.NameDescending: return NAME_DESCENDING;
                default: throw new ArgumentOutOfRangeException(nameof(sort_mode));
            }
        }

        public static string[] GetNames()
        { 
            // Names follow Enum.GetValues order, which is ascending underlying value. Any enum
            // member lacking a case above makes the whole call throw.
            return ((FileSortModes[])Enum.GetValues(typeof(FileSortModes))).Select(ConvertToName).ToArray();
        }
    }
}
