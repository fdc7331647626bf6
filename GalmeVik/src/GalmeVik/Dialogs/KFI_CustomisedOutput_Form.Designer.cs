namespace GalmeVik.Dialogs
{
    partial class KFI_CustomisedOutput_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OutputFormatTypes_GroupBox = new System.Windows.Forms.GroupBox();
            this.OutputFormatTypes_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.DefaultCSVFormat_RadioButton = new System.Windows.Forms.RadioButton();
            this.CustomCSVFormat_RadioButton = new System.Windows.Forms.RadioButton();
            this.DefaultXMLFormat_RadioButton = new System.Windows.Forms.RadioButton();
            this.CustomXMLFormat_RadioButton = new System.Windows.Forms.RadioButton();
            this.NoIndexFile_RadioButton = new System.Windows.Forms.RadioButton();
            this.CustomXml_Button = new System.Windows.Forms.Button();
            this.OutputFileDetails_GroupBox = new System.Windows.Forms.GroupBox();
            this.OutputFiledDetails_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CustomFooter_TextBox = new System.Windows.Forms.TextBox();
            this.OutputFileDetails5_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AppendFooter_CheckBox = new System.Windows.Forms.CheckBox();
            this.OutputFileDetails1_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.OutputFile_Label = new System.Windows.Forms.Label();
            this.OutputFile_ComboBox = new System.Windows.Forms.ComboBox();
            this.OptionalOutputFolder_Label = new System.Windows.Forms.Label();
            this.OptionalOutputFolder_TextBox = new System.Windows.Forms.TextBox();
            this.OutputBrowse_Button = new System.Windows.Forms.Button();
            this.OutputFileDetails2_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FileExtension_Label = new System.Windows.Forms.Label();
            this.FileExtension_TextBox = new System.Windows.Forms.TextBox();
            this.FieldSeparator_Label = new System.Windows.Forms.Label();
            this.FieldSeparator_TextBox = new System.Windows.Forms.TextBox();
            this.QuotedFields_CheckBox = new System.Windows.Forms.CheckBox();
            this.FixedWidthFields_CheckBox = new System.Windows.Forms.CheckBox();
            this.ExcludeBlankFieldsFromXML_CheckBox = new System.Windows.Forms.CheckBox();
            this.OutputFileDetails3_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PrependHeadings_CheckBox = new System.Windows.Forms.CheckBox();
            this.CustomHeadings_CheckBox = new System.Windows.Forms.CheckBox();
            this.UseDataColumnHeadings_Button = new System.Windows.Forms.Button();
            this.GroupSeparator_Label = new System.Windows.Forms.Label();
            this.GroupSeparator_TextBox = new System.Windows.Forms.TextBox();
            this.CustomHeader_TextBox = new System.Windows.Forms.TextBox();
            this.OutputFileDetails4_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.InsertDataText_CheckBox = new System.Windows.Forms.CheckBox();
            this.CustomDataFormat_TextBox = new System.Windows.Forms.TextBox();
            this.AvailableFields_GroupBox = new System.Windows.Forms.GroupBox();
            this.AvailableFields_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.InsertFields_Button = new System.Windows.Forms.Button();
            this.Field_ListView = new System.Windows.Forms.ListView();
            this.Main_ColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AvailableFields_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SystemAndCombinationFields_RadioButton = new System.Windows.Forms.RadioButton();
            this.Fields_RadioButton = new System.Windows.Forms.RadioButton();
            this.Groups_RadioButton = new System.Windows.Forms.RadioButton();
            this.GroupsHitsCombined_RadioButton = new System.Windows.Forms.RadioButton();
            this.ZoneImagePaths_RadioButton = new System.Windows.Forms.RadioButton();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.Save_Button = new System.Windows.Forms.Button();
            this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.OutputFormatTypes_GroupBox.SuspendLayout();
            this.OutputFormatTypes_FlowLayoutPanel.SuspendLayout();
            this.OutputFileDetails_GroupBox.SuspendLayout();
            this.OutputFiledDetails_TableLayoutPanel.SuspendLayout();
            this.OutputFileDetails5_FlowLayoutPanel.SuspendLayout();
            this.OutputFileDetails1_FlowLayoutPanel.SuspendLayout();
            this.OutputFileDetails2_FlowLayoutPanel.SuspendLayout();
            this.OutputFileDetails3_FlowLayoutPanel.SuspendLayout();
            this.OutputFileDetails4_FlowLayoutPanel.SuspendLayout();
            this.AvailableFields_GroupBox.SuspendLayout();
            this.AvailableFields_TableLayoutPanel.SuspendLayout();
            this.AvailableFields_FlowLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // OutputFormatTypes_GroupBox
            // 
            this.OutputFormatTypes_GroupBox.AutoSize = true;
            this.OutputFormatTypes_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputFormatTypes_GroupBox.Controls.Add(this.OutputFormatTypes_FlowLayoutPanel);
            this.OutputFormatTypes_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputFormatTypes_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.OutputFormatTypes_GroupBox.Name = "OutputFormatTypes_GroupBox";
            this.OutputFormatTypes_GroupBox.Size = new System.Drawing.Size(759, 51);
            this.OutputFormatTypes_GroupBox.TabIndex = 0;
            this.OutputFormatTypes_GroupBox.TabStop = false;
            this.OutputFormatTypes_GroupBox.Text = "Output Format Types";
            // 
            // OutputFormatTypes_FlowLayoutPanel
            // 
            this.OutputFormatTypes_FlowLayoutPanel.AutoSize = true;
            this.OutputFormatTypes_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputFormatTypes_FlowLayoutPanel.Controls.Add(this.DefaultCSVFormat_RadioButton);
            this.OutputFormatTypes_FlowLayoutPanel.Controls.Add(this.CustomCSVFormat_RadioButton);
            this.OutputFormatTypes_FlowLayoutPanel.Controls.Add(this.DefaultXMLFormat_RadioButton);
            this.OutputFormatTypes_FlowLayoutPanel.Controls.Add(this.CustomXMLFormat_RadioButton);
            this.OutputFormatTypes_FlowLayoutPanel.Controls.Add(this.NoIndexFile_RadioButton);
            this.OutputFormatTypes_FlowLayoutPanel.Controls.Add(this.CustomXml_Button);
            this.OutputFormatTypes_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputFormatTypes_FlowLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.OutputFormatTypes_FlowLayoutPanel.Name = "OutputFormatTypes_FlowLayoutPanel";
            this.OutputFormatTypes_FlowLayoutPanel.Size = new System.Drawing.Size(753, 31);
            this.OutputFormatTypes_FlowLayoutPanel.TabIndex = 0;
            this.OutputFormatTypes_FlowLayoutPanel.WrapContents = false;
            // 
            // DefaultCSVFormat_RadioButton
            // 
            this.DefaultCSVFormat_RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DefaultCSVFormat_RadioButton.AutoSize = true;
            this.DefaultCSVFormat_RadioButton.Location = new System.Drawing.Point(3, 6);
            this.DefaultCSVFormat_RadioButton.Name = "DefaultCSVFormat_RadioButton";
            this.DefaultCSVFormat_RadioButton.Size = new System.Drawing.Size(132, 19);
            this.DefaultCSVFormat_RadioButton.TabIndex = 0;
            this.DefaultCSVFormat_RadioButton.TabStop = true;
            this.DefaultCSVFormat_RadioButton.Text = "Default CSV Format";
            this.Main_ToolTip.SetToolTip(this.DefaultCSVFormat_RadioButton, "Output indexes using the default CSV format");
            this.DefaultCSVFormat_RadioButton.UseVisualStyleBackColor = true;
            this.DefaultCSVFormat_RadioButton.CheckedChanged += new System.EventHandler(this.DefaultCSVFormat_RadioButton_CheckedChanged);
            // 
            // CustomCSVFormat_RadioButton
            // 
            this.CustomCSVFormat_RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CustomCSVFormat_RadioButton.AutoSize = true;
            this.CustomCSVFormat_RadioButton.Location = new System.Drawing.Point(141, 6);
            this.CustomCSVFormat_RadioButton.Name = "CustomCSVFormat_RadioButton";
            this.CustomCSVFormat_RadioButton.Size = new System.Drawing.Size(135, 19);
            this.CustomCSVFormat_RadioButton.TabIndex = 1;
            this.CustomCSVFormat_RadioButton.TabStop = true;
            this.CustomCSVFormat_RadioButton.Text = "Custom CSV Format";
            this.Main_ToolTip.SetToolTip(this.CustomCSVFormat_RadioButton, "Output indexes using a custom format");
            this.CustomCSVFormat_RadioButton.UseVisualStyleBackColor = true;
            this.CustomCSVFormat_RadioButton.CheckedChanged += new System.EventHandler(this.CustomCSVFormat_RadioButton_CheckedChanged);
            // 
            // DefaultXMLFormat_RadioButton
            // 
            this.DefaultXMLFormat_RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DefaultXMLFormat_RadioButton.AutoSize = true;
            this.DefaultXMLFormat_RadioButton.Location = new System.Drawing.Point(282, 6);
            this.DefaultXMLFormat_RadioButton.Name = "DefaultXMLFormat_RadioButton";
            this.DefaultXMLFormat_RadioButton.Size = new System.Drawing.Size(135, 19);
            this.DefaultXMLFormat_RadioButton.TabIndex = 2;
            this.DefaultXMLFormat_RadioButton.TabStop = true;
            this.DefaultXMLFormat_RadioButton.Text = "Default XML Format";
            this.Main_ToolTip.SetToolTip(this.DefaultXMLFormat_RadioButton, "Output indexes using the default XML format");
            this.DefaultXMLFormat_RadioButton.UseVisualStyleBackColor = true;
            this.DefaultXMLFormat_RadioButton.CheckedChanged += new System.EventHandler(this.DefaultXMLFormat_RadioButton_CheckedChanged);
            // 
            // CustomXMLFormat_RadioButton
            // 
            this.CustomXMLFormat_RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CustomXMLFormat_RadioButton.AutoSize = true;
            this.CustomXMLFormat_RadioButton.Location = new System.Drawing.Point(423, 6);
            this.CustomXMLFormat_RadioButton.Name = "CustomXMLFormat_RadioButton";
            this.CustomXMLFormat_RadioButton.Size = new System.Drawing.Size(138, 19);
            this.CustomXMLFormat_RadioButton.TabIndex = 3;
            this.CustomXMLFormat_RadioButton.TabStop = true;
            this.CustomXMLFormat_RadioButton.Text = "Custom XML Format";
            this.Main_ToolTip.SetToolTip(this.CustomXMLFormat_RadioButton, "Do not create an output index file");
            this.CustomXMLFormat_RadioButton.UseVisualStyleBackColor = true;
            this.CustomXMLFormat_RadioButton.CheckedChanged += new System.EventHandler(this.CustomXMLFormat_RadioButton_CheckedChanged);
            // 
            // NoIndexFile_RadioButton
            // 
            this.NoIndexFile_RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NoIndexFile_RadioButton.AutoSize = true;
            this.NoIndexFile_RadioButton.Location = new System.Drawing.Point(567, 6);
            this.NoIndexFile_RadioButton.Name = "NoIndexFile_RadioButton";
            this.NoIndexFile_RadioButton.Size = new System.Drawing.Size(97, 19);
            this.NoIndexFile_RadioButton.TabIndex = 4;
            this.NoIndexFile_RadioButton.TabStop = true;
            this.NoIndexFile_RadioButton.Text = "No Index File";
            this.Main_ToolTip.SetToolTip(this.NoIndexFile_RadioButton, "Do not create an output index file");
            this.NoIndexFile_RadioButton.UseVisualStyleBackColor = true;
            this.NoIndexFile_RadioButton.CheckedChanged += new System.EventHandler(this.NoIndexFile_RadioButton_CheckedChanged);
            // 
            // CustomXml_Button
            // 
            this.CustomXml_Button.Location = new System.Drawing.Point(670, 3);
            this.CustomXml_Button.Name = "CustomXml_Button";
            this.CustomXml_Button.Size = new System.Drawing.Size(92, 25);
            this.CustomXml_Button.TabIndex = 5;
            this.CustomXml_Button.Text = "Custom XML";
            this.CustomXml_Button.UseVisualStyleBackColor = true;
            this.CustomXml_Button.Click += new System.EventHandler(this.CustomXml_Button_Click);
            // 
            // OutputFileDetails_GroupBox
            // 
            this.OutputFileDetails_GroupBox.AutoSize = true;
            this.OutputFileDetails_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputFileDetails_GroupBox.Controls.Add(this.OutputFiledDetails_TableLayoutPanel);
            this.OutputFileDetails_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputFileDetails_GroupBox.Enabled = false;
            this.OutputFileDetails_GroupBox.Location = new System.Drawing.Point(3, 60);
            this.OutputFileDetails_GroupBox.Name = "OutputFileDetails_GroupBox";
            this.OutputFileDetails_GroupBox.Size = new System.Drawing.Size(759, 455);
            this.OutputFileDetails_GroupBox.TabIndex = 1;
            this.OutputFileDetails_GroupBox.TabStop = false;
            this.OutputFileDetails_GroupBox.Text = "Output File Details";
            // 
            // OutputFiledDetails_TableLayoutPanel
            // 
            this.OutputFiledDetails_TableLayoutPanel.AutoSize = true;
            this.OutputFiledDetails_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputFiledDetails_TableLayoutPanel.ColumnCount = 1;
            this.OutputFiledDetails_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OutputFiledDetails_TableLayoutPanel.Controls.Add(this.CustomFooter_TextBox, 0, 7);
            this.OutputFiledDetails_TableLayoutPanel.Controls.Add(this.OutputFileDetails5_FlowLayoutPanel, 0, 6);
            this.OutputFiledDetails_TableLayoutPanel.Controls.Add(this.OutputFileDetails1_FlowLayoutPanel, 0, 0);
            this.OutputFiledDetails_TableLayoutPanel.Controls.Add(this.OutputFileDetails2_FlowLayoutPanel, 0, 1);
            this.OutputFiledDetails_TableLayoutPanel.Controls.Add(this.OutputFileDetails3_FlowLayoutPanel, 0, 2);
            this.OutputFiledDetails_TableLayoutPanel.Controls.Add(this.CustomHeader_TextBox, 0, 3);
            this.OutputFiledDetails_TableLayoutPanel.Controls.Add(this.OutputFileDetails4_FlowLayoutPanel, 0, 4);
            this.OutputFiledDetails_TableLayoutPanel.Controls.Add(this.CustomDataFormat_TextBox, 0, 5);
            this.OutputFiledDetails_TableLayoutPanel.Controls.Add(this.AvailableFields_GroupBox, 0, 8);
            this.OutputFiledDetails_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputFiledDetails_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.OutputFiledDetails_TableLayoutPanel.Name = "OutputFiledDetails_TableLayoutPanel";
            this.OutputFiledDetails_TableLayoutPanel.RowCount = 9;
            this.OutputFiledDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputFiledDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputFiledDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputFiledDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputFiledDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputFiledDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.OutputFiledDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputFiledDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputFiledDetails_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputFiledDetails_TableLayoutPanel.Size = new System.Drawing.Size(753, 435);
            this.OutputFiledDetails_TableLayoutPanel.TabIndex = 0;
            // 
            // CustomFooter_TextBox
            // 
            this.CustomFooter_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomFooter_TextBox.Enabled = false;
            this.CustomFooter_TextBox.Location = new System.Drawing.Point(3, 289);
            this.CustomFooter_TextBox.Name = "CustomFooter_TextBox";
            this.CustomFooter_TextBox.Size = new System.Drawing.Size(747, 21);
            this.CustomFooter_TextBox.TabIndex = 7;
            this.Main_ToolTip.SetToolTip(this.CustomFooter_TextBox, "Enter required field entry and order (e.g <<Total Records = >><<COUNT>>)");
            this.CustomFooter_TextBox.Enter += new System.EventHandler(this.CustomFooter_TextBox_Enter);
            this.CustomFooter_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CustomFooter_TextBox_KeyPress);
            this.CustomFooter_TextBox.Leave += new System.EventHandler(this.CustomFooter_TextBox_Leave);
            // 
            // OutputFileDetails5_FlowLayoutPanel
            // 
            this.OutputFileDetails5_FlowLayoutPanel.AutoSize = true;
            this.OutputFileDetails5_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputFileDetails5_FlowLayoutPanel.Controls.Add(this.AppendFooter_CheckBox);
            this.OutputFileDetails5_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputFileDetails5_FlowLayoutPanel.Location = new System.Drawing.Point(3, 258);
            this.OutputFileDetails5_FlowLayoutPanel.Name = "OutputFileDetails5_FlowLayoutPanel";
            this.OutputFileDetails5_FlowLayoutPanel.Size = new System.Drawing.Size(747, 25);
            this.OutputFileDetails5_FlowLayoutPanel.TabIndex = 6;
            // 
            // AppendFooter_CheckBox
            // 
            this.AppendFooter_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AppendFooter_CheckBox.AutoSize = true;
            this.AppendFooter_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.AppendFooter_CheckBox.Name = "AppendFooter_CheckBox";
            this.AppendFooter_CheckBox.Size = new System.Drawing.Size(106, 19);
            this.AppendFooter_CheckBox.TabIndex = 0;
            this.AppendFooter_CheckBox.Text = "Append Footer";
            this.Main_ToolTip.SetToolTip(this.AppendFooter_CheckBox, "Tick this option to specify a custom trailer record format");
            this.AppendFooter_CheckBox.UseVisualStyleBackColor = true;
            this.AppendFooter_CheckBox.CheckedChanged += new System.EventHandler(this.AppendFooter_CheckBox_CheckedChanged);
            // 
            // OutputFileDetails1_FlowLayoutPanel
            // 
            this.OutputFileDetails1_FlowLayoutPanel.AutoSize = true;
            this.OutputFileDetails1_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputFileDetails1_FlowLayoutPanel.Controls.Add(this.OutputFile_Label);
            this.OutputFileDetails1_FlowLayoutPanel.Controls.Add(this.OutputFile_ComboBox);
            this.OutputFileDetails1_FlowLayoutPanel.Controls.Add(this.OptionalOutputFolder_Label);
            this.OutputFileDetails1_FlowLayoutPanel.Controls.Add(this.OptionalOutputFolder_TextBox);
            this.OutputFileDetails1_FlowLayoutPanel.Controls.Add(this.OutputBrowse_Button);
            this.OutputFileDetails1_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputFileDetails1_FlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.OutputFileDetails1_FlowLayoutPanel.Name = "OutputFileDetails1_FlowLayoutPanel";
            this.OutputFileDetails1_FlowLayoutPanel.Size = new System.Drawing.Size(747, 29);
            this.OutputFileDetails1_FlowLayoutPanel.TabIndex = 0;
            this.OutputFileDetails1_FlowLayoutPanel.WrapContents = false;
            // 
            // OutputFile_Label
            // 
            this.OutputFile_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OutputFile_Label.AutoSize = true;
            this.OutputFile_Label.Enabled = false;
            this.OutputFile_Label.Location = new System.Drawing.Point(3, 7);
            this.OutputFile_Label.Name = "OutputFile_Label";
            this.OutputFile_Label.Size = new System.Drawing.Size(69, 15);
            this.OutputFile_Label.TabIndex = 0;
            this.OutputFile_Label.Text = "Output File:";
            // 
            // OutputFile_ComboBox
            // 
            this.OutputFile_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OutputFile_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutputFile_ComboBox.Enabled = false;
            this.OutputFile_ComboBox.FormattingEnabled = true;
            this.OutputFile_ComboBox.Location = new System.Drawing.Point(78, 3);
            this.OutputFile_ComboBox.Name = "OutputFile_ComboBox";
            this.OutputFile_ComboBox.Size = new System.Drawing.Size(66, 23);
            this.OutputFile_ComboBox.TabIndex = 0;
            this.OutputFile_ComboBox.SelectedIndexChanged += new System.EventHandler(this.OutputFile_ComboBox_SelectedIndexChanged);
            // 
            // OptionalOutputFolder_Label
            // 
            this.OptionalOutputFolder_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OptionalOutputFolder_Label.AutoSize = true;
            this.OptionalOutputFolder_Label.Enabled = false;
            this.OptionalOutputFolder_Label.Location = new System.Drawing.Point(150, 7);
            this.OptionalOutputFolder_Label.Name = "OptionalOutputFolder_Label";
            this.OptionalOutputFolder_Label.Size = new System.Drawing.Size(133, 15);
            this.OptionalOutputFolder_Label.TabIndex = 2;
            this.OptionalOutputFolder_Label.Text = "Optional Output Folder:";
            // 
            // OptionalOutputFolder_TextBox
            // 
            this.OptionalOutputFolder_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OptionalOutputFolder_TextBox.Enabled = false;
            this.OptionalOutputFolder_TextBox.Location = new System.Drawing.Point(289, 4);
            this.OptionalOutputFolder_TextBox.Name = "OptionalOutputFolder_TextBox";
            this.OptionalOutputFolder_TextBox.Size = new System.Drawing.Size(391, 21);
            this.OptionalOutputFolder_TextBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.OptionalOutputFolder_TextBox, "Optional output directory for this output index file (leave blank to use the job output directory)");
            // 
            // OutputBrowse_Button
            // 
            this.OutputBrowse_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OutputBrowse_Button.Enabled = false;
            this.OutputBrowse_Button.Location = new System.Drawing.Point(686, 4);
            this.OutputBrowse_Button.Name = "OutputBrowse_Button";
            this.OutputBrowse_Button.Size = new System.Drawing.Size(30, 21);
            this.OutputBrowse_Button.TabIndex = 4;
            this.OutputBrowse_Button.Text = "...";
            this.Main_ToolTip.SetToolTip(this.OutputBrowse_Button, "Select the Default Output Directory for this job type");
            this.OutputBrowse_Button.UseVisualStyleBackColor = true;
            this.OutputBrowse_Button.Click += new System.EventHandler(this.OutputBrowse_Button_Click);
            // 
            // OutputFileDetails2_FlowLayoutPanel
            // 
            this.OutputFileDetails2_FlowLayoutPanel.AutoSize = true;
            this.OutputFileDetails2_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputFileDetails2_FlowLayoutPanel.Controls.Add(this.FileExtension_Label);
            this.OutputFileDetails2_FlowLayoutPanel.Controls.Add(this.FileExtension_TextBox);
            this.OutputFileDetails2_FlowLayoutPanel.Controls.Add(this.FieldSeparator_Label);
            this.OutputFileDetails2_FlowLayoutPanel.Controls.Add(this.FieldSeparator_TextBox);
            this.OutputFileDetails2_FlowLayoutPanel.Controls.Add(this.QuotedFields_CheckBox);
            this.OutputFileDetails2_FlowLayoutPanel.Controls.Add(this.FixedWidthFields_CheckBox);
            this.OutputFileDetails2_FlowLayoutPanel.Controls.Add(this.ExcludeBlankFieldsFromXML_CheckBox);
            this.OutputFileDetails2_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputFileDetails2_FlowLayoutPanel.Location = new System.Drawing.Point(3, 38);
            this.OutputFileDetails2_FlowLayoutPanel.Name = "OutputFileDetails2_FlowLayoutPanel";
            this.OutputFileDetails2_FlowLayoutPanel.Size = new System.Drawing.Size(747, 27);
            this.OutputFileDetails2_FlowLayoutPanel.TabIndex = 1;
            this.OutputFileDetails2_FlowLayoutPanel.WrapContents = false;
            // 
            // FileExtension_Label
            // 
            this.FileExtension_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FileExtension_Label.AutoSize = true;
            this.FileExtension_Label.Enabled = false;
            this.FileExtension_Label.Location = new System.Drawing.Point(3, 6);
            this.FileExtension_Label.Name = "FileExtension_Label";
            this.FileExtension_Label.Size = new System.Drawing.Size(87, 15);
            this.FileExtension_Label.TabIndex = 0;
            this.FileExtension_Label.Text = "File Extension:";
            // 
            // FileExtension_TextBox
            // 
            this.FileExtension_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FileExtension_TextBox.Enabled = false;
            this.FileExtension_TextBox.Location = new System.Drawing.Point(96, 3);
            this.FileExtension_TextBox.Name = "FileExtension_TextBox";
            this.FileExtension_TextBox.Size = new System.Drawing.Size(48, 21);
            this.FileExtension_TextBox.TabIndex = 0;
            this.Main_ToolTip.SetToolTip(this.FileExtension_TextBox, "Enter the output file extension name (e.g. txt, dat)");
            // 
            // FieldSeparator_Label
            // 
            this.FieldSeparator_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FieldSeparator_Label.AutoSize = true;
            this.FieldSeparator_Label.Enabled = false;
            this.FieldSeparator_Label.Location = new System.Drawing.Point(150, 6);
            this.FieldSeparator_Label.Name = "FieldSeparator_Label";
            this.FieldSeparator_Label.Size = new System.Drawing.Size(94, 15);
            this.FieldSeparator_Label.TabIndex = 2;
            this.FieldSeparator_Label.Text = "Field Separator:";
            // 
            // FieldSeparator_TextBox
            // 
            this.FieldSeparator_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FieldSeparator_TextBox.Enabled = false;
            this.FieldSeparator_TextBox.Location = new System.Drawing.Point(250, 3);
            this.FieldSeparator_TextBox.Name = "FieldSeparator_TextBox";
            this.FieldSeparator_TextBox.Size = new System.Drawing.Size(28, 21);
            this.FieldSeparator_TextBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.FieldSeparator_TextBox, "Enter the field delimiter string you are using to delimit the fields (, or | or \\t)");
            this.FieldSeparator_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FieldSeparator_TextBox_KeyPress);
            // 
            // QuotedFields_CheckBox
            // 
            this.QuotedFields_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.QuotedFields_CheckBox.AutoSize = true;
            this.QuotedFields_CheckBox.Enabled = false;
            this.QuotedFields_CheckBox.Location = new System.Drawing.Point(284, 4);
            this.QuotedFields_CheckBox.Name = "QuotedFields_CheckBox";
            this.QuotedFields_CheckBox.Size = new System.Drawing.Size(102, 19);
            this.QuotedFields_CheckBox.TabIndex = 4;
            this.QuotedFields_CheckBox.Text = "Quoted Fields";
            this.Main_ToolTip.SetToolTip(this.QuotedFields_CheckBox, "Use a quoted string value in the output field (e.g. \"...\")");
            this.QuotedFields_CheckBox.UseVisualStyleBackColor = true;
            // 
            // FixedWidthFields_CheckBox
            // 
            this.FixedWidthFields_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FixedWidthFields_CheckBox.AutoSize = true;
            this.FixedWidthFields_CheckBox.Enabled = false;
            this.FixedWidthFields_CheckBox.Location = new System.Drawing.Point(392, 4);
            this.FixedWidthFields_CheckBox.Name = "FixedWidthFields_CheckBox";
            this.FixedWidthFields_CheckBox.Size = new System.Drawing.Size(126, 19);
            this.FixedWidthFields_CheckBox.TabIndex = 2;
            this.FixedWidthFields_CheckBox.Text = "Fixed Width Fields";
            this.Main_ToolTip.SetToolTip(this.FixedWidthFields_CheckBox, "Use fixed field witdh as specified by the KFI zone maximum length value");
            this.FixedWidthFields_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ExcludeBlankFieldsFromXML_CheckBox
            // 
            this.ExcludeBlankFieldsFromXML_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ExcludeBlankFieldsFromXML_CheckBox.AutoSize = true;
            this.ExcludeBlankFieldsFromXML_CheckBox.Enabled = false;
            this.ExcludeBlankFieldsFromXML_CheckBox.Location = new System.Drawing.Point(524, 4);
            this.ExcludeBlankFieldsFromXML_CheckBox.Name = "ExcludeBlankFieldsFromXML_CheckBox";
            this.ExcludeBlankFieldsFromXML_CheckBox.Size = new System.Drawing.Size(201, 19);
            this.ExcludeBlankFieldsFromXML_CheckBox.TabIndex = 3;
            this.ExcludeBlankFieldsFromXML_CheckBox.Text = "Exclude Blank Fields From XML";
            this.Main_ToolTip.SetToolTip(this.ExcludeBlankFieldsFromXML_CheckBox, "Excludes Blank Fields From XML Output");
            this.ExcludeBlankFieldsFromXML_CheckBox.UseVisualStyleBackColor = true;
            // 
            // OutputFileDetails3_FlowLayoutPanel
            // 
            this.OutputFileDetails3_FlowLayoutPanel.AutoSize = true;
            this.OutputFileDetails3_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputFileDetails3_FlowLayoutPanel.Controls.Add(this.PrependHeadings_CheckBox);
            this.OutputFileDetails3_FlowLayoutPanel.Controls.Add(this.CustomHeadings_CheckBox);
            this.OutputFileDetails3_FlowLayoutPanel.Controls.Add(this.UseDataColumnHeadings_Button);
            this.OutputFileDetails3_FlowLayoutPanel.Controls.Add(this.GroupSeparator_Label);
            this.OutputFileDetails3_FlowLayoutPanel.Controls.Add(this.GroupSeparator_TextBox);
            this.OutputFileDetails3_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputFileDetails3_FlowLayoutPanel.Location = new System.Drawing.Point(3, 71);
            this.OutputFileDetails3_FlowLayoutPanel.Name = "OutputFileDetails3_FlowLayoutPanel";
            this.OutputFileDetails3_FlowLayoutPanel.Size = new System.Drawing.Size(747, 31);
            this.OutputFileDetails3_FlowLayoutPanel.TabIndex = 2;
            this.OutputFileDetails3_FlowLayoutPanel.WrapContents = false;
            // 
            // PrependHeadings_CheckBox
            // 
            this.PrependHeadings_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PrependHeadings_CheckBox.AutoSize = true;
            this.PrependHeadings_CheckBox.Enabled = false;
            this.PrependHeadings_CheckBox.Location = new System.Drawing.Point(3, 6);
            this.PrependHeadings_CheckBox.Name = "PrependHeadings_CheckBox";
            this.PrependHeadings_CheckBox.Size = new System.Drawing.Size(129, 19);
            this.PrependHeadings_CheckBox.TabIndex = 0;
            this.PrependHeadings_CheckBox.Text = "Prepend Headings";
            this.Main_ToolTip.SetToolTip(this.PrependHeadings_CheckBox, "Tick this option to specify a custom header record format");
            this.PrependHeadings_CheckBox.UseVisualStyleBackColor = true;
            this.PrependHeadings_CheckBox.CheckedChanged += new System.EventHandler(this.PrependHeadings_CheckBox_CheckedChanged);
            // 
            // CustomHeadings_CheckBox
            // 
            this.CustomHeadings_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CustomHeadings_CheckBox.AutoSize = true;
            this.CustomHeadings_CheckBox.Enabled = false;
            this.CustomHeadings_CheckBox.Location = new System.Drawing.Point(138, 6);
            this.CustomHeadings_CheckBox.Name = "CustomHeadings_CheckBox";
            this.CustomHeadings_CheckBox.Size = new System.Drawing.Size(256, 19);
            this.CustomHeadings_CheckBox.TabIndex = 1;
            this.CustomHeadings_CheckBox.Text = "Custom Headings As Upload Field Names";
            this.Main_ToolTip.SetToolTip(this.CustomHeadings_CheckBox, "Tick this option to use the custom header fields as the upload field names");
            this.CustomHeadings_CheckBox.UseVisualStyleBackColor = true;
            this.CustomHeadings_CheckBox.CheckedChanged += new System.EventHandler(this.CustomHeadings_CheckBox_CheckedChanged);
            // 
            // UseDataColumnHeadings_Button
            // 
            this.UseDataColumnHeadings_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UseDataColumnHeadings_Button.Enabled = false;
            this.UseDataColumnHeadings_Button.Location = new System.Drawing.Point(400, 3);
            this.UseDataColumnHeadings_Button.Name = "UseDataColumnHeadings_Button";
            this.UseDataColumnHeadings_Button.Size = new System.Drawing.Size(173, 25);
            this.UseDataColumnHeadings_Button.TabIndex = 2;
            this.UseDataColumnHeadings_Button.Text = "&Use Data Column Headings";
            this.Main_ToolTip.SetToolTip(this.UseDataColumnHeadings_Button, "Use the data field names as the column names in the customised header");
            this.UseDataColumnHeadings_Button.UseVisualStyleBackColor = true;
            this.UseDataColumnHeadings_Button.Click += new System.EventHandler(this.UseDataColumnHeadings_Button_Click);
            // 
            // GroupSeparator_Label
            // 
            this.GroupSeparator_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GroupSeparator_Label.AutoSize = true;
            this.GroupSeparator_Label.Enabled = false;
            this.GroupSeparator_Label.Location = new System.Drawing.Point(579, 8);
            this.GroupSeparator_Label.Name = "GroupSeparator_Label";
            this.GroupSeparator_Label.Size = new System.Drawing.Size(101, 15);
            this.GroupSeparator_Label.TabIndex = 3;
            this.GroupSeparator_Label.Text = "Group Separator:";
            // 
            // GroupSeparator_TextBox
            // 
            this.GroupSeparator_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GroupSeparator_TextBox.Enabled = false;
            this.GroupSeparator_TextBox.Location = new System.Drawing.Point(686, 5);
            this.GroupSeparator_TextBox.Name = "GroupSeparator_TextBox";
            this.GroupSeparator_TextBox.Size = new System.Drawing.Size(28, 21);
            this.GroupSeparator_TextBox.TabIndex = 3;
            this.Main_ToolTip.SetToolTip(this.GroupSeparator_TextBox, "Enter the delimiter string you are using to delimit the group (hits combined) values (, or | or \\t)");
            // 
            // CustomHeader_TextBox
            // 
            this.CustomHeader_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomHeader_TextBox.Enabled = false;
            this.CustomHeader_TextBox.Location = new System.Drawing.Point(3, 108);
            this.CustomHeader_TextBox.MinimumSize = new System.Drawing.Size(4, 42);
            this.CustomHeader_TextBox.Multiline = true;
            this.CustomHeader_TextBox.Name = "CustomHeader_TextBox";
            this.CustomHeader_TextBox.Size = new System.Drawing.Size(747, 42);
            this.CustomHeader_TextBox.TabIndex = 3;
            this.Main_ToolTip.SetToolTip(this.CustomHeader_TextBox, "Enter the required field entry using the Available Fields Panels panel below");
            this.CustomHeader_TextBox.WordWrap = false;
            this.CustomHeader_TextBox.Enter += new System.EventHandler(this.CustomHeader_TextBox_Enter);
            this.CustomHeader_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CustomHeader_TextBox_KeyPress);
            this.CustomHeader_TextBox.Leave += new System.EventHandler(this.CustomHeader_TextBox_Leave);
            // 
            // OutputFileDetails4_FlowLayoutPanel
            // 
            this.OutputFileDetails4_FlowLayoutPanel.AutoSize = true;
            this.OutputFileDetails4_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputFileDetails4_FlowLayoutPanel.Controls.Add(this.InsertDataText_CheckBox);
            this.OutputFileDetails4_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputFileDetails4_FlowLayoutPanel.Location = new System.Drawing.Point(3, 156);
            this.OutputFileDetails4_FlowLayoutPanel.Name = "OutputFileDetails4_FlowLayoutPanel";
            this.OutputFileDetails4_FlowLayoutPanel.Size = new System.Drawing.Size(747, 25);
            this.OutputFileDetails4_FlowLayoutPanel.TabIndex = 4;
            // 
            // InsertDataText_CheckBox
            // 
            this.InsertDataText_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InsertDataText_CheckBox.AutoSize = true;
            this.InsertDataText_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.InsertDataText_CheckBox.Name = "InsertDataText_CheckBox";
            this.InsertDataText_CheckBox.Size = new System.Drawing.Size(111, 19);
            this.InsertDataText_CheckBox.TabIndex = 0;
            this.InsertDataText_CheckBox.Text = "Insert Data Text";
            this.Main_ToolTip.SetToolTip(this.InsertDataText_CheckBox, "Tick this option to specify a custom data record format");
            this.InsertDataText_CheckBox.UseVisualStyleBackColor = true;
            this.InsertDataText_CheckBox.CheckedChanged += new System.EventHandler(this.InsertDataText_CheckBox_CheckedChanged);
            // 
            // CustomDataFormat_TextBox
            // 
            this.CustomDataFormat_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomDataFormat_TextBox.Enabled = false;
            this.CustomDataFormat_TextBox.Location = new System.Drawing.Point(3, 187);
            this.CustomDataFormat_TextBox.MinimumSize = new System.Drawing.Size(740, 72);
            this.CustomDataFormat_TextBox.Multiline = true;
            this.CustomDataFormat_TextBox.Name = "CustomDataFormat_TextBox";
            this.CustomDataFormat_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CustomDataFormat_TextBox.Size = new System.Drawing.Size(747, 72);
            this.CustomDataFormat_TextBox.TabIndex = 5;
            this.Main_ToolTip.SetToolTip(this.CustomDataFormat_TextBox, "Enter the required field entry using the Available Fields Panels panel below");
            this.CustomDataFormat_TextBox.WordWrap = false;
            this.CustomDataFormat_TextBox.Enter += new System.EventHandler(this.CustomDataFormat_TextBox_Enter);
            this.CustomDataFormat_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CustomDataFormat_TextBox_KeyPress);
            this.CustomDataFormat_TextBox.Leave += new System.EventHandler(this.CustomDataFormat_TextBox_Leave);
            // 
            // AvailableFields_GroupBox
            // 
            this.AvailableFields_GroupBox.AutoSize = true;
            this.AvailableFields_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AvailableFields_GroupBox.Controls.Add(this.AvailableFields_TableLayoutPanel);
            this.AvailableFields_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AvailableFields_GroupBox.Enabled = false;
            this.AvailableFields_GroupBox.Location = new System.Drawing.Point(3, 316);
            this.AvailableFields_GroupBox.Name = "AvailableFields_GroupBox";
            this.AvailableFields_GroupBox.Size = new System.Drawing.Size(747, 116);
            this.AvailableFields_GroupBox.TabIndex = 8;
            this.AvailableFields_GroupBox.TabStop = false;
            this.AvailableFields_GroupBox.Text = "Available Fields";
            // 
            // AvailableFields_TableLayoutPanel
            // 
            this.AvailableFields_TableLayoutPanel.AutoSize = true;
            this.AvailableFields_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AvailableFields_TableLayoutPanel.ColumnCount = 3;
            this.AvailableFields_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AvailableFields_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AvailableFields_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AvailableFields_TableLayoutPanel.Controls.Add(this.InsertFields_Button, 2, 0);
            this.AvailableFields_TableLayoutPanel.Controls.Add(this.Field_ListView, 1, 0);
            this.AvailableFields_TableLayoutPanel.Controls.Add(this.AvailableFields_FlowLayoutPanel, 0, 0);
            this.AvailableFields_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AvailableFields_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.AvailableFields_TableLayoutPanel.Name = "AvailableFields_TableLayoutPanel";
            this.AvailableFields_TableLayoutPanel.RowCount = 1;
            this.AvailableFields_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AvailableFields_TableLayoutPanel.Size = new System.Drawing.Size(741, 96);
            this.AvailableFields_TableLayoutPanel.TabIndex = 2;
            // 
            // InsertFields_Button
            // 
            this.InsertFields_Button.AutoSize = true;
            this.InsertFields_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.InsertFields_Button.Enabled = false;
            this.InsertFields_Button.Location = new System.Drawing.Point(643, 3);
            this.InsertFields_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.InsertFields_Button.Name = "InsertFields_Button";
            this.InsertFields_Button.Size = new System.Drawing.Size(95, 30);
            this.InsertFields_Button.TabIndex = 1;
            this.InsertFields_Button.Text = "&Insert Field(s)";
            this.Main_ToolTip.SetToolTip(this.InsertFields_Button, "Insert the selected field(s) in to the customised output format");
            this.InsertFields_Button.UseVisualStyleBackColor = true;
            this.InsertFields_Button.Click += new System.EventHandler(this.InsertFields_Button_Click);
            // 
            // Field_ListView
            // 
            this.Field_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Main_ColumnHeader});
            this.Field_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Field_ListView.Enabled = false;
            this.Field_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Field_ListView.Location = new System.Drawing.Point(330, 3);
            this.Field_ListView.Name = "Field_ListView";
            this.Field_ListView.Size = new System.Drawing.Size(307, 90);
            this.Field_ListView.TabIndex = 0;
            this.Main_ToolTip.SetToolTip(this.Field_ListView, "Choose field(s) from this list");
            this.Field_ListView.UseCompatibleStateImageBehavior = false;
            this.Field_ListView.View = System.Windows.Forms.View.Details;
            this.Field_ListView.DoubleClick += new System.EventHandler(this.Field_ListView_DoubleClick);
            this.Field_ListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_ListView_KeyDown);
            this.Field_ListView.Leave += new System.EventHandler(this.Field_ListView_Leave);
            // 
            // Main_ColumnHeader
            // 
            this.Main_ColumnHeader.Width = 300;
            // 
            // AvailableFields_FlowLayoutPanel
            // 
            this.AvailableFields_FlowLayoutPanel.Controls.Add(this.SystemAndCombinationFields_RadioButton);
            this.AvailableFields_FlowLayoutPanel.Controls.Add(this.Fields_RadioButton);
            this.AvailableFields_FlowLayoutPanel.Controls.Add(this.Groups_RadioButton);
            this.AvailableFields_FlowLayoutPanel.Controls.Add(this.GroupsHitsCombined_RadioButton);
            this.AvailableFields_FlowLayoutPanel.Controls.Add(this.ZoneImagePaths_RadioButton);
            this.AvailableFields_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AvailableFields_FlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.AvailableFields_FlowLayoutPanel.Name = "AvailableFields_FlowLayoutPanel";
            this.AvailableFields_FlowLayoutPanel.Size = new System.Drawing.Size(321, 90);
            this.AvailableFields_FlowLayoutPanel.TabIndex = 0;
            // 
            // SystemAndCombinationFields_RadioButton
            // 
            this.SystemAndCombinationFields_RadioButton.AutoSize = true;
            this.SystemAndCombinationFields_RadioButton.Checked = true;
            this.SystemAndCombinationFields_RadioButton.Enabled = false;
            this.SystemAndCombinationFields_RadioButton.Location = new System.Drawing.Point(3, 3);
            this.SystemAndCombinationFields_RadioButton.Name = "SystemAndCombinationFields_RadioButton";
            this.SystemAndCombinationFields_RadioButton.Size = new System.Drawing.Size(198, 19);
            this.SystemAndCombinationFields_RadioButton.TabIndex = 0;
            this.SystemAndCombinationFields_RadioButton.TabStop = true;
            this.SystemAndCombinationFields_RadioButton.Text = "System and Combination Fields";
            this.Main_ToolTip.SetToolTip(this.SystemAndCombinationFields_RadioButton, "System fields (e.g. Date, Computer name) and Field Combinations (e.g All Fields)");
            this.SystemAndCombinationFields_RadioButton.UseVisualStyleBackColor = true;
            this.SystemAndCombinationFields_RadioButton.CheckedChanged += new System.EventHandler(this.SystemAndCombinationFields_RadioButton_CheckedChanged);
            // 
            // Fields_RadioButton
            // 
            this.Fields_RadioButton.AutoSize = true;
            this.Fields_RadioButton.Enabled = false;
            this.Fields_RadioButton.Location = new System.Drawing.Point(207, 3);
            this.Fields_RadioButton.Name = "Fields_RadioButton";
            this.Fields_RadioButton.Size = new System.Drawing.Size(58, 19);
            this.Fields_RadioButton.TabIndex = 1;
            this.Fields_RadioButton.TabStop = true;
            this.Fields_RadioButton.Text = "Fields";
            this.Main_ToolTip.SetToolTip(this.Fields_RadioButton, "The fields defined for this KFI");
            this.Fields_RadioButton.UseVisualStyleBackColor = true;
            this.Fields_RadioButton.CheckedChanged += new System.EventHandler(this.Fields_RadioButton_CheckedChanged);
            // 
            // Groups_RadioButton
            // 
            this.Groups_RadioButton.AutoSize = true;
            this.Groups_RadioButton.Enabled = false;
            this.Groups_RadioButton.Location = new System.Drawing.Point(3, 28);
            this.Groups_RadioButton.Name = "Groups_RadioButton";
            this.Groups_RadioButton.Size = new System.Drawing.Size(65, 19);
            this.Groups_RadioButton.TabIndex = 2;
            this.Groups_RadioButton.TabStop = true;
            this.Groups_RadioButton.Text = "Groups";
            this.Main_ToolTip.SetToolTip(this.Groups_RadioButton, "The OMR Groups");
            this.Groups_RadioButton.UseVisualStyleBackColor = true;
            this.Groups_RadioButton.CheckedChanged += new System.EventHandler(this.Groups_RadioButton_CheckedChanged);
            // 
            // GroupsHitsCombined_RadioButton
            // 
            this.GroupsHitsCombined_RadioButton.AutoSize = true;
            this.GroupsHitsCombined_RadioButton.Enabled = false;
            this.GroupsHitsCombined_RadioButton.Location = new System.Drawing.Point(74, 28);
            this.GroupsHitsCombined_RadioButton.Name = "GroupsHitsCombined_RadioButton";
            this.GroupsHitsCombined_RadioButton.Size = new System.Drawing.Size(157, 19);
            this.GroupsHitsCombined_RadioButton.TabIndex = 3;
            this.GroupsHitsCombined_RadioButton.TabStop = true;
            this.GroupsHitsCombined_RadioButton.Text = "Groups (Hits Combined)";
            this.Main_ToolTip.SetToolTip(this.GroupsHitsCombined_RadioButton, "The OMR Groups - All hits are combined in to a single field");
            this.GroupsHitsCombined_RadioButton.UseVisualStyleBackColor = true;
            this.GroupsHitsCombined_RadioButton.CheckedChanged += new System.EventHandler(this.GroupsHitsCombined_RadioButton_CheckedChanged);
            // 
            // ZoneImagePaths_RadioButton
            // 
            this.ZoneImagePaths_RadioButton.AutoSize = true;
            this.ZoneImagePaths_RadioButton.Enabled = false;
            this.ZoneImagePaths_RadioButton.Location = new System.Drawing.Point(3, 53);
            this.ZoneImagePaths_RadioButton.Name = "ZoneImagePaths_RadioButton";
            this.ZoneImagePaths_RadioButton.Size = new System.Drawing.Size(125, 19);
            this.ZoneImagePaths_RadioButton.TabIndex = 4;
            this.ZoneImagePaths_RadioButton.TabStop = true;
            this.ZoneImagePaths_RadioButton.Text = "Zone Image Paths";
            this.Main_ToolTip.SetToolTip(this.ZoneImagePaths_RadioButton, "The file paths to any zone image files output (when specified)");
            this.ZoneImagePaths_RadioButton.UseVisualStyleBackColor = true;
            this.ZoneImagePaths_RadioButton.CheckedChanged += new System.EventHandler(this.ZoneImagePaths_RadioButton_CheckedChanged);
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Save_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 521);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(759, 36);
            this.Buttons_FlowLayoutPanel.TabIndex = 2;
            this.Buttons_FlowLayoutPanel.WrapContents = false;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(661, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "&Cancel";
            this.Main_ToolTip.SetToolTip(this.Cancel_Button, "Close this screen");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // Save_Button
            // 
            this.Save_Button.AutoSize = true;
            this.Save_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Save_Button.Location = new System.Drawing.Point(560, 3);
            this.Save_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Save_Button.Name = "Save_Button";
            this.Save_Button.Size = new System.Drawing.Size(95, 30);
            this.Save_Button.TabIndex = 0;
            this.Save_Button.Text = "&Save";
            this.Main_ToolTip.SetToolTip(this.Save_Button, "Save the changes and close this screen");
            this.Save_Button.UseVisualStyleBackColor = true;
            this.Save_Button.Click += new System.EventHandler(this.Save_Button_Click);
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.OutputFormatTypes_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.OutputFileDetails_GroupBox, 0, 1);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 3;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(765, 560);
            this.Main_TableLayoutPanel.TabIndex = 3;
            // 
            // KFI_CustomisedOutput_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(765, 560);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(778, 598);
            this.Name = "KFI_CustomisedOutput_Form";
            this.Text = "KFI Output Format Definer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KFI_CustomisedOutput_Form_FormClosing);
            this.Load += new System.EventHandler(this.KFI_CustomisedOutput_Form_Load);
            this.OutputFormatTypes_GroupBox.ResumeLayout(false);
            this.OutputFormatTypes_GroupBox.PerformLayout();
            this.OutputFormatTypes_FlowLayoutPanel.ResumeLayout(false);
            this.OutputFormatTypes_FlowLayoutPanel.PerformLayout();
            this.OutputFileDetails_GroupBox.ResumeLayout(false);
            this.OutputFileDetails_GroupBox.PerformLayout();
            this.OutputFiledDetails_TableLayoutPanel.ResumeLayout(false);
            this.OutputFiledDetails_TableLayoutPanel.PerformLayout();
            this.OutputFileDetails5_FlowLayoutPanel.ResumeLayout(false);
            this.OutputFileDetails5_FlowLayoutPanel.PerformLayout();
            this.OutputFileDetails1_FlowLayoutPanel.ResumeLayout(false);
            this.OutputFileDetails1_FlowLayoutPanel.PerformLayout();
            this.OutputFileDetails2_FlowLayoutPanel.ResumeLayout(false);
            this.OutputFileDetails2_FlowLayoutPanel.PerformLayout();
            this.OutputFileDetails3_FlowLayoutPanel.ResumeLayout(false);
            this.OutputFileDetails3_FlowLayoutPanel.PerformLayout();
            this.OutputFileDetails4_FlowLayoutPanel.ResumeLayout(false);
            this.OutputFileDetails4_FlowLayoutPanel.PerformLayout();
            this.AvailableFields_GroupBox.ResumeLayout(false);
            this.AvailableFields_GroupBox.PerformLayout();
            this.AvailableFields_TableLayoutPanel.ResumeLayout(false);
            this.AvailableFields_TableLayoutPanel.PerformLayout();
            this.AvailableFields_FlowLayoutPanel.ResumeLayout(false);
            this.AvailableFields_FlowLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox OutputFormatTypes_GroupBox;
        private System.Windows.Forms.FlowLayoutPanel OutputFormatTypes_FlowLayoutPanel;
        private System.Windows.Forms.GroupBox OutputFileDetails_GroupBox;
        private System.Windows.Forms.TableLayoutPanel OutputFiledDetails_TableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button Save_Button;
        private System.Windows.Forms.FlowLayoutPanel OutputFileDetails1_FlowLayoutPanel;
        private System.Windows.Forms.Label OutputFile_Label;
        private System.Windows.Forms.ComboBox OutputFile_ComboBox;
        private System.Windows.Forms.Label OptionalOutputFolder_Label;
        private System.Windows.Forms.TextBox OptionalOutputFolder_TextBox;
        private System.Windows.Forms.Button OutputBrowse_Button;
        private System.Windows.Forms.FlowLayoutPanel OutputFileDetails2_FlowLayoutPanel;
        private System.Windows.Forms.Label FileExtension_Label;
        private System.Windows.Forms.TextBox FileExtension_TextBox;
        private System.Windows.Forms.Label FieldSeparator_Label;
        private System.Windows.Forms.TextBox FieldSeparator_TextBox;
        private System.Windows.Forms.CheckBox QuotedFields_CheckBox;
        private System.Windows.Forms.CheckBox FixedWidthFields_CheckBox;
        private System.Windows.Forms.CheckBox ExcludeBlankFieldsFromXML_CheckBox;
        private System.Windows.Forms.FlowLayoutPanel OutputFileDetails3_FlowLayoutPanel;
        private System.Windows.Forms.CheckBox PrependHeadings_CheckBox;
        private System.Windows.Forms.CheckBox CustomHeadings_CheckBox;
        private System.Windows.Forms.Button UseDataColumnHeadings_Button;
        private System.Windows.Forms.Label GroupSeparator_Label;
        private System.Windows.Forms.TextBox GroupSeparator_TextBox;
        private System.Windows.Forms.TextBox CustomHeader_TextBox;
        private System.Windows.Forms.FlowLayoutPanel OutputFileDetails4_FlowLayoutPanel;
        private System.Windows.Forms.CheckBox InsertDataText_CheckBox;
        private System.Windows.Forms.TextBox CustomFooter_TextBox;
        private System.Windows.Forms.FlowLayoutPanel OutputFileDetails5_FlowLayoutPanel;
        private System.Windows.Forms.CheckBox AppendFooter_CheckBox;
        private System.Windows.Forms.TextBox CustomDataFormat_TextBox;
        private System.Windows.Forms.RadioButton DefaultCSVFormat_RadioButton;
        private System.Windows.Forms.RadioButton CustomCSVFormat_RadioButton;
        private System.Windows.Forms.RadioButton DefaultXMLFormat_RadioButton;
        private System.Windows.Forms.RadioButton CustomXMLFormat_RadioButton;
        private System.Windows.Forms.RadioButton NoIndexFile_RadioButton;
        private System.Windows.Forms.GroupBox AvailableFields_GroupBox;
        private System.Windows.Forms.FlowLayoutPanel AvailableFields_FlowLayoutPanel;
        private System.Windows.Forms.RadioButton SystemAndCombinationFields_RadioButton;
        private System.Windows.Forms.RadioButton Fields_RadioButton;
        private System.Windows.Forms.RadioButton Groups_RadioButton;
        private System.Windows.Forms.RadioButton GroupsHitsCombined_RadioButton;
        private System.Windows.Forms.RadioButton ZoneImagePaths_RadioButton;
        private System.Windows.Forms.ListView Field_ListView;
        private System.Windows.Forms.ColumnHeader Main_ColumnHeader;
        private System.Windows.Forms.Button InsertFields_Button;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private System.Windows.Forms.TableLayoutPanel AvailableFields_TableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.Button CustomXml_Button;
    }
}
