/*
 * Shows a modal list of workgroup names for one batch and returns the chosen name through the out
 * parameter selected_doc_type. ShowRalroTroWorkgroupsBrowseForm stores the connection and batch,
 * fills the list through SetupForm and RefreshList, then blocks in ShowDialog. The designer wires
 * the handlers named DocumentType_ListView_* to Workgroups_ListView. Double-click and Select both
 * end the dialog with OK through SelectItemAndClose, and Close returns Cancel. Names come from the
 * scanning object's Workgroups cache, which is reloaded only when stale or on Refresh.
 */
using PriraTor.PluginUtils.Common;
using PriraTor.PluginUtils.Forms;
using BelbeRio.Objective;
using BelbeRio.Plugin;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BelbeRio.RalroTro.Forms
{
    internal partial class RalroTroWorkgroupsBrowse_Form : BaseForm
    {
        string _currentBatchName;
        Objective_Class _objectiveHandler;
        PluginConnection _connection;
        RalroTroScanning _ralroTroScanning;

        internal RalroTroWorkgroupsBrowse_Form(PluginSettings settings, PluginLogger logger)
            : base(settings, logger)
        {
            InitializeComponent();
        }

        /// <summary>
        /// selected_doc_type receives the workgroup name, and stays empty unless the dialog ends
        /// with OK and a row is selected.
        /// </summary>
        internal DialogResult ShowRalroTroWorkgroupsBrowseForm(string batch_name, PluginConnection plugin_connection, out string selected_doc_type)
        {
            _pluginLogger.LogInfoNormal("Loading ELRILIO Scanning Browse Workgroups Form");

            _connection = plugin_connection;
            _objectiveHandler = _connection.ObjectiveHandler;
            _currentBatchName = batch_name;
            _ralroTroScanning = _connection.RalroTro;
            selected_doc_type = "";

            _pluginLogger.LogInfoDetail("Selected batch name = {0}", _currentBatchName);

            SetupForm();

            DialogResult result = ShowDialog();
            if (result == DialogResult.OK && Workgroups_ListView.SelectedItems.Count > 0)
            {
                selected_doc_type = Workgroups_ListView.SelectedItems[0].Text;
            }

            return result;
        }

        private void SetupForm()
        {
            try
            {
                FormUtil.SetWaitCursor(this);
                this.Text = string.Format("{0} - Select Workgroup", "PriraTor");
                // Passing false lets workgroups already cached for this batch be reused without a
                // new fetch.
                RefreshList(false);
                Workgroups_ListView.Focus();
            }
            catch (Exception e)
            {
                _pluginLogger.LogException(e);
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }

        private void RefreshList(bool force_refresh)
        {
            try
            {
                Workgroups_ListView.Items.Clear();
                // A width of -2 is the ListView autosize value, so the single column stretches
                // across the available width.
                Workgroups_ListView.Columns[0].Width = -2;
                _pluginLogger.LogInfoNormal("Refreshing RALROTRO worgroups list");

                // For example, if the cache was filled for batch "A" and the form opens for batch
                // "B", the names differ and GetCachedWorkgroups("B", false) runs. A null list
                // makes the first test null rather than false, so it cannot trigger a fetch by
                // itself.
                if (_ralroTroScanning.Workgroups?.Any() == false ||
                    _currentBatchName != _ralroTroScanning.LastWorkgroupBatchName ||
                    force_refresh)
                {
                    _connection.RalroTro.GetCachedWorkgroups(_currentBatchName, force_refresh);
                }
                var workgroupNames = _ralroTroScanning.Workgroups?.Select(i => i.Name).ToArray();
                _pluginLogger.LogInfoDetail("Sorting worgroups names");
                ArrayUtil.Sort(ref workgroupNames, true);
                FormUtil.FillListView(Workgroups_ListView, ref workgroupNames, true, false);
                _pluginLogger.LogInfoDetail("Added items to list");
            }
            catch (Exception f)
            {
                _pluginLogger.LogException(f);
                // Errors are shown to the user and swallowed, so the dialog still opens and the
                // wait cursor is reset.
                MessageBox.Show(this, f.Message, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DocumentType_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps Select disabled while no workgroup is highlighted.
            Select_Button.Enabled = Workgroups_ListView.SelectedItems.Count > 0;
        }

        private void DocumentType_ListView_DoubleClick(object sender, EventArgs e)
        {
            SelectItemAndClose();
        }

        private void Select_Button_Click(object sender, EventArgs e)
        {
            SelectItemAndClose();
        }

        private void SelectItemAndClose()
        {
            // Without a selection, double-click or Select leaves the dialog open.
            if (Workgroups_ListView.SelectedItems.Count > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void Refresh_Button_Click(object sender, EventArgs e)
        {
            RefreshList(true);
        }
    }
}
