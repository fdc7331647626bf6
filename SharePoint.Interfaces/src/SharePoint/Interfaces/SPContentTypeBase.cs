using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Plugins.Common;

namespace SharePoint.Interfaces
{
	/// <summary>
	/// Base content type descriptor.
	/// </summary>
	public class SPContentTypeBase
	{
		protected string name;
		protected string group;
		protected string id;
		protected List<SPColumnBase> columns;

		/// <summary>
		/// Empty base constructor.
		/// </summary>
		protected SPContentTypeBase()
		{
		}

		/// <summary>
		/// Human-readable content type name.
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Name of the parent site group.
		/// </summary>
		public string Group
		{
			get { return group; }
		}

		/// <summary>
		/// Content type ID.
		/// </summary>
		public string ID
		{
			get { return id; }
		}

		/// <summary>
		/// List of columns.
		/// </summary>
		public SPColumnBase[] Columns
		{
			// Returns a new array on each call, so callers cannot add or remove columns. Derived
			// classes must fill columns, or this and the lookups throw.
			get { return columns.ToArray(); }
		}

		/// <summary>
		/// Does this content type belong to the '_Hidden' group.
		/// </summary>
		public bool IsHidden
		{
			get { return group == "_Hidden"; }
		}

		public SPColumnBase GetColumnById(Guid id)
		{
			foreach (SPColumnBase col in columns)
			{
				if (col.ID == id) return col;
			}
			return null;
		}

		/// <summary>
		/// Case-insensitive match on the decoded Name that includes hidden columns, unlike
		/// SPColumns.GetColumnByName.
		/// </summary>
		public SPColumnBase GetColumnByName(string name)
		{
			foreach (SPColumnBase col in columns)
			{
				if (string.Compare(col.Name, name, true) == 0) return col;
			}
			return null;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
