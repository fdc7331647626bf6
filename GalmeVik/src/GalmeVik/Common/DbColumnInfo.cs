using System;
using PriraTor.Models;

namespace GalmeVik.Common
{
    /// <summary>
    /// One column of a database search as the search screens work on it: the column read from the
    /// table (name, type, position in the select) and the user's settings for searching on it.
    /// </summary>
    internal class DbColumnInfo
    {
        public DbColumnInfo(string name, DbDataTypes type, int declared_position)
        {
            Name = name;
            Type = type;
            DeclaredPosition = declared_position;
        }

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public DbDataTypes Type { get; set; }
        public DbCaseTypes CaseType { get; set; }
        public string Operator { get; set; }
        public string Value { get; set; }
        public DbColumnStates State { get; set; }
        public bool AllowSearching { get; set; }
        public bool ShowInResults { get; set; }
        public bool IncludeInOutput { get; set; }

        /// <summary>The place the user gave the column among the search columns; -1 when none.</summary>
        public int SearchPosition { get; set; } = -1;

        /// <summary>The column's ordinal in the table's select.</summary>
        public int DeclaredPosition { get; set; }

        /// <summary>The heading shown for the column: its display name, or its name when that is blank.</summary>
        public string FinalName => string.IsNullOrEmpty(DisplayName) ? Name : DisplayName;

        /// <summary>
        /// Columns the user has placed come first in their search order; the others follow in the
        /// table's order.
        /// </summary>
        public static int SortInDisplayOrder(DbColumnInfo x, DbColumnInfo y)
        {
            bool x_placed = x.SearchPosition >= 0, y_placed = y.SearchPosition >= 0;
            if (x_placed != y_placed)
                return x_placed ? -1 : 1;
            int result = x_placed ? x.SearchPosition.CompareTo(y.SearchPosition) : 0;
            return result != 0 ? result : x.DeclaredPosition.CompareTo(y.DeclaredPosition);
        }
    }
}
