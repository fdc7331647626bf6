/*
 * Edits a caller's ConnectorQueryConfig in place through a modal form. ShowDialog copies the
 * config into two text boxes, a check box and two name/value grids, then shows the form. It
 * enables the connector box, the check box and the connection grid only for an alternative
 * connector. OK_Button_Click writes the controls back into the same config object and closes with
 * OK. Cancel closes without writing anything, so the config stays as it was.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Integrations;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.LineItems.UI.WinForms
{
    /// <summary>
    /// Edits where a grid's input rows come from through a connector: the connector (only for an
    /// alternative connector; a KFI connector is the KFI's EDRMS), its action, whether the global
    /// connection is used, and the connection and query settings as name/value rows.
    /// </summary>
    public class GridInputConnector_Form : OIForm
    {
        /// <summary>
        /// Sets the title and decides which controls can be edited.
        /// </summary>
        public enum ConnectorGridTypes { KfiConnector, AlternativeConnector }

        /// <summary>
        /// The caller's instance is changed directly. It is not copied, so the caller sees the
        /// edits after OK.
        /// </summary>
        public class ConnectorQueryConfig
        {
            public string ConnectorId { get; set; }
            public string ActionId { get; set; }
            public bool UseGlobalConnectionSettings { get; set; }
            public ConnectorSettings ConnectionSettings { get; set; }
            public ConnectorSettings QuerySettings { get; set; }
        }

        private readonly TextBox Connector_TextBox = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox Action_TextBox = new TextBox { Dock = DockStyle.Fill };
        private readonly CheckBox UseGlobalConnection_CheckBox = new CheckBox { Text = "Use global connection settings", AutoSize = true };
        private readonly DataGridView Connection_DataGridView = NewSettingsGrid();
        private readonly DataGridView Query_DataGridView = NewSettingsGrid();
        private readonly Button OK_Button = new Button { Text = "OK" };
        private readonly Button Cancel_Button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Set by ShowDialog and written by the OK handler, so OK only works after the
        /// config-taking ShowDialog has run.
        /// </summary>
        private ConnectorQueryConfig _config;

        public GridInputConnector_Form()
        {
            // The first three rows size to the connector, action and check box. The two 50% rows
            // split the remaining height between the grids, and the last row holds the buttons.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 6 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(new Label { Text = "Connector:", AutoSize = true }, 0, 0);
            table.Controls.Add(Connector_TextBox, 1, 0);
            table.Controls.Add(new Label { Text = "Action:", AutoSize = true }, 0, 1);
            table.Controls.Add(Action_TextBox, 1, 1);
            table.Controls.Add(UseGlobalConnection_CheckBox, 1, 2);
            table.Controls.Add(new Label { Text = "Connection settings:", AutoSize = true }, 0, 3);
            table.Controls.Add(Connection_DataGridView, 1, 3);
            table.Controls.Add(new Label { Text = "Query settings:", AutoSize = true }, 0, 4);
            table.Controls.Add(Query_DataGridView, 1, 4);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            // The flow is right to left, so Cancel, added first, sits at the right edge with OK to
            // its left.
            buttons.Controls.AddRange(new Control[] { Cancel_Button, OK_Button });
            table.Controls.Add(buttons, 0, 5);
            table.SetColumnSpan(buttons, 2);
            Controls.Add(table);
            ClientSize = new Size(560, 460);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            AcceptButton = OK_Button;
            CancelButton = Cancel_Button;
            OK_Button.Click += OK_Button_Click;
            // Connector_TextBox.Enabled is true only for an alternative connector. Ticking or
            // clearing the box therefore never enables the connection grid for a KFI connector.
            UseGlobalConnection_CheckBox.CheckedChanged += (s, e) => Connection_DataGridView.Enabled = Connector_TextBox.Enabled && !UseGlobalConnection_CheckBox.Checked;
        }

        private static DataGridView NewSettingsGrid()
        {
            var grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, AllowUserToDeleteRows = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, RowHeadersVisible = false };
            grid.Columns.Add("Name", "Name");
            grid.Columns.Add("Value", "Value");
            return grid;
        }

        public DialogResult ShowDialog(AppContext context, Kfi kfi, ConnectorGridTypes grid_type, ConnectorQueryConfig config, ReplacePlaceholderSettings replace_settings, IntegrationManager integrations, IWin32Window owner)
        {
            _config = config;
            bool alternative = grid_type == ConnectorGridTypes.AlternativeConnector;
            Text = (alternative ? "Alternative Connector" : "KFI Connector") + " Grid Input";
            Connector_TextBox.Text = config.ConnectorId ?? "";
            Connector_TextBox.Enabled = alternative;
            // For a KFI connector the id is shown as its name, or as the id itself when the lookup
            // returns null. The box is disabled in that case, so the name is never saved back as
            // the id.
            if (!alternative && integrations != null && !String.IsNullOrEmpty(config.ConnectorId))
                Connector_TextBox.Text = integrations.IdToName(config.ConnectorId) ?? config.ConnectorId;
            Action_TextBox.Text = config.ActionId ?? "";
            // The KFI's own connection is used as it is; only an alternative connector edits it here.
            UseGlobalConnection_CheckBox.Checked = config.UseGlobalConnectionSettings;
            UseGlobalConnection_CheckBox.Enabled = alternative;
            // Set directly because CheckedChanged fires only when Checked actually changes.
            // Reopening with the same flag would otherwise leave a stale Enabled state.
            Connection_DataGridView.Enabled = alternative && !config.UseGlobalConnectionSettings;
            FillGrid(Connection_DataGridView, config.ConnectionSettings);
            FillGrid(Query_DataGridView, config.QuerySettings);
            return ShowDialog(context, owner);
        }

        private static void FillGrid(DataGridView grid, ConnectorSettings settings)
        {
            // The grid is cleared first, so reusing the form does not append rows to the old ones.
            grid.Rows.Clear();
            if (settings != null)
                foreach (KeyValuePair<string, string> item in settings)
                    grid.Rows.Add(item.Key, item.Value);
        }

        /// <summary>
        /// The settings object is cleared and refilled, not replaced, so it must not be null. Names
        /// are trimmed, so a later duplicate wins. For example, rows ("x","1") and (" x ", empty)
        /// give x = "".
        /// </summary>
        private static void ReadGrid(DataGridView grid, ConnectorSettings settings)
        {
            settings.Clear();
            foreach (DataGridViewRow row in grid.Rows)
            {
                // The new-row placeholder and any non-string name are skipped, just like blank
                // names.
                string name = row.IsNewRow ? null : row.Cells[0].Value as string;
                if (!String.IsNullOrWhiteSpace(name))
                    settings[name.Trim()] = (row.Cells[1].Value as string) ?? "";
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // A KFI connector keeps its connector id, global flag and connection settings
            // untouched. Only the action and query settings below are saved for it.
            if (Connector_TextBox.Enabled)
            {
                _config.ConnectorId = Connector_TextBox.Text.Trim();
                _config.UseGlobalConnectionSettings = UseGlobalConnection_CheckBox.Checked;
                ReadGrid(Connection_DataGridView, _config.ConnectionSettings);
            }
            _config.ActionId = Action_TextBox.Text.Trim();
            ReadGrid(Query_DataGridView, _config.QuerySettings);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
