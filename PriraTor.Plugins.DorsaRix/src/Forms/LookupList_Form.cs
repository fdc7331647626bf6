using System;
using System.Linq;
using System.Windows.Forms;
using DorsaRix.Interfaces;

namespace PriraTor.Plugins.DorsaRix.Forms
{
    /// <summary>
    /// Shows rows in columns and returns the one the user picks: either given rows (workflows) or a
    /// property set field's lookup options read from the server.
    /// </summary>
    internal class LookupList_Form : Form
    {
        private readonly Connection_Class _connection;
        private readonly ListView List_View = new ListView { Name = "List_View", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK", Dock = DockStyle.Bottom };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };

        internal LookupList_Form(Connection_Class connection)
        {
            _connection = connection;
            Width = 500;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(List_View);
            Controls.Add(OK_Button);
            Controls.Add(Cancel_Button);
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            OK_Button.Click += (s, e) => { if (SelectedItem != null) { DialogResult = DialogResult.OK; Close(); } };
        }

        internal ListViewItem SelectedItem
        {
            get { return List_View.SelectedItems.Count > 0 ? List_View.SelectedItems[0] : null; }
        }

        internal DialogResult ShowDialog(string title, ColumnHeader[] columns, ListViewItem[] items)
        {
            Text = title;
            List_View.Columns.Clear();
            List_View.Columns.AddRange(columns);
            List_View.Items.Clear();
            List_View.Items.AddRange(items);
            return ShowDialog();
        }

        /// <summary>
        /// Lists the options of field column_name in property set lookup_id. The row whose
        /// column_name value equals field_value starts selected. On OK, returned_value holds the
        /// chosen row's values and returned_column the index of column_name among the columns.
        /// Throws when the server refuses the options.
        /// </summary>
        internal DialogResult ShowDialog(string title, string lookup_id, string column_name, string field_value,
            out ColumnHeader[] columns, out string[] returned_value, out int returned_column)
        {
            LookupRow[] rows;
            if (!_connection.IXConnector.GetPropertySetFieldOptions(lookup_id, column_name, "", out rows))
                throw new Exception(_connection.IXConnector.LastErrorMessage);

            string[] names = rows.SelectMany(r => r.ColumnNames).Distinct().ToArray();
            if (!names.Contains(column_name))
                names = new[] { column_name }.Concat(names).ToArray();
            columns = names.Select(n => new ColumnHeader { Text = n }).ToArray();
            returned_column = Array.IndexOf(names, column_name);

            ListViewItem[] items = rows.Select(r => new ListViewItem(names.Select(r.GetValue).ToArray())).ToArray();
            foreach (ListViewItem item in items)
            {
                if (item.SubItems[returned_column].Text == field_value)
                {
                    item.Selected = true;
                    break;
                }
            }

            DialogResult result = ShowDialog(title, columns, items);
            returned_value = (result == DialogResult.OK)
                ? SelectedItem.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()
                : new string[0];
            return result;
        }
    }
}
