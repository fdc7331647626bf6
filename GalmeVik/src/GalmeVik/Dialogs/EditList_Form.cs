/*
 * Edits a list of strings in a one-column grid, one value per row. ShowDialog sets up the buttons
 * from its flags, loads the list through SetValues, shows the form and, on OK, reads the values
 * back with GetValues. Move, Sort and Paste all follow the same pattern: read the grid into a
 * list, change the list, then rebuild every row with SetValues. The grid rows are therefore the
 * only copy of the data. Row numbers depend on _isIndexed, which ShowDialog sets before the first
 * SetValues, and they are refreshed whenever rows are added or removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits a list of text values, one a row. Rows can be added, removed and edited; with
    /// is_sortable they can be moved and sorted, with is_indexed each row shows its number, and
    /// with is_copyable the list can be copied to and pasted from the clipboard, a value a line.
    /// </summary>
    internal class EditList_Form : OIForm
    {
        /// <summary>
        /// The label sits above the grid and shows the list name that ShowDialog puts in it.
        /// </summary>
        private readonly Label List_Label = new Label { Name = "List_Label", AutoSize = true, Dock = DockStyle.Top, Padding = new Padding(0, 0, 0, 4) };
        private readonly System.Windows.Forms.DataGridView List_GridView = new System.Windows.Forms.DataGridView
        {
            Name = "List_GridView",
            Dock = DockStyle.Fill,
            AllowUserToAddRows = true,
            AllowUserToDeleteRows = true,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            ColumnHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
        };
        private readonly FlowLayoutPanel Buttons_Panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, Dock = DockStyle.Right, AutoSize = true };
        private readonly Button Remove_Button = new Button { Name = "Remove_Button", Text = "Remove" };
        private readonly Button MoveUp_Button = new Button { Name = "MoveUp_Button", Text = "Move Up" };
        private readonly Button MoveDown_Button = new Button { Name = "MoveDown_Button", Text = "Move Down" };
        private readonly Button Sort_Button = new Button { Name = "Sort_Button", Text = "Sort" };
        private readonly Button Copy_Button = new Button { Name = "Copy_Button", Text = "Copy" };
        private readonly Button Paste_Button = new Button { Name = "Paste_Button", Text = "Paste" };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// NumberRows reads this flag, so it must be set before rows are loaded or the first
        /// numbering is skipped.
        /// </summary>
        private bool _isIndexed;

        public EditList_Form()
        {
            Name = "EditList_Form";
            Width = 420;
            Height = 360;
            MinimizeBox = false;
            ShowInTaskbar = false;
            Padding = new Padding(8);

            // There is only one column, and GetValues reads every value from Cells[0].
            List_GridView.Columns.Add("Value_Column", "Value");
            Buttons_Panel.Controls.AddRange(new Control[] { Remove_Button, MoveUp_Button, MoveDown_Button, Sort_Button, Copy_Button, Paste_Button });
            var bottom = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
            bottom.Controls.Add(Cancel_Button);
            bottom.Controls.Add(OK_Button);
            // The Fill grid is added first. WinForms docks controls in reverse order of the
            // collection, so the right, top and bottom controls claim their edges before the grid
            // takes the space that is left.
            Controls.Add(List_GridView);
            Controls.Add(Buttons_Panel);
            Controls.Add(List_Label);
            Controls.Add(bottom);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;

            Remove_Button.Click += (s, e) => RemoveSelectedRows();
            MoveUp_Button.Click += (s, e) => MoveCurrentRow(-1);
            MoveDown_Button.Click += (s, e) => MoveCurrentRow(1);
            // Sorting uses the current culture and ignores case, so "b" and "B" sort together.
            // Blank rows disappear because GetValues drops them before SetValues rebuilds the
            // grid.
            Sort_Button.Click += (s, e) => SetValues(GetValues().OrderBy(v => v, StringComparer.CurrentCultureIgnoreCase).ToList());
            // Values are joined one per line. When there are no non-blank values, the clipboard is
            // left as it was rather than being cleared.
            Copy_Button.Click += (s, e) => { var values = GetValues(); if (values.Count > 0) Clipboard.SetText(string.Join(Environment.NewLine, values)); };
            Paste_Button.Click += (s, e) => PasteValues();
            // Rows are renumbered after every add and remove, including when the grid adds its
            // placeholder row as the user starts typing.
            List_GridView.RowsAdded += (s, e) => NumberRows();
            List_GridView.RowsRemoved += (s, e) => NumberRows();
        }

        /// <summary>
        /// Shows the list for editing under the heading list_name; on OK, list holds the values
        /// entered (blank rows left out).
        /// </summary>
        public DialogResult ShowDialog(AppContext context, IWin32Window owner, string list_name, string form_caption,
            bool isSortable, bool isIndexed, bool isCopyable, ref List<string> list)
        {
            // With an empty caption the title is built from the name, so list_name "Codes" gives
            // the title "Edit Codes".
            Text = string.IsNullOrEmpty(form_caption) ? "Edit " + list_name : form_caption;
            List_Label.Text = list_name;
            MoveUp_Button.Visible = MoveDown_Button.Visible = Sort_Button.Visible = isSortable;
            Copy_Button.Visible = Paste_Button.Visible = isCopyable;
            _isIndexed = isIndexed;
            List_GridView.RowHeadersVisible = isIndexed;
            // A null list is shown as an empty grid.
            SetValues(list ?? new List<string>());

            var result = ShowDialog(context, owner);
            // list is only replaced on OK, and then with a new list; after Cancel the caller's
            // reference is left untouched.
            if (result == DialogResult.OK)
                list = GetValues();
            return result;
        }

        private List<string> GetValues()
        {
            // Committing the cell under edit first means a value that was typed but not yet
            // confirmed is still included.
            List_GridView.EndEdit();
            // The placeholder row is skipped. Empty cells become empty strings through
            // Convert.ToString and are then filtered out, so blank rows never reach the result.
            return List_GridView.Rows.Cast<DataGridViewRow>()
                .Where(row => !row.IsNewRow)
                .Select(row => Convert.ToString(row.Cells[0].Value))
                .Where(value => !string.IsNullOrEmpty(value))
                .ToList();
        }

        private void SetValues(IList<string> values)
        {
            // Every existing row is cleared before the given values are added back in order.
            List_GridView.Rows.Clear();
            foreach (var value in values)
                List_GridView.Rows.Add(value);
            NumberRows();
        }

        /// <summary>
        /// Row headers show 1-based positions, so Index 0 shows "1", and the placeholder row shows
        /// nothing. Nothing happens when indexing is off.
        /// </summary>
        private void NumberRows()
        {
            if (!_isIndexed)
                return;
            foreach (DataGridViewRow row in List_GridView.Rows)
                row.HeaderCell.Value = row.IsNewRow ? "" : (row.Index + 1).ToString();
        }

        private void RemoveSelectedRows()
        {
            // The selection is copied to a list before any rows are removed, so removing does not
            // change the collection being looped over. The placeholder row is left out because the
            // grid cannot remove it.
            foreach (DataGridViewRow row in List_GridView.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList())
                List_GridView.Rows.Remove(row);
        }

        /// <summary>
        /// The grid row index is used as a position in the list of non-blank values. For example,
        /// with 3 values and the current row at index 2, moving down gives new_index 3, which fails
        /// the check, so nothing moves. Moving row 0 up gives -1 and is ignored the same way.
        /// </summary>
        private void MoveCurrentRow(int offset)
        {
            var row = List_GridView.CurrentRow;
            if (row == null || row.IsNewRow)
                return;
            var values = GetValues();
            int index = row.Index, new_index = index + offset;
            if (index >= values.Count || new_index < 0 || new_index >= values.Count)
                return;
            var value = values[index];
            values.RemoveAt(index);
            values.Insert(new_index, value);
            // Rebuilding the grid loses the current cell, so the next line moves it to the row's
            // new place so that repeated clicks keep moving the same value.
            SetValues(values);
            List_GridView.CurrentCell = List_GridView.Rows[new_index].Cells[0];
        }

        private void PasteValues()
        {
            if (!Clipboard.ContainsText())
                return;
            var values = GetValues();
            // Pasted lines are added after the existing values. Lines are split on CRLF or LF and
            // empty lines are dropped, so "a\r\n\r\nb" adds "a" and "b". Lines made only of spaces
            // are kept.
            values.AddRange(Clipboard.GetText().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
            SetValues(values);
        }
    }
}
