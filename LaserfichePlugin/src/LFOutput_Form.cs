/*
 * Shows a modal form that uploads a local document to the repository, either as a new document in
 * a folder or as a new revision of an existing document. The ShowDialog overload that takes a
 * connection and settings fills the name, folder, volume list, template panel and tags grid from
 * the connector, then opens the form. Each change to the folder text runs UpdateTabs, which looks
 * up the entry and enables the Fields and Tags tabs only for a folder. UpdateOKButton enables OK
 * only when both a name and a folder are filled in. On OK, CreateDocument builds the options from
 * the controls and calls the connector; on success it stores the new entry ID in
 * Connection.PreviousDocumentReference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;


namespace LaserfichePlugin
{
    internal class LFOutput_Form : Form
    {
        private const string MODULE_NAME = "LFOutput_Form";
        private const string NO_TEMPLATE_ASSIGNED = "No template assigned";
        /// <summary>
        /// Kept as the first entry of the volume list; GetSelectedVolumeName maps it back to an
        /// empty volume name.
        /// </summary>
        private const string DEFAULT_FOLDER_VOLUME = "<Use parent folder's default volume>";

        /// <summary>
        /// Set only by the ShowDialog overload that takes a connection. UpdateTabs,
        /// Browse_Button_Click and CreateDocument all dereference it through Connection, so the
        /// form has to be opened through that overload.
        /// </summary>
        private Connection_Class _connection;
        /// <summary>
        /// Supplies the local DocumentPath that is uploaded, plus the default folder, volume and
        /// template shown when the form opens.
        /// </summary>
        private OutputSettings_Struct _settings;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Button OK_Button;
        private Button Cancel_Button;
        private Label Name_Label;
        private TextBox Name_Texbox;
        private TabControl tabControl1;
        private TabPage General_Tab;
        private ComboBox Volume_Combo;
        private Button Browse_Button;
        private TextBox Folder_Textbox;
        private Label Volume_Label;
        private Label Folder_Label;
        private TabPage Fields_Tab;
        private TabPage Tags_Tab;
        private TemplatePanel TemplateFields_Control;
        private DataGridView Tags_DataGridView;
        private DataGridViewCheckBoxColumn Check_Column;
        private DataGridViewTextBoxColumn Name_Column;
        private DataGridViewTextBoxColumn Description_Column;
        private DataGridViewTextBoxColumn Comments_Column;

        /// <summary>
        /// Builds the controls only. No connection exists until ShowDialog(connection, settings)
        /// stores one.
        /// </summary>
        internal LFOutput_Form()
            : base()
        {
            InitializeComponent();
        }

        internal Connection_Class Connection
        {
            get
            {
                return _connection;
            }
        }

        /// <summary>
        /// Shows the output form.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="settings">The output settings.</param>
        /// <returns></returns>
        public DialogResult ShowDialog(Connection_Class connection, OutputSettings_Struct settings)
        {
            // The connection must be stored before Folder_Textbox.Text is set below. That
            // assignment raises TextChanged, and UpdateTabs reads Connection.
            _connection = connection;
            _settings = settings;

            //Initialise

            Name_Texbox.Text = Path.GetFileNameWithoutExtension(_settings.DocumentPath);
            // Assigning the default entry runs UpdateTabs, so the Fields and Tags tabs already
            // match that entry's type when the form appears.
            Folder_Textbox.Text = _settings.DefaultEntryPath;

            // This also removes the default-volume entry the designer added, so the re-added one
            // is not listed twice.
            Volume_Combo.Items.Clear();

            //add default folder option
            Volume_Combo.Items.Add(DEFAULT_FOLDER_VOLUME);

            //add entries from db
            string[] vols = Connection.LaserficheConnector.GetDBVolumes();
            // The repository volumes are appended after the sentinel, so the sentinel stays at
            // index 0.
            Volume_Combo.Items.AddRange(vols);

            // An empty DefaultVolume selects the sentinel entry, which GetSelectedVolumeName turns
            // back into an empty name.
            if (!string.IsNullOrEmpty(_settings.DefaultVolume))
                Volume_Combo.Text = _settings.DefaultVolume;
            else
                Volume_Combo.Text = DEFAULT_FOLDER_VOLUME;


            string[] templates = Connection.LaserficheConnector.GetDBTemplates();
            // The panel receives the template list and the default template name, and it keeps its
            // own selection. CreateDocument reads that selection back through TemplateName and
            // GetTemplateFields.
            TemplateFields_Control.Initialise(Connection.LaserficheConnector, templates, _settings.DefaultTemplate);


            //Init tags
            string[] names;
            string[] descs;
            // The two out arrays are parallel: entry i of descs describes tag i of names.
            Connection.LaserficheConnector.GetDBTags(out names, out descs);

            Tags_DataGridView.Rows.Clear();
            // Only names drives the loop, so descs must hold at least as many entries as names.
            for (int i = 0; i < names.Length; i++)
            {
                // Rows.Add returns the index of the new row. Its checkbox cell starts empty, so
                // every tag starts unchecked.
                int idx = Tags_DataGridView.Rows.Add();
                // Column 0 is the checkbox read by GetCheckedTagNames, column 1 is the tag name
                // and column 2 is its description.
                Tags_DataGridView.Rows[idx].Cells[1].Value = names[i];
                Tags_DataGridView.Rows[idx].Cells[2].Value = descs[i];
            }


            // Called explicitly because setting the text fields above raises TextChanged only when
            // the text actually changes.
            UpdateOKButton();


            return ShowDialog();
        }

        #region misc methods

        /// <summary>
        /// Walks every grid row and collects the tag name from each checked row. Returns an empty
        /// array when no row is checked.
        /// </summary>
        private string[] GetCheckedTagNames()
        {
            List<string> temp = new List<string>();

            foreach (DataGridViewRow row in Tags_DataGridView.Rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[0];

                // This compares objects. A row matches only when its cell holds the column's
                // TrueValue ("true"). Rows that were never clicked hold null and are left out.
                if (cell.Value == cell.TrueValue)
                {
                    //add tagname(in column index 1)
                    temp.Add((string)row.Cells[1].Value);
                }
            }

            return temp.ToArray();
        }



        /// <summary>
        /// Returns an empty string for the sentinel entry and the shown text for any other choice.
        /// For example, choosing "Vol2" returns "Vol2".
        /// </summary>
        private string GetSelectedVolumeName()
        {
            if (Volume_Combo.Text == DEFAULT_FOLDER_VOLUME)
                return "";    //empty means default
            else
                return Volume_Combo.Text;
        }


        #endregion

        #region event handlers

        /// <summary>
        /// Handles OK by delegating the whole upload to CreateDocument.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {


            // The dialog closes only on success; after a failure it stays open so the operator can
            // retry.
            if (CreateDocument())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Returns true only when the connector reports success. Any exception from the entry
        /// lookup, validation or upload is caught here, shown in a message box, and turned into
        /// false.
        /// </summary>
        private bool CreateDocument()
        {
            bool result = false;
            // Filled by the connector and read only when the call reports success.
            LFItemObj createdEntry = null;
            string errMsg = "";

            string destFolderPath = Folder_Textbox.Text;

            var create_options = new CreateDocumentOptions();
            create_options.DocumentName = Name_Texbox.Text;
            create_options.VolumeName = GetSelectedVolumeName();
            create_options.AutoRename = true;

            try
            {
                // UpdateTabs enables these tabs only when the destination is a folder, so a
                // revision upload never sends tags or field values.
                if (tabControl1.Controls["Tags_Tab"].Enabled)
                {
                    create_options.TagNames = GetCheckedTagNames();
                    PluginLogger.LogInfoNormal("Tags: " + string.Join(" || ", create_options.TagNames));
                }

                if (tabControl1.Controls["Fields_Tab"].Enabled)
                {
                    // The template selection is read only when the Fields tab is enabled, so a
                    // revision upload never sends a template.
                    string templName = TemplateFields_Control.TemplateName;
                    PluginLogger.LogInfoNormal("Template: " + templName);

                    // An empty template name means no template was chosen, so no template or field
                    // values are sent.
                    if (!string.IsNullOrEmpty(templName))
                    {
                        FieldValue_Struct[] fieldVals = TemplateFields_Control.GetTemplateFields();

                        //Logs
                        foreach (var field in fieldVals)
                        {
                            // Multiple values are joined with " || ". For example, values a and b
                            // log as "Field: X, Values = 'a || b'".
                            String log = String.Format("Field: {0}, Values = '{1}'", field.Name, string.Join(" || ", field.StringValues));
                            PluginLogger.LogInfoDetail(log);
                        }

                        //Validate field values
                        Connection.LaserficheConnector.ValidateFieldValues(templName, ref fieldVals);

                        // ValidateFieldValues takes fieldVals by ref, so the options carry
                        // whatever the validation left in the array.
                        create_options.TemplateName = templName;
                        create_options.FieldValues = fieldVals;
                    }
                }

                // The entry type is looked up again at upload time instead of reusing the result
                // from UpdateTabs. Unlike in UpdateTabs, the path is used here without trimming
                // trailing backslashes.
                LFItemObj parentEntry = Connection.LaserficheConnector.GetEntryByPath(destFolderPath, false);

                // The comparison ignores case. Any entry that is not a document is treated as the
                // folder to create in.
                if (string.Compare(parentEntry.EntryType, "Document", true) == 0)
                {
                    //Revision
                    result = Connection.LaserficheConnector.UploadRevision(parentEntry.ID, _settings.DocumentPath, create_options, out createdEntry, out errMsg);
                }
                else
                {
                    //Create doc (within folder)
                    result = Connection.LaserficheConnector.CreateDocument(parentEntry.ID, _settings.DocumentPath, create_options, out createdEntry, out errMsg);
                }

                if (result)
                {
                    PluginLogger.LogInfoNormal("Updating PreviousDocumentReference");
                    // Recorded only after a successful upload or revision.
                    Connection.PreviousDocumentReference = createdEntry.ID.ToString();  //set public prop of connection
                }
                else
                {
                    // The connector's error text is both logged and shown to the operator.
                    PluginLogger.LogWarnSevere("CreateDocument Failed: " + errMsg);
                    System.Windows.Forms.MessageBox.Show(errMsg, "Upload Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the operator here but are not passed to PluginLogger.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Upload Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = false;
            }


            return result;
        }

        /// <summary>
        /// Closes without uploading, so PreviousDocumentReference keeps its earlier value.
        /// </summary>
        private void Cance_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void UpdateOKButton()
        {
            // Both a name and a destination are required. The folder box is read-only, so it only
            // changes through Browse.
            OK_Button.Enabled = !string.IsNullOrEmpty(Name_Texbox.Text) && !string.IsNullOrEmpty(Folder_Textbox.Text);
        }

        /// <summary>
        /// Raised by ShowDialog when it sets the default entry and by Browse_Button_Click when it
        /// sets a chosen path. Tabs are refreshed first, then the OK state.
        /// </summary>
        private void Folder_Textbox_TextChanged(object sender, EventArgs e)
        {
            UpdateTabs();

            UpdateOKButton();
        }

        private void UpdateTabs()
        {
            try
            {
                //validate folder
                string folderPath = Folder_Textbox.Text.TrimEnd('\\');

                // The path has all trailing backslashes removed first; for example, "\Root\Sub\\"
                // becomes "\Root\Sub". The @ before folderPath has no effect; it names the same
                // variable.
                LFItemObj folderObj = Connection.LaserficheConnector.GetEntryByPath(@folderPath, false);

                // This comparison is case-sensitive, unlike the "Document" check in
                // CreateDocument.
                bool isFolder = folderObj.EntryType == "Folder";

                //enable/disable fields
                TemplateFields_Control.Visible = isFolder;
                Tags_DataGridView.Visible = isFolder;
                // The tab pages are found by their Name strings. CreateDocument reads these same
                // Enabled flags to decide whether to send tags and field values.
                tabControl1.Controls["Fields_Tab"].Enabled = isFolder;
                tabControl1.Controls["Tags_Tab"].Enabled = isFolder;
            }
            catch (Exception ex)
            {
                // If the lookup fails, the exception is only logged, and the tabs keep whatever
                // state they had before.
                PluginLogger.LogException(ex);
            }
        }

        private void Name_Texbox_TextChanged(object sender, EventArgs e)
        {
            UpdateOKButton();
        }

        /// <summary>
        /// Opens the browse form with an empty starting path and the connector. On OK, the chosen
        /// full path goes into the read-only folder box, which raises TextChanged.
        /// </summary>
        private void Browse_Button_Click(object sender, EventArgs e)
        {
            using (LFBrowse_Form form = new LFBrowse_Form())
            {
                DialogResult res = form.ShowDialog("", Connection.LaserficheConnector, true);

                if (res == DialogResult.OK)
                {
                    Folder_Textbox.Text = form.SelectedItem.FullPath;
                }
            }
        }
        #endregion

        #region designer

        /// <summary>
        /// Disposes the designer's component container when one exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Three settings matter to the code above: the Name strings
        /// "Fields_Tab" and "Tags_Tab" that the tab lookups use, the checkbox TrueValue "true" that
        /// GetCheckedTagNames compares against, and the DropDownList style that limits the volume
        /// box to listed entries.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle tagsCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LFOutput_Form));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.Name_Label = new Label();
            this.Name_Texbox = new TextBox();
            this.tabControl1 = new TabControl();
            this.General_Tab = new TabPage();
            this.Volume_Combo = new ComboBox();
            this.Browse_Button = new Button();
            this.Folder_Textbox = new TextBox();
            this.Volume_Label = new Label();
            this.Folder_Label = new Label();
            this.Fields_Tab = new TabPage();
            this.TemplateFields_Control = new TemplatePanel();
            this.Tags_Tab = new TabPage();
            this.Tags_DataGridView = new DataGridView();
            this.Check_Column = new DataGridViewCheckBoxColumn();
            this.Name_Column = new DataGridViewTextBoxColumn();
            this.Description_Column = new DataGridViewTextBoxColumn();
            this.Comments_Column = new DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.General_Tab.SuspendLayout();
            this.Fields_Tab.SuspendLayout();
            this.Tags_Tab.SuspendLayout();
            ((ISupportInitialize)(this.Tags_DataGridView)).BeginInit();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.tableLayoutPanel1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new Point(211, 339);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(176, 31);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // OK_Button
            //
            this.OK_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OK_Button.Location = new Point(3, 3);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(82, 25);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new EventHandler(this.OK_Button_Click);
            //
            // Cancel_Button
            //
            this.Cancel_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Cancel_Button.Location = new Point(91, 3);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(82, 25);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new EventHandler(this.Cance_Button_Click);
            //
            // Name_Label
            //
            this.Name_Label.AutoSize = true;
            this.Name_Label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name_Label.Location = new Point(12, 15);
            this.Name_Label.Name = "Name_Label";
            this.Name_Label.Size = new Size(42, 15);
            this.Name_Label.TabIndex = 1;
            this.Name_Label.Text = "Name:";
            //
            // Name_Texbox
            //
            this.Name_Texbox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Name_Texbox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name_Texbox.Location = new Point(60, 12);
            this.Name_Texbox.Name = "Name_Texbox";
            this.Name_Texbox.Size = new Size(330, 23);
            this.Name_Texbox.TabIndex = 0;
            this.Name_Texbox.TextChanged += new EventHandler(this.Name_Texbox_TextChanged);
            //
            // tabControl1
            //
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.General_Tab);
            this.tabControl1.Controls.Add(this.Fields_Tab);
            this.tabControl1.Controls.Add(this.Tags_Tab);
            this.tabControl1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new Point(12, 45);
            this.tabControl1.Margin = new Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(375, 292);
            this.tabControl1.TabIndex = 3;
            //
            // General_Tab
            //
            this.General_Tab.BackColor = Color.White;
            this.General_Tab.Controls.Add(this.Volume_Combo);
            this.General_Tab.Controls.Add(this.Browse_Button);
            this.General_Tab.Controls.Add(this.Folder_Textbox);
            this.General_Tab.Controls.Add(this.Volume_Label);
            this.General_Tab.Controls.Add(this.Folder_Label);
            this.General_Tab.Location = new Point(4, 24);
            this.General_Tab.Margin = new Padding(0);
            this.General_Tab.Name = "General_Tab";
            this.General_Tab.Padding = new Padding(10);
            this.General_Tab.Size = new Size(367, 264);
            this.General_Tab.TabIndex = 0;
            this.General_Tab.Text = "General";
            //
            // Volume_Combo
            //
            this.Volume_Combo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Volume_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Volume_Combo.FormattingEnabled = true;
            this.Volume_Combo.Items.AddRange(new object[] {
            "<Use parent folder's default volume>"});
            this.Volume_Combo.Location = new Point(17, 86);
            this.Volume_Combo.Name = "Volume_Combo";
            this.Volume_Combo.Size = new Size(259, 23);
            this.Volume_Combo.TabIndex = 4;
            //
            // Browse_Button
            //
            this.Browse_Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Browse_Button.Location = new Point(282, 29);
            this.Browse_Button.Name = "Browse_Button";
            this.Browse_Button.Size = new Size(75, 23);
            this.Browse_Button.TabIndex = 2;
            this.Browse_Button.Text = "Browse...";
            this.Browse_Button.UseVisualStyleBackColor = true;
            this.Browse_Button.Click += new EventHandler(this.Browse_Button_Click);
            //
            // Folder_Textbox
            //
            this.Folder_Textbox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Folder_Textbox.Location = new Point(17, 29);
            this.Folder_Textbox.Name = "Folder_Textbox";
            this.Folder_Textbox.ReadOnly = true;
            this.Folder_Textbox.Size = new Size(259, 23);
            this.Folder_Textbox.TabIndex = 1;
            this.Folder_Textbox.TextChanged += new EventHandler(this.Folder_Textbox_TextChanged);
            //
            // Volume_Label
            //
            this.Volume_Label.AutoSize = true;
            this.Volume_Label.Location = new Point(13, 68);
            this.Volume_Label.Name = "Volume_Label";
            this.Volume_Label.Size = new Size(51, 15);
            this.Volume_Label.TabIndex = 3;
            this.Volume_Label.Text = "Volume:";
            //
            // Folder_Label
            //
            this.Folder_Label.AutoSize = true;
            this.Folder_Label.Location = new Point(13, 10);
            this.Folder_Label.Name = "Folder_Label";
            this.Folder_Label.Size = new Size(43, 15);
            this.Folder_Label.TabIndex = 0;
            this.Folder_Label.Text = "Folder:";
            //
            // Fields_Tab
            //
            this.Fields_Tab.AutoScroll = true;
            this.Fields_Tab.Controls.Add(this.TemplateFields_Control);
            this.Fields_Tab.Location = new Point(4, 24);
            this.Fields_Tab.Name = "Fields_Tab";
            this.Fields_Tab.Padding = new Padding(10);
            this.Fields_Tab.Size = new Size(367, 264);
            this.Fields_Tab.TabIndex = 1;
            this.Fields_Tab.Text = "Fields";
            this.Fields_Tab.UseVisualStyleBackColor = true;
            //
            // TemplateFields_Control
            //
            this.TemplateFields_Control.AutoSize = true;
            this.TemplateFields_Control.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.TemplateFields_Control.BackColor = Color.Transparent;
            this.TemplateFields_Control.BorderStyle = BorderStyle.FixedSingle;
            this.TemplateFields_Control.Dock = DockStyle.Top;
            this.TemplateFields_Control.ForeColor = Color.Black;
            this.TemplateFields_Control.Location = new Point(10, 10);
            this.TemplateFields_Control.MinimumSize = new Size(233, 30);
            this.TemplateFields_Control.Name = "TemplateFields_Control";
            this.TemplateFields_Control.Size = new Size(347, 37);
            this.TemplateFields_Control.TabIndex = 0;
            //
            // Tags_Tab
            //
            this.Tags_Tab.Controls.Add(this.Tags_DataGridView);
            this.Tags_Tab.Location = new Point(4, 24);
            this.Tags_Tab.Margin = new Padding(0);
            this.Tags_Tab.Name = "Tags_Tab";
            this.Tags_Tab.Size = new Size(367, 264);
            this.Tags_Tab.TabIndex = 2;
            this.Tags_Tab.Text = "Tags";
            this.Tags_Tab.UseVisualStyleBackColor = true;
            //
            // Tags_DataGridView
            //
            this.Tags_DataGridView.AllowUserToAddRows = false;
            this.Tags_DataGridView.AllowUserToDeleteRows = false;
            this.Tags_DataGridView.AllowUserToResizeRows = false;
            this.Tags_DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Tags_DataGridView.BackgroundColor = Color.White;
            this.Tags_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Tags_DataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.Check_Column,
            this.Name_Column,
            this.Description_Column,
            this.Comments_Column});
            tagsCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tagsCellStyle.BackColor = SystemColors.Window;
            tagsCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tagsCellStyle.ForeColor = SystemColors.ControlText;
            tagsCellStyle.SelectionBackColor = SystemColors.Window;
            tagsCellStyle.SelectionForeColor = SystemColors.ControlText;
            tagsCellStyle.WrapMode = DataGridViewTriState.False;
            this.Tags_DataGridView.DefaultCellStyle = tagsCellStyle;
            this.Tags_DataGridView.Dock = DockStyle.Fill;
            this.Tags_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            this.Tags_DataGridView.GridColor = Color.White;
            this.Tags_DataGridView.Location = new Point(0, 0);
            this.Tags_DataGridView.Margin = new Padding(0);
            this.Tags_DataGridView.MultiSelect = false;
            this.Tags_DataGridView.Name = "Tags_DataGridView";
            this.Tags_DataGridView.RowHeadersVisible = false;
            this.Tags_DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Tags_DataGridView.ShowCellErrors = false;
            this.Tags_DataGridView.ShowEditingIcon = false;
            this.Tags_DataGridView.ShowRowErrors = false;
            this.Tags_DataGridView.Size = new Size(367, 264);
            this.Tags_DataGridView.TabIndex = 1;
            //
            // Check_Column
            //
            this.Check_Column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Check_Column.FalseValue = "false";
            this.Check_Column.FillWeight = 101.5228F;
            this.Check_Column.HeaderText = "";
            this.Check_Column.IndeterminateValue = "false";
            this.Check_Column.Name = "Check_Column";
            this.Check_Column.Resizable = DataGridViewTriState.False;
            this.Check_Column.TrueValue = "true";
            this.Check_Column.Width = 40;
            //
            // Name_Column
            //
            this.Name_Column.FillWeight = 99.49239F;
            this.Name_Column.HeaderText = "Tag";
            this.Name_Column.Name = "Name_Column";
            this.Name_Column.ReadOnly = true;
            //
            // Description_Column
            //
            this.Description_Column.FillWeight = 99.49239F;
            this.Description_Column.HeaderText = "Description";
            this.Description_Column.Name = "Description_Column";
            this.Description_Column.ReadOnly = true;
            //
            // Comments_Column
            //
            this.Comments_Column.FillWeight = 99.49239F;
            this.Comments_Column.HeaderText = "Comments";
            this.Comments_Column.Name = "Comments_Column";
            this.Comments_Column.ReadOnly = true;
            //
            // LFOutput_Form
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(399, 382);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Name_Texbox);
            this.Controls.Add(this.Name_Label);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(415, 420);
            this.Name = "LFOutput_Form";
            this.Text = "Save Document";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.General_Tab.ResumeLayout(false);
            this.General_Tab.PerformLayout();
            this.Fields_Tab.ResumeLayout(false);
            this.Fields_Tab.PerformLayout();
            this.Tags_Tab.ResumeLayout(false);
            ((ISupportInitialize)(this.Tags_DataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
