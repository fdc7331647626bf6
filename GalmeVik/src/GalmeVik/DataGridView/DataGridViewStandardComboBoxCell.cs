/*
 * A combo box cell that also accepts typed values that are not in its fixed list. While the cell
 * is being edited, its editing ComboBox is switched to the editable DropDown style and the cell
 * listens to the grid's CellValidating event. When the cell is validated, the typed text is added
 * to Items and stored as the cell's value. A value typed earlier is then dropped if it was not in
 * the fixed list. DetachEditingControl puts the old drop-down style back and removes the handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.DataGridView
{
    class DataGridViewStandardComboBoxCell : DataGridViewComboBoxCell
    {

        ComboBoxStyle _originalDropDownStyle;
        /// <summary>
        /// The fixed choices; Items may also hold values the user has typed.
        /// </summary>
        string[] _listItems;

        public string[] ListItems
        {
            get { return _listItems; }
            set
            { 
                // Setting the list rebuilds Items from scratch, which drops any typed values added
                // earlier.
                _listItems = value;
                Items.Clear();
                Items.AddRange(_listItems);
            }
        }


        public override object Clone()
        {
            DataGridViewStandardComboBoxCell newCell = (DataGridViewStandardComboBoxCell)base.Clone();
            newCell._originalDropDownStyle = _originalDropDownStyle;
            // The clone gets the same array reference, not a copy of it.
            newCell._listItems = _listItems;

            return newCell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (this.DataGridView != null)
            {
                ComboBox comboBox = (ComboBox)this.DataGridView.EditingControl;
                if (comboBox != null)
                {
                    _originalDropDownStyle = comboBox.DropDownStyle;
                    // DropDown lets the user type free text; the saved style is put back in
                    // DetachEditingControl.
                    comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                    // Every cell in the grid raises this event, so the handler filters by row and
                    // column.
                    this.DataGridView.CellValidating += new DataGridViewCellValidatingEventHandler(edit_combobox_GridView_CellValidating);
                }
            }
        }

        private void edit_combobox_GridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (this.RowIndex == e.RowIndex && this.ColumnIndex == e.ColumnIndex)
            {
                string orig_value = Convert.ToString(this.Value);

                // True when the current value came from typing rather than from the fixed list.
                // Example: list {"A","B"}, current value "C", user types "D": "D" is added and "C"
                // is removed. If the current value was "A", it stays.
                bool remove_after_change = !_listItems.Contains(orig_value) ? true : false;
                ComboBox cb = (ComboBox)this.DataGridView.EditingControl;
                string val = cb.Text;
                // A combo box cell's value must be one of its Items or the grid raises a data
                // error, so the text is added before it is assigned to Value.
                if (!Items.Contains(val))
                {
                    Items.Add(val);
                }
                this.Value = val;
                if (cb != null)
                    cb.Text = val;

                //If the original value had been edited, then remove so the user does not add lots of the same items
                if (remove_after_change && orig_value != val)
                    Items.Remove(orig_value);
            }
        }


        public override void DetachEditingControl()
        {
            base.DetachEditingControl();
            if (this.DataGridView != null)
            {
                ComboBox comboBox = (ComboBox)this.DataGridView.EditingControl;
                if (comboBox != null)
                {
                    comboBox.DropDownStyle = _originalDropDownStyle;
                    // A new delegate for the same instance and method compares equal, so this
                    // removes the handler added during initialization.
                    this.DataGridView.CellValidating -= new DataGridViewCellValidatingEventHandler(edit_combobox_GridView_CellValidating);
                }
            }
        }

    }
}
