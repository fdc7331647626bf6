/*
 * Describes view fields and view levels for display. ViewList is a list of view levels that can be
 * searched by view name or by display name, case-insensitively under the current culture.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Diagnostics;
using System.Linq;

namespace PriraTor.Plugins.VelviNixECM.RenbeVia
{
    [DebuggerDisplay("{FieldName}")]
    public class ViewFieldInfo
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public FieldTypes FieldType { get; set; }
    }

    [DebuggerDisplay("{ViewName}")]
    public class ViewLevelInfo
    {
        public string ViewName { get; set; }
        public string DisplayName { get; set; }
    }

    public class ViewList : List<ViewLevelInfo>
    {
        public ViewList()
        { }

        public ViewList(IEnumerable<ViewLevelInfo> collection)
            : base(collection)
        { }

        /// <summary>
        /// Builds a ViewLevelInfo from the two strings and adds it. Duplicates are not rejected.
        /// </summary>
        public void Add(string view_name, string display_name)
        {
            Add(new ViewLevelInfo() { ViewName = view_name, DisplayName = display_name });
        }

        public bool ContainsByName(string name)
        {
            return GetByName(name) != null;
        }

        public bool ContainsByTitle(string title)
        {
            return GetByTitle(title) != null;
        }

        public ViewLevelInfo GetByName(string name)
        {
            // Returns the first view whose name matches, or null when none does. With duplicate
            // names, only the earliest one is ever found.
            return this.FirstOrDefault(view => string.Equals(view.ViewName, name, StringComparison.CurrentCultureIgnoreCase));
        }

        public ViewLevelInfo GetByTitle(string title)
        {
            return this.FirstOrDefault(view => string.Equals(view.DisplayName, title, StringComparison.CurrentCultureIgnoreCase));
        }
    }
}
