/*
 * Represents a property row shown as a docked button cell: the constructor picks the button
 * editor, and ApplyValuesToCell swaps any other cell type for a button cell.
 */
using GalmeVik.Common;
using GalmeVik.DataGridView;

namespace GalmeVik.Controls
{
	internal class PropertyGridButtonProperty : PropertyGridPropertyBase
	{
		public PropertyGridButtonProperty(string id, string parent_id)
			: base(id, parent_id)
		{
			Editor = PropertyEditors.ButtonPropertyEditor;
		}

		internal override void ApplyValuesToCell(ref System.Windows.Forms.DataGridViewCell cell)
		{
			var new_cell = cell as DataGridViewDockedButtonCell;

			// An existing button cell is kept as it is, so style and Enabled are only set on a
			// newly built one.
			if (new_cell == null)
			{
				new_cell = new DataGridViewDockedButtonCell();
				new_cell.Style = cell.GetInheritedStyle(null, cell.RowIndex, true);
				//Always center text in the buttons
				new_cell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				new_cell.Enabled = Enabled;
				cell = new_cell;
			}
		}
	}
}
