namespace PriraTor.Connectors.HPRecordsManager.Forms
{
    partial class Profile_Form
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Profile_Form));
            this.NewRecord_GroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.NewRecord_Button = new System.Windows.Forms.Button();
            this.Cancel1_Button = new System.Windows.Forms.Button();
            this.DefaultContainer_Label = new System.Windows.Forms.Label();
            this.Title_Label = new System.Windows.Forms.Label();
            this.UseValue_Label = new System.Windows.Forms.Label();
            this.InField_Label = new System.Windows.Forms.Label();
            this.MakeRecord_CheckBox = new System.Windows.Forms.CheckBox();
            this.DefaultContainer_TextBox = new System.Windows.Forms.TextBox();
            this.DefaultTitle_TextBox = new System.Windows.Forms.TextBox();
            this.UseValue_TextBox = new System.Windows.Forms.TextBox();
            this.InField_TextBox = new System.Windows.Forms.TextBox();
            this.ExistingRecord_GroupBox = new System.Windows.Forms.GroupBox();
            this.Records_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Record_Label = new System.Windows.Forms.Label();
            this.Record_TextBox = new System.Windows.Forms.TextBox();
            this.SearchRecords_Button = new System.Windows.Forms.Button();
            this.TrimRecords_ListView = new System.Windows.Forms.ListView();
            this.AdvancedOptions_LinkLabel = new System.Windows.Forms.LinkLabel();
            this.AdvancedOptions_GroupBox = new System.Windows.Forms.GroupBox();
            this.AdvancedOptions_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.InheritSystemFields_Label = new System.Windows.Forms.Label();
            this.InheritUserFields_Label = new System.Windows.Forms.Label();
            this.InheritSystemFields_TextBox = new System.Windows.Forms.TextBox();
            this.InheritUserFields_TextBox = new System.Windows.Forms.TextBox();
            this.AttachVersion_Button = new System.Windows.Forms.Button();
            this.AttachRendition_Button = new System.Windows.Forms.Button();
            this.ReplaceExisting_Button = new System.Windows.Forms.Button();
            this.CreateRelationship_Button = new System.Windows.Forms.Button();
            this.CreateRedaction_Button = new System.Windows.Forms.Button();
            this.Cancel2_Button = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.NewRecord_GroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.ExistingRecord_GroupBox.SuspendLayout();
            this.Records_TableLayoutPanel.SuspendLayout();
            this.AdvancedOptions_GroupBox.SuspendLayout();
            this.AdvancedOptions_TableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // NewRecord_GroupBox
            // 
            this.NewRecord_GroupBox.AutoSize = true;
            this.NewRecord_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NewRecord_GroupBox.Controls.Add(this.tableLayoutPanel3);
            this.NewRecord_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewRecord_GroupBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewRecord_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.NewRecord_GroupBox.MinimumSize = new System.Drawing.Size(90, 35);
            this.NewRecord_GroupBox.Name = "NewRecord_GroupBox";
            this.NewRecord_GroupBox.Size = new System.Drawing.Size(668, 134);
            this.NewRecord_GroupBox.TabIndex = 0;
            this.NewRecord_GroupBox.TabStop = false;
            this.NewRecord_GroupBox.Text = "Profile New Record";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.DefaultContainer_Label, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.Title_Label, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.UseValue_Label, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.InField_Label, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.MakeRecord_CheckBox, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.DefaultContainer_TextBox, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.DefaultTitle_TextBox, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.UseValue_TextBox, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.InField_TextBox, 3, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(662, 112);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.NewRecord_Button);
            this.flowLayoutPanel1.Controls.Add(this.Cancel1_Button);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(467, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.tableLayoutPanel3.SetRowSpan(this.flowLayoutPanel1, 4);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(192, 41);
            this.flowLayoutPanel1.TabIndex = 9;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // NewRecord_Button
            // 
            this.NewRecord_Button.AutoSize = true;
            this.NewRecord_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NewRecord_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewRecord_Button.Location = new System.Drawing.Point(3, 3);
            this.NewRecord_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.NewRecord_Button.Name = "NewRecord_Button";
            this.NewRecord_Button.Size = new System.Drawing.Size(90, 35);
            this.NewRecord_Button.TabIndex = 0;
            this.NewRecord_Button.Text = "New Record";
            this.toolTip1.SetToolTip(this.NewRecord_Button, "Profile the document as a new record");
            this.NewRecord_Button.UseVisualStyleBackColor = true;
            this.NewRecord_Button.Click += new System.EventHandler(this.NewRecord_Button_Click);
            // 
            // Cancel1_Button
            // 
            this.Cancel1_Button.AutoSize = true;
            this.Cancel1_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel1_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel1_Button.Location = new System.Drawing.Point(99, 3);
            this.Cancel1_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.Cancel1_Button.Name = "Cancel1_Button";
            this.Cancel1_Button.Size = new System.Drawing.Size(90, 35);
            this.Cancel1_Button.TabIndex = 1;
            this.Cancel1_Button.Text = "Cancel";
            this.toolTip1.SetToolTip(this.Cancel1_Button, "Abort the profiling, return to PriraTor");
            this.Cancel1_Button.UseVisualStyleBackColor = true;
            this.Cancel1_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // DefaultContainer_Label
            // 
            this.DefaultContainer_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DefaultContainer_Label.AutoSize = true;
            this.DefaultContainer_Label.Location = new System.Drawing.Point(3, 7);
            this.DefaultContainer_Label.Name = "DefaultContainer_Label";
            this.DefaultContainer_Label.Size = new System.Drawing.Size(59, 15);
            this.DefaultContainer_Label.TabIndex = 0;
            this.DefaultContainer_Label.Text = "Container";
            // 
            // Title_Label
            // 
            this.Title_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Title_Label.AutoSize = true;
            this.Title_Label.Location = new System.Drawing.Point(3, 36);
            this.Title_Label.Name = "Title_Label";
            this.Title_Label.Size = new System.Drawing.Size(71, 15);
            this.Title_Label.TabIndex = 2;
            this.Title_Label.Text = "Default Title";
            // 
            // UseValue_Label
            // 
            this.UseValue_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UseValue_Label.AutoSize = true;
            this.UseValue_Label.Location = new System.Drawing.Point(3, 65);
            this.UseValue_Label.Name = "UseValue_Label";
            this.UseValue_Label.Size = new System.Drawing.Size(57, 15);
            this.UseValue_Label.TabIndex = 4;
            this.UseValue_Label.Text = "Use Value";
            // 
            // InField_Label
            // 
            this.InField_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InField_Label.AutoSize = true;
            this.InField_Label.Location = new System.Drawing.Point(248, 65);
            this.InField_Label.Name = "InField_Label";
            this.InField_Label.Size = new System.Drawing.Size(45, 15);
            this.InField_Label.TabIndex = 7;
            this.InField_Label.Text = "In Field";
            // 
            // MakeRecord_CheckBox
            // 
            this.MakeRecord_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MakeRecord_CheckBox.AutoSize = true;
            this.MakeRecord_CheckBox.Location = new System.Drawing.Point(80, 90);
            this.MakeRecord_CheckBox.Name = "MakeRecord_CheckBox";
            this.MakeRecord_CheckBox.Size = new System.Drawing.Size(105, 19);
            this.MakeRecord_CheckBox.TabIndex = 6;
            this.MakeRecord_CheckBox.Text = "Finalise Record";
            this.toolTip1.SetToolTip(this.MakeRecord_CheckBox, "Tick this to finalise the record as its saved");
            this.MakeRecord_CheckBox.UseVisualStyleBackColor = true;
            // 
            // DefaultContainer_TextBox
            // 
            this.DefaultContainer_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.DefaultContainer_TextBox, 3);
            this.DefaultContainer_TextBox.Location = new System.Drawing.Point(80, 3);
            this.DefaultContainer_TextBox.Name = "DefaultContainer_TextBox";
            this.DefaultContainer_TextBox.Size = new System.Drawing.Size(381, 23);
            this.DefaultContainer_TextBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.DefaultContainer_TextBox, "Set this value to the desired default container. This can be overridden on the TRIM profile form.");
            // 
            // DefaultTitle_TextBox
            // 
            this.DefaultTitle_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.DefaultTitle_TextBox, 3);
            this.DefaultTitle_TextBox.Location = new System.Drawing.Point(80, 32);
            this.DefaultTitle_TextBox.Name = "DefaultTitle_TextBox";
            this.DefaultTitle_TextBox.Size = new System.Drawing.Size(381, 23);
            this.DefaultTitle_TextBox.TabIndex = 3;
            this.toolTip1.SetToolTip(this.DefaultTitle_TextBox, "Set this value to the desired default title, otherwise the filename will be used as the title. This can be overridden on the profile form.");
            // 
            // UseValue_TextBox
            // 
            this.UseValue_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UseValue_TextBox.Location = new System.Drawing.Point(80, 61);
            this.UseValue_TextBox.Name = "UseValue_TextBox";
            this.UseValue_TextBox.Size = new System.Drawing.Size(162, 23);
            this.UseValue_TextBox.TabIndex = 5;
            this.toolTip1.SetToolTip(this.UseValue_TextBox, "Enter a value, or a placeholder value (<<S2>>, <<S3>>, <<S4>>, <<CONTAINER>>, <<RECORD_TYPE>>)");
            // 
            // InField_TextBox
            // 
            this.InField_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InField_TextBox.Location = new System.Drawing.Point(299, 61);
            this.InField_TextBox.Name = "InField_TextBox";
            this.InField_TextBox.Size = new System.Drawing.Size(162, 23);
            this.InField_TextBox.TabIndex = 8;
            this.toolTip1.SetToolTip(this.InField_TextBox, "Enter the field name exactly as it appears in the HPE Content Manager user Defined Field");
            // 
            // ExistingRecord_GroupBox
            // 
            this.ExistingRecord_GroupBox.Controls.Add(this.Records_TableLayoutPanel);
            this.ExistingRecord_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExistingRecord_GroupBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExistingRecord_GroupBox.Location = new System.Drawing.Point(3, 143);
            this.ExistingRecord_GroupBox.MinimumSize = new System.Drawing.Size(90, 35);
            this.ExistingRecord_GroupBox.Name = "ExistingRecord_GroupBox";
            this.ExistingRecord_GroupBox.Size = new System.Drawing.Size(668, 358);
            this.ExistingRecord_GroupBox.TabIndex = 1;
            this.ExistingRecord_GroupBox.TabStop = false;
            this.ExistingRecord_GroupBox.Text = "Attach to an existing record / Relate to an existing record";
            // 
            // Records_TableLayoutPanel
            // 
            this.Records_TableLayoutPanel.ColumnCount = 4;
            this.Records_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Records_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Records_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Records_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Records_TableLayoutPanel.Controls.Add(this.Record_Label, 0, 0);
            this.Records_TableLayoutPanel.Controls.Add(this.Record_TextBox, 1, 0);
            this.Records_TableLayoutPanel.Controls.Add(this.SearchRecords_Button, 2, 0);
            this.Records_TableLayoutPanel.Controls.Add(this.TrimRecords_ListView, 0, 3);
            this.Records_TableLayoutPanel.Controls.Add(this.AdvancedOptions_LinkLabel, 0, 1);
            this.Records_TableLayoutPanel.Controls.Add(this.AdvancedOptions_GroupBox, 0, 2);
            this.Records_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Records_TableLayoutPanel.Location = new System.Drawing.Point(3, 19);
            this.Records_TableLayoutPanel.Name = "Records_TableLayoutPanel";
            this.Records_TableLayoutPanel.RowCount = 4;
            this.Records_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Records_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Records_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Records_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Records_TableLayoutPanel.Size = new System.Drawing.Size(662, 336);
            this.Records_TableLayoutPanel.TabIndex = 0;
            // 
            // Record_Label
            // 
            this.Record_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Record_Label.AutoSize = true;
            this.Record_Label.Location = new System.Drawing.Point(3, 13);
            this.Record_Label.Name = "Record_Label";
            this.Record_Label.Size = new System.Drawing.Size(74, 15);
            this.Record_Label.TabIndex = 0;
            this.Record_Label.Text = "Record Num";
            // 
            // Record_TextBox
            // 
            this.Record_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Record_TextBox.Location = new System.Drawing.Point(125, 9);
            this.Record_TextBox.Name = "Record_TextBox";
            this.Record_TextBox.Size = new System.Drawing.Size(216, 23);
            this.Record_TextBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.Record_TextBox, "Enter the Record Number, then press <Search>, or just press <Search> to display Record Search form");
            this.Record_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Record_TextBox_KeyPress);
            // 
            // SearchRecords_Button
            // 
            this.SearchRecords_Button.AutoSize = true;
            this.SearchRecords_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SearchRecords_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchRecords_Button.Location = new System.Drawing.Point(347, 3);
            this.SearchRecords_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.SearchRecords_Button.Name = "SearchRecords_Button";
            this.SearchRecords_Button.Size = new System.Drawing.Size(90, 35);
            this.SearchRecords_Button.TabIndex = 2;
            this.SearchRecords_Button.Text = "Search";
            this.toolTip1.SetToolTip(this.SearchRecords_Button, "Search for an existing record");
            this.SearchRecords_Button.UseVisualStyleBackColor = true;
            this.SearchRecords_Button.Click += new System.EventHandler(this.SearchRecords_Button_Click);
            // 
            // TrimRecords_ListView
            // 
            this.Records_TableLayoutPanel.SetColumnSpan(this.TrimRecords_ListView, 4);
            this.TrimRecords_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrimRecords_ListView.HideSelection = false;
            this.TrimRecords_ListView.Location = new System.Drawing.Point(3, 145);
            this.TrimRecords_ListView.Name = "TrimRecords_ListView";
            this.TrimRecords_ListView.Size = new System.Drawing.Size(656, 188);
            this.TrimRecords_ListView.TabIndex = 5;
            this.toolTip1.SetToolTip(this.TrimRecords_ListView, "Select a record from this list");
            this.TrimRecords_ListView.UseCompatibleStateImageBehavior = false;
            this.TrimRecords_ListView.View = System.Windows.Forms.View.Details;
            this.TrimRecords_ListView.SelectedIndexChanged += new System.EventHandler(this.TrimRecords_ListView_SelectedIndexChanged);
            // 
            // AdvancedOptions_LinkLabel
            // 
            this.AdvancedOptions_LinkLabel.AutoSize = true;
            this.AdvancedOptions_LinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.AdvancedOptions_LinkLabel.LinkColor = System.Drawing.Color.Black;
            this.AdvancedOptions_LinkLabel.Location = new System.Drawing.Point(3, 41);
            this.AdvancedOptions_LinkLabel.Name = "AdvancedOptions_LinkLabel";
            this.AdvancedOptions_LinkLabel.Size = new System.Drawing.Size(116, 15);
            this.AdvancedOptions_LinkLabel.TabIndex = 3;
            this.AdvancedOptions_LinkLabel.TabStop = true;
            this.AdvancedOptions_LinkLabel.Text = "+ Advanced Options";
            this.toolTip1.SetToolTip(this.AdvancedOptions_LinkLabel, "Click to show/hide advanced options");
            this.AdvancedOptions_LinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AdvancedOptions_LinkLabel_LinkClicked);
            // 
            // AdvancedOptions_GroupBox
            // 
            this.AdvancedOptions_GroupBox.AutoSize = true;
            this.AdvancedOptions_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Records_TableLayoutPanel.SetColumnSpan(this.AdvancedOptions_GroupBox, 4);
            this.AdvancedOptions_GroupBox.Controls.Add(this.AdvancedOptions_TableLayoutPanel);
            this.AdvancedOptions_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdvancedOptions_GroupBox.Location = new System.Drawing.Point(3, 59);
            this.AdvancedOptions_GroupBox.Name = "AdvancedOptions_GroupBox";
            this.AdvancedOptions_GroupBox.Size = new System.Drawing.Size(656, 80);
            this.AdvancedOptions_GroupBox.TabIndex = 4;
            this.AdvancedOptions_GroupBox.TabStop = false;
            this.AdvancedOptions_GroupBox.Visible = false;
            // 
            // AdvancedOptions_TableLayoutPanel
            // 
            this.AdvancedOptions_TableLayoutPanel.AutoSize = true;
            this.AdvancedOptions_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdvancedOptions_TableLayoutPanel.ColumnCount = 2;
            this.AdvancedOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AdvancedOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AdvancedOptions_TableLayoutPanel.Controls.Add(this.InheritSystemFields_Label, 0, 0);
            this.AdvancedOptions_TableLayoutPanel.Controls.Add(this.InheritUserFields_Label, 0, 1);
            this.AdvancedOptions_TableLayoutPanel.Controls.Add(this.InheritSystemFields_TextBox, 1, 0);
            this.AdvancedOptions_TableLayoutPanel.Controls.Add(this.InheritUserFields_TextBox, 1, 1);
            this.AdvancedOptions_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdvancedOptions_TableLayoutPanel.Location = new System.Drawing.Point(3, 19);
            this.AdvancedOptions_TableLayoutPanel.Name = "AdvancedOptions_TableLayoutPanel";
            this.AdvancedOptions_TableLayoutPanel.RowCount = 3;
            this.AdvancedOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AdvancedOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AdvancedOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AdvancedOptions_TableLayoutPanel.Size = new System.Drawing.Size(650, 58);
            this.AdvancedOptions_TableLayoutPanel.TabIndex = 0;
            // 
            // InheritSystemFields_Label
            // 
            this.InheritSystemFields_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InheritSystemFields_Label.AutoSize = true;
            this.InheritSystemFields_Label.Location = new System.Drawing.Point(3, 7);
            this.InheritSystemFields_Label.Name = "InheritSystemFields_Label";
            this.InheritSystemFields_Label.Size = new System.Drawing.Size(72, 15);
            this.InheritSystemFields_Label.TabIndex = 0;
            this.InheritSystemFields_Label.Text = "Inherit SDF's";
            // 
            // InheritUserFields_Label
            // 
            this.InheritUserFields_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.InheritUserFields_Label.AutoSize = true;
            this.InheritUserFields_Label.Location = new System.Drawing.Point(3, 36);
            this.InheritUserFields_Label.Name = "InheritUserFields_Label";
            this.InheritUserFields_Label.Size = new System.Drawing.Size(74, 15);
            this.InheritUserFields_Label.TabIndex = 2;
            this.InheritUserFields_Label.Text = "Inherit UDF's";
            // 
            // InheritSystemFields_TextBox
            // 
            this.InheritSystemFields_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InheritSystemFields_TextBox.Location = new System.Drawing.Point(83, 3);
            this.InheritSystemFields_TextBox.Name = "InheritSystemFields_TextBox";
            this.InheritSystemFields_TextBox.Size = new System.Drawing.Size(564, 23);
            this.InheritSystemFields_TextBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.InheritSystemFields_TextBox, "Enter the field names exactly as they appear in the HPE Content Manager System Fields (e.g Title||Author||Container||Retention Schedule)");
            // 
            // InheritUserFields_TextBox
            // 
            this.InheritUserFields_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InheritUserFields_TextBox.Location = new System.Drawing.Point(83, 32);
            this.InheritUserFields_TextBox.Name = "InheritUserFields_TextBox";
            this.InheritUserFields_TextBox.Size = new System.Drawing.Size(564, 23);
            this.InheritUserFields_TextBox.TabIndex = 3;
            this.toolTip1.SetToolTip(this.InheritUserFields_TextBox, "Enter the field names exactly as they appear in the HPE Content Manager user Defined Field (separated by ||)");
            // 
            // AttachVersion_Button
            // 
            this.AttachVersion_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AttachVersion_Button.AutoSize = true;
            this.AttachVersion_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AttachVersion_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachVersion_Button.Location = new System.Drawing.Point(3, 3);
            this.AttachVersion_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.AttachVersion_Button.Name = "AttachVersion_Button";
            this.AttachVersion_Button.Size = new System.Drawing.Size(90, 35);
            this.AttachVersion_Button.TabIndex = 0;
            this.AttachVersion_Button.Text = "Revision";
            this.toolTip1.SetToolTip(this.AttachVersion_Button, "Attach the document to the selected record as a new revision");
            this.AttachVersion_Button.UseVisualStyleBackColor = true;
            this.AttachVersion_Button.Click += new System.EventHandler(this.AttachVersion_Button_Click);
            // 
            // AttachRendition_Button
            // 
            this.AttachRendition_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AttachRendition_Button.AutoSize = true;
            this.AttachRendition_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AttachRendition_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachRendition_Button.Location = new System.Drawing.Point(99, 3);
            this.AttachRendition_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.AttachRendition_Button.Name = "AttachRendition_Button";
            this.AttachRendition_Button.Size = new System.Drawing.Size(90, 35);
            this.AttachRendition_Button.TabIndex = 1;
            this.AttachRendition_Button.Text = "Rendition";
            this.toolTip1.SetToolTip(this.AttachRendition_Button, "Attach the document to the selected record as a new rendition");
            this.AttachRendition_Button.UseVisualStyleBackColor = true;
            this.AttachRendition_Button.Click += new System.EventHandler(this.AttachRendition_Button_Click);
            // 
            // ReplaceExisting_Button
            // 
            this.ReplaceExisting_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ReplaceExisting_Button.AutoSize = true;
            this.ReplaceExisting_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReplaceExisting_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReplaceExisting_Button.Location = new System.Drawing.Point(195, 3);
            this.ReplaceExisting_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.ReplaceExisting_Button.Name = "ReplaceExisting_Button";
            this.ReplaceExisting_Button.Size = new System.Drawing.Size(90, 35);
            this.ReplaceExisting_Button.TabIndex = 2;
            this.ReplaceExisting_Button.Text = "Replace";
            this.toolTip1.SetToolTip(this.ReplaceExisting_Button, "Replace the document of the selected record with this new document (WARNING! this overwrites the existing document, does not create a new version!)");
            this.ReplaceExisting_Button.UseVisualStyleBackColor = true;
            this.ReplaceExisting_Button.Click += new System.EventHandler(this.ReplaceExisting_Button_Click);
            // 
            // CreateRelationship_Button
            // 
            this.CreateRelationship_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CreateRelationship_Button.AutoSize = true;
            this.CreateRelationship_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CreateRelationship_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreateRelationship_Button.Location = new System.Drawing.Point(3, 44);
            this.CreateRelationship_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.CreateRelationship_Button.Name = "CreateRelationship_Button";
            this.CreateRelationship_Button.Size = new System.Drawing.Size(90, 35);
            this.CreateRelationship_Button.TabIndex = 3;
            this.CreateRelationship_Button.Text = "Relate To";
            this.toolTip1.SetToolTip(this.CreateRelationship_Button, "Create a new record and link as a related record to the selected record");
            this.CreateRelationship_Button.UseVisualStyleBackColor = true;
            this.CreateRelationship_Button.Click += new System.EventHandler(this.CreateRelationship_Button_Click);
            // 
            // CreateRedaction_Button
            // 
            this.CreateRedaction_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.CreateRedaction_Button.AutoSize = true;
            this.CreateRedaction_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CreateRedaction_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreateRedaction_Button.Location = new System.Drawing.Point(99, 44);
            this.CreateRedaction_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.CreateRedaction_Button.Name = "CreateRedaction_Button";
            this.CreateRedaction_Button.Size = new System.Drawing.Size(90, 35);
            this.CreateRedaction_Button.TabIndex = 4;
            this.CreateRedaction_Button.Text = "Redaction Of";
            this.toolTip1.SetToolTip(this.CreateRedaction_Button, "Create a new record and link as a redaction to the selected record");
            this.CreateRedaction_Button.UseVisualStyleBackColor = true;
            this.CreateRedaction_Button.Click += new System.EventHandler(this.CreateRedaction_Button_Click);
            // 
            // Cancel2_Button
            // 
            this.Cancel2_Button.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Cancel2_Button.AutoSize = true;
            this.Cancel2_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel2_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel2_Button.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel2_Button.Location = new System.Drawing.Point(575, 44);
            this.Cancel2_Button.MinimumSize = new System.Drawing.Size(90, 35);
            this.Cancel2_Button.Name = "Cancel2_Button";
            this.Cancel2_Button.Size = new System.Drawing.Size(90, 35);
            this.Cancel2_Button.TabIndex = 5;
            this.Cancel2_Button.Text = "Cancel";
            this.toolTip1.SetToolTip(this.Cancel2_Button, "Abort the profiling, return to PriraTor");
            this.Cancel2_Button.UseVisualStyleBackColor = true;
            this.Cancel2_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.AttachVersion_Button, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Cancel2_Button, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.AttachRendition_Button, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.CreateRedaction_Button, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ReplaceExisting_Button, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.CreateRelationship_Button, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 507);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(668, 82);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.NewRecord_GroupBox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ExistingRecord_GroupBox, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(674, 592);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // Profile_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel2_Button;
            this.ClientSize = new System.Drawing.Size(686, 604);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Profile_Form";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Profile Document into HPE Content Manager";
            this.NewRecord_GroupBox.ResumeLayout(false);
            this.NewRecord_GroupBox.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ExistingRecord_GroupBox.ResumeLayout(false);
            this.Records_TableLayoutPanel.ResumeLayout(false);
            this.Records_TableLayoutPanel.PerformLayout();
            this.AdvancedOptions_GroupBox.ResumeLayout(false);
            this.AdvancedOptions_GroupBox.PerformLayout();
            this.AdvancedOptions_TableLayoutPanel.ResumeLayout(false);
            this.AdvancedOptions_TableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox NewRecord_GroupBox;
        private System.Windows.Forms.Button Cancel1_Button;
        private System.Windows.Forms.Button NewRecord_Button;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox ExistingRecord_GroupBox;
        private System.Windows.Forms.Button SearchRecords_Button;
        private System.Windows.Forms.Button AttachVersion_Button;
        private System.Windows.Forms.Button AttachRendition_Button;
        private System.Windows.Forms.Button ReplaceExisting_Button;
        private System.Windows.Forms.Button CreateRelationship_Button;
        private System.Windows.Forms.Button CreateRedaction_Button;
        private System.Windows.Forms.Button Cancel2_Button;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label DefaultContainer_Label;
        private System.Windows.Forms.Label Title_Label;
        private System.Windows.Forms.Label UseValue_Label;
        private System.Windows.Forms.Label InField_Label;
        private System.Windows.Forms.CheckBox MakeRecord_CheckBox;
        private System.Windows.Forms.TextBox DefaultContainer_TextBox;
        private System.Windows.Forms.TableLayoutPanel Records_TableLayoutPanel;
        private System.Windows.Forms.Label Record_Label;
        private System.Windows.Forms.Label InheritSystemFields_Label;
        private System.Windows.Forms.Label InheritUserFields_Label;
        private System.Windows.Forms.TextBox DefaultTitle_TextBox;
        private System.Windows.Forms.TextBox UseValue_TextBox;
        private System.Windows.Forms.TextBox InField_TextBox;
        private System.Windows.Forms.TextBox Record_TextBox;
        private System.Windows.Forms.TextBox InheritSystemFields_TextBox;
        private System.Windows.Forms.TextBox InheritUserFields_TextBox;
        private System.Windows.Forms.ListView TrimRecords_ListView;
        private System.Windows.Forms.LinkLabel AdvancedOptions_LinkLabel;
        private System.Windows.Forms.GroupBox AdvancedOptions_GroupBox;
        private System.Windows.Forms.TableLayoutPanel AdvancedOptions_TableLayoutPanel;
    }
}
