namespace GalmeVik.Dialogs
{
    partial class KFI_DuplicateZonesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KFI_DuplicateZonesForm));
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CopyZonesFrom_Label = new System.Windows.Forms.Label();
            this.CopyZonesTo_Label = new System.Windows.Forms.Label();
            this.ZonesToDuplicate_GroupBox = new System.Windows.Forms.GroupBox();
            this.ZonesToDuplicate_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SelectedZones_RadioButton = new System.Windows.Forms.RadioButton();
            this.AllZones_RadioButton = new System.Windows.Forms.RadioButton();
            this.ZoneTypes_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Fields_CheckBox = new System.Windows.Forms.CheckBox();
            this.OMRGroups_CheckBox = new System.Windows.Forms.CheckBox();
            this.RegistrationPoints_CheckBox = new System.Windows.Forms.CheckBox();
            this.OmitZones_CheckBox = new System.Windows.Forms.CheckBox();
            this.SelectedTypes_RadioButton = new System.Windows.Forms.RadioButton();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.CopyZonesFromPage_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.CopyZonesToPage_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.IncludeHiddenZones_CheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CopyFromTemplate_ComboBox = new System.Windows.Forms.ComboBox();
            this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Main_TableLayoutPanel.SuspendLayout();
            this.ZonesToDuplicate_GroupBox.SuspendLayout();
            this.ZonesToDuplicate_TableLayoutPanel.SuspendLayout();
            this.ZoneTypes_FlowLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CopyZonesFromPage_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyZonesToPage_NumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 2;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.Controls.Add(this.CopyZonesFrom_Label, 0, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.CopyZonesTo_Label, 0, 3);
            this.Main_TableLayoutPanel.Controls.Add(this.ZonesToDuplicate_GroupBox, 0, 4);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 7);
            this.Main_TableLayoutPanel.Controls.Add(this.CopyZonesFromPage_NumericUpDown, 1, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.CopyZonesToPage_NumericUpDown, 1, 3);
            this.Main_TableLayoutPanel.Controls.Add(this.IncludeHiddenZones_CheckBox, 0, 6);
            this.Main_TableLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.CopyFromTemplate_ComboBox, 0, 1);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.Main_TableLayoutPanel.RowCount = 8;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(265, 384);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // CopyZonesFrom_Label
            // 
            this.CopyZonesFrom_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CopyZonesFrom_Label.AutoSize = true;
            this.CopyZonesFrom_Label.Location = new System.Drawing.Point(10, 60);
            this.CopyZonesFrom_Label.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.CopyZonesFrom_Label.Name = "CopyZonesFrom_Label";
            this.CopyZonesFrom_Label.Size = new System.Drawing.Size(135, 15);
            this.CopyZonesFrom_Label.TabIndex = 0;
            this.CopyZonesFrom_Label.Text = "Copy Zones From Page";
            // 
            // CopyZonesTo_Label
            // 
            this.CopyZonesTo_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CopyZonesTo_Label.AutoSize = true;
            this.CopyZonesTo_Label.Location = new System.Drawing.Point(10, 87);
            this.CopyZonesTo_Label.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.CopyZonesTo_Label.Name = "CopyZonesTo_Label";
            this.CopyZonesTo_Label.Size = new System.Drawing.Size(120, 15);
            this.CopyZonesTo_Label.TabIndex = 2;
            this.CopyZonesTo_Label.Text = "Copy Zones To Page";
            // 
            // ZonesToDuplicate_GroupBox
            // 
            this.ZonesToDuplicate_GroupBox.AutoSize = true;
            this.ZonesToDuplicate_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.SetColumnSpan(this.ZonesToDuplicate_GroupBox, 2);
            this.ZonesToDuplicate_GroupBox.Controls.Add(this.ZonesToDuplicate_TableLayoutPanel);
            this.ZonesToDuplicate_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZonesToDuplicate_GroupBox.Location = new System.Drawing.Point(3, 111);
            this.ZonesToDuplicate_GroupBox.Name = "ZonesToDuplicate_GroupBox";
            this.ZonesToDuplicate_GroupBox.Size = new System.Drawing.Size(259, 203);
            this.ZonesToDuplicate_GroupBox.TabIndex = 4;
            this.ZonesToDuplicate_GroupBox.TabStop = false;
            this.ZonesToDuplicate_GroupBox.Text = "Zones To Duplicate";
            // 
            // ZonesToDuplicate_TableLayoutPanel
            // 
            this.ZonesToDuplicate_TableLayoutPanel.AutoSize = true;
            this.ZonesToDuplicate_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ZonesToDuplicate_TableLayoutPanel.ColumnCount = 1;
            this.ZonesToDuplicate_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ZonesToDuplicate_TableLayoutPanel.Controls.Add(this.SelectedZones_RadioButton, 0, 0);
            this.ZonesToDuplicate_TableLayoutPanel.Controls.Add(this.AllZones_RadioButton, 0, 1);
            this.ZonesToDuplicate_TableLayoutPanel.Controls.Add(this.ZoneTypes_FlowLayoutPanel, 0, 2);
            this.ZonesToDuplicate_TableLayoutPanel.Controls.Add(this.SelectedTypes_RadioButton, 0, 2);
            this.ZonesToDuplicate_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZonesToDuplicate_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.ZonesToDuplicate_TableLayoutPanel.Name = "ZonesToDuplicate_TableLayoutPanel";
            this.ZonesToDuplicate_TableLayoutPanel.RowCount = 4;
            this.ZonesToDuplicate_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ZonesToDuplicate_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ZonesToDuplicate_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ZonesToDuplicate_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ZonesToDuplicate_TableLayoutPanel.Size = new System.Drawing.Size(253, 183);
            this.ZonesToDuplicate_TableLayoutPanel.TabIndex = 0;
            // 
            // SelectedZones_RadioButton
            // 
            this.SelectedZones_RadioButton.AutoSize = true;
            this.SelectedZones_RadioButton.Location = new System.Drawing.Point(3, 3);
            this.SelectedZones_RadioButton.Name = "SelectedZones_RadioButton";
            this.SelectedZones_RadioButton.Size = new System.Drawing.Size(137, 19);
            this.SelectedZones_RadioButton.TabIndex = 0;
            this.SelectedZones_RadioButton.TabStop = true;
            this.SelectedZones_RadioButton.Text = "Selected Zones Only";
            this.Main_ToolTip.SetToolTip(this.SelectedZones_RadioButton, "Only duplicate zones that are currently selected");
            this.SelectedZones_RadioButton.UseVisualStyleBackColor = true;
            this.SelectedZones_RadioButton.CheckedChanged += new System.EventHandler(this.SelectedZones_RadioButton_CheckedChanged);
            // 
            // AllZones_RadioButton
            // 
            this.AllZones_RadioButton.AutoSize = true;
            this.AllZones_RadioButton.Location = new System.Drawing.Point(3, 28);
            this.AllZones_RadioButton.Name = "AllZones_RadioButton";
            this.AllZones_RadioButton.Size = new System.Drawing.Size(75, 19);
            this.AllZones_RadioButton.TabIndex = 1;
            this.AllZones_RadioButton.TabStop = true;
            this.AllZones_RadioButton.Text = "All Zones";
            this.Main_ToolTip.SetToolTip(this.AllZones_RadioButton, "Duplicate all zones from the source page to the destination page");
            this.AllZones_RadioButton.UseVisualStyleBackColor = true;
            this.AllZones_RadioButton.CheckedChanged += new System.EventHandler(this.AllZones_RadioButton_CheckedChanged);
            // 
            // ZoneTypes_FlowLayoutPanel
            // 
            this.ZoneTypes_FlowLayoutPanel.AutoSize = true;
            this.ZoneTypes_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ZoneTypes_FlowLayoutPanel.Controls.Add(this.Fields_CheckBox);
            this.ZoneTypes_FlowLayoutPanel.Controls.Add(this.OMRGroups_CheckBox);
            this.ZoneTypes_FlowLayoutPanel.Controls.Add(this.RegistrationPoints_CheckBox);
            this.ZoneTypes_FlowLayoutPanel.Controls.Add(this.OmitZones_CheckBox);
            this.ZoneTypes_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZoneTypes_FlowLayoutPanel.Enabled = false;
            this.ZoneTypes_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.ZoneTypes_FlowLayoutPanel.Location = new System.Drawing.Point(3, 78);
            this.ZoneTypes_FlowLayoutPanel.Name = "ZoneTypes_FlowLayoutPanel";
            this.ZoneTypes_FlowLayoutPanel.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.ZoneTypes_FlowLayoutPanel.Size = new System.Drawing.Size(247, 102);
            this.ZoneTypes_FlowLayoutPanel.TabIndex = 2;
            this.ZoneTypes_FlowLayoutPanel.WrapContents = false;
            // 
            // Fields_CheckBox
            // 
            this.Fields_CheckBox.AutoSize = true;
            this.Fields_CheckBox.Location = new System.Drawing.Point(33, 3);
            this.Fields_CheckBox.Name = "Fields_CheckBox";
            this.Fields_CheckBox.Size = new System.Drawing.Size(59, 19);
            this.Fields_CheckBox.TabIndex = 1;
            this.Fields_CheckBox.Text = "Fields";
            this.Main_ToolTip.SetToolTip(this.Fields_CheckBox, "Onle duplicate Data zones");
            this.Fields_CheckBox.UseVisualStyleBackColor = true;
            this.Fields_CheckBox.CheckedChanged += new System.EventHandler(this.Fields_CheckBox_CheckedChanged);
            // 
            // OMRGroups_CheckBox
            // 
            this.OMRGroups_CheckBox.AutoSize = true;
            this.OMRGroups_CheckBox.Location = new System.Drawing.Point(33, 28);
            this.OMRGroups_CheckBox.Name = "OMRGroups_CheckBox";
            this.OMRGroups_CheckBox.Size = new System.Drawing.Size(98, 19);
            this.OMRGroups_CheckBox.TabIndex = 2;
            this.OMRGroups_CheckBox.Text = "OMR Groups";
            this.Main_ToolTip.SetToolTip(this.OMRGroups_CheckBox, "Onle duplicate Group zones");
            this.OMRGroups_CheckBox.UseVisualStyleBackColor = true;
            this.OMRGroups_CheckBox.CheckedChanged += new System.EventHandler(this.OMRGroups_CheckBox_CheckedChanged);
            // 
            // RegistrationPoints_CheckBox
            // 
            this.RegistrationPoints_CheckBox.AutoSize = true;
            this.RegistrationPoints_CheckBox.Location = new System.Drawing.Point(33, 53);
            this.RegistrationPoints_CheckBox.Name = "RegistrationPoints_CheckBox";
            this.RegistrationPoints_CheckBox.Size = new System.Drawing.Size(129, 19);
            this.RegistrationPoints_CheckBox.TabIndex = 3;
            this.RegistrationPoints_CheckBox.Text = "Registration Points";
            this.Main_ToolTip.SetToolTip(this.RegistrationPoints_CheckBox, "Onle duplicate Rego Points");
            this.RegistrationPoints_CheckBox.UseVisualStyleBackColor = true;
            this.RegistrationPoints_CheckBox.CheckedChanged += new System.EventHandler(this.RegistrationPoints_CheckBox_CheckedChanged);
            // 
            // OmitZones_CheckBox
            // 
            this.OmitZones_CheckBox.AutoSize = true;
            this.OmitZones_CheckBox.Location = new System.Drawing.Point(33, 78);
            this.OmitZones_CheckBox.Name = "OmitZones_CheckBox";
            this.OmitZones_CheckBox.Size = new System.Drawing.Size(89, 19);
            this.OmitZones_CheckBox.TabIndex = 4;
            this.OmitZones_CheckBox.Text = "Omit Zones";
            this.Main_ToolTip.SetToolTip(this.OmitZones_CheckBox, "Onle duplicate Omit zones");
            this.OmitZones_CheckBox.UseVisualStyleBackColor = true;
            this.OmitZones_CheckBox.CheckedChanged += new System.EventHandler(this.OmitZones_CheckBox_CheckedChanged);
            // 
            // SelectedTypes_RadioButton
            // 
            this.SelectedTypes_RadioButton.AutoSize = true;
            this.SelectedTypes_RadioButton.Location = new System.Drawing.Point(3, 53);
            this.SelectedTypes_RadioButton.Name = "SelectedTypes_RadioButton";
            this.SelectedTypes_RadioButton.Size = new System.Drawing.Size(139, 19);
            this.SelectedTypes_RadioButton.TabIndex = 3;
            this.SelectedTypes_RadioButton.TabStop = true;
            this.SelectedTypes_RadioButton.Text = "Selected Zone Types";
            this.Main_ToolTip.SetToolTip(this.SelectedTypes_RadioButton, "Only duplicate zones of the specifed type");
            this.SelectedTypes_RadioButton.UseVisualStyleBackColor = true;
            this.SelectedTypes_RadioButton.CheckedChanged += new System.EventHandler(this.SelectedTypes_RadioButton_CheckedChanged);
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.SetColumnSpan(this.Buttons_FlowLayoutPanel, 2);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 345);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(259, 36);
            this.Buttons_FlowLayoutPanel.TabIndex = 5;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(166, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(90, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(90, 30);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "&Cancel";
            this.Main_ToolTip.SetToolTip(this.Cancel_Button, "Close the form without accepting changes");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(70, 3);
            this.OK_Button.MinimumSize = new System.Drawing.Size(90, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(90, 30);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "&OK";
            this.Main_ToolTip.SetToolTip(this.OK_Button, "Accept these settings and close the form");
            this.OK_Button.UseVisualStyleBackColor = true;
            // 
            // CopyZonesFromPage_NumericUpDown
            // 
            this.CopyZonesFromPage_NumericUpDown.Location = new System.Drawing.Point(151, 57);
            this.CopyZonesFromPage_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CopyZonesFromPage_NumericUpDown.Name = "CopyZonesFromPage_NumericUpDown";
            this.CopyZonesFromPage_NumericUpDown.Size = new System.Drawing.Size(54, 21);
            this.CopyZonesFromPage_NumericUpDown.TabIndex = 1;
            this.CopyZonesFromPage_NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Main_ToolTip.SetToolTip(this.CopyZonesFromPage_NumericUpDown, "Select the page number that the zones are to be copied from");
            this.CopyZonesFromPage_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CopyZonesToPage_NumericUpDown
            // 
            this.CopyZonesToPage_NumericUpDown.Location = new System.Drawing.Point(151, 84);
            this.CopyZonesToPage_NumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CopyZonesToPage_NumericUpDown.Name = "CopyZonesToPage_NumericUpDown";
            this.CopyZonesToPage_NumericUpDown.Size = new System.Drawing.Size(54, 21);
            this.CopyZonesToPage_NumericUpDown.TabIndex = 3;
            this.CopyZonesToPage_NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Main_ToolTip.SetToolTip(this.CopyZonesToPage_NumericUpDown, "Select the page number that the zones are to be copied to");
            this.CopyZonesToPage_NumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // IncludeHiddenZones_CheckBox
            // 
            this.IncludeHiddenZones_CheckBox.AutoSize = true;
            this.Main_TableLayoutPanel.SetColumnSpan(this.IncludeHiddenZones_CheckBox, 2);
            this.IncludeHiddenZones_CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IncludeHiddenZones_CheckBox.Location = new System.Drawing.Point(3, 320);
            this.IncludeHiddenZones_CheckBox.Name = "IncludeHiddenZones_CheckBox";
            this.IncludeHiddenZones_CheckBox.Size = new System.Drawing.Size(259, 19);
            this.IncludeHiddenZones_CheckBox.TabIndex = 6;
            this.IncludeHiddenZones_CheckBox.Text = "Include Fields Without Fixed Zones";
            this.Main_ToolTip.SetToolTip(this.IncludeHiddenZones_CheckBox, "Duplicate all fields from the specified page, even if they have no co-ordinates defined");
            this.IncludeHiddenZones_CheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "Copy From";
            // 
            // CopyFromTemplate_ComboBox
            // 
            this.Main_TableLayoutPanel.SetColumnSpan(this.CopyFromTemplate_ComboBox, 2);
            this.CopyFromTemplate_ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CopyFromTemplate_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CopyFromTemplate_ComboBox.FormattingEnabled = true;
            this.CopyFromTemplate_ComboBox.Location = new System.Drawing.Point(3, 28);
            this.CopyFromTemplate_ComboBox.Name = "CopyFromTemplate_ComboBox";
            this.CopyFromTemplate_ComboBox.Size = new System.Drawing.Size(259, 23);
            this.CopyFromTemplate_ComboBox.TabIndex = 8;
            this.CopyFromTemplate_ComboBox.SelectedIndexChanged += new System.EventHandler(this.CopyFromTemplate_ComboBox_SelectedIndexChanged);
            // 
            // KFI_DuplicateZonesForm
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(265, 384);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(278, 356);
            this.Name = "KFI_DuplicateZonesForm";
            this.Text = "Duplicate Zones";
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.ZonesToDuplicate_GroupBox.ResumeLayout(false);
            this.ZonesToDuplicate_GroupBox.PerformLayout();
            this.ZonesToDuplicate_TableLayoutPanel.ResumeLayout(false);
            this.ZonesToDuplicate_TableLayoutPanel.PerformLayout();
            this.ZoneTypes_FlowLayoutPanel.ResumeLayout(false);
            this.ZoneTypes_FlowLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CopyZonesFromPage_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyZonesToPage_NumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.Label CopyZonesFrom_Label;
        private System.Windows.Forms.Label CopyZonesTo_Label;
        private System.Windows.Forms.GroupBox ZonesToDuplicate_GroupBox;
        private System.Windows.Forms.TableLayoutPanel ZonesToDuplicate_TableLayoutPanel;
        private System.Windows.Forms.RadioButton SelectedZones_RadioButton;
        private System.Windows.Forms.RadioButton AllZones_RadioButton;
        private System.Windows.Forms.FlowLayoutPanel ZoneTypes_FlowLayoutPanel;
        private System.Windows.Forms.CheckBox Fields_CheckBox;
        private System.Windows.Forms.CheckBox OMRGroups_CheckBox;
        private System.Windows.Forms.CheckBox RegistrationPoints_CheckBox;
        private System.Windows.Forms.CheckBox OmitZones_CheckBox;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.NumericUpDown CopyZonesFromPage_NumericUpDown;
        private System.Windows.Forms.NumericUpDown CopyZonesToPage_NumericUpDown;
        private System.Windows.Forms.RadioButton SelectedTypes_RadioButton;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private System.Windows.Forms.CheckBox IncludeHiddenZones_CheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CopyFromTemplate_ComboBox;
    }
}
