/*
 * Collects what is needed to file one document in Mitanor, then files it. Callers must use
 * ShowDialog(string), which stores the path to upload and fills the category list. Choosing a
 * category rebuilds the field editors from that category's definitions, and the keyword browser
 * replaces the keyword list. Submit reads every control back into a CreateDocument_Struct, creates
 * the document from the stored path, records its id on the shared connection and attaches it
 * according to the parent's node type. Closing through Cancel skips all of this.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PriraTor.Interfaces;
using Mitanor.Interfaces;

namespace PriraTor.Plugins.Mitanor.Forms
{
    /// <summary>
    /// The output dialog: the user gives the title, the parent (an id string as the upload fields
    /// take, or browsed), a document category with its fields, keywords and whether to declare a
    /// record; Submit creates the document in Mitanor and attaches it to the parent. The result is
    /// OK when filed, Abort when Mitanor refused it, Cancel when the user closed the dialog.
    /// </summary>
    internal class OutputDocument_Form : Form
    {
        /// <summary>
        /// Shared with the caller: it supplies the connector and logger, and receives the id of the
        /// created document in LastSavedDocumentId.
        /// </summary>
        private Connection_Class _connection;
        /// <summary>
        /// Written only by ShowDialog(string) and read by Submit as the file to upload, so a plain
        /// ShowDialog() call leaves it null.
        /// </summary>
        private string _documentPath;

        private TextBox Title_Text;
        private TextBox Parent_Text;
        private Button Parent_Button;
        private ComboBox Category_Combo;
        private FlowLayoutPanel Fields_Panel;
        private ListView Keywords_List;
        private Button Keywords_Button;
        private CheckBox DeclareRecord_Check;
        private Button Submit_Button;
        private Button Cancel_Button;

        internal OutputDocument_Form(Connection_Class connection)
        {
            _connection = connection;

            Name = "OutputDocument_Form";
            Text = "Save to Mitanor";
            ClientSize = new System.Drawing.Size(460, 480);
            StartPosition = FormStartPosition.CenterParent;

            Title_Text = new TextBox { Name = "Title_Text", Left = 110, Top = 10, Width = 330 };
            Parent_Text = new TextBox { Name = "Parent_Text", Left = 110, Top = 40, Width = 250 };
            Parent_Button = new Button { Name = "Parent_Button", Text = "Browse...", Left = 365, Top = 39, Width = 75 };
            // DropDownList limits the choice to the loaded categories, each shown by its
            // CategoryName.
            Category_Combo = new ComboBox { Name = "Category_Combo", Left = 110, Top = 70, Width = 330, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "CategoryName" };
            Fields_Panel = new FlowLayoutPanel { Name = "Fields_Panel", Left = 10, Top = 100, Width = 430, Height = 180, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            Keywords_List = new ListView { Name = "Keywords_List", Left = 110, Top = 290, Width = 250, Height = 100, View = View.List };
            Keywords_Button = new Button { Name = "Keywords_Button", Text = "Keywords...", Left = 365, Top = 289, Width = 75 };
            DeclareRecord_Check = new CheckBox { Name = "DeclareRecord_Check", Text = "Declare as record", Left = 110, Top = 400, Width = 200 };
            Submit_Button = new Button { Name = "Submit_Button", Text = "Submit", Left = 290, Top = 440, Width = 70 };
            Cancel_Button = new Button { Name = "Cancel_Button", Text = "Cancel", Left = 370, Top = 440, Width = 70, DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] {
                new Label { Text = "Title:", Left = 10, Top = 13, Width = 95 }, Title_Text,
                new Label { Text = "Parent:", Left = 10, Top = 43, Width = 95 }, Parent_Text, Parent_Button,
                new Label { Text = "Category:", Left = 10, Top = 73, Width = 95 }, Category_Combo, Fields_Panel,
                new Label { Text = "Keywords:", Left = 10, Top = 293, Width = 95 }, Keywords_List, Keywords_Button,
                DeclareRecord_Check, Submit_Button, Cancel_Button });
            // No AcceptButton is set, so only the Submit button files the document; Escape or
            // Cancel close the dialog with Cancel.
            CancelButton = Cancel_Button;

            Parent_Button.Click += Parent_Button_Click;
            Keywords_Button.Click += Keywords_Button_Click;
            Category_Combo.SelectedIndexChanged += Category_Combo_SelectedIndexChanged;
            Submit_Button.Click += Submit_Button_Click;
        }

        /// <summary>
        /// Shows the dialog for the document at document_path (already copied to the upload share
        /// when one is set), with its file name as the default title.
        /// </summary>
        internal DialogResult ShowDialog(string document_path)
        {
            _documentPath = document_path;
            // For a path ending in Report.docx, the default title is Report.
            Title_Text.Text = Path.GetFileNameWithoutExtension(document_path);

            NodeInfo_Class[] categories;
            if (_connection.MitanorConnector.GetDocumentCategories(out categories))
            {
                foreach (NodeInfo_Class category in categories)
                    Category_Combo.Items.Add(new DocumentCategoryTypeListItem { CategoryName = category.Name, CategoryID = category.Id });
            }
            else
            {
                // A failed category load goes through LogPluginMessage at Standard level rather
                // than LogUserErrorMessage. The combo then stays empty and Submit sends no
                // category id.
                _connection.PluginLogger.LogPluginMessage(_connection.MitanorConnector.LastErrorMessage, PluginDebugLevel.Standard);
            }

            // Blocks until Submit sets OK or Abort, or the dialog is cancelled.
            return ShowDialog();
        }

        private void Parent_Button_Click(object sender, EventArgs e)
        {
            // Only an OK from the folder browser changes the text, written as the same id string
            // that Submit later parses.
            using (ChooseFolder_Form folder_form = new ChooseFolder_Form(_connection.PluginLogger, _connection.MitanorConnector, CanSelectType_Enum.Any))
            if (folder_form.ShowDialog() == DialogResult.OK)
                Parent_Text.Text = NodeHelper_Class.GetIdString(folder_form.SelectedNode);
        }

        private void Keywords_Button_Click(object sender, EventArgs e)
        {
            NodeInfo_Class[] keywords;
            // On failure the previous keyword list is kept unchanged.
            if (!_connection.MitanorConnector.ShowKeywordBrowser(out keywords))
            {
                _connection.PluginLogger.LogUserErrorMessage(_connection.MitanorConnector.LastErrorMessage);
                return;
            }

            // A successful browse replaces the list, so keywords from an earlier browse are
            // dropped.
            Keywords_List.Items.Clear();
            foreach (NodeInfo_Class keyword in keywords)
                Keywords_List.Items.Add(new KeywordListItem(keyword.Name, (uint)keyword.Id));
        }

        private void Category_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared before loading, so the editors of a previously chosen category are never
            // submitted. If the field lookup then fails, the panel stays empty.
            Fields_Panel.Controls.Clear();

            DocumentCategoryTypeListItem category = (DocumentCategoryTypeListItem)Category_Combo.SelectedItem;
            FieldInfo_Struct[] fields;
            if (!_connection.MitanorConnector.GetDocumentCategoryFields((uint)category.CategoryID, out fields))
            {
                _connection.PluginLogger.LogUserErrorMessage(_connection.MitanorConnector.LastErrorMessage);
                return;
            }

            foreach (FieldInfo_Struct field in fields)
            {
                // The type names are those CategoryField_Control.FieldType gives back.
                CategoryFieldType type = CategoryFieldType.Text;
                // Any other type name keeps the Text editor set above.
                switch (field.Type)
                {
                    case "Date": type = CategoryFieldType.DateTime; break;
                    case "Number": type = CategoryFieldType.Number; break;
                    case "Long Text": type = CategoryFieldType.TextLong; break;
                }
                // Each editor carries the field's name and type, so Submit can rebuild a
                // PropertyValue_Struct from it.
                Fields_Panel.Controls.Add(new CategoryField_Control(type, field.Name, field.Required));
            }
        }

        private void Submit_Button_Click(object sender, EventArgs e)
        {
            NodeInfo_Class parent_node;
            try
            {
                // Any exception from parsing is taken to mean there is no usable parent. The user
                // is told, and with DialogResult unset the dialog stays open for another try.
                parent_node = NodeHelper_Class.ParseIdString(Parent_Text.Text, NodeType_Enum.Container);
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Please choose a parent container or folder.", Text);
                return;
            }

            CreateDocument_Struct document = new CreateDocument_Struct();
            document.Title = Title_Text.Text;
            document.DeclareAsRecord = DeclareRecord_Check.Checked;

            // With no category chosen, the as-cast gives null and CategoryId keeps its default
            // value.
            DocumentCategoryTypeListItem category = Category_Combo.SelectedItem as DocumentCategoryTypeListItem;
            if (category != null)
                document.CategoryId = (uint)category.CategoryID;

            List<PropertyValue_Struct> values = new List<PropertyValue_Struct>();
            // The loop casts every child to CategoryField_Control, which holds because the combo
            // handler adds nothing else to the panel.
            foreach (CategoryField_Control field in Fields_Panel.Controls)
            {
                // Blank editors send nothing: three fields with one left empty give two values.
                if (!string.IsNullOrEmpty(field.FieldValue))
                    values.Add(new PropertyValue_Struct { Name = field.FieldName, Type = field.FieldType, Value = field.FieldValue });
            }
            document.Fields = values.ToArray();

            List<uint> keyword_ids = new List<uint>();
            foreach (KeywordListItem keyword in Keywords_List.Items)
                keyword_ids.Add(keyword.KeywordID);
            document.KeywordIds = keyword_ids.ToArray();

            IMitanorConnection connector = _connection.MitanorConnector;
            uint document_id;
            // The attach step below runs only if this succeeds, so a failed create never reaches
            // the container or folder calls.
            bool result = connector.CreateDocument(_documentPath, parent_node, document, out document_id);
            // Stored whatever the outcome, so after a failed create it holds whatever the out
            // parameter was set to.
            _connection.LastSavedDocumentId = document_id;

            // Attached as UploadDocument attaches: a container by id, a class or folder through its
            // active part, a folder part directly.
            if (result)
            {
                // A node type outside these four cases leaves result true, so the document counts
                // as filed without any attach call.
                switch (parent_node.Type)
                {
                    case NodeType_Enum.Container:
                        // A container takes the id as uint and no record flag.
                        result = connector.SaveDocumentToContainer((uint)parent_node.Id, document_id);
                        break;
                    case NodeType_Enum.Classification:
                    case NodeType_Enum.Folder:
                        // DeclareAsRecord is passed again here, besides being part of the create
                        // request.
                        result = connector.SaveDocumentToFolderPart(document_id, connector.GetFolderActivePartID((int)parent_node.Id), document.DeclareAsRecord);
                        break;
                    case NodeType_Enum.FolderPart:
                        result = connector.SaveDocumentToFolderPart(document_id, (int)parent_node.Id, document.DeclareAsRecord);
                        break;
                }
            }

            // One log entry covers a failure in either creating or attaching, using the
            // connector's last error.
            if (!result)
                _connection.PluginLogger.LogUserErrorMessage(connector.LastErrorMessage);

            // Setting DialogResult closes the modal dialog: OK only when creation and any attach
            // succeeded, Abort otherwise.
            DialogResult = result ? DialogResult.OK : DialogResult.Abort;
        }
    }
}
