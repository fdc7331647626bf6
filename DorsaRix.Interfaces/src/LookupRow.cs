/*
 * Holds one row of named column values, such as those GetPropertySetFieldOptions returns, in a
 * dictionary keyed by column name.
 */
using System;
using System.Collections.Generic;

namespace DorsaRix.Interfaces
{
    public class LookupRow
    {
        private Dictionary<string, string> _columnValues = new Dictionary<string, string>();

        /// <summary>
        /// Grows the array by one slot per key, so names come out in the dictionary's enumeration
        /// order; an empty row gives an empty array.
        /// </summary>
        public string[] ColumnNames
        {
            get
            {
                string[] names = new string [0];
                foreach (string name in _columnValues.Keys)
                {
                    Array.Resize(ref names, names.Length + 1);
                    names[names.GetUpperBound(0)] = name;
                }

                return names;
            }
        }

        /// <summary>
        /// Setting an existing column overwrites its value rather than adding a duplicate key.
        /// </summary>
        public void SetValue(string column_name, string column_value)
        {
            if (!_columnValues.ContainsKey(column_name))
            {
                _columnValues.Add(column_name, column_value);
            }
            else
            {
                _columnValues[column_name] = column_value;
            }
        }

        /// <summary>
        /// An unknown column returns an empty string, the same result as a column set to empty.
        /// </summary>
        public string GetValue(string column_name)
        {
            if (_columnValues.ContainsKey(column_name))
            {
                return _columnValues[column_name];
            }
            else
            {
                return "";
            }
        }
    }
}
