/*
 * Stores a check box state as one of two configurable strings, and builds a two-state check box
 * cell that uses those strings as its true and false values.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;

namespace GalmeVik.Controls
{
	internal class PropertyGridCheckBoxProperty : PropertyGridPropertyBase
	{
		public PropertyGridCheckBoxProperty(string id, string parent_id)
			: base(id, parent_id)
		{
			Editor = PropertyEditors.CheckBoxPropertyEditor;
		}

		public string CheckedValue { get; set; }
		public string UncheckedValue { get; set; }

		public override bool Checked
		{
			// Case is ignored, so with CheckedValue "true" a Value of "TRUE" reads as checked; any
			// value matching neither string reads as unchecked.
			get { return string.Equals(Value, CheckedValue, StringComparison.CurrentCultureIgnoreCase); }
			set { Value = value ? CheckedValue : UncheckedValue; }
		}

		internal override void ApplyValuesToCell(ref DataGridViewCell cell)
		{
			var tmp_cell = new DataGridViewCheckBoxCell();
			cell = tmp_cell;
			tmp_cell.ThreeState = false;
			tmp_cell.FlatStyle = FlatStyle.Standard;
			tmp_cell.TrueValue = CheckedValue;
			tmp_cell.FalseValue = UncheckedValue;

			//if default is not set or value is not set, default is unchecked.
			if (DefaultValue != CheckedValue && DefaultValue != UncheckedValue)
			{
				DefaultValue = UncheckedValue;
			}
			// A Value matching neither string is replaced by DefaultValue without committing to
			// the grid; e.g. "yes" with strings "true"/"false" and no default becomes "false".
			if (!string.Equals(Value, CheckedValue, StringComparison.CurrentCultureIgnoreCase)
				&& !string.Equals(Value, UncheckedValue, StringComparison.CurrentCultureIgnoreCase))
			{
				SetValueInternal(DefaultValue, false);
			}
		}
	}
}
