namespace PriraTor.Plugins.DorsaRix.Forms
{
    internal partial class OutputDocument_Form
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputDocument_Form));
            this.Submit_Button = new System.Windows.Forms.Button();
            this.Description_Text = new System.Windows.Forms.TextBox();
            this.UploadPath_Text = new System.Windows.Forms.TextBox();
            this.Browse_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.UploadPath_Label = new System.Windows.Forms.Label();
            this.Description_Label = new System.Windows.Forms.Label();
            this.DocumentType_Label = new System.Windows.Forms.Label();
            this.PropertySetType_label = new System.Windows.Forms.Label();
            this.DocumentType_Combo = new System.Windows.Forms.ComboBox();
            this.PropertySetType_Combo = new System.Windows.Forms.ComboBox();
            this.Retention_Combo = new System.Windows.Forms.ComboBox();
            this.Retention_Label = new System.Windows.Forms.Label();
            this.AddPropertySet_Button = new System.Windows.Forms.Button();
            this.Flow_Label = new System.Windows.Forms.Label();
            this.Name_Label = new System.Windows.Forms.Label();
            this.Name_Text = new System.Windows.Forms.TextBox();
            this.Keywords_Text = new System.Windows.Forms.TextBox();
            this.Keywords_Label = new System.Windows.Forms.Label();
            this.CompletionStatus_Group = new System.Windows.Forms.GroupBox();
            this.DocumentComplationStatus_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CompletionDate_DatePicker = new System.Windows.Forms.DateTimePicker();
            this.CompletedDocument_CheckBox = new System.Windows.Forms.CheckBox();
            this.CompletionDate_Label = new System.Windows.Forms.Label();
            this.DocumentProperties_GroupBox = new System.Windows.Forms.GroupBox();
            this.DocumentProperties_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Workflow_Button = new System.Windows.Forms.Button();
            this.WorkflowName_TextBox = new System.Windows.Forms.TextBox();
            this.FileExtension_Label = new System.Windows.Forms.Label();
            this.AllowVersionControl_CheckBox = new System.Windows.Forms.CheckBox();
            this.ReUseFolder_Check = new System.Windows.Forms.CheckBox();
            this.PropertySets_GroupBox = new System.Windows.Forms.GroupBox();
            this.PropertySets_FlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Buttons_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Reset_Button = new System.Windows.Forms.Button();
            this.CompletionStatus_Group.SuspendLayout();
            this.DocumentComplationStatus_TableLayoutPanel.SuspendLayout();
            this.DocumentProperties_GroupBox.SuspendLayout();
            this.DocumentProperties_TableLayoutPanel.SuspendLayout();
            this.PropertySets_GroupBox.SuspendLayout();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.Buttons_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Submit_Button
            // 
            this.Submit_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Submit_Button.AutoSize = true;
            this.Submit_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Submit_Button.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Submit_Button.Location = new System.Drawing.Point(469, 3);
            this.Submit_Button.MinimumSize = new System.Drawing.Size(97, 30);
            this.Submit_Button.Name = "Submit_Button";
            this.Submit_Button.Size = new System.Drawing.Size(97, 30);
            this.Submit_Button.TabIndex = 0;
            this.Submit_Button.Text = "Submit";
            this.Submit_Button.UseVisualStyleBackColor = true;
            this.Submit_Button.Click += new System.EventHandler(this.UploadDocument_Button_Click);
            // 
            // Description_Text
            // 
            this.DocumentProperties_TableLayoutPanel.SetColumnSpan(this.Description_Text, 2);
            this.Description_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Description_Text.Location = new System.Drawing.Point(3, 107);
            this.Description_Text.Multiline = true;
            this.Description_Text.Name = "Description_Text";
            this.Description_Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Description_Text.Size = new System.Drawing.Size(304, 98);
            this.Description_Text.TabIndex = 8;
            // 
            // UploadPath_Text
            // 
            this.UploadPath_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UploadPath_Text.Enabled = false;
            this.UploadPath_Text.Location = new System.Drawing.Point(3, 16);
            this.UploadPath_Text.Name = "UploadPath_Text";
            this.UploadPath_Text.Size = new System.Drawing.Size(236, 20);
            this.UploadPath_Text.TabIndex = 1;
            this.UploadPath_Text.TextChanged += new System.EventHandler(this.OutputPath_Text_TextChanged);
            // 
            // Browse_Button
            // 
            this.Browse_Button.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Browse_Button.Location = new System.Drawing.Point(245, 16);
            this.Browse_Button.Name = "Browse_Button";
            this.Browse_Button.Size = new System.Drawing.Size(34, 23);
            this.Browse_Button.TabIndex = 2;
            this.Browse_Button.Text = "...";
            this.Browse_Button.UseVisualStyleBackColor = true;
            this.Browse_Button.Click += new System.EventHandler(this.Browse_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Cancel_Button.Location = new System.Drawing.Point(572, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(97, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(97, 30);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // UploadPath_Label
            // 
            this.UploadPath_Label.AutoSize = true;
            this.UploadPath_Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.UploadPath_Label.Location = new System.Drawing.Point(3, 0);
            this.UploadPath_Label.Name = "UploadPath_Label";
            this.UploadPath_Label.Size = new System.Drawing.Size(86, 13);
            this.UploadPath_Label.TabIndex = 0;
            this.UploadPath_Label.Text = "dorsaRix folder:";
            // 
            // Description_Label
            // 
            this.Description_Label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Description_Label.AutoSize = true;
            this.Description_Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Description_Label.Location = new System.Drawing.Point(3, 91);
            this.Description_Label.Name = "Description_Label";
            this.Description_Label.Size = new System.Drawing.Size(64, 13);
            this.Description_Label.TabIndex = 7;
            this.Description_Label.Text = "Description:";
            // 
            // DocumentType_Label
            // 
            this.DocumentType_Label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.DocumentType_Label.AutoSize = true;
            this.DocumentType_Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DocumentType_Label.Location = new System.Drawing.Point(3, 395);
            this.DocumentType_Label.Margin = new System.Windows.Forms.Padding(3);
            this.DocumentType_Label.Name = "DocumentType_Label";
            this.DocumentType_Label.Size = new System.Drawing.Size(86, 13);
            this.DocumentType_Label.TabIndex = 15;
            this.DocumentType_Label.Text = "Document Type:";
            // 
            // PropertySetType_label
            // 
            this.PropertySetType_label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.PropertySetType_label.AutoSize = true;
            this.PropertySetType_label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.PropertySetType_label.Location = new System.Drawing.Point(3, 441);
            this.PropertySetType_label.Margin = new System.Windows.Forms.Padding(3);
            this.PropertySetType_label.Name = "PropertySetType_label";
            this.PropertySetType_label.Size = new System.Drawing.Size(99, 13);
            this.PropertySetType_label.TabIndex = 17;
            this.PropertySetType_label.Text = "Custom properties:";
            // 
            // DocumentType_Combo
            // 
            this.DocumentType_Combo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentType_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentType_Combo.FormattingEnabled = true;
            this.DocumentType_Combo.Items.AddRange(new object[] {
            "Generic"});
            this.DocumentType_Combo.Location = new System.Drawing.Point(3, 414);
            this.DocumentType_Combo.Name = "DocumentType_Combo";
            this.DocumentType_Combo.Size = new System.Drawing.Size(236, 21);
            this.DocumentType_Combo.TabIndex = 16;
            this.DocumentType_Combo.SelectedIndexChanged += new System.EventHandler(this.DocumentType_Combo_SelectedIndexChanged);
            // 
            // PropertySetType_Combo
            // 
            this.PropertySetType_Combo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertySetType_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PropertySetType_Combo.FormattingEnabled = true;
            this.PropertySetType_Combo.Location = new System.Drawing.Point(3, 460);
            this.PropertySetType_Combo.Name = "PropertySetType_Combo";
            this.PropertySetType_Combo.Size = new System.Drawing.Size(236, 21);
            this.PropertySetType_Combo.TabIndex = 18;
            // 
            // Retention_Combo
            // 
            this.Retention_Combo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Retention_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Retention_Combo.Enabled = false;
            this.Retention_Combo.FormattingEnabled = true;
            this.Retention_Combo.Items.AddRange(new object[] {
            "No Retention",
            "Forever",
            "1 Year",
            "2 Years",
            "3 Years",
            "4 Years",
            "5 Years",
            "6 Years",
            "7 Years",
            "8 Years",
            "9 Years",
            "10 Years",
            "11 Years",
            "12 Years",
            "13 Years",
            "14 Years",
            "15 Years",
            "16 Years",
            "17 Years",
            "18 Years",
            "19 Years",
            "20 Years",
            "21 Years",
            "22 Years",
            "23 Years",
            "24 Years",
            "25 Years",
            "26 Years",
            "27 Years",
            "28 Years",
            "29 Years",
            "30 Years"});
            this.Retention_Combo.Location = new System.Drawing.Point(98, 53);
            this.Retention_Combo.Name = "Retention_Combo";
            this.Retention_Combo.Size = new System.Drawing.Size(197, 21);
            this.Retention_Combo.TabIndex = 4;
            // 
            // Retention_Label
            // 
            this.Retention_Label.AutoSize = true;
            this.Retention_Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Retention_Label.Location = new System.Drawing.Point(3, 50);
            this.Retention_Label.Name = "Retention_Label";
            this.Retention_Label.Size = new System.Drawing.Size(58, 13);
            this.Retention_Label.TabIndex = 3;
            this.Retention_Label.Text = "Retention:";
            // 
            // AddPropertySet_Button
            // 
            this.AddPropertySet_Button.AutoSize = true;
            this.AddPropertySet_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AddPropertySet_Button.Location = new System.Drawing.Point(245, 460);
            this.AddPropertySet_Button.MinimumSize = new System.Drawing.Size(34, 23);
            this.AddPropertySet_Button.Name = "AddPropertySet_Button";
            this.AddPropertySet_Button.Size = new System.Drawing.Size(36, 23);
            this.AddPropertySet_Button.TabIndex = 19;
            this.AddPropertySet_Button.Text = "Add";
            this.AddPropertySet_Button.UseVisualStyleBackColor = true;
            this.AddPropertySet_Button.Click += new System.EventHandler(this.AddPropertySet_Button_Click);
            // 
            // Flow_Label
            // 
            this.Flow_Label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Flow_Label.AutoSize = true;
            this.Flow_Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Flow_Label.Location = new System.Drawing.Point(3, 247);
            this.Flow_Label.Name = "Flow_Label";
            this.Flow_Label.Size = new System.Drawing.Size(102, 13);
            this.Flow_Label.TabIndex = 11;
            this.Flow_Label.Text = "Submit to workflow:";
            // 
            // Name_Label
            // 
            this.Name_Label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Name_Label.AutoSize = true;
            this.Name_Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name_Label.Location = new System.Drawing.Point(3, 52);
            this.Name_Label.Name = "Name_Label";
            this.Name_Label.Size = new System.Drawing.Size(38, 13);
            this.Name_Label.TabIndex = 3;
            this.Name_Label.Text = "Name:";
            // 
            // Name_Text
            // 
            this.Name_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name_Text.Location = new System.Drawing.Point(3, 68);
            this.Name_Text.Name = "Name_Text";
            this.Name_Text.Size = new System.Drawing.Size(236, 20);
            this.Name_Text.TabIndex = 5;
            // 
            // Keywords_Text
            // 
            this.DocumentProperties_TableLayoutPanel.SetColumnSpan(this.Keywords_Text, 2);
            this.Keywords_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Keywords_Text.Location = new System.Drawing.Point(3, 224);
            this.Keywords_Text.Name = "Keywords_Text";
            this.Keywords_Text.Size = new System.Drawing.Size(304, 20);
            this.Keywords_Text.TabIndex = 10;
            // 
            // Keywords_Label
            // 
            this.Keywords_Label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Keywords_Label.AutoSize = true;
            this.Keywords_Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Keywords_Label.Location = new System.Drawing.Point(3, 208);
            this.Keywords_Label.Name = "Keywords_Label";
            this.Keywords_Label.Size = new System.Drawing.Size(58, 13);
            this.Keywords_Label.TabIndex = 9;
            this.Keywords_Label.Text = "Keywords:";
            // 
            // CompletionStatus_Group
            // 
            this.CompletionStatus_Group.AutoSize = true;
            this.CompletionStatus_Group.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DocumentProperties_TableLayoutPanel.SetColumnSpan(this.CompletionStatus_Group, 2);
            this.CompletionStatus_Group.Controls.Add(this.DocumentComplationStatus_TableLayoutPanel);
            this.CompletionStatus_Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CompletionStatus_Group.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CompletionStatus_Group.Location = new System.Drawing.Point(3, 292);
            this.CompletionStatus_Group.Name = "CompletionStatus_Group";
            this.CompletionStatus_Group.Size = new System.Drawing.Size(304, 97);
            this.CompletionStatus_Group.TabIndex = 14;
            this.CompletionStatus_Group.TabStop = false;
            this.CompletionStatus_Group.Text = "Document completion status";
            // 
            // DocumentComplationStatus_TableLayoutPanel
            // 
            this.DocumentComplationStatus_TableLayoutPanel.AutoSize = true;
            this.DocumentComplationStatus_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DocumentComplationStatus_TableLayoutPanel.ColumnCount = 2;
            this.DocumentComplationStatus_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DocumentComplationStatus_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DocumentComplationStatus_TableLayoutPanel.Controls.Add(this.Retention_Combo, 1, 2);
            this.DocumentComplationStatus_TableLayoutPanel.Controls.Add(this.Retention_Label, 0, 2);
            this.DocumentComplationStatus_TableLayoutPanel.Controls.Add(this.CompletionDate_DatePicker, 1, 1);
            this.DocumentComplationStatus_TableLayoutPanel.Controls.Add(this.CompletedDocument_CheckBox, 0, 0);
            this.DocumentComplationStatus_TableLayoutPanel.Controls.Add(this.CompletionDate_Label, 0, 1);
            this.DocumentComplationStatus_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentComplationStatus_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.DocumentComplationStatus_TableLayoutPanel.Name = "DocumentComplationStatus_TableLayoutPanel";
            this.DocumentComplationStatus_TableLayoutPanel.RowCount = 3;
            this.DocumentComplationStatus_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentComplationStatus_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentComplationStatus_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DocumentComplationStatus_TableLayoutPanel.Size = new System.Drawing.Size(298, 77);
            this.DocumentComplationStatus_TableLayoutPanel.TabIndex = 0;
            // 
            // CompletionDate_DatePicker
            // 
            this.CompletionDate_DatePicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CompletionDate_DatePicker.Enabled = false;
            this.CompletionDate_DatePicker.Location = new System.Drawing.Point(98, 26);
            this.CompletionDate_DatePicker.Name = "CompletionDate_DatePicker";
            this.CompletionDate_DatePicker.Size = new System.Drawing.Size(197, 21);
            this.CompletionDate_DatePicker.TabIndex = 2;
            // 
            // CompletedDocument_CheckBox
            // 
            this.CompletedDocument_CheckBox.AutoSize = true;
            this.DocumentComplationStatus_TableLayoutPanel.SetColumnSpan(this.CompletedDocument_CheckBox, 2);
            this.CompletedDocument_CheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CompletedDocument_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.CompletedDocument_CheckBox.Name = "CompletedDocument_CheckBox";
            this.CompletedDocument_CheckBox.Size = new System.Drawing.Size(127, 17);
            this.CompletedDocument_CheckBox.TabIndex = 0;
            this.CompletedDocument_CheckBox.Text = "Completed document";
            this.CompletedDocument_CheckBox.UseVisualStyleBackColor = true;
            this.CompletedDocument_CheckBox.CheckedChanged += new System.EventHandler(this.CompletedDocument_CheckBox_CheckedChanged);
            // 
            // CompletionDate_Label
            // 
            this.CompletionDate_Label.AutoSize = true;
            this.CompletionDate_Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CompletionDate_Label.Location = new System.Drawing.Point(3, 23);
            this.CompletionDate_Label.Name = "CompletionDate_Label";
            this.CompletionDate_Label.Size = new System.Drawing.Size(89, 13);
            this.CompletionDate_Label.TabIndex = 1;
            this.CompletionDate_Label.Text = "Completion date:";
            // 
            // DocumentProperties_GroupBox
            // 
            this.DocumentProperties_GroupBox.AutoSize = true;
            this.DocumentProperties_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DocumentProperties_GroupBox.Controls.Add(this.DocumentProperties_TableLayoutPanel);
            this.DocumentProperties_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentProperties_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.DocumentProperties_GroupBox.Name = "DocumentProperties_GroupBox";
            this.DocumentProperties_GroupBox.Size = new System.Drawing.Size(316, 528);
            this.DocumentProperties_GroupBox.TabIndex = 0;
            this.DocumentProperties_GroupBox.TabStop = false;
            this.DocumentProperties_GroupBox.Text = "Document properties";
            // 
            // DocumentProperties_TableLayoutPanel
            // 
            this.DocumentProperties_TableLayoutPanel.AutoSize = true;
            this.DocumentProperties_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DocumentProperties_TableLayoutPanel.ColumnCount = 2;
            this.DocumentProperties_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DocumentProperties_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.AddPropertySet_Button, 1, 15);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.PropertySetType_label, 0, 14);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.PropertySetType_Combo, 0, 15);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.DocumentType_Label, 0, 12);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.DocumentType_Combo, 0, 13);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.CompletionStatus_Group, 0, 11);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.Workflow_Button, 1, 10);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.UploadPath_Label, 0, 0);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.WorkflowName_TextBox, 0, 10);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.Description_Text, 0, 6);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.Keywords_Text, 0, 8);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.FileExtension_Label, 1, 4);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.Flow_Label, 0, 9);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.Keywords_Label, 0, 7);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.UploadPath_Text, 0, 1);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.Name_Label, 0, 3);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.Description_Label, 0, 5);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.Name_Text, 0, 4);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.AllowVersionControl_CheckBox, 0, 16);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.ReUseFolder_Check, 1, 3);
            this.DocumentProperties_TableLayoutPanel.Controls.Add(this.Browse_Button, 1, 1);
            this.DocumentProperties_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentProperties_TableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.DocumentProperties_TableLayoutPanel.Name = "DocumentProperties_TableLayoutPanel";
            this.DocumentProperties_TableLayoutPanel.RowCount = 17;
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentProperties_TableLayoutPanel.Size = new System.Drawing.Size(310, 509);
            this.DocumentProperties_TableLayoutPanel.TabIndex = 0;
            // 
            // Workflow_Button
            // 
            this.Workflow_Button.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Workflow_Button.Location = new System.Drawing.Point(245, 263);
            this.Workflow_Button.Name = "Workflow_Button";
            this.Workflow_Button.Size = new System.Drawing.Size(34, 23);
            this.Workflow_Button.TabIndex = 13;
            this.Workflow_Button.Text = "...";
            this.Workflow_Button.UseVisualStyleBackColor = true;
            this.Workflow_Button.Click += new System.EventHandler(this.Workflow_Button_Click);
            // 
            // WorkflowName_TextBox
            // 
            this.WorkflowName_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorkflowName_TextBox.Location = new System.Drawing.Point(3, 263);
            this.WorkflowName_TextBox.Name = "WorkflowName_TextBox";
            this.WorkflowName_TextBox.Size = new System.Drawing.Size(236, 20);
            this.WorkflowName_TextBox.TabIndex = 12;
            // 
            // FileExtension_Label
            // 
            this.FileExtension_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FileExtension_Label.AutoSize = true;
            this.FileExtension_Label.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FileExtension_Label.Location = new System.Drawing.Point(245, 71);
            this.FileExtension_Label.Name = "FileExtension_Label";
            this.FileExtension_Label.Size = new System.Drawing.Size(27, 13);
            this.FileExtension_Label.TabIndex = 6;
            this.FileExtension_Label.Text = ".pdf";
            // 
            // AllowVersionControl_CheckBox
            // 
            this.AllowVersionControl_CheckBox.AutoSize = true;
            this.AllowVersionControl_CheckBox.Location = new System.Drawing.Point(3, 489);
            this.AllowVersionControl_CheckBox.Name = "AllowVersionControl_CheckBox";
            this.AllowVersionControl_CheckBox.Size = new System.Drawing.Size(125, 17);
            this.AllowVersionControl_CheckBox.TabIndex = 20;
            this.AllowVersionControl_CheckBox.Text = "Allow Version Control";
            this.AllowVersionControl_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ReUseFolder_Check
            // 
            this.ReUseFolder_Check.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ReUseFolder_Check.AutoSize = true;
            this.ReUseFolder_Check.Location = new System.Drawing.Point(245, 45);
            this.ReUseFolder_Check.Name = "ReUseFolder_Check";
            this.ReUseFolder_Check.Size = new System.Drawing.Size(62, 17);
            this.ReUseFolder_Check.TabIndex = 4;
            this.ReUseFolder_Check.Text = "Re-Use";
            this.ReUseFolder_Check.UseVisualStyleBackColor = true;
            // 
            // PropertySets_GroupBox
            // 
            this.PropertySets_GroupBox.AutoSize = true;
            this.PropertySets_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PropertySets_GroupBox.Controls.Add(this.PropertySets_FlowPanel);
            this.PropertySets_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertySets_GroupBox.Location = new System.Drawing.Point(325, 3);
            this.PropertySets_GroupBox.MinimumSize = new System.Drawing.Size(350, 100);
            this.PropertySets_GroupBox.Name = "PropertySets_GroupBox";
            this.PropertySets_GroupBox.Size = new System.Drawing.Size(350, 528);
            this.PropertySets_GroupBox.TabIndex = 1;
            this.PropertySets_GroupBox.TabStop = false;
            this.PropertySets_GroupBox.Text = "Property Sets";
            this.PropertySets_GroupBox.Visible = false;
            // 
            // PropertySets_FlowPanel
            // 
            this.PropertySets_FlowPanel.AutoScroll = true;
            this.PropertySets_FlowPanel.AutoSize = true;
            this.PropertySets_FlowPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PropertySets_FlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertySets_FlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.PropertySets_FlowPanel.Location = new System.Drawing.Point(3, 16);
            this.PropertySets_FlowPanel.Name = "PropertySets_FlowPanel";
            this.PropertySets_FlowPanel.Padding = new System.Windows.Forms.Padding(3);
            this.PropertySets_FlowPanel.Size = new System.Drawing.Size(344, 509);
            this.PropertySets_FlowPanel.TabIndex = 0;
            this.PropertySets_FlowPanel.WrapContents = false;
            this.PropertySets_FlowPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.PropertySets_FlowPanel_ControlAdded);
            this.PropertySets_FlowPanel.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.PropertySets_FlowPanel_ControlRemoved);
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.Controls.Add(this.DocumentProperties_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.PropertySets_GroupBox, 1, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_TableLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 2;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(678, 576);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // Buttons_TableLayoutPanel
            // 
            this.Buttons_TableLayoutPanel.AutoSize = true;
            this.Buttons_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_TableLayoutPanel.ColumnCount = 3;
            this.Main_TableLayoutPanel.SetColumnSpan(this.Buttons_TableLayoutPanel, 2);
            this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Buttons_TableLayoutPanel.Controls.Add(this.Cancel_Button, 2, 0);
            this.Buttons_TableLayoutPanel.Controls.Add(this.Reset_Button, 0, 0);
            this.Buttons_TableLayoutPanel.Controls.Add(this.Submit_Button, 1, 0);
            this.Buttons_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_TableLayoutPanel.Location = new System.Drawing.Point(3, 537);
            this.Buttons_TableLayoutPanel.Name = "Buttons_TableLayoutPanel";
            this.Buttons_TableLayoutPanel.RowCount = 1;
            this.Buttons_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Buttons_TableLayoutPanel.Size = new System.Drawing.Size(672, 36);
            this.Buttons_TableLayoutPanel.TabIndex = 4;
            // 
            // Reset_Button
            // 
            this.Reset_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Reset_Button.AutoSize = true;
            this.Reset_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Reset_Button.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Reset_Button.Location = new System.Drawing.Point(3, 3);
            this.Reset_Button.MinimumSize = new System.Drawing.Size(97, 30);
            this.Reset_Button.Name = "Reset_Button";
            this.Reset_Button.Size = new System.Drawing.Size(97, 30);
            this.Reset_Button.TabIndex = 3;
            this.Reset_Button.Text = "Reset";
            this.Reset_Button.UseVisualStyleBackColor = true;
            // 
            // OutputDocument_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(684, 582);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 610);
            this.Name = "OutputDocument_Form";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Output Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutputDocument_Form_FormClosing);
            this.Load += new System.EventHandler(this.OutputDocument_Form_Load);
            this.Shown += new System.EventHandler(this.OutputDocument_Form_Shown);
            this.Resize += new System.EventHandler(this.OutputDocument_Form_Resize);
            this.CompletionStatus_Group.ResumeLayout(false);
            this.CompletionStatus_Group.PerformLayout();
            this.DocumentComplationStatus_TableLayoutPanel.ResumeLayout(false);
            this.DocumentComplationStatus_TableLayoutPanel.PerformLayout();
            this.DocumentProperties_GroupBox.ResumeLayout(false);
            this.DocumentProperties_GroupBox.PerformLayout();
            this.DocumentProperties_TableLayoutPanel.ResumeLayout(false);
            this.DocumentProperties_TableLayoutPanel.PerformLayout();
            this.PropertySets_GroupBox.ResumeLayout(false);
            this.PropertySets_GroupBox.PerformLayout();
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.Buttons_TableLayoutPanel.ResumeLayout(false);
            this.Buttons_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button Submit_Button;
        private System.Windows.Forms.TextBox Description_Text;
        private System.Windows.Forms.TextBox UploadPath_Text;
        private System.Windows.Forms.Button Browse_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Label UploadPath_Label;
        private System.Windows.Forms.Label Description_Label;
        private System.Windows.Forms.Label DocumentType_Label;
        private System.Windows.Forms.Label PropertySetType_label;
        private System.Windows.Forms.ComboBox DocumentType_Combo;
        private System.Windows.Forms.ComboBox PropertySetType_Combo;
        private System.Windows.Forms.ComboBox Retention_Combo;
        private System.Windows.Forms.Label Retention_Label;
        private System.Windows.Forms.Button AddPropertySet_Button;
        private System.Windows.Forms.Label Flow_Label;
        private System.Windows.Forms.Label Name_Label;
        private System.Windows.Forms.TextBox Name_Text;
        private System.Windows.Forms.TextBox Keywords_Text;
        private System.Windows.Forms.Label Keywords_Label;
        private System.Windows.Forms.GroupBox CompletionStatus_Group;
        private System.Windows.Forms.Label CompletionDate_Label;
        private System.Windows.Forms.DateTimePicker CompletionDate_DatePicker;
        private System.Windows.Forms.CheckBox CompletedDocument_CheckBox;
        private System.Windows.Forms.GroupBox DocumentProperties_GroupBox;
        private System.Windows.Forms.GroupBox PropertySets_GroupBox;
        private System.Windows.Forms.FlowLayoutPanel PropertySets_FlowPanel;
        private System.Windows.Forms.Label FileExtension_Label;
        private System.Windows.Forms.CheckBox ReUseFolder_Check;
        private System.Windows.Forms.Button Workflow_Button;
        private System.Windows.Forms.TextBox WorkflowName_TextBox;
        private System.Windows.Forms.TableLayoutPanel DocumentProperties_TableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel DocumentComplationStatus_TableLayoutPanel;
        private System.Windows.Forms.CheckBox AllowVersionControl_CheckBox;
        private System.Windows.Forms.TableLayoutPanel Buttons_TableLayoutPanel;
        private System.Windows.Forms.Button Reset_Button;
    }
}
