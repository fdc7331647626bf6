/*
 * Represents a category header row: IsCategory is set and the undefined editor is used, so there
 * is no value to edit.
 */
using GalmeVik.Common;

namespace GalmeVik.Controls
{
	internal class PropertyGridCategory : PropertyGridPropertyBase
	{
		public PropertyGridCategory(string id, string parent_id)
			: base(id, parent_id)
		{
			IsCategory = true;
			Editor = PropertyEditors.UndefinedPropertyEditor;
		}
	}
}
