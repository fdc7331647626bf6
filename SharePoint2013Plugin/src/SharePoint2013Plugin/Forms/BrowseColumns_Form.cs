// Written from its caller (KfiBrowse): picks the library folder, content type and column whose values a
// lookup KFI field browses, through SharePointClient (GetContentTypes, GetColumns).
using System;
using System.Linq;
using System.Windows.Forms;
using SharePoint_Library;
using SharePoint2013Plugin.Plugin;

namespace SharePoint2013Plugin.Forms
{
    internal class BrowseColumns_Form : Form
    {
        private const string ALL_COLUMNS = "(all columns)";
        private readonly Connection _connection;
        private readonly TextBox _folder = new TextBox { ReadOnly = true };
        private readonly ComboBox _contentTypes = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ListBox _columns = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        /// <summary>
        /// The content_type_name, column_id and folder_url arguments restore an earlier choice.
        /// When folder_url is null or empty, the dialog opens with no folder and the Browse button
        /// must be used first.
        /// </summary>
        public BrowseColumns_Form(Connection connection, string folder_root_url, string folder_url, Guid column_id, string column_name, string content_type_id, string content_type_name)
        {
            _connection = connection;
            FolderRootURL = folder_root_url;
            Text = "Choose a lookup column";
            Width = 520;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;

            var top = new TableLayoutPanel { Dock = DockStyle.Top, Height = 64, ColumnCount = 3 };
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            var browse = new Button { Text = "Browse..." };
            _folder.Dock = DockStyle.Fill;
            _contentTypes.Dock = DockStyle.Fill;
            top.Controls.Add(new Label { Text = "Folder", TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            top.Controls.Add(_folder);
            top.Controls.Add(browse);
            top.Controls.Add(new Label { Text = "Content type", TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            top.Controls.Add(_contentTypes);
            // An empty label fills the third cell of the second row, so the content type box stays
            // in the middle column.
            top.Controls.Add(new Label());

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK" };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // The Fill list is added before the Top and Bottom panels. Under WinForms docking
            // order, this leaves the list only the space between them.
            Controls.Add(_columns);
            Controls.Add(top);
            Controls.Add(buttons);
            CancelButton = cancel;

            browse.Click += (s, e) =>
            {
                // The folder picker starts from the folder already chosen, or from the root URL.
                // An empty result means no folder was picked. A new folder discards the earlier
                // content type and column selection.
                string chosen = BrowseFolders_Form.PopFolderDialog(_connection, string.IsNullOrEmpty(_folder.Text) ? FolderRootURL : _folder.Text);
                if (chosen != "") LoadFolder(chosen, null, Guid.Empty);
            };
            // LoadFolder sets SelectedIndex after clearing the items, which raises this event.
            // LoadColumns therefore runs once with Guid.Empty and then again from LoadFolder with
            // the requested column id.
            _contentTypes.SelectedIndexChanged += (s, e) => LoadColumns(Guid.Empty);
            ok.Click += (s, e) => Choose();
            _columns.DoubleClick += (s, e) => Choose();

            if (!string.IsNullOrEmpty(folder_url))
                LoadFolder(folder_url, content_type_name, column_id);
        }

        public string FolderRootURL { get; private set; }
        public string SelectedFolder { get; private set; }
        public Guid SelectedColumnID { get; private set; }
        public string SelectedColumnName { get; private set; }
        public string SelectedContentTypeID { get; private set; }
        public string SelectedContentTypeName { get; private set; }

        private void LoadFolder(string folder_url, string content_type_name, Guid column_id)
        {
            _folder.Text = folder_url;
            _contentTypes.Items.Clear();
            _columns.Items.Clear();
            // ALL_COLUMNS is always item 0 and is a plain string, not an SPContentType. Code that
            // casts items starts at index 1.
            _contentTypes.Items.Add(ALL_COLUMNS);
            try
            {
                SPContentTypeCollection content_types = _connection.SharePoint.GetContentTypes(folder_url);
                if (content_types != null)
                    _contentTypes.Items.AddRange(content_types.Where(c => !c.IsHidden).ToArray());
            }
            catch (Exception ex)
            {
                // If the content types cannot be read, the error is logged and the list holds only
                // ALL_COLUMNS. Hidden content types are never listed.
                PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("BrowseColumns_Form.LoadFolder: " + ex.Message);
            }
            // Content types are matched by name, not id, and the last match wins. If there is no
            // match, or the name is null, index 0 (all columns) is selected.
            int index = 0;
            for (int i = 1; i < _contentTypes.Items.Count; i++)
                if (((SPContentType)_contentTypes.Items[i]).Name == content_type_name) index = i;
            _contentTypes.SelectedIndex = index;
            LoadColumns(column_id);
        }

        private void LoadColumns(Guid column_id)
        {
            _columns.Items.Clear();
            _columns.DisplayMember = "DisplayName";
            // Selecting ALL_COLUMNS gives null here, so the columns are fetched for the whole
            // folder instead.
            SPContentType content_type = _contentTypes.SelectedItem as SPContentType;
            SPColumn[] columns = null;
            try
            {
                // A content type's columns come from the object already loaded. Otherwise they are
                // requested from the server. The result is null when no folder is set, the fetch
                // fails or it returns null, and the ?? below turns null into an empty list.
                if (content_type != null)
                    columns = content_type.Columns.ToArray();
                else if (_folder.Text != "")
                    columns = _connection.SharePoint.GetColumns(_folder.Text)?.ToArray();
            }
            catch (Exception ex)
            {
                PriraTor.Plugins.Common.PluginLogger.LogWarnSevere("BrowseColumns_Form.LoadColumns: " + ex.Message);
            }
            foreach (SPColumn column in columns ?? new SPColumn[0])
            {
                if (column.IsHidden) continue;
                _columns.Items.Add(column);
                // This restores the previously chosen column when its id is in the list.
                if (column.ID == column_id) _columns.SelectedItem = column;
            }
        }

        private void Choose()
        {
            // OK with no column selected does nothing, so the dialog stays open.
            SPColumn column = _columns.SelectedItem as SPColumn;
            if (column == null)
                return;
            SPContentType content_type = _contentTypes.SelectedItem as SPContentType;
            SelectedFolder = _folder.Text;
            SelectedColumnID = column.ID;
            SelectedColumnName = column.DisplayName;
            // For ALL_COLUMNS, the content type id and name are empty strings rather than null.
            SelectedContentTypeID = content_type != null ? content_type.ID : "";
            SelectedContentTypeName = content_type != null ? content_type.Name : "";
            // Setting DialogResult closes the modal dialog. The Selected properties are only
            // filled on this path, so after Cancel they keep their defaults.
            DialogResult = DialogResult.OK;
        }
    }
}
