/*
 * An entry in a property tree that may be a category or a property: Id and ParentId link entries,
 * alongside value, default, list and display state.
 */
using System.Collections.Generic;

namespace GalmeVik.Controls
{
	public interface IPropertyAndCategory
	{
		string Id { get; }
		string ParentId { get; }

		string DisplayName { get; set; }

		string Description { get; }

		string Value { get; set; }

		string DefaultValue { get; }

		bool Checked { get; set; }

		System.Collections.Generic.IList<string> ValueList { get; set; }

		bool Expanded { get; set; }

		bool Visible { get; set; }

		bool IsParent { get; }

		bool IsCategory { get; }

		bool Locked { get; set; }

		bool Enabled { get; set; }
	}
}
