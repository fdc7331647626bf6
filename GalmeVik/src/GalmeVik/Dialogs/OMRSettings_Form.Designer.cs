namespace GalmeVik.Dialogs
{
    partial class OMRSettings_Form
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Grid_GroupBox = new System.Windows.Forms.GroupBox();
            this.Zones_DataGridView = new System.Windows.Forms.DataGridView();
            this.SettingsInGrid_GroupBox = new System.Windows.Forms.GroupBox();
            this.AdjustZones_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Settings1_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Questionable_Label = new System.Windows.Forms.Label();
            this.Questionable_TextBox = new System.Windows.Forms.TextBox();
            this.Border_Label = new System.Windows.Forms.Label();
            this.Border_TextBox = new System.Windows.Forms.TextBox();
            this.Width_Label = new System.Windows.Forms.Label();
            this.Width_TextBox = new System.Windows.Forms.TextBox();
            this.Apply_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Apply_Button = new System.Windows.Forms.Button();
            this.Settings2_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.HitValue_Label = new System.Windows.Forms.Label();
            this.HitValue_TextBox = new System.Windows.Forms.TextBox();
            this.MissValue_Label = new System.Windows.Forms.Label();
            this.MissValue_TextBox = new System.Windows.Forms.TextBox();
            this.NAValue_Label = new System.Windows.Forms.Label();
            this.NAValue_TextBox = new System.Windows.Forms.TextBox();
            this.Settings4_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SetHitFillMin_CheckBox = new System.Windows.Forms.CheckBox();
            this.AdjustHitFillMin_Label = new System.Windows.Forms.Label();
            this.AdjustHitFillMin_TextBox = new System.Windows.Forms.TextBox();
            this.Settings3_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ResetFieldNames_CheckBox = new System.Windows.Forms.CheckBox();
            this.SetFieldName_CheckBox = new System.Windows.Forms.CheckBox();
            this.SetHitValue_CheckBox = new System.Windows.Forms.CheckBox();
            this.Settings5_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Height_Label = new System.Windows.Forms.Label();
            this.Height_TextBox = new System.Windows.Forms.TextBox();
            this.FillMin_Label = new System.Windows.Forms.Label();
            this.FillMin_TextBox = new System.Windows.Forms.TextBox();
            this.FillMax_Label = new System.Windows.Forms.Label();
            this.FillMax_TextBox = new System.Windows.Forms.TextBox();
            this.OtherSettings_GroupBox = new System.Windows.Forms.GroupBox();
            this.AdjustOtherZoneSettings_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.UnsetUseOMR_CheckBox = new System.Windows.Forms.CheckBox();
            this.SetAutoMove_CheckBox = new System.Windows.Forms.CheckBox();
            this.SetLength_CheckBox = new System.Windows.Forms.CheckBox();
            this.UnsetAutoMove_CheckBox = new System.Windows.Forms.CheckBox();
            this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Grid_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Zones_DataGridView)).BeginInit();
            this.SettingsInGrid_GroupBox.SuspendLayout();
            this.AdjustZones_TableLayoutPanel.SuspendLayout();
            this.Settings1_FlowLayoutPanel.SuspendLayout();
            this.Apply_FlowLayoutPanel.SuspendLayout();
            this.Settings2_FlowLayoutPanel.SuspendLayout();
            this.Settings4_FlowLayoutPanel.SuspendLayout();
            this.Settings3_FlowLayoutPanel.SuspendLayout();
            this.Settings5_FlowLayoutPanel.SuspendLayout();
            this.OtherSettings_GroupBox.SuspendLayout();
            this.AdjustOtherZoneSettings_TableLayoutPanel.SuspendLayout();
            this.Buttons_FlowLayoutPanel.SuspendLayout();
            this.Main_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid_GroupBox
            // 
            this.Grid_GroupBox.AutoSize = true;
            this.Grid_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Grid_GroupBox.Controls.Add(this.Zones_DataGridView);
            this.Grid_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.Grid_GroupBox.Name = "Grid_GroupBox";
            this.Grid_GroupBox.Size = new System.Drawing.Size(755, 256);
            this.Grid_GroupBox.TabIndex = 1;
            this.Grid_GroupBox.TabStop = false;
            this.Grid_GroupBox.Text = "Adjust Individual Zones In The Grid By Editing Individual Cells";
            // 
            // Zones_DataGridView
            // 
            this.Zones_DataGridView.AllowUserToAddRows = false;
            this.Zones_DataGridView.AllowUserToDeleteRows = false;
            this.Zones_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Zones_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Zones_DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Zones_DataGridView.Location = new System.Drawing.Point(3, 17);
            this.Zones_DataGridView.Name = "Zones_DataGridView";
            this.Zones_DataGridView.RowTemplate.Height = 24;
            this.Zones_DataGridView.Size = new System.Drawing.Size(749, 236);
            this.Zones_DataGridView.TabIndex = 0;
            this.Zones_DataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Zones_DataGridView_CellEndEdit);
            this.Zones_DataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.Zones_DataGridView_CellValidating);
            this.Zones_DataGridView.SelectionChanged += new System.EventHandler(this.Zones_DataGridView_SelectionChanged);
            // 
            // SettingsInGrid_GroupBox
            // 
            this.SettingsInGrid_GroupBox.AutoSize = true;
            this.SettingsInGrid_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SettingsInGrid_GroupBox.Controls.Add(this.AdjustZones_TableLayoutPanel);
            this.SettingsInGrid_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SettingsInGrid_GroupBox.Location = new System.Drawing.Point(3, 265);
            this.SettingsInGrid_GroupBox.Name = "SettingsInGrid_GroupBox";
            this.SettingsInGrid_GroupBox.Size = new System.Drawing.Size(755, 192);
            this.SettingsInGrid_GroupBox.TabIndex = 2;
            this.SettingsInGrid_GroupBox.TabStop = false;
            this.SettingsInGrid_GroupBox.Text = "Adjust All Zones In The Grid Using Options Below";
            // 
            // AdjustZones_TableLayoutPanel
            // 
            this.AdjustZones_TableLayoutPanel.AutoSize = true;
            this.AdjustZones_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdjustZones_TableLayoutPanel.ColumnCount = 2;
            this.AdjustZones_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AdjustZones_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AdjustZones_TableLayoutPanel.Controls.Add(this.Settings1_FlowLayoutPanel, 0, 0);
            this.AdjustZones_TableLayoutPanel.Controls.Add(this.Apply_FlowLayoutPanel, 1, 3);
            this.AdjustZones_TableLayoutPanel.Controls.Add(this.Settings2_FlowLayoutPanel, 0, 1);
            this.AdjustZones_TableLayoutPanel.Controls.Add(this.Settings4_FlowLayoutPanel, 0, 3);
            this.AdjustZones_TableLayoutPanel.Controls.Add(this.Settings3_FlowLayoutPanel, 0, 2);
            this.AdjustZones_TableLayoutPanel.Controls.Add(this.Settings5_FlowLayoutPanel, 0, 1);
            this.AdjustZones_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdjustZones_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.AdjustZones_TableLayoutPanel.Name = "AdjustZones_TableLayoutPanel";
            this.AdjustZones_TableLayoutPanel.RowCount = 5;
            this.AdjustZones_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AdjustZones_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AdjustZones_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AdjustZones_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AdjustZones_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AdjustZones_TableLayoutPanel.Size = new System.Drawing.Size(749, 172);
            this.AdjustZones_TableLayoutPanel.TabIndex = 0;
            // 
            // Settings1_FlowLayoutPanel
            // 
            this.Settings1_FlowLayoutPanel.AutoSize = true;
            this.Settings1_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdjustZones_TableLayoutPanel.SetColumnSpan(this.Settings1_FlowLayoutPanel, 2);
            this.Settings1_FlowLayoutPanel.Controls.Add(this.Questionable_Label);
            this.Settings1_FlowLayoutPanel.Controls.Add(this.Questionable_TextBox);
            this.Settings1_FlowLayoutPanel.Controls.Add(this.Border_Label);
            this.Settings1_FlowLayoutPanel.Controls.Add(this.Border_TextBox);
            this.Settings1_FlowLayoutPanel.Controls.Add(this.Width_Label);
            this.Settings1_FlowLayoutPanel.Controls.Add(this.Width_TextBox);
            this.Settings1_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings1_FlowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.Settings1_FlowLayoutPanel.Name = "Settings1_FlowLayoutPanel";
            this.Settings1_FlowLayoutPanel.Size = new System.Drawing.Size(743, 27);
            this.Settings1_FlowLayoutPanel.TabIndex = 0;
            this.Settings1_FlowLayoutPanel.WrapContents = false;
            // 
            // Questionable_Label
            // 
            this.Questionable_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Questionable_Label.AutoSize = true;
            this.Questionable_Label.Location = new System.Drawing.Point(3, 6);
            this.Questionable_Label.Name = "Questionable_Label";
            this.Questionable_Label.Size = new System.Drawing.Size(97, 15);
            this.Questionable_Label.TabIndex = 0;
            this.Questionable_Label.Text = "Questionable %:";
            // 
            // Questionable_TextBox
            // 
            this.Questionable_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Questionable_TextBox.Location = new System.Drawing.Point(106, 3);
            this.Questionable_TextBox.Name = "Questionable_TextBox";
            this.Questionable_TextBox.Size = new System.Drawing.Size(38, 21);
            this.Questionable_TextBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.Questionable_TextBox, "Enter the questionable % in pixels, or leave blank to skip this setting");
            this.Questionable_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Questionable_TextBox_KeyPress);
            // 
            // Border_Label
            // 
            this.Border_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Border_Label.AutoSize = true;
            this.Border_Label.Location = new System.Drawing.Point(150, 6);
            this.Border_Label.Name = "Border_Label";
            this.Border_Label.Size = new System.Drawing.Size(61, 15);
            this.Border_Label.TabIndex = 2;
            this.Border_Label.Text = "Border %:";
            // 
            // Border_TextBox
            // 
            this.Border_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Border_TextBox.Location = new System.Drawing.Point(217, 3);
            this.Border_TextBox.Name = "Border_TextBox";
            this.Border_TextBox.Size = new System.Drawing.Size(38, 21);
            this.Border_TextBox.TabIndex = 3;
            this.Main_ToolTip.SetToolTip(this.Border_TextBox, "Enter the border %, or leave blank to skip this setting");
            this.Border_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Border_TextBox_KeyPress);
            // 
            // Width_Label
            // 
            this.Width_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Width_Label.AutoSize = true;
            this.Width_Label.Location = new System.Drawing.Point(261, 6);
            this.Width_Label.Name = "Width_Label";
            this.Width_Label.Size = new System.Drawing.Size(41, 15);
            this.Width_Label.TabIndex = 4;
            this.Width_Label.Text = "Width:";
            // 
            // Width_TextBox
            // 
            this.Width_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Width_TextBox.Location = new System.Drawing.Point(308, 3);
            this.Width_TextBox.Name = "Width_TextBox";
            this.Width_TextBox.Size = new System.Drawing.Size(38, 21);
            this.Width_TextBox.TabIndex = 5;
            this.Main_ToolTip.SetToolTip(this.Width_TextBox, "Enter the new zone width in pixels, or leave blank to skip this setting");
            this.Width_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Width_TextBox_KeyPress);
            // 
            // Apply_FlowLayoutPanel
            // 
            this.Apply_FlowLayoutPanel.AutoSize = true;
            this.Apply_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Apply_FlowLayoutPanel.Controls.Add(this.Apply_Button);
            this.Apply_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Apply_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Apply_FlowLayoutPanel.Location = new System.Drawing.Point(411, 133);
            this.Apply_FlowLayoutPanel.Name = "Apply_FlowLayoutPanel";
            this.Apply_FlowLayoutPanel.Size = new System.Drawing.Size(335, 36);
            this.Apply_FlowLayoutPanel.TabIndex = 5;
            this.Apply_FlowLayoutPanel.WrapContents = false;
            // 
            // Apply_Button
            // 
            this.Apply_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Apply_Button.AutoSize = true;
            this.Apply_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Apply_Button.Location = new System.Drawing.Point(237, 3);
            this.Apply_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Apply_Button.Name = "Apply_Button";
            this.Apply_Button.Size = new System.Drawing.Size(95, 30);
            this.Apply_Button.TabIndex = 0;
            this.Apply_Button.Text = "&Apply";
            this.Main_ToolTip.SetToolTip(this.Apply_Button, "Apply seetings to all grid members");
            this.Apply_Button.UseVisualStyleBackColor = true;
            this.Apply_Button.Click += new System.EventHandler(this.Apply_Button_Click);
            // 
            // Settings2_FlowLayoutPanel
            // 
            this.Settings2_FlowLayoutPanel.AutoSize = true;
            this.Settings2_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdjustZones_TableLayoutPanel.SetColumnSpan(this.Settings2_FlowLayoutPanel, 2);
            this.Settings2_FlowLayoutPanel.Controls.Add(this.HitValue_Label);
            this.Settings2_FlowLayoutPanel.Controls.Add(this.HitValue_TextBox);
            this.Settings2_FlowLayoutPanel.Controls.Add(this.MissValue_Label);
            this.Settings2_FlowLayoutPanel.Controls.Add(this.MissValue_TextBox);
            this.Settings2_FlowLayoutPanel.Controls.Add(this.NAValue_Label);
            this.Settings2_FlowLayoutPanel.Controls.Add(this.NAValue_TextBox);
            this.Settings2_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings2_FlowLayoutPanel.Location = new System.Drawing.Point(3, 69);
            this.Settings2_FlowLayoutPanel.Name = "Settings2_FlowLayoutPanel";
            this.Settings2_FlowLayoutPanel.Size = new System.Drawing.Size(743, 27);
            this.Settings2_FlowLayoutPanel.TabIndex = 2;
            this.Settings2_FlowLayoutPanel.WrapContents = false;
            // 
            // HitValue_Label
            // 
            this.HitValue_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.HitValue_Label.AutoSize = true;
            this.HitValue_Label.Location = new System.Drawing.Point(3, 6);
            this.HitValue_Label.Name = "HitValue_Label";
            this.HitValue_Label.Size = new System.Drawing.Size(59, 15);
            this.HitValue_Label.TabIndex = 0;
            this.HitValue_Label.Text = "Hit Value:";
            // 
            // HitValue_TextBox
            // 
            this.HitValue_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.HitValue_TextBox.Location = new System.Drawing.Point(68, 3);
            this.HitValue_TextBox.Name = "HitValue_TextBox";
            this.HitValue_TextBox.Size = new System.Drawing.Size(105, 21);
            this.HitValue_TextBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.HitValue_TextBox, "Enter the new zone hit values, or use ALPHABETS (starts group values at a), or NUMBERS (starts group values at 1), or use ERASE to clear the fields, or leave blank to skip this setting");
            // 
            // MissValue_Label
            // 
            this.MissValue_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MissValue_Label.AutoSize = true;
            this.MissValue_Label.Location = new System.Drawing.Point(179, 6);
            this.MissValue_Label.Name = "MissValue_Label";
            this.MissValue_Label.Size = new System.Drawing.Size(70, 15);
            this.MissValue_Label.TabIndex = 2;
            this.MissValue_Label.Text = "Miss Value:";
            // 
            // MissValue_TextBox
            // 
            this.MissValue_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MissValue_TextBox.Location = new System.Drawing.Point(255, 3);
            this.MissValue_TextBox.Name = "MissValue_TextBox";
            this.MissValue_TextBox.Size = new System.Drawing.Size(105, 21);
            this.MissValue_TextBox.TabIndex = 3;
            this.Main_ToolTip.SetToolTip(this.MissValue_TextBox, "Enter the new zone miss values, or use ALPHABETS (starts group values at a), or NUMBERS (starts group values at 1), or use ERASE to clear the fields, or leave blank to skip this setting");
            // 
            // NAValue_Label
            // 
            this.NAValue_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NAValue_Label.AutoSize = true;
            this.NAValue_Label.Location = new System.Drawing.Point(366, 6);
            this.NAValue_Label.Name = "NAValue_Label";
            this.NAValue_Label.Size = new System.Drawing.Size(63, 15);
            this.NAValue_Label.TabIndex = 4;
            this.NAValue_Label.Text = "N/A Value:";
            // 
            // NAValue_TextBox
            // 
            this.NAValue_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NAValue_TextBox.Location = new System.Drawing.Point(435, 3);
            this.NAValue_TextBox.Name = "NAValue_TextBox";
            this.NAValue_TextBox.Size = new System.Drawing.Size(105, 21);
            this.NAValue_TextBox.TabIndex = 5;
            this.Main_ToolTip.SetToolTip(this.NAValue_TextBox, "Enter the new zone N/A values, or use ALPHABETS (starts group values at a), or NUMBERS (starts group values at 1), or use ERASE to clear the fields, or leave blank to skip this setting");
            // 
            // Settings4_FlowLayoutPanel
            // 
            this.Settings4_FlowLayoutPanel.AutoSize = true;
            this.Settings4_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Settings4_FlowLayoutPanel.Controls.Add(this.SetHitFillMin_CheckBox);
            this.Settings4_FlowLayoutPanel.Controls.Add(this.AdjustHitFillMin_Label);
            this.Settings4_FlowLayoutPanel.Controls.Add(this.AdjustHitFillMin_TextBox);
            this.Settings4_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings4_FlowLayoutPanel.Location = new System.Drawing.Point(3, 133);
            this.Settings4_FlowLayoutPanel.Name = "Settings4_FlowLayoutPanel";
            this.Settings4_FlowLayoutPanel.Size = new System.Drawing.Size(402, 36);
            this.Settings4_FlowLayoutPanel.TabIndex = 4;
            this.Settings4_FlowLayoutPanel.WrapContents = false;
            // 
            // SetHitFillMin_CheckBox
            // 
            this.SetHitFillMin_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SetHitFillMin_CheckBox.AutoSize = true;
            this.SetHitFillMin_CheckBox.Location = new System.Drawing.Point(3, 4);
            this.SetHitFillMin_CheckBox.Name = "SetHitFillMin_CheckBox";
            this.SetHitFillMin_CheckBox.Size = new System.Drawing.Size(212, 19);
            this.SetHitFillMin_CheckBox.TabIndex = 1;
            this.SetHitFillMin_CheckBox.Text = "Set Hit Fill Min % To Current Fill %";
            this.Main_ToolTip.SetToolTip(this.SetHitFillMin_CheckBox, "Set Hit Fill Min % To Current Fill %");
            this.SetHitFillMin_CheckBox.UseVisualStyleBackColor = true;
            // 
            // AdjustHitFillMin_Label
            // 
            this.AdjustHitFillMin_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AdjustHitFillMin_Label.AutoSize = true;
            this.AdjustHitFillMin_Label.Location = new System.Drawing.Point(221, 6);
            this.AdjustHitFillMin_Label.Name = "AdjustHitFillMin_Label";
            this.AdjustHitFillMin_Label.Size = new System.Drawing.Size(134, 15);
            this.AdjustHitFillMin_Label.TabIndex = 0;
            this.AdjustHitFillMin_Label.Text = "Adjust Hit Fill Min % By:";
            // 
            // AdjustHitFillMin_TextBox
            // 
            this.AdjustHitFillMin_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AdjustHitFillMin_TextBox.Location = new System.Drawing.Point(361, 3);
            this.AdjustHitFillMin_TextBox.Name = "AdjustHitFillMin_TextBox";
            this.AdjustHitFillMin_TextBox.Size = new System.Drawing.Size(38, 21);
            this.AdjustHitFillMin_TextBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.AdjustHitFillMin_TextBox, "Increase/decrease the hit fill min % by this amount");
            this.AdjustHitFillMin_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AdjustHitFillMin_TextBox_KeyPress);
            // 
            // Settings3_FlowLayoutPanel
            // 
            this.Settings3_FlowLayoutPanel.AutoSize = true;
            this.Settings3_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdjustZones_TableLayoutPanel.SetColumnSpan(this.Settings3_FlowLayoutPanel, 2);
            this.Settings3_FlowLayoutPanel.Controls.Add(this.ResetFieldNames_CheckBox);
            this.Settings3_FlowLayoutPanel.Controls.Add(this.SetFieldName_CheckBox);
            this.Settings3_FlowLayoutPanel.Controls.Add(this.SetHitValue_CheckBox);
            this.Settings3_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings3_FlowLayoutPanel.Location = new System.Drawing.Point(3, 102);
            this.Settings3_FlowLayoutPanel.Name = "Settings3_FlowLayoutPanel";
            this.Settings3_FlowLayoutPanel.Size = new System.Drawing.Size(743, 25);
            this.Settings3_FlowLayoutPanel.TabIndex = 3;
            this.Settings3_FlowLayoutPanel.WrapContents = false;
            // 
            // ResetFieldNames_CheckBox
            // 
            this.ResetFieldNames_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ResetFieldNames_CheckBox.AutoSize = true;
            this.ResetFieldNames_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.ResetFieldNames_CheckBox.Name = "ResetFieldNames_CheckBox";
            this.ResetFieldNames_CheckBox.Size = new System.Drawing.Size(232, 19);
            this.ResetFieldNames_CheckBox.TabIndex = 0;
            this.ResetFieldNames_CheckBox.Text = "Reset Field Names To Field Numbers";
            this.Main_ToolTip.SetToolTip(this.ResetFieldNames_CheckBox, "Reset Field Names to Field Numbers");
            this.ResetFieldNames_CheckBox.UseVisualStyleBackColor = true;
            // 
            // SetFieldName_CheckBox
            // 
            this.SetFieldName_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SetFieldName_CheckBox.AutoSize = true;
            this.SetFieldName_CheckBox.Location = new System.Drawing.Point(241, 3);
            this.SetFieldName_CheckBox.Name = "SetFieldName_CheckBox";
            this.SetFieldName_CheckBox.Size = new System.Drawing.Size(180, 19);
            this.SetFieldName_CheckBox.TabIndex = 1;
            this.SetFieldName_CheckBox.Text = "Set Field Name To Hit Value";
            this.Main_ToolTip.SetToolTip(this.SetFieldName_CheckBox, "Set Field Name to Hit Value");
            this.SetFieldName_CheckBox.UseVisualStyleBackColor = true;
            // 
            // SetHitValue_CheckBox
            // 
            this.SetHitValue_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SetHitValue_CheckBox.AutoSize = true;
            this.SetHitValue_CheckBox.Location = new System.Drawing.Point(427, 3);
            this.SetHitValue_CheckBox.Name = "SetHitValue_CheckBox";
            this.SetHitValue_CheckBox.Size = new System.Drawing.Size(180, 19);
            this.SetHitValue_CheckBox.TabIndex = 2;
            this.SetHitValue_CheckBox.Text = "Set Hit Value To Field Name";
            this.Main_ToolTip.SetToolTip(this.SetHitValue_CheckBox, "Set Hit Value To Field Name");
            this.SetHitValue_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Settings5_FlowLayoutPanel
            // 
            this.Settings5_FlowLayoutPanel.AutoSize = true;
            this.Settings5_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdjustZones_TableLayoutPanel.SetColumnSpan(this.Settings5_FlowLayoutPanel, 2);
            this.Settings5_FlowLayoutPanel.Controls.Add(this.Height_Label);
            this.Settings5_FlowLayoutPanel.Controls.Add(this.Height_TextBox);
            this.Settings5_FlowLayoutPanel.Controls.Add(this.FillMin_Label);
            this.Settings5_FlowLayoutPanel.Controls.Add(this.FillMin_TextBox);
            this.Settings5_FlowLayoutPanel.Controls.Add(this.FillMax_Label);
            this.Settings5_FlowLayoutPanel.Controls.Add(this.FillMax_TextBox);
            this.Settings5_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Settings5_FlowLayoutPanel.Location = new System.Drawing.Point(3, 36);
            this.Settings5_FlowLayoutPanel.Name = "Settings5_FlowLayoutPanel";
            this.Settings5_FlowLayoutPanel.Size = new System.Drawing.Size(743, 27);
            this.Settings5_FlowLayoutPanel.TabIndex = 1;
            // 
            // Height_Label
            // 
            this.Height_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Height_Label.AutoSize = true;
            this.Height_Label.Location = new System.Drawing.Point(3, 6);
            this.Height_Label.Name = "Height_Label";
            this.Height_Label.Size = new System.Drawing.Size(46, 15);
            this.Height_Label.TabIndex = 0;
            this.Height_Label.Text = "Height:";
            // 
            // Height_TextBox
            // 
            this.Height_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Height_TextBox.Location = new System.Drawing.Point(55, 3);
            this.Height_TextBox.Name = "Height_TextBox";
            this.Height_TextBox.Size = new System.Drawing.Size(38, 21);
            this.Height_TextBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.Height_TextBox, "Enter the new zone height in pixels, or leave blank to skip this setting");
            this.Height_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Height_TextBox_KeyPress);
            // 
            // FillMin_Label
            // 
            this.FillMin_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FillMin_Label.AutoSize = true;
            this.FillMin_Label.Location = new System.Drawing.Point(99, 6);
            this.FillMin_Label.Name = "FillMin_Label";
            this.FillMin_Label.Size = new System.Drawing.Size(82, 15);
            this.FillMin_Label.TabIndex = 2;
            this.FillMin_Label.Text = "Hit Fill Min %:";
            // 
            // FillMin_TextBox
            // 
            this.FillMin_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FillMin_TextBox.Location = new System.Drawing.Point(187, 3);
            this.FillMin_TextBox.Name = "FillMin_TextBox";
            this.FillMin_TextBox.Size = new System.Drawing.Size(38, 21);
            this.FillMin_TextBox.TabIndex = 3;
            this.Main_ToolTip.SetToolTip(this.FillMin_TextBox, "Enter the minimum fill % in pixels, or leave blank to skip this setting");
            this.FillMin_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FillMin_TextBox_KeyPress);
            // 
            // FillMax_Label
            // 
            this.FillMax_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FillMax_Label.AutoSize = true;
            this.FillMax_Label.Location = new System.Drawing.Point(231, 6);
            this.FillMax_Label.Name = "FillMax_Label";
            this.FillMax_Label.Size = new System.Drawing.Size(85, 15);
            this.FillMax_Label.TabIndex = 4;
            this.FillMax_Label.Text = "Hit Fill Max %:";
            // 
            // FillMax_TextBox
            // 
            this.FillMax_TextBox.Location = new System.Drawing.Point(322, 3);
            this.FillMax_TextBox.Name = "FillMax_TextBox";
            this.FillMax_TextBox.Size = new System.Drawing.Size(38, 21);
            this.FillMax_TextBox.TabIndex = 5;
            this.Main_ToolTip.SetToolTip(this.FillMax_TextBox, "Enter the maximum fill % in pixels, or leave blank to skip this setting");
            this.FillMax_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FillMax_TextBox_KeyPress);
            // 
            // OtherSettings_GroupBox
            // 
            this.OtherSettings_GroupBox.AutoSize = true;
            this.OtherSettings_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OtherSettings_GroupBox.Controls.Add(this.AdjustOtherZoneSettings_TableLayoutPanel);
            this.OtherSettings_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OtherSettings_GroupBox.Location = new System.Drawing.Point(3, 463);
            this.OtherSettings_GroupBox.Name = "OtherSettings_GroupBox";
            this.OtherSettings_GroupBox.Size = new System.Drawing.Size(755, 70);
            this.OtherSettings_GroupBox.TabIndex = 3;
            this.OtherSettings_GroupBox.TabStop = false;
            this.OtherSettings_GroupBox.Text = "Adjust Other Zone Settings Not Shown In The Grid";
            // 
            // AdjustOtherZoneSettings_TableLayoutPanel
            // 
            this.AdjustOtherZoneSettings_TableLayoutPanel.AutoSize = true;
            this.AdjustOtherZoneSettings_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdjustOtherZoneSettings_TableLayoutPanel.ColumnCount = 2;
            this.AdjustOtherZoneSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AdjustOtherZoneSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.AdjustOtherZoneSettings_TableLayoutPanel.Controls.Add(this.UnsetUseOMR_CheckBox, 0, 0);
            this.AdjustOtherZoneSettings_TableLayoutPanel.Controls.Add(this.SetAutoMove_CheckBox, 1, 0);
            this.AdjustOtherZoneSettings_TableLayoutPanel.Controls.Add(this.SetLength_CheckBox, 0, 1);
            this.AdjustOtherZoneSettings_TableLayoutPanel.Controls.Add(this.UnsetAutoMove_CheckBox, 1, 1);
            this.AdjustOtherZoneSettings_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdjustOtherZoneSettings_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.AdjustOtherZoneSettings_TableLayoutPanel.Name = "AdjustOtherZoneSettings_TableLayoutPanel";
            this.AdjustOtherZoneSettings_TableLayoutPanel.RowCount = 2;
            this.AdjustOtherZoneSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AdjustOtherZoneSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AdjustOtherZoneSettings_TableLayoutPanel.Size = new System.Drawing.Size(749, 50);
            this.AdjustOtherZoneSettings_TableLayoutPanel.TabIndex = 0;
            // 
            // UnsetUseOMR_CheckBox
            // 
            this.UnsetUseOMR_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UnsetUseOMR_CheckBox.AutoSize = true;
            this.UnsetUseOMR_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.UnsetUseOMR_CheckBox.Name = "UnsetUseOMR_CheckBox";
            this.UnsetUseOMR_CheckBox.Size = new System.Drawing.Size(209, 19);
            this.UnsetUseOMR_CheckBox.TabIndex = 0;
            this.UnsetUseOMR_CheckBox.Text = "Unset Use OMR Template Option";
            this.Main_ToolTip.SetToolTip(this.UnsetUseOMR_CheckBox, "Unset Use OMR Template Option");
            this.UnsetUseOMR_CheckBox.UseVisualStyleBackColor = true;
            // 
            // SetAutoMove_CheckBox
            // 
            this.SetAutoMove_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SetAutoMove_CheckBox.AutoSize = true;
            this.SetAutoMove_CheckBox.Location = new System.Drawing.Point(229, 3);
            this.SetAutoMove_CheckBox.Name = "SetAutoMove_CheckBox";
            this.SetAutoMove_CheckBox.Size = new System.Drawing.Size(180, 19);
            this.SetAutoMove_CheckBox.TabIndex = 1;
            this.SetAutoMove_CheckBox.Text = "Set Auto Move To Next Zone";
            this.Main_ToolTip.SetToolTip(this.SetAutoMove_CheckBox, "Set Auto Move To Next Zone");
            this.SetAutoMove_CheckBox.UseVisualStyleBackColor = true;
            this.SetAutoMove_CheckBox.CheckedChanged += new System.EventHandler(this.SetAutoMove_CheckBox_CheckedChanged);
            // 
            // SetLength_CheckBox
            // 
            this.SetLength_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SetLength_CheckBox.AutoSize = true;
            this.SetLength_CheckBox.Location = new System.Drawing.Point(3, 28);
            this.SetLength_CheckBox.Name = "SetLength_CheckBox";
            this.SetLength_CheckBox.Size = new System.Drawing.Size(220, 19);
            this.SetLength_CheckBox.TabIndex = 2;
            this.SetLength_CheckBox.Text = "Set Length to Hit/Miss Value Length";
            this.Main_ToolTip.SetToolTip(this.SetLength_CheckBox, "Set Length to Hit/Miss Value Length");
            this.SetLength_CheckBox.UseVisualStyleBackColor = true;
            // 
            // UnsetAutoMove_CheckBox
            // 
            this.UnsetAutoMove_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UnsetAutoMove_CheckBox.AutoSize = true;
            this.UnsetAutoMove_CheckBox.Location = new System.Drawing.Point(229, 28);
            this.UnsetAutoMove_CheckBox.Name = "UnsetAutoMove_CheckBox";
            this.UnsetAutoMove_CheckBox.Size = new System.Drawing.Size(190, 19);
            this.UnsetAutoMove_CheckBox.TabIndex = 3;
            this.UnsetAutoMove_CheckBox.Text = "Unset Auto Move to Next Zone";
            this.Main_ToolTip.SetToolTip(this.UnsetAutoMove_CheckBox, "Unset Use OMR Template Option");
            this.UnsetAutoMove_CheckBox.UseVisualStyleBackColor = true;
            this.UnsetAutoMove_CheckBox.CheckedChanged += new System.EventHandler(this.UnsetAutoMove_CheckBox_CheckedChanged);
            // 
            // Buttons_FlowLayoutPanel
            // 
            this.Buttons_FlowLayoutPanel.AutoSize = true;
            this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
            this.Buttons_FlowLayoutPanel.Controls.Add(this.OK_Button);
            this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 539);
            this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
            this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(755, 36);
            this.Buttons_FlowLayoutPanel.TabIndex = 0;
            this.Buttons_FlowLayoutPanel.WrapContents = false;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.AutoSize = true;
            this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(657, 3);
            this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "&Cancel";
            this.Main_ToolTip.SetToolTip(this.Cancel_Button, "Ignore changes, close this screen");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            this.OK_Button.AutoSize = true;
            this.OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OK_Button.Location = new System.Drawing.Point(556, 3);
            this.OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(95, 30);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "&OK";
            this.Main_ToolTip.SetToolTip(this.OK_Button, "Accept the changes, close this screen");
            this.OK_Button.UseVisualStyleBackColor = true;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Main_TableLayoutPanel
            // 
            this.Main_TableLayoutPanel.AutoSize = true;
            this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_TableLayoutPanel.ColumnCount = 1;
            this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Main_TableLayoutPanel.Controls.Add(this.Grid_GroupBox, 0, 0);
            this.Main_TableLayoutPanel.Controls.Add(this.SettingsInGrid_GroupBox, 0, 1);
            this.Main_TableLayoutPanel.Controls.Add(this.OtherSettings_GroupBox, 0, 2);
            this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 3);
            this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            this.Main_TableLayoutPanel.RowCount = 4;
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Main_TableLayoutPanel.Size = new System.Drawing.Size(761, 578);
            this.Main_TableLayoutPanel.TabIndex = 0;
            // 
            // OMRSettings_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(761, 578);
            this.Controls.Add(this.Main_TableLayoutPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(748, 441);
            this.Name = "OMRSettings_Form";
            this.Text = "Adjust OMR Zone Settings";
            this.Shown += new System.EventHandler(this.OMRSettings_Form_Shown);
            this.Grid_GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Zones_DataGridView)).EndInit();
            this.SettingsInGrid_GroupBox.ResumeLayout(false);
            this.SettingsInGrid_GroupBox.PerformLayout();
            this.AdjustZones_TableLayoutPanel.ResumeLayout(false);
            this.AdjustZones_TableLayoutPanel.PerformLayout();
            this.Settings1_FlowLayoutPanel.ResumeLayout(false);
            this.Settings1_FlowLayoutPanel.PerformLayout();
            this.Apply_FlowLayoutPanel.ResumeLayout(false);
            this.Apply_FlowLayoutPanel.PerformLayout();
            this.Settings2_FlowLayoutPanel.ResumeLayout(false);
            this.Settings2_FlowLayoutPanel.PerformLayout();
            this.Settings4_FlowLayoutPanel.ResumeLayout(false);
            this.Settings4_FlowLayoutPanel.PerformLayout();
            this.Settings3_FlowLayoutPanel.ResumeLayout(false);
            this.Settings3_FlowLayoutPanel.PerformLayout();
            this.Settings5_FlowLayoutPanel.ResumeLayout(false);
            this.Settings5_FlowLayoutPanel.PerformLayout();
            this.OtherSettings_GroupBox.ResumeLayout(false);
            this.OtherSettings_GroupBox.PerformLayout();
            this.AdjustOtherZoneSettings_TableLayoutPanel.ResumeLayout(false);
            this.AdjustOtherZoneSettings_TableLayoutPanel.PerformLayout();
            this.Buttons_FlowLayoutPanel.ResumeLayout(false);
            this.Buttons_FlowLayoutPanel.PerformLayout();
            this.Main_TableLayoutPanel.ResumeLayout(false);
            this.Main_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox Grid_GroupBox;
        private System.Windows.Forms.DataGridView Zones_DataGridView;
        private System.Windows.Forms.GroupBox SettingsInGrid_GroupBox;
        private System.Windows.Forms.GroupBox OtherSettings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel AdjustOtherZoneSettings_TableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.FlowLayoutPanel Settings4_FlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Settings3_FlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Settings2_FlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Settings1_FlowLayoutPanel;
        private System.Windows.Forms.Label Questionable_Label;
        private System.Windows.Forms.TextBox Questionable_TextBox;
        private System.Windows.Forms.Label Border_Label;
        private System.Windows.Forms.TextBox Border_TextBox;
        private System.Windows.Forms.Label Width_Label;
        private System.Windows.Forms.TextBox Width_TextBox;
        private System.Windows.Forms.Label Height_Label;
        private System.Windows.Forms.TextBox Height_TextBox;
        private System.Windows.Forms.Label FillMin_Label;
        private System.Windows.Forms.TextBox FillMin_TextBox;
        private System.Windows.Forms.Label FillMax_Label;
        private System.Windows.Forms.TextBox FillMax_TextBox;
        private System.Windows.Forms.Button Apply_Button;
        private System.Windows.Forms.CheckBox SetHitFillMin_CheckBox;
        private System.Windows.Forms.Label AdjustHitFillMin_Label;
        private System.Windows.Forms.TextBox AdjustHitFillMin_TextBox;
        private System.Windows.Forms.CheckBox ResetFieldNames_CheckBox;
        private System.Windows.Forms.CheckBox SetFieldName_CheckBox;
        private System.Windows.Forms.CheckBox SetHitValue_CheckBox;
        private System.Windows.Forms.Label HitValue_Label;
        private System.Windows.Forms.TextBox HitValue_TextBox;
        private System.Windows.Forms.Label MissValue_Label;
        private System.Windows.Forms.TextBox MissValue_TextBox;
        private System.Windows.Forms.Label NAValue_Label;
        private System.Windows.Forms.TextBox NAValue_TextBox;
        private System.Windows.Forms.CheckBox UnsetUseOMR_CheckBox;
        private System.Windows.Forms.CheckBox SetAutoMove_CheckBox;
        private System.Windows.Forms.CheckBox SetLength_CheckBox;
        private System.Windows.Forms.CheckBox UnsetAutoMove_CheckBox;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel AdjustZones_TableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Apply_FlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Settings5_FlowLayoutPanel;
    }
}
