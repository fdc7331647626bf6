/*
 * Gathers the metadata for saving a file to the ECM server, then saves it. The constructor builds
 * a two-column table of fixed rows, plus one text box for each field in the connection's settings
 * file. ShowDialog fills the class list and author, offers the new-revision option only when a
 * previous document id is positive, and shows the form modally. OK builds a CreateDocInfo and
 * calls either UploadRevision or CreateDocument. A successful save closes the dialog with OK; a
 * failure shows the server's message and keeps the form open for another try. The ids handed back
 * are those left by the last save attempt, or 0 if none was made.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Plugins.VelviNixECM.RenbeVia;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// Profiles the output document (precis, author, date, class, the settings file's document
    /// fields and the indexes it is filed under) and saves it to the ECM server on OK: as a new
    /// document, or as a new revision of the previous document.
    /// </summary>
    internal class OutputDocument_Form : BaseForm
    {
        private readonly TextBox Precis_TextBox = new TextBox { Name = "Precis_TextBox" };
        private readonly TextBox Author_TextBox = new TextBox { Name = "Author_TextBox" };
        private readonly DateTimePicker DocumentDate_Picker = new DateTimePicker { Name = "DocumentDate_Picker" };
        private readonly ComboBox Class_ComboBox = new ComboBox { Name = "Class_ComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ListBox Indexes_ListBox = new ListBox { Name = "Indexes_ListBox", Height = 60 };
        private readonly Button AddIndex_Button = new Button { Name = "AddIndex_Button", Text = "Add Index..." };
        private readonly CheckBox NewRevision_CheckBox = new CheckBox { Name = "NewRevision_CheckBox", Text = "Save as a new revision of the previous document" };
        private readonly CheckBox Lock_CheckBox = new CheckBox { Name = "Lock_CheckBox", Text = "Lock document" };
        private readonly Label Status_Label = new Label { Name = "Status_Label", ForeColor = Color.DarkRed };
        private readonly Button OK_Button = new Button { Name = "OK_Button", Text = "OK" };
        private readonly Button Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Pairs each settings-file field with its text box, in the same order as the table rows.
        /// </summary>
        private readonly List<KeyValuePair<FieldProperties, TextBox>> _fieldBoxes = new List<KeyValuePair<FieldProperties, TextBox>>();
        /// <summary>
        /// Parallel to Indexes_ListBox: item i in the list shows the description of the index whose
        /// id is stored at position i here.
        /// </summary>
        private readonly List<string> _indexUrls = new List<string>();
        /// <summary>
        /// Class_ComboBox item i (i &gt; 0) maps to _classes[i - 1], because item 0 is the "(from
        /// file type)" entry.
        /// </summary>
        private ClassificationInfo[] _classes = new ClassificationInfo[0];
        private SearchFormProfile _searchProfile;
        private string _documentPath;
        private int _previousDocumentId;
        private int _documentId;
        private int _documentSetId;

        internal OutputDocument_Form(Connection connection)
            : base(connection)
        {
            Name = "OutputDocument_Form";
            Text = "Output Document";
            ClientSize = new Size(480, 520);
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = Cancel_Button;

            // With two columns, each AddRow call puts a caption label in the fixed 140-pixel left
            // cell and its control in the right cell, which takes the rest of the width. The panel
            // flows on to a new row after every pair.
            var layout = new TableLayoutPanel { Name = "Fields_TableLayoutPanel", Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(layout, "Precis", Precis_TextBox);
            AddRow(layout, "Author", Author_TextBox);
            AddRow(layout, "Document Date", DocumentDate_Picker);
            AddRow(layout, "Class", Class_ComboBox);

            // The document fields come from the ECM settings file.
            foreach (var field in connection.EcmSettingsFile?.Fields ?? new FieldProperties[0])
            {
                // The control name falls back to ItemDataFieldName when FieldName is null.
                var box = new TextBox { Name = "Field_" + (field.FieldName ?? field.ItemDataFieldName) };
                _fieldBoxes.Add(new KeyValuePair<FieldProperties, TextBox>(field, box));
                AddRow(layout, FieldCaption(field), box);
            }

            AddRow(layout, "Indexes", Indexes_ListBox);
            AddRow(layout, "", AddIndex_Button);
            AddRow(layout, "", NewRevision_CheckBox);
            AddRow(layout, "", Lock_CheckBox);
            AddRow(layout, "", Status_Label);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            // Right-to-left flow places Cancel, added first, at the far right with OK to its left.
            buttons.Controls.AddRange(new Control[] { Cancel_Button, OK_Button });
            // The Fill panel is added first, so it is docked last and takes the space left above
            // the bottom button strip.
            Controls.Add(layout);
            Controls.Add(buttons);

            AddIndex_Button.Click += AddIndex_Button_Click;
            OK_Button.Click += OK_Button_Click;
        }

        /// <summary>
        /// Uses CapOverride when non-empty, else DefaultCaption, else FieldName. For example,
        /// CapOverride "", DefaultCaption null and FieldName "Ref" give "Ref".
        /// </summary>
        private static string FieldCaption(FieldProperties field) =>
            !string.IsNullOrEmpty(field.CapOverride) ? field.CapOverride : (field.DefaultCaption ?? field.FieldName);

        /// <summary>
        /// The label must be added before the control so the two land in the left and right cells
        /// of the same row.
        /// </summary>
        private static void AddRow(TableLayoutPanel layout, string caption, Control control)
        {
            control.Dock = DockStyle.Fill;
            layout.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
            layout.Controls.Add(control);
        }

        internal DialogResult ShowDialog(string document_path, int previous_document_id, SearchFormProfile search_profile, out int document_id, out int document_set_id)
        {
            _documentPath = document_path;
            _previousDocumentId = previous_document_id;
            _searchProfile = search_profile;

            // Classes are reloaded on each call and the combo is cleared first, so its items stay
            // in step with _classes.
            _classes = Connection.EcmConnector.GetClasses();
            Class_ComboBox.Items.Clear();
            Class_ComboBox.Items.Add("(from file type)");
            // Each class shows as its upper-cased abbreviation and its name; for example, Abbrev
            // "inv" and Name "Invoice" show as "INV - Invoice".
            Class_ComboBox.Items.AddRange(_classes.Select(c => (object)string.Format("{0} - {1}", c.Abbrev.ToUpper(), c.Name)).ToArray());
            Class_ComboBox.SelectedIndex = 0;
            Author_TextBox.Text = Connection.EcmConnector.CurrentUser.MemberName;
            // With no previous document (id 0 or less), the box is disabled and unticked, so OK
            // always creates a new document.
            NewRevision_CheckBox.Enabled = previous_document_id > 0;
            NewRevision_CheckBox.Checked = previous_document_id > 0;

            var result = ShowDialog();
            document_id = _documentId;
            document_set_id = _documentSetId;
            return result;
        }

        /// <summary>
        /// Opens the index search with the profile, multi-select on and display fields unlocked.
        /// Each picked index string is split: its id goes to _indexUrls and its description to the
        /// list. Picks from repeated clicks add to the lists already there.
        /// </summary>
        private void AddIndex_Button_Click(object sender, EventArgs e)
        {
            using (var dlg = new SearchIndexes_Form(Connection))
            {
                dlg.AllowMultiSelect = true;
                if (dlg.ShowDialog(this, _searchProfile, false, Connection.EcmSettingsFile) == DialogResult.OK && dlg.SelectedIndexes != null)
                {
                    foreach (var index in dlg.SelectedIndexes)
                    {
                        _indexUrls.Add(PluginHelper_Class.GetIdFromDocumentIndexString(index));
                        Indexes_ListBox.Items.Add(PluginHelper_Class.GetDescriptionFromDocumentIndexString(index));
                    }
                }
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Only the precis passes through the connection's placeholder replacement. ClassID is
            // 0 when "(from file type)" is selected; any other selection is shifted down by one to
            // index _classes.
            var create_info = new CreateDocInfo
            {
                Precis = Connection.ReplacePlaceholders(Precis_TextBox.Text),
                Author = Author_TextBox.Text,
                DocumentDate = DocumentDate_Picker.Value,
                ClassID = Class_ComboBox.SelectedIndex > 0 ? _classes[Class_ComboBox.SelectedIndex - 1].ClassID : 0,
                Indexes = _indexUrls.ToArray(),
                LockDocument = Lock_CheckBox.Checked,
            };
            // Only boxes with text become field values; a box holding only spaces still counts,
            // because only Length is tested.
            foreach (var field in _fieldBoxes.Where(f => f.Value.Text.Length > 0))
                create_info.Fields.Add(new FieldValue { Caption = FieldCaption(field.Key), Value = field.Value.Text, Properties = field.Key });

            string error_message = "";
            bool saved;
            if (NewRevision_CheckBox.Checked)
            {
                // The revision path starts from the previous document's id and a set id of 0; both
                // are passed by ref, so the connector can change them before they are returned.
                _documentId = _previousDocumentId;
                _documentSetId = 0;
                Connection.Logger.LogInfoNormal("Uploading a new revision of document " + _previousDocumentId);
                saved = Connection.EcmConnector.UploadRevision(ref _documentId, create_info, ref _documentSetId, _documentPath, ref error_message);
            }
            else
            {
                Connection.Logger.LogInfoNormal("Creating a new document");
                saved = Connection.EcmConnector.CreateDocument(_documentPath, true, create_info, ref error_message, out _documentId, out _documentSetId);
            }

            // OK_Button has no DialogResult of its own, so the form closes only when this
            // assignment runs after a successful save.
            if (saved)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure the form stays open with the server's message shown, so the user can
                // change the entries and press OK again.
                Status_Label.Text = error_message;
                Connection.Logger.LogWarnSevere("Output failed: " + error_message);
            }
        }
    }
}
