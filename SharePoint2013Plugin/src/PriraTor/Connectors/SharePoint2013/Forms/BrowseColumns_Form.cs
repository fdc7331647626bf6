using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.SharePoint2013.Controls;
using Tools = PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;
using System.Web;

namespace PriraTor.Connectors.SharePoint2013.Forms
{
    internal partial class BrowseColumns_Form : Form
    {
        IContext _context;
        SharePointClient _connection;

        private IContainer components;
        private Button OK_Button;
        private Button Cancel_Button;
        private ListBox ContentType_Box;
        private ListBox Column_Box;
        private Label label1;
        private Label label2;
        private Label label3;
        private ToolTip tooltip;
        private ImageList imageList1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private SiteNavigator_Control SPNavigator;
        private Label Status_Label;

        public BrowseColumns_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Context and connection must be stored before the form loads, because the Load handler
        /// hands them to the navigator. The window position is kept through PositionSetting.
        /// </summary>
        public DialogResult ShowDialog(IContext context, SharePointClient connection, IWin32Window owner)
        {
            _context = context;
            _connection = connection;

            return Tools.DialogHelper.ShowDialog(context, this, PositionSetting, owner,
                Tools.WindowStartupLocation.CenterParent);
        }

        /// <summary>
        /// These may be set before showing so the dialog starts at a folder with a content type and
        /// column preselected; the Selected values then follow the user's choices.
        /// </summary>
        public string FolderRootURL { get; set; }
        public string SelectedFolder { get; set; }
        public Guid SelectedColumnID { get; set; }
        public string SelectedColumnName { get; set; }
        public string SelectedContentTypeID { get; set; }
        public string SelectedContentTypeName { get; set; }

        public ISetting PositionSetting { get; set; }

        #region Private Methods

        private void SetStatusMessage(string message)
        {
            Status_Label.Text = message;
            Status_Label.Refresh();
        }

        private bool SelectContentType(string content_type_id)
        {
            // An empty ID selects nothing and returns false, as does an ID that is not in the
            // list.
            if (content_type_id != "")
            {
                foreach (SPContentType type in ContentType_Box.Items)
                {
                    if (type.ID == content_type_id)
                    {
                        ContentType_Box.SelectedItem = type;
                        return true;
                    }
                }
            }
            return false;
        }

        private bool SelectColumn(Guid column_id)
        {
            // Guid.Empty stands for no column and selects nothing.
            if (column_id != Guid.Empty)
            {
                foreach (SPColumn column in Column_Box.Items)
                {
                    if (column.ID == column_id)
                    {
                        Column_Box.SelectedItem = column;
                        return true;
                    }
                }
            }
            return false;
        }

        private bool SetOKButtonState()
        {
            // OK needs both a folder and a column; a content type is optional.
            OK_Button.Enabled = !String.IsNullOrEmpty(SelectedFolder) && SelectedColumnID != Guid.Empty;
            return OK_Button.Enabled;
        }

        private void UpdateContentTypesListBox(string folder_url)
        {
            // Display the wait cursor, disable the form and display the
            // loading label.
            FormUtil.SetWaitCursor(this);
            FormUtil.DisableControl(this);
            SetStatusMessage("Loading Content Types...");

            try
            {
                // Save off the current content type in case it exists in the
                // new folder.
                SPContentType selected_content_type = ContentType_Box.SelectedItem as SPContentType;

                // Get the content types
                SPContentTypeCollection types = _connection.GetContentTypes(folder_url);

                // Update the UI
                ContentType_Box.Items.Clear();
                ContentType_Box.BeginUpdate();
                ContentType_Box.Items.AddRange(types.GetVisibleContentTypes());
                ContentType_Box.EndUpdate();

                // Ensure the content type is selected.
                if (selected_content_type != null)
                {
                    // Selection is matched by ID because the reloaded items are new objects. The
                    // selection change also reloads the columns for the new folder, and any error
                    // from that reload is caught and logged below.
                    SelectContentType(selected_content_type.ID);
                }
                SetOKButtonState();
            }
            catch (Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);
            }
            finally
            {
                // Display the normal cursor, enable the form and hide the
                // loading label.
                FormUtil.SetDefaultCursor(this);
                FormUtil.EnableControl(this);
                SetStatusMessage("");
            }
        }

        private void UpdateColumnsListBox(string folder_url, string content_type_id)
        {
            // Display the wait cursor, disable the form and display the
            // loading label.
            FormUtil.SetWaitCursor(this);
            FormUtil.DisableControl(this);
            SetStatusMessage("Loading Columns...");

            // There is no catch here, so errors reach the caller once the finally block has
            // restored the cursor, the form state and the status text.
            try
            {
                // Save off the current column in case it exists in the new
                // folder.
                SPColumn selected_column = Column_Box.SelectedItem as SPColumn;

                // Get the columns
                SPColumnCollection columns;
                // A null or empty content type ID lists the folder's own columns instead of one
                // content type's.
                if (string.IsNullOrEmpty(content_type_id))
                {
                    columns = _connection.GetColumns(folder_url);
                }
                else
                {
                    columns = _connection.GetContentType(folder_url, content_type_id).Columns;
                }

                // Update the UI
                Column_Box.Items.Clear();
                Column_Box.BeginUpdate();
                // Only visible columns whose IsSelectionType is true can be chosen.
                Column_Box.Items.AddRange(columns.GetVisibleColumns().Where(column => column.IsSelectionType).ToArray());
                Column_Box.EndUpdate();

                // Ensure the column is selected.
                if (selected_column != null)
                {
                    SelectColumn(selected_column.ID);
                }
                SetOKButtonState();
            }
            finally
            {
                // Display the normal cursor, enable the form and hide the
                // loading label.
                FormUtil.SetDefaultCursor(this);
                FormUtil.EnableControl(this);
                SetStatusMessage("");
            }
        }

        /// <summary>
        /// The empty ID routes to the folder-level columns.
        /// </summary>
        private void UpdateColumnsListBox(string folder_url)
        {
            UpdateColumnsListBox(folder_url, "");
        }

        #endregion

        #region Form Control Event Handlers

        /// <summary>
        /// Occurs when the ContentType ListBox has its index changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the
        /// event data.</param>
        private void ContentType_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Get the selected Content Type
            SPContentType content_type = ContentType_Box.SelectedItem as SPContentType;
            // Both values become null when the selection is cleared.
            SelectedContentTypeID = content_type?.ID;
            SelectedContentTypeName = content_type?.Name;

            UpdateColumnsListBox(SPNavigator.GetSelectedNodeUrl(), content_type?.ID);
            SetOKButtonState();
        }


        /// <summary>
        /// Occurs when the Column ListBox has its index changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the
        /// event data.</param>
        private void Column_Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Get the selected Column
            SPColumn column = Column_Box.SelectedItem as SPColumn;
            // Falls back to Guid.Empty when nothing is selected, which keeps OK disabled.
            SelectedColumnID = column?.ID ?? Guid.Empty;
            SelectedColumnName = column?.Name;

            SetOKButtonState();
        }

        #endregion

        #region Site Navigator Event Handlers

        private void SPNavigator_AfterNavigate(object sender, EventArgs e)
        {
            // The navigator's selected node becomes the folder, replacing any value the caller
            // preset.
            SelectedFolder = SPNavigator.GetSelectedNodeUrl();

            UpdateContentTypesListBox(SPNavigator.GetSelectedNodeUrl());

            SetOKButtonState();
            FormUtil.SetDefaultCursor(this);
            // This undoes the disabling done in BeforeNavigate.
            Enabled = true;
            this.Refresh();
        }

        private void SPNavigator_BeforeNavigate(object sender, EventArgs e)
        {
            FormUtil.SetWaitCursor(this);
            Enabled = false;
            this.Refresh();
        }

        #endregion

        #region Form Event Handlers

        /// <summary>
        /// Occurs when the form has loaded
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the
        /// event data.</param>
        private void BrowseColumns_Form_Load(object sender, EventArgs e)
        {
            // Sorting is switched on before any items are added, so every load of content types is
            // listed in sorted order.
            ContentType_Box.Sorted = true;
            SPNavigator.Initialise(_connection, _context);
        }
        /// <summary>
        /// Ocurs when the form has been shown
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the
        /// event data.</param>
        private void BrowseColumns_Form_Shown(object sender, EventArgs e)
        {
            try
            {
                FormUtil.SetWaitCursor(this);
                FormUtil.DisableControl(this);
                SetStatusMessage("Loading...");

                // A failed navigation is ignored so the stored content type and column are still
                // tried and the form is re-enabled.
                try
                {
                    string url = FolderRootURL;

                    // A previously chosen folder takes precedence over the root; a null, empty or
                    // whitespace value means start at the root.
                    if (!String.IsNullOrWhiteSpace(SelectedFolder))
                    {
                        url = SelectedFolder;                        
                    }
                    SetStatusMessage("Loading URL...");
                    SPNavigator.NavigateTo(url);
                }
                catch
                {
                }

                // Content type goes first. Selecting it reloads the column list, and the stored
                // column can only be found in that reloaded list. An ID missing from its list
                // leaves nothing selected.
                SelectContentType(SelectedContentTypeID);
                SelectColumn(SelectedColumnID);
                SetOKButtonState();
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
                FormUtil.EnableControl(this);
                SetStatusMessage("");
            }
        }


        private void BrowseColumns_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            SPNavigator.Cancel(500);
        }       
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
