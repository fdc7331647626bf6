// Written from its caller (Output): asks whether the output goes up as a new document (folder, title, reuse
// the folder for later documents) or as a new version of an existing document (its URL and a comment).
using System.Windows.Forms;
using SharePoint2013Plugin.Plugin;

namespace SharePoint2013Plugin.Forms
{
    /// <summary>What an output makes: a new document, or a new version of an existing one.</summary>
    internal enum OutputMode
    {
        DOCUMENT,
        VERSION
    }

    /// <summary>
    /// Dialog for one output. Once it closes, the caller reads the mode and both groups of fields
    /// from the read-only properties.
    /// </summary>
    internal class OutputProfile_Form : Form
    {
        /// <summary>
        /// Used only by the two Browse buttons to open the folder and file pickers.
        /// </summary>
        private readonly Connection _connection;
        private readonly RadioButton _documentMode = new RadioButton { Text = "New document", AutoSize = true };
        private readonly RadioButton _versionMode = new RadioButton { Text = "New version of a document", AutoSize = true };
        private readonly TextBox _folder = new TextBox();
        private readonly TextBox _title = new TextBox();
        private readonly CheckBox _reuseFolder = new CheckBox { Text = "Use this folder for later documents", AutoSize = true };
        private readonly TextBox _documentUrl = new TextBox();
        private readonly TextBox _comments = new TextBox();

        public OutputProfile_Form(Connection connection, string title, string folder, bool reuse_folder, string previous_document_reference)
        {
            _connection = connection;
            Text = "SharePoint output";
            Width = 520;
            Height = 330;
            StartPosition = FormStartPosition.CenterParent;

            // Three columns: a 110-pixel label column, a text column that takes the rest of the
            // width, and an 80-pixel column for Browse buttons.
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            var browse_folder = new Button { Text = "Browse..." };
            var browse_document = new Button { Text = "Browse..." };
            // Cells fill the three columns left to right in the order they are added. Each radio
            // button therefore spans all 3 columns, and every other row must add exactly three
            // cells.
            layout.Controls.Add(_documentMode); layout.SetColumnSpan(_documentMode, 3);
            AddRow(layout, "Folder", _folder, browse_folder);
            AddRow(layout, "Title", _title, null);
            // An empty label fills the label column so the check box lines up under the text
            // boxes.
            layout.Controls.Add(new Label()); layout.Controls.Add(_reuseFolder); layout.SetColumnSpan(_reuseFolder, 2);
            layout.Controls.Add(_versionMode); layout.SetColumnSpan(_versionMode, 3);
            AddRow(layout, "Document", _documentUrl, browse_document);
            AddRow(layout, "Comments", _comments, null);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            // With a right-to-left flow the first button added sits rightmost, so Cancel ends up
            // to the right of OK.
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(layout);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;

            _title.Text = title;
            _folder.Text = folder;
            _reuseFolder.Checked = reuse_folder;
            _documentUrl.Text = previous_document_reference;
            // An empty or null previous reference starts the dialog in new-document mode, and any
            // other value starts it in version mode.
            _documentMode.Checked = string.IsNullOrEmpty(previous_document_reference);
            _versionMode.Checked = !_documentMode.Checked;

            browse_folder.Click += (s, e) =>
            {
                string chosen = BrowseFolders_Form.PopFolderDialog(_connection, _folder.Text);
                // An empty string from the picker means nothing was chosen, and the field is left
                // alone; a chosen folder also switches the dialog to new-document mode.
                if (chosen != "") { _folder.Text = chosen; _documentMode.Checked = true; }
            };
            browse_document.Click += (s, e) =>
            {
                // The file picker opens at the folder in the Folder box, and a chosen file
                // switches the dialog to version mode.
                string chosen = BrowseFolders_Form.PopFileDialog(_connection, _folder.Text);
                if (chosen != "") { _documentUrl.Text = chosen; _versionMode.Checked = true; }
            };
        }

        /// <summary>
        /// Always adds three cells, with an empty label standing in for a missing button, so the
        /// next row starts in the first column again.
        /// </summary>
        private static void AddRow(TableLayoutPanel panel, string label, Control control, Control button)
        {
            control.Dock = DockStyle.Fill;
            panel.Controls.Add(new Label { Text = label, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            panel.Controls.Add(control);
            if (button != null) panel.Controls.Add(button); else panel.Controls.Add(new Label());
        }

        /// <summary>
        /// Each property reads its control when called, so the fields of both modes are returned
        /// whatever the mode; DocumentMode tells which group applies.
        /// </summary>
        public bool DocumentMode { get { return _documentMode.Checked; } }
        public string Folder { get { return _folder.Text; } }
        public bool ReuseFolder { get { return _reuseFolder.Checked; } }
        public string Title { get { return _title.Text; } }
        public string DocumentURL { get { return _documentUrl.Text; } }
        public string Comments { get { return _comments.Text; } }
    }
}
