namespace GalmeVik.Dialogs
{
    partial class SelectImageTags_Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label Instructions_Label;
        private System.Windows.Forms.FlowLayoutPanel Browse_FlowLayoutPanel;
        private System.Windows.Forms.TextBox SampleImagePath_TextBox;
        private System.Windows.Forms.Button BrowseSampleImage_Button;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private System.Windows.Forms.DataGridView Tags_DataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBox_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Names_Columns;
        private System.Windows.Forms.DataGridViewTextBoxColumn Values_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagIDs_Column;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Instructions_Label = new System.Windows.Forms.Label();
            this.Browse_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SampleImagePath_TextBox = new System.Windows.Forms.TextBox();
            this.BrowseSampleImage_Button = new System.Windows.Forms.Button();
            this.Tags_DataGridView = new System.Windows.Forms.DataGridView();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckBox_Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Names_Columns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Values_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagIDs_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Browse_FlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tags_DataGridView)).BeginInit();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Instructions_Label
            // 
            this.Instructions_Label.AutoSize = true;
            this.Instructions_Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Instructions_Label.Location = new System.Drawing.Point(3, 0);
            this.Instructions_Label.MaximumSize = new System.Drawing.Size(385, 0);
            this.Instructions_Label.Name = "Instructions_Label";
            this.Instructions_Label.Size = new System.Drawing.Size(385, 30);
            this.Instructions_Label.TabIndex = 0;
            this.Instructions_Label.Text = "Browsing for a sample image will show the contained tags (bold) and their corresponding values.";
            // 
            // Browse_FlowLayoutPanel
            // 
            this.Browse_FlowLayoutPanel.AutoSize = true;
            this.Browse_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Browse_FlowLayoutPanel.Controls.Add(this.SampleImagePath_TextBox);
            this.Browse_FlowLayoutPanel.Controls.Add(this.BrowseSampleImage_Button);
            this.Browse_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browse_FlowLayoutPanel.Location = new System.Drawing.Point(3, 33);
            this.Browse_FlowLayoutPanel.Name = "Browse_FlowLayoutPanel";
            this.Browse_FlowLayoutPanel.Size = new System.Drawing.Size(386, 27);
            this.Browse_FlowLayoutPanel.TabIndex = 1;
            this.Browse_FlowLayoutPanel.WrapContents = false;
            // 
            // SampleImagePath_TextBox
            // 
            this.SampleImagePath_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SampleImagePath_TextBox.Location = new System.Drawing.Point(3, 3);
            this.SampleImagePath_TextBox.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.SampleImagePath_TextBox.Name = "SampleImagePath_TextBox";
            this.SampleImagePath_TextBox.Size = new System.Drawing.Size(310, 21);
            this.SampleImagePath_TextBox.TabIndex = 0;
            this.Main_ToolTip.SetToolTip(this.SampleImagePath_TextBox, "Path to a sample image");
            // 
            // BrowseSampleImage_Button
            // 
            this.BrowseSampleImage_Button.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BrowseSampleImage_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BrowseSampleImage_Button.Location = new System.Drawing.Point(313, 3);
            this.BrowseSampleImage_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.BrowseSampleImage_Button.Name = "BrowseSampleImage_Button";
            this.BrowseSampleImage_Button.Size = new System.Drawing.Size(29, 21);
            this.BrowseSampleImage_Button.TabIndex = 1;
            this.BrowseSampleImage_Button.Text = "...";
            this.Main_ToolTip.SetToolTip(this.BrowseSampleImage_Button, "Browse for a sample image");
            this.BrowseSampleImage_Button.UseVisualStyleBackColor = true;
            this.BrowseSampleImage_Button.Click += new System.EventHandler(this.BrowseSampleImage_Button_Click);
            // 
            // Tags_DataGridView
            // 
            this.Tags_DataGridView.AllowUserToAddRows = false;
            this.Tags_DataGridView.AllowUserToDeleteRows = false;
            this.Tags_DataGridView.AllowUserToResizeRows = false;
            this.Tags_DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.Tags_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Tags_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckBox_Column,
            this.Names_Columns,
            this.Values_Column,
            this.TagIDs_Column});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Tags_DataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.Tags_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tags_DataGridView.Location = new System.Drawing.Point(3, 66);
            this.Tags_DataGridView.Name = "Tags_DataGridView";
            this.Tags_DataGridView.RowHeadersVisible = false;
            this.Tags_DataGridView.RowTemplate.Height = 24;
            this.Tags_DataGridView.Size = new System.Drawing.Size(386, 251);
            this.Tags_DataGridView.TabIndex = 4;
            this.Tags_DataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Tags_DataGridView_CellValueChanged);
            this.Tags_DataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.Tags_DataGridView_CurrentCellDirtyStateChanged);
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 323);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(386, 36);
            this.Buttons_FlowLayoutPanel.TabIndex = 3;
            this.Buttons_FlowLayoutPanel.WrapContents = false;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Cancel_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Cancel_Button.Location = new System.Drawing.Point(288, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
            this.Cancel_Button.TabIndex = 0;
            this.Cancel_Button.Text = "&Cancel";
            this.Main_ToolTip.SetToolTip(this.Cancel_Button, "Discard changes and close this form");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OK_Button.Enabled = false;
            this.OK_Button.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.OK_Button.Location = new System.Drawing.Point(187, 3);
            this.OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(95, 30);
            this.OK_Button.TabIndex = 1;
            this.OK_Button.Text = "&OK";
            this.Main_ToolTip.SetToolTip(this.OK_Button, "Accept changes and close this form");
            this.OK_Button.UseVisualStyleBackColor = true;
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.Instructions_Label, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.Browse_FlowLayoutPanel, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 3);
            this.Main_TableLayoutPanel.Controls.Add(this.Tags_DataGridView, 0, 2);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 4;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(392, 362);
            this.Main_TableLayoutPanel.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.FillWeight = 50F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.FillWeight = 30F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.FillWeight = 20F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Tag ID";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // CheckBox_Column
            // 
            this.CheckBox_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CheckBox_Column.FalseValue = "0";
            this.CheckBox_Column.HeaderText = "";
            this.CheckBox_Column.Name = "CheckBox_Column";
            this.CheckBox_Column.TrueValue = "1";
            this.CheckBox_Column.Width = 5;
            // 
            // Names_Columns
            // 
            this.Names_Columns.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Names_Columns.FillWeight = 30F;
            this.Names_Columns.HeaderText = "Name";
            this.Names_Columns.Name = "Names_Columns";
            this.Names_Columns.ReadOnly = true;
            this.Names_Columns.Width = 66;
            // 
            // Values_Column
            // 
            this.Values_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Values_Column.FillWeight = 40F;
            this.Values_Column.HeaderText = "Value";
            this.Values_Column.Name = "Values_Column";
            this.Values_Column.ReadOnly = true;
            // 
            // TagIDs_Column
            // 
            this.TagIDs_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TagIDs_Column.FillWeight = 30F;
            this.TagIDs_Column.HeaderText = "Tag ID";
            this.TagIDs_Column.Name = "TagIDs_Column";
            this.TagIDs_Column.ReadOnly = true;
            this.TagIDs_Column.Width = 68;
            // 
            // SelectImageTags_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(392, 362);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.MinimumSize = new System.Drawing.Size(408, 399);
            this.Name = "SelectImageTags_Form";
            this.Text = "Select Image Tags";
            this.Shown += new System.EventHandler(this.SelectImageTags_Form_Shown);
            this.Browse_FlowLayoutPanel.ResumeLayout(false);
            this.Browse_FlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tags_DataGridView)).EndInit();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
