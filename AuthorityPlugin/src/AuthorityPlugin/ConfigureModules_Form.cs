/*
 * Shows the configured modules in an editable grid and returns them as a new ModuleCollection only
 * when the operator confirms. Rows are read by column position through Cell, so the five columns
 * must stay in the order used both when loading and when saving. The OK button checks every row
 * with Module.TryParse before closing, so an invalid row keeps the dialog open.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Plugins.Forms;

namespace AuthorityPlugin
{
    /// <summary>
    /// Edits the list of Authority modules a field links to: one row per module with its display
    /// name, program alias, prefix code, data field and description format.
    /// </summary>
    internal class ConfigureModules_Form : BaseForm
    {
        private readonly DataGridView _grid = new DataGridView();

        public ConfigureModules_Form()
        {
            Text = "Configure Modules";
            ClientSize = new Size(640, 320);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;

            _grid.Location = new Point(10, 10);
            _grid.Size = new Size(620, 265);
            _grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _grid.AllowUserToAddRows = true;
            _grid.AllowUserToDeleteRows = true;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Column names are the headers without spaces, so "Display Name" becomes
            // "DisplayName". Cell access uses indexes 0 to 4, not these names.
            foreach (var header in new[] { "Display Name", "Program Alias", "Prefix Code", "Data Field", "Description" })
                _grid.Columns.Add(header.Replace(" ", ""), header);

            // This button has no DialogResult, so a click does not close the form by itself.
            // OK_Button_Click sets the result only after every row validates.
            var ok_button = new Button { Text = "OK", Location = new Point(474, 285), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            ok_button.Click += OK_Button_Click;
            var cancel_button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(555, 285), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            Controls.AddRange(new Control[] { _grid, ok_button, cancel_button });
            CancelButton = cancel_button;
        }

        /// <summary>
        /// Shows the modules (none when null) and returns the edited collection on OK.
        /// </summary>
        internal bool ShowDialog(ref ModuleCollection modules)
        {
            // A null collection starts the grid empty.
            if (modules != null)
            {
                foreach (var module in modules.Items)
                    _grid.Rows.Add(module.DisplayName, module.ProgramAlias, module.PrefixCode, module.DataField, module.Description);
            }

            if (ShowDialog() != DialogResult.OK)
                return false;

            // A fresh collection replaces the caller's, and the grid's empty new-entry row is
            // skipped. On cancel the ref parameter is left untouched.
            modules = new ModuleCollection
            {
                Items = _grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => new Module
                {
                    DisplayName = Cell(row, 0),
                    ProgramAlias = Cell(row, 1),
                    PrefixCode = Cell(row, 2),
                    DataField = Cell(row, 3),
                    Description = Cell(row, 4)
                }).ToArray()
            };
            return true;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Each row must read back as a module, as the field stores the list as text.
            foreach (DataGridViewRow row in _grid.Rows)
            {
                if (row.IsNewRow)
                    continue;
                Module module;
                string error_message;
                // Rebuilds the row as text, with the five trimmed cells joined by " || ", so that
                // Module.TryParse can check it.
                string text = string.Join(" || ", Enumerable.Range(0, 5).Select(i => Cell(row, i)));
                if (!Module.TryParse(text, out module, out error_message))
                {
                    // Stops at the first bad row and shows its 1-based number, and the dialog
                    // stays open for correction.
                    MessageBox.Show(this, "Row " + (row.Index + 1) + ": " + error_message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private static string Cell(DataGridViewRow row, int index)
        {
            // An empty cell gives "" rather than null, and padding is trimmed, so " NR " becomes
            // "NR".
            return Convert.ToString(row.Cells[index].Value ?? "").Trim();
        }
    }
}
