/*
 * Searches clients through the server's ODBC query and puts each row's id and company into a
 * two-column list. The user picks a row or adds a new client, and the chosen id comes back through
 * ShowForm's out parameter. The OK handler and a successful add-client dialog both store the id in
 * _selectedValue before closing. ShowForm copies it out only when the dialog result is OK. The OK
 * button stays disabled until a row is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;
using NordaVel.TelmeVel;

namespace NordaVel.Forms
{
    /// <summary>
    /// Searches the TelmeVel clients (table custo, over ODBC) with a WHERE clause and lets the user
    /// pick one, or add a new client; the chosen client id is returned.
    /// </summary>
    internal class FindClient_Form : BaseForm
    {
        /// <summary>
        /// Passed to SearchClientsUsingOdbc together with the columns and the WHERE clause.
        /// </summary>
        private const int ROW_LIMIT = 500;
        /// <summary>
        /// The order matters: ShowForm reads column 0 as the id for the item text and column 1 as
        /// the company sub-item.
        /// </summary>
        private static readonly string[] SELECT_COLUMNS = { "custo.custo_id", "custo.Company" };

        private readonly ListView _results = new ListView();
        private readonly Button _okButton = new Button();
        private string _selectedValue = "";

        public FindClient_Form()
        {
            Text = "Find Client";
            ClientSize = new Size(480, 400);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;

            _results.View = View.Details;
            _results.FullRowSelect = true;
            _results.MultiSelect = false;
            _results.HideSelection = false;
            _results.Location = new Point(10, 10);
            _results.Size = new Size(460, 345);
            _results.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _results.Columns.Add("Client ID", 100);
            _results.Columns.Add("Company", 340);
            // OK is enabled only while a row is selected, which lets the OK click handler read
            // SelectedItems[0] without a check.
            _results.SelectedIndexChanged += (sender, e) => _okButton.Enabled = _results.SelectedItems.Count > 0;
            // Double-click goes through PerformClick, so it takes the same path as OK, and it does
            // nothing when no row is selected.
            _results.DoubleClick += (sender, e) => { if (_okButton.Enabled) _okButton.PerformClick(); };

            var add_button = new Button { Text = "Add Client...", Location = new Point(10, 365), Size = new Size(90, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            add_button.Click += AddClient_Button_Click;
            _okButton.Text = "OK";
            _okButton.Location = new Point(314, 365);
            _okButton.Size = new Size(75, 25);
            _okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _okButton.Enabled = false;
            _okButton.Click += (sender, e) =>
            {
                // The item text is the client id taken from column 0 of the query.
                _selectedValue = _results.SelectedItems[0].Text;
                // ShowForm copies _selectedValue out only when the dialog returns OK, so the
                // result must be set here.
                DialogResult = DialogResult.OK;
                Close();
            };
            // Cancel needs no click handler, because its DialogResult ends the modal dialog.
            var cancel_button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(395, 365), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

            Controls.AddRange(new Control[] { _results, add_button, _okButton, cancel_button });
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = _okButton;
            CancelButton = cancel_button;
        }

        /// <summary>
        /// Lists the clients the WHERE clause finds. With auto_close and exactly one client found,
        /// that client is returned without showing the form.
        /// </summary>
        internal DialogResult ShowForm(Server server, string where_clause, bool auto_close, SettingStores settings_store, out string selected_value)
        {
            // Cleared first, so every return path leaves a defined value that stays empty unless a
            // client is chosen.
            selected_value = "";
            // Kept so that the add-client handler can pass the same store to AddClient_Form.
            SettingsStore = settings_store;

            // The reader is disposed once all rows are read, before any UI is shown.
            using (var reader = server.SearchClientsUsingOdbc(SELECT_COLUMNS, where_clause, ROW_LIMIT))
            {
                while (reader.Read())
                {
                    // Convert.ToString turns a DBNull column into an empty string.
                    var item = new ListViewItem(Convert.ToString(reader[0]));
                    item.SubItems.Add(Convert.ToString(reader[1]));
                    _results.Items.Add(item);
                }
            }
            PluginLogger.LogInfoNormal("Found {0} client(s)", _results.Items.Count);

            // For example, a WHERE clause matching a single id gives one item, so the id is
            // returned and the form is never shown.
            if (auto_close && _results.Items.Count == 1)
            {
                selected_value = _results.Items[0].Text;
                return DialogResult.OK;
            }

            // Cancel or closing by the title bar leaves selected_value empty.
            if (ShowDialog() == DialogResult.OK)
                selected_value = _selectedValue;

            return DialogResult;
        }

        private void AddClient_Button_Click(object sender, EventArgs e)
        {
            // The add dialog is modal over this one and is disposed after it closes.
            using (var form = new AddClient_Form())
            {
                string new_client_id;
                if (form.ShowForm(SettingsStore, out new_client_id) == DialogResult.OK)
                {
                    // A newly added client becomes the selection and this form closes as OK, so
                    // ShowForm returns the new id without the user picking it from the list.
                    _selectedValue = new_client_id;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }
    }
}
