/*
 * Shows a modal list of document type names for one batch and returns the chosen name.
 * ShowRalroTroDocTypeBrowseForm stores the connection and batch, fills the list through SetupForm
 * and RefreshList, then blocks in ShowDialog. Double-click and the Select button both end the
 * dialog with OK through SelectItemAndClose, while the Close button returns Cancel. The names come
 * from the scanning object's DocumentTypes cache, which RefreshList reloads only when it is stale
 * or when Refresh is pressed.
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
    internal partial class RalroTroDocTypeBrowse_Form : BaseForm
    {
        string _currentBatchName;
        Objective_Class _objectiveHandler;
        PluginConnection _connection;
        RalroTroScanning _ralroTroScanning;

        internal RalroTroDocTypeBrowse_Form(PluginSettings settings, PluginLogger logger)
            : base(settings, logger)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The out value stays empty unless the dialog ends with OK and a row is selected, so
        /// callers must check the returned result before using it.
        /// </summary>
        internal DialogResult ShowRalroTroDocTypeBrowseForm(string batch_name, PluginConnection plugin_connection, out string selected_doc_type)
        {
            _connection = plugin_connection;
            _objectiveHandler = plugin_connection.ObjectiveHandler;
            _currentBatchName = batch_name;
            _ralroTroScanning = _connection.RalroTro;
            selected_doc_type = "";
            SetupForm();

            DialogResult result = ShowDialog();
            if (result == DialogResult.OK && DocumentType_ListView.SelectedItems.Count > 0)
            {
                selected_doc_type = DocumentType_ListView.SelectedItems[0].Text;
            }

            return result;
        }

        private void SetupForm()
        {
            try
            {
                FormUtil.SetWaitCursor(this);
                this.Text = string.Format("{0} - Select Document Type", "PriraTor");
                // Passing false lets cached document types be reused when they were already loaded
                // for this batch.
                RefreshList(false);
                DocumentType_ListView.Focus();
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
                DocumentType_ListView.Items.Clear();
                // A width of -2 is the ListView autosize value; for this single column it
                // stretches across the available width.
                DocumentType_ListView.Columns[0].Width = -2;
                _pluginLogger.LogInfoNormal("Refreshing RALROTRO document types list");

                // A fetch happens when the cached list is empty, was loaded for a different batch,
                // or on force_refresh. A null list makes the first test null rather than false, so
                // only the batch or force test can trigger a fetch then.
                if (_ralroTroScanning.DocumentTypes?.Any() == false ||
                    _currentBatchName != _ralroTroScanning.LastDocumentTypeBatchName ||
                    force_refresh)
                {
                    _connection.RalroTro.GetCachedDocumentTypes(_currentBatchName, force_refresh);
                }
                var docTypeNames = _ralroTroScanning.DocumentTypes?.Select(i => i.Name).ToArray();
                _pluginLogger.LogInfoDetail("Sorting document type names");
                ArrayUtil.Sort(ref docTypeNames, true);
                FormUtil.FillListView(DocumentType_ListView, ref docTypeNames, true, false);
                _pluginLogger.LogInfoDetail("Added items to list");
            }
            catch (Exception f)
            {
                _pluginLogger.LogException(f);
                // The error is reported here and not rethrown, so SetupForm still restores the
                // cursor and the dialog opens with whatever the list holds.
                MessageBox.Show(this, f.Message, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void DocumentType_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            Select_Button.Enabled = DocumentType_ListView.SelectedItems.Count > 0;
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
            // With nothing selected, this does nothing and the dialog stays open.
            if (DocumentType_ListView.SelectedItems.Count > 0)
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
