namespace BelbeRio.Forms
{
    partial class Search_Form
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
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SearchCriteria_GroupBox = new System.Windows.Forms.GroupBox();
            this.Criteria_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Find_Label = new System.Windows.Forms.Label();
            this.ObjectTypes_ComboBox = new System.Windows.Forms.ComboBox();
            this.LineComparison_ComboBox = new System.Windows.Forms.ComboBox();
            this.Fields_ComboBox = new System.Windows.Forms.ComboBox();
            this.FieldComparison_ComboBox = new System.Windows.Forms.ComboBox();
            this.FieldComparison2_ComboBox = new System.Windows.Forms.ComboBox();
            this.Fields2_ComboBox = new System.Windows.Forms.ComboBox();
            this.LineComparison2_ComboBox = new System.Windows.Forms.ComboBox();
            this.CriteriaButtons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ResetCriteria_Button = new System.Windows.Forms.Button();
            this.Search_Button = new System.Windows.Forms.Button();
            this.EnableLine2_CheckBox = new System.Windows.Forms.CheckBox();
            this.MaximumResults_TextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FieldValue_TextBox = new System.Windows.Forms.TextBox();
            this.FieldValue2_TextBox = new System.Windows.Forms.TextBox();
            this.Results_GroupBox = new System.Windows.Forms.GroupBox();
            this.Results_DataGridView = new System.Windows.Forms.DataGridView();
            this.ResultsGrid_ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ViewDocument_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectItem_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Close_Button = new System.Windows.Forms.Button();
            this.Select_Button = new System.Windows.Forms.Button();
            this.View_Button = new System.Windows.Forms.Button();
            this.Refresh_Button = new System.Windows.Forms.Button();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.SearchCriteria_GroupBox.SuspendLayout();
            this.Criteria_TableLayoutPanel.SuspendLayout();
            this.CriteriaButtons_FlowLayoutPanel.SuspendLayout();
            this.Results_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Results_DataGridView)).BeginInit();
            this.ResultsGrid_ContextMenuStrip.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.SearchCriteria_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Results_GroupBox, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 1, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.Refresh_Button, 0, 2);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 3;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(531, 397);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // SearchCriteria_GroupBox
            // 
            this.SearchCriteria_GroupBox.AutoSize = true;
            this.SearchCriteria_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.SetColumnSpan(this.SearchCriteria_GroupBox, 2);
            this.SearchCriteria_GroupBox.Controls.Add(this.Criteria_TableLayoutPanel);
            this.SearchCriteria_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchCriteria_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.SearchCriteria_GroupBox.Name = "SearchCriteria_GroupBox";
            this.SearchCriteria_GroupBox.Size = new System.Drawing.Size(525, 152);
            this.SearchCriteria_GroupBox.TabIndex = 0;
            this.SearchCriteria_GroupBox.TabStop = false;
            this.SearchCriteria_GroupBox.Text = "Criteria";
            // 
            // Criteria_TableLayoutPanel
            // 
            this.Criteria_TableLayoutPanel.AutoSize = true;
            this.Criteria_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Criteria_TableLayoutPanel.ColumnCount = 6;
            this.Criteria_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Criteria_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Criteria_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Criteria_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Criteria_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Criteria_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Criteria_TableLayoutPanel.Controls.Add(this.Fields_ComboBox, 2, 1);
            this.Criteria_TableLayoutPanel.Controls.Add(this.FieldComparison_ComboBox, 3, 1);
            this.Criteria_TableLayoutPanel.Controls.Add(this.FieldComparison2_ComboBox, 3, 2);
            this.Criteria_TableLayoutPanel.Controls.Add(this.Fields2_ComboBox, 2, 2);
            this.Criteria_TableLayoutPanel.Controls.Add(this.CriteriaButtons_FlowLayoutPanel, 0, 3);
            this.Criteria_TableLayoutPanel.Controls.Add(this.EnableLine2_CheckBox, 5, 2);
            this.Criteria_TableLayoutPanel.Controls.Add(this.MaximumResults_TextBox, 5, 0);
            this.Criteria_TableLayoutPanel.Controls.Add(this.label1, 4, 0);
            this.Criteria_TableLayoutPanel.Controls.Add(this.FieldValue_TextBox, 4, 1);
            this.Criteria_TableLayoutPanel.Controls.Add(this.FieldValue2_TextBox, 4, 2);
            this.Criteria_TableLayoutPanel.Controls.Add(this.LineComparison_ComboBox, 0, 1);
            this.Criteria_TableLayoutPanel.Controls.Add(this.LineComparison2_ComboBox, 0, 2);
            this.Criteria_TableLayoutPanel.Controls.Add(this.Find_Label, 0, 0);
            this.Criteria_TableLayoutPanel.Controls.Add(this.ObjectTypes_ComboBox, 1, 0);
            this.Criteria_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Criteria_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.Criteria_TableLayoutPanel.Name = "Criteria_TableLayoutPanel";
            this.Criteria_TableLayoutPanel.RowCount = 4;
            this.Criteria_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Criteria_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Criteria_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Criteria_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Criteria_TableLayoutPanel.Size = new System.Drawing.Size(519, 132);
            this.Criteria_TableLayoutPanel.TabIndex = 0;
            // 
            // Find_Label
            // 
            this.Find_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Find_Label.AutoSize = true;
            this.Find_Label.Location = new System.Drawing.Point(3, 7);
            this.Find_Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.Find_Label.Name = "Find_Label";
            this.Find_Label.Size = new System.Drawing.Size(34, 15);
            this.Find_Label.TabIndex = 0;
            this.Find_Label.Text = "Find:";
            this.Find_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ObjectTypes_ComboBox
            // 
            this.ObjectTypes_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Criteria_TableLayoutPanel.SetColumnSpan(this.ObjectTypes_ComboBox, 3);
            this.ObjectTypes_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjectTypes_ComboBox.FormattingEnabled = true;
            this.ObjectTypes_ComboBox.Location = new System.Drawing.Point(43, 3);
            this.ObjectTypes_ComboBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.ObjectTypes_ComboBox.MinimumSize = new System.Drawing.Size(200, 0);
            this.ObjectTypes_ComboBox.Name = "ObjectTypes_ComboBox";
            this.ObjectTypes_ComboBox.Size = new System.Drawing.Size(200, 23);
            this.ObjectTypes_ComboBox.TabIndex = 1;
            this.ObjectTypes_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ObjectTypes_ComboBox_SelectedIndexChanged);
            // 
            // LineComparison_ComboBox
            // 
            this.LineComparison_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Criteria_TableLayoutPanel.SetColumnSpan(this.LineComparison_ComboBox, 2);
            this.LineComparison_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineComparison_ComboBox.FormattingEnabled = true;
            this.LineComparison_ComboBox.Location = new System.Drawing.Point(3, 35);
            this.LineComparison_ComboBox.Name = "LineComparison_ComboBox";
            this.LineComparison_ComboBox.Size = new System.Drawing.Size(89, 23);
            this.LineComparison_ComboBox.TabIndex = 4;
            // 
            // Fields_ComboBox
            // 
            this.Fields_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Fields_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Fields_ComboBox.FormattingEnabled = true;
            this.Fields_ComboBox.Location = new System.Drawing.Point(98, 35);
            this.Fields_ComboBox.Name = "Fields_ComboBox";
            this.Fields_ComboBox.Size = new System.Drawing.Size(117, 23);
            this.Fields_ComboBox.TabIndex = 5;
            this.Fields_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Fields_ComboBox_SelectedIndexChanged);
            // 
            // FieldComparison_ComboBox
            // 
            this.FieldComparison_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FieldComparison_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FieldComparison_ComboBox.FormattingEnabled = true;
            this.FieldComparison_ComboBox.Location = new System.Drawing.Point(221, 35);
            this.FieldComparison_ComboBox.Name = "FieldComparison_ComboBox";
            this.FieldComparison_ComboBox.Size = new System.Drawing.Size(117, 23);
            this.FieldComparison_ComboBox.TabIndex = 6;
            // 
            // FieldComparison2_ComboBox
            // 
            this.FieldComparison2_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FieldComparison2_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FieldComparison2_ComboBox.Enabled = false;
            this.FieldComparison2_ComboBox.FormattingEnabled = true;
            this.FieldComparison2_ComboBox.Location = new System.Drawing.Point(221, 64);
            this.FieldComparison2_ComboBox.Name = "FieldComparison2_ComboBox";
            this.FieldComparison2_ComboBox.Size = new System.Drawing.Size(117, 23);
            this.FieldComparison2_ComboBox.TabIndex = 10;
            // 
            // Fields2_ComboBox
            // 
            this.Fields2_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Fields2_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Fields2_ComboBox.Enabled = false;
            this.Fields2_ComboBox.FormattingEnabled = true;
            this.Fields2_ComboBox.Location = new System.Drawing.Point(98, 64);
            this.Fields2_ComboBox.Name = "Fields2_ComboBox";
            this.Fields2_ComboBox.Size = new System.Drawing.Size(117, 23);
            this.Fields2_ComboBox.TabIndex = 9;
            this.Fields2_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Fields2_ComboBox_SelectedIndexChanged);
            // 
            // LineComparison2_ComboBox
            // 
            this.LineComparison2_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Criteria_TableLayoutPanel.SetColumnSpan(this.LineComparison2_ComboBox, 2);
            this.LineComparison2_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LineComparison2_ComboBox.Enabled = false;
            this.LineComparison2_ComboBox.FormattingEnabled = true;
            this.LineComparison2_ComboBox.Location = new System.Drawing.Point(3, 64);
            this.LineComparison2_ComboBox.Name = "LineComparison2_ComboBox";
            this.LineComparison2_ComboBox.Size = new System.Drawing.Size(89, 23);
            this.LineComparison2_ComboBox.TabIndex = 8;
            // 
            // CriteriaButtons_FlowLayoutPanel
            // 
            this.CriteriaButtons_FlowLayoutPanel.AutoSize = true;
            this.CriteriaButtons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Criteria_TableLayoutPanel.SetColumnSpan(this.CriteriaButtons_FlowLayoutPanel, 6);
            this.CriteriaButtons_FlowLayoutPanel.Controls.Add(this.ResetCriteria_Button);
            this.CriteriaButtons_FlowLayoutPanel.Controls.Add(this.Search_Button);
            this.CriteriaButtons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CriteriaButtons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.CriteriaButtons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 93);
            this.CriteriaButtons_FlowLayoutPanel.Name = "CriteriaButtons_FlowLayoutPanel";
            this.CriteriaButtons_FlowLayoutPanel.Size = new System.Drawing.Size(513, 36);
            this.CriteriaButtons_FlowLayoutPanel.TabIndex = 13;
            this.CriteriaButtons_FlowLayoutPanel.WrapContents = false;
            // 
            // ResetCriteria_Button
            // 
            this.ResetCriteria_Button.AutoSize = true;
            this.ResetCriteria_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ResetCriteria_Button.Location = new System.Drawing.Point(419, 3);
            this.ResetCriteria_Button.MinimumSize = new System.Drawing.Size(80, 30);
            this.ResetCriteria_Button.Name = "ResetCriteria_Button";
            this.ResetCriteria_Button.Size = new System.Drawing.Size(91, 30);
            this.ResetCriteria_Button.TabIndex = 1;
            this.ResetCriteria_Button.Text = "R&eset Criteria";
            this.ResetCriteria_Button.UseVisualStyleBackColor = true;
            this.ResetCriteria_Button.Click += new System.EventHandler(this.ResetCriteria_Button_Click);
            // 
            // Search_Button
            // 
            this.Search_Button.AutoSize = true;
            this.Search_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Search_Button.Location = new System.Drawing.Point(333, 3);
            this.Search_Button.MinimumSize = new System.Drawing.Size(80, 30);
            this.Search_Button.Name = "Search_Button";
            this.Search_Button.Size = new System.Drawing.Size(80, 30);
            this.Search_Button.TabIndex = 0;
            this.Search_Button.Text = "Se&arch";
            this.Search_Button.UseVisualStyleBackColor = true;
            this.Search_Button.Click += new System.EventHandler(this.Search_Button_Click);
            // 
            // EnableLine2_CheckBox
            // 
            this.EnableLine2_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EnableLine2_CheckBox.AutoSize = true;
            this.EnableLine2_CheckBox.Location = new System.Drawing.Point(467, 68);
            this.EnableLine2_CheckBox.MinimumSize = new System.Drawing.Size(15, 15);
            this.EnableLine2_CheckBox.Name = "EnableLine2_CheckBox";
            this.EnableLine2_CheckBox.Size = new System.Drawing.Size(15, 15);
            this.EnableLine2_CheckBox.TabIndex = 12;
            this.EnableLine2_CheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableLine2_CheckBox.UseVisualStyleBackColor = true;
            this.EnableLine2_CheckBox.CheckedChanged += new System.EventHandler(this.EnableLine2_CheckBox_CheckedChanged);
            // 
            // MaximumResults_TextBox
            // 
            this.MaximumResults_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MaximumResults_TextBox.Location = new System.Drawing.Point(467, 4);
            this.MaximumResults_TextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.MaximumResults_TextBox.Name = "MaximumResults_TextBox";
            this.MaximumResults_TextBox.Size = new System.Drawing.Size(48, 21);
            this.MaximumResults_TextBox.TabIndex = 3;
            this.MaximumResults_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MaximumResults_TextBox_KeyPress);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(351, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Maximum Results:";
            // 
            // FieldValue_TextBox
            // 
            this.FieldValue_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FieldValue_TextBox.Location = new System.Drawing.Point(344, 36);
            this.FieldValue_TextBox.Name = "FieldValue_TextBox";
            this.FieldValue_TextBox.Size = new System.Drawing.Size(117, 21);
            this.FieldValue_TextBox.TabIndex = 7;
            // 
            // FieldValue2_TextBox
            // 
            this.FieldValue2_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FieldValue2_TextBox.Enabled = false;
            this.FieldValue2_TextBox.Location = new System.Drawing.Point(344, 65);
            this.FieldValue2_TextBox.Name = "FieldValue2_TextBox";
            this.FieldValue2_TextBox.Size = new System.Drawing.Size(117, 21);
            this.FieldValue2_TextBox.TabIndex = 11;
            // 
            // Results_GroupBox
            // 
            this.Results_GroupBox.AutoSize = true;
            this.Results_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.SetColumnSpan(this.Results_GroupBox, 2);
            this.Results_GroupBox.Controls.Add(this.Results_DataGridView);
            this.Results_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Results_GroupBox.Location = new System.Drawing.Point(3, 161);
            this.Results_GroupBox.Name = "Results_GroupBox";
            this.Results_GroupBox.Size = new System.Drawing.Size(525, 191);
            this.Results_GroupBox.TabIndex = 1;
            this.Results_GroupBox.TabStop = false;
            this.Results_GroupBox.Text = "Results";
            // 
            // Results_DataGridView
            // 
            this.Results_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Results_DataGridView.ContextMenuStrip = this.ResultsGrid_ContextMenuStrip;
            this.Results_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Results_DataGridView.Location = new System.Drawing.Point(3, 17);
            this.Results_DataGridView.Name = "Results_DataGridView";
            this.Results_DataGridView.Size = new System.Drawing.Size(519, 171);
            this.Results_DataGridView.TabIndex = 0;
            this.Results_DataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Results_DataGridView_CellDoubleClick);
            this.Results_DataGridView.Click += new System.EventHandler(this.Results_DataGridView_Click);
            this.Results_DataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Results_DataGridView_MouseUp);
            // 
            // ResultsGrid_ContextMenuStrip
            // 
            this.ResultsGrid_ContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewDocument_MenuItem,
            this.SelectItem_MenuItem});
            this.ResultsGrid_ContextMenuStrip.Name = "ResultsGrid_ContextMenuStrip";
            this.ResultsGrid_ContextMenuStrip.Size = new System.Drawing.Size(159, 48);
            // 
            // ViewDocument_MenuItem
            // 
            this.ViewDocument_MenuItem.Name = "ViewDocument_MenuItem";
            this.ViewDocument_MenuItem.Size = new System.Drawing.Size(158, 22);
            this.ViewDocument_MenuItem.Text = "View Document";
            this.ViewDocument_MenuItem.Click += new System.EventHandler(this.ViewDocument_MenuItem_Click);
            // 
            // SelectItem_MenuItem
            // 
            this.SelectItem_MenuItem.Name = "SelectItem_MenuItem";
            this.SelectItem_MenuItem.Size = new System.Drawing.Size(158, 22);
            this.SelectItem_MenuItem.Text = "Select Item";
            this.SelectItem_MenuItem.Click += new System.EventHandler(this.SelectItem_MenuItem_Click);
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Close_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Select_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.View_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(89, 358);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(439, 36);
            this.Buttons_FlowLayoutPanel.TabIndex = 3;
            // 
            // Close_Button
            // 
            this.Close_Button.AutoSize = true;
            this.Close_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Close_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close_Button.Location = new System.Drawing.Point(356, 3);
            this.Close_Button.MinimumSize = new System.Drawing.Size(80, 30);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new System.Drawing.Size(80, 30);
            this.Close_Button.TabIndex = 2;
            this.Close_Button.Text = "&Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
            // 
            // Select_Button
            // 
            this.Select_Button.AutoSize = true;
            this.Select_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Select_Button.Enabled = false;
            this.Select_Button.Location = new System.Drawing.Point(270, 3);
            this.Select_Button.MinimumSize = new System.Drawing.Size(80, 30);
            this.Select_Button.Name = "Select_Button";
            this.Select_Button.Size = new System.Drawing.Size(80, 30);
            this.Select_Button.TabIndex = 1;
            this.Select_Button.Text = "&Select";
            this.Select_Button.UseVisualStyleBackColor = true;
            this.Select_Button.Click += new System.EventHandler(this.Select_Button_Click);
            // 
            // View_Button
            // 
            this.View_Button.AutoSize = true;
            this.View_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.View_Button.Location = new System.Drawing.Point(184, 3);
            this.View_Button.MinimumSize = new System.Drawing.Size(80, 30);
            this.View_Button.Name = "View_Button";
            this.View_Button.Size = new System.Drawing.Size(80, 30);
            this.View_Button.TabIndex = 0;
            this.View_Button.Text = "&View";
            this.View_Button.UseVisualStyleBackColor = true;
            this.View_Button.Click += new System.EventHandler(this.View_Button_Click);
            // 
            // Refresh_Button
            // 
            this.Refresh_Button.AutoSize = true;
            this.Refresh_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Refresh_Button.Location = new System.Drawing.Point(3, 361);
            this.Refresh_Button.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.Refresh_Button.MinimumSize = new System.Drawing.Size(80, 30);
            this.Refresh_Button.Name = "Refresh_Button";
            this.Refresh_Button.Size = new System.Drawing.Size(80, 30);
            this.Refresh_Button.TabIndex = 2;
            this.Refresh_Button.Text = "&Refresh";
            this.Refresh_Button.UseVisualStyleBackColor = true;
            this.Refresh_Button.Click += new System.EventHandler(this.Refresh_Button_Click);
            // 
            // Search_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Close_Button;
            this.ClientSize = new System.Drawing.Size(531, 397);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(547, 435);
            this.Name = "Search_Form";
            this.Text = "PriraTor - Objective Search";
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.SearchCriteria_GroupBox.ResumeLayout(false);
            this.SearchCriteria_GroupBox.PerformLayout();
            this.Criteria_TableLayoutPanel.ResumeLayout(false);
            this.Criteria_TableLayoutPanel.PerformLayout();
            this.CriteriaButtons_FlowLayoutPanel.ResumeLayout(false);
            this.CriteriaButtons_FlowLayoutPanel.PerformLayout();
            this.Results_GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Results_DataGridView)).EndInit();
            this.ResultsGrid_ContextMenuStrip.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.GroupBox SearchCriteria_GroupBox;
        private System.Windows.Forms.TableLayoutPanel Criteria_TableLayoutPanel;
        private System.Windows.Forms.Label Find_Label;
        private System.Windows.Forms.ComboBox ObjectTypes_ComboBox;
        private System.Windows.Forms.ComboBox LineComparison_ComboBox;
        private System.Windows.Forms.ComboBox Fields_ComboBox;
        private System.Windows.Forms.ComboBox FieldComparison_ComboBox;
        private System.Windows.Forms.ComboBox FieldComparison2_ComboBox;
        private System.Windows.Forms.ComboBox Fields2_ComboBox;
        private System.Windows.Forms.ComboBox LineComparison2_ComboBox;
        private System.Windows.Forms.TextBox MaximumResults_TextBox;
        private System.Windows.Forms.CheckBox EnableLine2_CheckBox;
        private System.Windows.Forms.GroupBox Results_GroupBox;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Close_Button;
        private System.Windows.Forms.Button Select_Button;
        private System.Windows.Forms.Button View_Button;
        private System.Windows.Forms.Button Refresh_Button;
        private System.Windows.Forms.FlowLayoutPanel CriteriaButtons_FlowLayoutPanel;
        private System.Windows.Forms.Button ResetCriteria_Button;
        private System.Windows.Forms.Button Search_Button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox FieldValue_TextBox;
        private System.Windows.Forms.TextBox FieldValue2_TextBox;
        private System.Windows.Forms.DataGridView Results_DataGridView;
        private System.Windows.Forms.ContextMenuStrip ResultsGrid_ContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ViewDocument_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem SelectItem_MenuItem;
    }
}
