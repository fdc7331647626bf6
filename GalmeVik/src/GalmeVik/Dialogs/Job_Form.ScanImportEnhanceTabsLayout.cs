/*
 * Lays out the job form's action buttons, page options and Scan, Import and Enhancement tabs, and
 * hooks up their event handlers.
 */
namespace GalmeVik.Dialogs {
	public partial class Job_Form {
		/// <summary>
		/// Every control used here must already be constructed, and button icons load from the
		/// Job_Form resources.
		/// </summary>
		private void InitializeComponentPart4() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Job_Form));

			this.Main_ToolTip.SetToolTip(this.ShowHide_Button, "Show or hide the detailed settings for this job");

			this.ShowHide_Button.UseVisualStyleBackColor = true;

			this.ShowHide_Button.Click += new System.EventHandler(this.ShowHide_Button_Click);

			this.Commit_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));

			this.Commit_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("Commit_Button.Icon")));

			this.Commit_Button.IconAlignment = System.Drawing.ContentAlignment.TopCenter;

			this.Commit_Button.IconMargin = 10;

			this.Commit_Button.IconSize = 24;

			this.Commit_Button.Location = new System.Drawing.Point((220 + 5), 3);

			this.Commit_Button.Name = "Commit_Button";

			this.Commit_Button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);

			this.Commit_Button.Size = new System.Drawing.Size(68, 58);

			this.Commit_Button.TabIndex = 8;

			this.Commit_Button.Text = "Commit";

			this.Commit_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

			this.Main_ToolTip.SetToolTip(this.Commit_Button, "Commit files to the specified commit folder");

			this.Commit_Button.UseVisualStyleBackColor = true;

			this.Commit_Button.Click += new System.EventHandler(this.Commit_Button_Click);

			this.Scan_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));

			this.Scan_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("Scan_Button.Icon")));

			this.Scan_Button.IconAlignment = System.Drawing.ContentAlignment.TopCenter;

			this.Scan_Button.IconMargin = 10;

			this.Scan_Button.IconSize = 24;

			this.Scan_Button.Location = new System.Drawing.Point((148 + 3), 3);

			this.Scan_Button.Name = "Scan_Button";

			this.Scan_Button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);

			this.Scan_Button.Size = new System.Drawing.Size(68, 58);

			this.Scan_Button.TabIndex = 7;

			this.Scan_Button.Text = SCAN_CAPTION;

			this.Scan_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

			this.Main_ToolTip.SetToolTip(this.Scan_Button, "Scan images using the selected scanner");

			this.Scan_Button.UseVisualStyleBackColor = true;

			this.Scan_Button.Click += new System.EventHandler(this.Scan_Button_Click);

			this.ImportFolder_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));

			this.ImportFolder_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("ImportFolder_Button.Icon")));

			this.ImportFolder_Button.IconAlignment = System.Drawing.ContentAlignment.TopCenter;

			this.ImportFolder_Button.IconMargin = 10;

			this.ImportFolder_Button.IconSize = 24;

			this.ImportFolder_Button.Location = new System.Drawing.Point((77), 3);

			this.ImportFolder_Button.Name = "ImportFolder_Button";

			this.ImportFolder_Button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);

			this.ImportFolder_Button.Size = new System.Drawing.Size(68, 58);

			this.ImportFolder_Button.TabIndex = 6;

			this.ImportFolder_Button.Text = "Import";

			this.ImportFolder_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

			this.Main_ToolTip.SetToolTip(this.ImportFolder_Button, "Import multiple files from this job's import folder");

			this.ImportFolder_Button.UseVisualStyleBackColor = true;

			this.ImportFolder_Button.Click += new System.EventHandler(this.ImportFolder_Button_Click);

			this.ImportFile_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));

			this.ImportFile_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("ImportFile_Button.Icon")));

			this.ImportFile_Button.IconAlignment = System.Drawing.ContentAlignment.TopCenter;

			this.ImportFile_Button.IconMargin = 10;

			this.ImportFile_Button.IconSize = 24;

			this.ImportFile_Button.Location = new System.Drawing.Point(3, 3);

			this.ImportFile_Button.Name = "ImportFile_Button";

			this.ImportFile_Button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);

			this.ImportFile_Button.Size = new System.Drawing.Size(68, 58);

			this.ImportFile_Button.TabIndex = 5;

			this.ImportFile_Button.Text = "Import";

			this.ImportFile_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;

			this.Main_ToolTip.SetToolTip(this.ImportFile_Button, "Import one file from this job's import folder");

			this.ImportFile_Button.UseVisualStyleBackColor = true;

			this.ImportFile_Button.Click += new System.EventHandler(this.ImportFile_Button_Click);

			this.ScanOrAppend_Radio.AutoSize = true;

			this.ScanOrAppend_Radio.Checked = true;

			this.ScanOrAppend_Radio.Location = new System.Drawing.Point(12, 3);

			this.ScanOrAppend_Radio.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);

			this.ScanOrAppend_Radio.Name = "ScanOrAppend_Radio";

			this.ScanOrAppend_Radio.Size = new System.Drawing.Size(67, 19);

			this.ScanOrAppend_Radio.TabIndex = 0;

			this.ScanOrAppend_Radio.TabStop = true;

			this.ScanOrAppend_Radio.Text = "Append";

			this.Main_ToolTip.SetToolTip(this.ScanOrAppend_Radio, "Append pages after the displayed page");

			this.ScanOrAppend_Radio.UseVisualStyleBackColor = true;

			this.ScanOrAppend_Radio.CheckedChanged += new System.EventHandler(this.DocumentActionRadios_CheckedChanged);

			this.Insert_Radio.AutoSize = true;

			this.Insert_Radio.Location = new System.Drawing.Point(85, 3);

			this.Insert_Radio.Name = "Insert_Radio";

			this.Insert_Radio.Size = new System.Drawing.Size(55, 19);

			this.Insert_Radio.TabIndex = 1;

			this.Insert_Radio.TabStop = true;

			this.Insert_Radio.Text = "Insert";

			this.Main_ToolTip.SetToolTip(this.Insert_Radio, "Insert pages before the displayed page");

			this.Insert_Radio.UseVisualStyleBackColor = true;

			this.Insert_Radio.CheckedChanged += new System.EventHandler(this.DocumentActionRadios_CheckedChanged);

			this.Replace_Radio.AutoSize = true;

			this.Replace_Radio.Location = new System.Drawing.Point(146, 3);

			this.Replace_Radio.Name = "Replace_Radio";

			this.Replace_Radio.Size = new System.Drawing.Size(71, 19);

			this.Replace_Radio.TabIndex = 2;

			this.Replace_Radio.TabStop = true;

			this.Replace_Radio.Text = "Replace";

			this.Main_ToolTip.SetToolTip(this.Replace_Radio, "Replace the displayed page with new pages");

			this.Replace_Radio.UseVisualStyleBackColor = true;

			this.Replace_Radio.CheckedChanged += new System.EventHandler(this.DocumentActionRadios_CheckedChanged);

			this.PagesToScan_UpDown.Location = new System.Drawing.Point(93, 3);

			this.PagesToScan_UpDown.Maximum = new decimal(new int[] {

			99999,

			0,

			0,

			0});

			this.PagesToScan_UpDown.Name = "PagesToScan_UpDown";

			this.PagesToScan_UpDown.Size = new System.Drawing.Size(45, 21);

			this.PagesToScan_UpDown.TabIndex = 16;

			this.PagesToScan_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			this.Main_ToolTip.SetToolTip(this.PagesToScan_UpDown, "Set the number of pages to scan (0 = unlimited)");

			this.PagesToScan_UpDown.ValueChanged += new System.EventHandler(this.PagesToScan_UpDown_ValueChanged);

			this.StartingPage_UpDown.Location = new System.Drawing.Point(271, 3);

			this.StartingPage_UpDown.Maximum = new decimal(new int[] {

			99999,

			0,

			0,

			0});

			this.StartingPage_UpDown.Name = "StartingPage_UpDown";

			this.StartingPage_UpDown.Size = new System.Drawing.Size(45, 21);

			this.StartingPage_UpDown.TabIndex = 17;

			this.StartingPage_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			this.Main_ToolTip.SetToolTip(this.StartingPage_UpDown, "Insert/replace/delete starting from this page");

			this.Main_TableLayoutPanel.AutoSize = true;

			this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.Main_TableLayoutPanel.ColumnCount = 1;

			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.Main_TableLayoutPanel.Controls.Add(this.Job_Frame, 0, 0);

			this.Main_TableLayoutPanel.Controls.Add(this.Buttons_TableLayoutPanel, 0, 2);

			this.Main_TableLayoutPanel.Controls.Add(this.tableLayoutPanel21, 0, 1);

			this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;

			this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);

			this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";

			this.Main_TableLayoutPanel.RowCount = 3;

			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.Main_TableLayoutPanel.Size = new System.Drawing.Size(714, 709);

			this.Main_TableLayoutPanel.TabIndex = 20;

			this.Job_Frame.AutoSize = true;

			this.Job_Frame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.Job_Frame.Controls.Add(this.JobSettings_Table);

			this.Job_Frame.Dock = System.Windows.Forms.DockStyle.Fill;

			this.Job_Frame.Location = new System.Drawing.Point(3, 3);

			this.Job_Frame.Name = "Job_Frame";

			this.Job_Frame.Size = new System.Drawing.Size(728, 566);

			this.Job_Frame.TabIndex = 11;

			this.Job_Frame.TabStop = false;

			this.Job_Frame.Text = "Job Settings";

			this.JobSettings_Table.AutoSize = true;

			this.JobSettings_Table.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.JobSettings_Table.ColumnCount = 1;

			this.JobSettings_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));

			this.JobSettings_Table.Controls.Add(this.HideDetails_Checkbox, 0, 3);

			this.JobSettings_Table.Controls.Add(this.Job_Tabs, 0, 2);

			this.JobSettings_Table.Controls.Add(this.tableLayoutPanel12, 0, 0);

			this.JobSettings_Table.Dock = System.Windows.Forms.DockStyle.Fill;

			this.JobSettings_Table.Location = new System.Drawing.Point(3, 17);

			this.JobSettings_Table.Name = "JobSettings_Table";

			this.JobSettings_Table.RowCount = 4;

			this.JobSettings_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.JobSettings_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.JobSettings_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.JobSettings_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.JobSettings_Table.Size = new System.Drawing.Size(722, 546);

			this.JobSettings_Table.TabIndex = 7;

			this.Job_Tabs.Controls.Add(this.Scan_Tab);

			this.Job_Tabs.Controls.Add(this.Import_Tab);

			this.Job_Tabs.Controls.Add(this.Enhance_Tab);

			this.Job_Tabs.Controls.Add(this.Profile_Tab);

			this.Job_Tabs.Controls.Add(this.Output_Tab);

			this.Job_Tabs.Controls.Add(this.OCR_Tab);

			this.Job_Tabs.Controls.Add(this.Plugin_Tab);

			this.Job_Tabs.Controls.Add(this.Email_Tab);

			this.Job_Tabs.Controls.Add(this.Identifiers_Tab);

			this.Job_Tabs.Dock = System.Windows.Forms.DockStyle.Fill;

			this.Job_Tabs.Location = new System.Drawing.Point(3, 39);

			this.Job_Tabs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);

			this.Job_Tabs.Name = "Job_Tabs";

			this.Job_Tabs.SelectedIndex = 0;

			this.Job_Tabs.Size = new System.Drawing.Size(716, 480);

			this.Job_Tabs.TabIndex = 0;

			this.Job_Tabs.Deselected += new System.Windows.Forms.TabControlEventHandler(this.Job_Tabs_Deselected);

			this.Scan_Tab.BackColor = System.Drawing.SystemColors.Control;

			this.Scan_Tab.Controls.Add(this.ScanTab_Table);

			this.Scan_Tab.Location = new System.Drawing.Point(4, 24);

			this.Scan_Tab.Name = "Scan_Tab";

			this.Scan_Tab.Padding = new System.Windows.Forms.Padding(3);

			this.Scan_Tab.Size = new System.Drawing.Size(708, 452);

			this.Scan_Tab.TabIndex = 0;

			this.Scan_Tab.Text = SCAN_CAPTION;

			this.Scan_Tab.Enter += new System.EventHandler(this.Scan_Tab_Enter);

			this.ScanTab_Table.AutoSize = true;

			this.ScanTab_Table.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.ScanTab_Table.ColumnCount = 2;

			this.ScanTab_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.ScanTab_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.ScanTab_Table.Controls.Add(this.EnableScannerProcessing_CheckBox, 0, 0);

			this.ScanTab_Table.Controls.Add(this.flowLayoutPanel31, 1, 1);

			this.ScanTab_Table.Controls.Add(this.flowLayoutPanel2, 0, 2);

			this.ScanTab_Table.Controls.Add(this.ScanProfile_Frame, 0, 3);

			this.ScanTab_Table.Controls.Add(this.ScanProfile_Table, 0, 1);

			this.ScanTab_Table.Dock = System.Windows.Forms.DockStyle.Fill;

			this.ScanTab_Table.Location = new System.Drawing.Point(3, 3);

			this.ScanTab_Table.Name = "ScanTab_Table";

			this.ScanTab_Table.RowCount = 4;

			this.ScanTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.ScanTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.ScanTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.ScanTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.ScanTab_Table.Size = new System.Drawing.Size(702, 446);

			this.ScanTab_Table.TabIndex = 21;

			this.flowLayoutPanel31.AutoSize = true;

			this.flowLayoutPanel31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.flowLayoutPanel31.Controls.Add(this.NewScanProfile_Button);

			this.flowLayoutPanel31.Controls.Add(this.CopyScanProfile_Button);

			this.flowLayoutPanel31.Controls.Add(this.RenameScanProfile_Button);

			this.flowLayoutPanel31.Controls.Add(this.DeleteScanProfile_Button);

			this.flowLayoutPanel31.Location = new System.Drawing.Point(356, 19);

			this.flowLayoutPanel31.Margin = new System.Windows.Forms.Padding(0);

			this.flowLayoutPanel31.Name = "flowLayoutPanel31";

			this.flowLayoutPanel31.Size = new System.Drawing.Size(263, 32);

			this.flowLayoutPanel31.TabIndex = 6;

			this.flowLayoutPanel31.WrapContents = false;

			this.flowLayoutPanel2.AutoSize = true;

			this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.ScanTab_Table.SetColumnSpan(this.flowLayoutPanel2, 2);

			this.flowLayoutPanel2.Controls.Add(this.ScanningEnhancementProfile_Label);

			this.flowLayoutPanel2.Controls.Add(this.ScanningEnhancementProfile_Combo);

			this.flowLayoutPanel2.Controls.Add(this.ScanningEnhancementProfile_Link);

			this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 63);

			this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);

			this.flowLayoutPanel2.Name = "flowLayoutPanel2";

			this.flowLayoutPanel2.Size = new System.Drawing.Size(529, 29);

			this.flowLayoutPanel2.TabIndex = 9;

			this.flowLayoutPanel2.WrapContents = false;

			this.ScanningEnhancementProfile_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;

			this.ScanningEnhancementProfile_Label.AutoSize = true;

			this.ScanningEnhancementProfile_Label.Location = new System.Drawing.Point(3, 8);

			this.ScanningEnhancementProfile_Label.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);

			this.ScanningEnhancementProfile_Label.Name = "ScanningEnhancementProfile_Label";

			this.ScanningEnhancementProfile_Label.Size = new System.Drawing.Size(253, 15);

			this.ScanningEnhancementProfile_Label.TabIndex = 0;

			this.ScanningEnhancementProfile_Label.Text = "Use this enhancement profile when scanning";

			this.ScanProfile_Frame.AutoSize = true;

			this.ScanProfile_Frame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.ScanTab_Table.SetColumnSpan(this.ScanProfile_Frame, 2);

			this.ScanProfile_Frame.Controls.Add(this.tableLayoutPanel6);

			this.ScanProfile_Frame.Dock = System.Windows.Forms.DockStyle.Fill;

			this.ScanProfile_Frame.Location = new System.Drawing.Point(3, 92);

			this.ScanProfile_Frame.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);

			this.ScanProfile_Frame.Name = "ScanProfile_Frame";

			this.ScanProfile_Frame.Size = new System.Drawing.Size(696, 370);

			this.ScanProfile_Frame.TabIndex = 10;

			this.ScanProfile_Frame.TabStop = false;

			this.tableLayoutPanel6.AutoSize = true;

			this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.tableLayoutPanel6.ColumnCount = 2;

			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.tableLayoutPanel6.Controls.Add(this.ScanningInterface_FlowLayoutPanel, 0, 0);

			this.tableLayoutPanel6.Controls.Add(this.flowLayoutPanel37, 0, 1);

			this.tableLayoutPanel6.Controls.Add(this.UISettings_Frame, 0, 3);

			this.tableLayoutPanel6.Controls.Add(this.DisplayOptions_TableLayoutPanel, 1, 1);

			this.tableLayoutPanel6.Controls.Add(this.ScanDelay_TableLayoutPanel, 0, 2);

			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;

			this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 17);

			this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);

			this.tableLayoutPanel6.Name = "tableLayoutPanel6";

			this.tableLayoutPanel6.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);

			this.tableLayoutPanel6.RowCount = 4;

			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.tableLayoutPanel6.Size = new System.Drawing.Size(690, 350);

			this.tableLayoutPanel6.TabIndex = 0;

			this.ScanningInterface_FlowLayoutPanel.AutoSize = true;

			this.ScanningInterface_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.tableLayoutPanel6.SetColumnSpan(this.ScanningInterface_FlowLayoutPanel, 2);

			this.ScanningInterface_FlowLayoutPanel.Controls.Add(this.ScannerType_Label);

			this.ScanningInterface_FlowLayoutPanel.Controls.Add(this.ScannerTypeTWAIN_Radio);

			this.ScanningInterface_FlowLayoutPanel.Controls.Add(this.ScannerTypeISIS_Radio);

			this.ScanningInterface_FlowLayoutPanel.Controls.Add(this.ScannerTypeWIA_Radio);

			this.ScanningInterface_FlowLayoutPanel.Controls.Add(this.ScanTabAlert_Label);

			this.ScanningInterface_FlowLayoutPanel.Location = new System.Drawing.Point(3, 0);

			this.ScanningInterface_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);

			this.ScanningInterface_FlowLayoutPanel.Name = "ScanningInterface_FlowLayoutPanel";

			this.ScanningInterface_FlowLayoutPanel.Size = new System.Drawing.Size(492, 24);

			this.ScanningInterface_FlowLayoutPanel.TabIndex = 22;

			this.ScanningInterface_FlowLayoutPanel.WrapContents = false;

			this.ScannerType_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;

			this.ScannerType_Label.AutoSize = true;

			this.ScannerType_Label.Location = new System.Drawing.Point(2, 4);

			this.ScannerType_Label.Margin = new System.Windows.Forms.Padding(2);

			this.ScannerType_Label.Name = "ScannerType_Label";

			this.ScannerType_Label.Size = new System.Drawing.Size(103, 15);

			this.ScannerType_Label.TabIndex = 21;

			this.ScannerType_Label.Text = "Scanner interface";

			this.ScanTabAlert_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;

			this.ScanTabAlert_Label.AutoSize = true;

			this.ScanTabAlert_Label.ForeColor = System.Drawing.Color.Red;

			this.ScanTabAlert_Label.Location = new System.Drawing.Point(276, 2);

			this.ScanTabAlert_Label.Margin = new System.Windows.Forms.Padding(2);

			this.ScanTabAlert_Label.Name = "ScanTabAlert_Label";

			this.ScanTabAlert_Label.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);

			this.ScanTabAlert_Label.Size = new System.Drawing.Size(214, 20);

			this.ScanTabAlert_Label.TabIndex = 17;

			this.ScanTabAlert_Label.Text = "Optional ISIS module license required";

			this.flowLayoutPanel37.AutoSize = true;

			this.flowLayoutPanel37.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.flowLayoutPanel37.Controls.Add(this.SelectScanner_Button);

			this.flowLayoutPanel37.Controls.Add(this.Scanner_Box);

			this.flowLayoutPanel37.Controls.Add(this.ClearScanner_Button);

			this.flowLayoutPanel37.Location = new System.Drawing.Point(3, 24);

			this.flowLayoutPanel37.Margin = new System.Windows.Forms.Padding(0);

			this.flowLayoutPanel37.Name = "flowLayoutPanel37";

			this.flowLayoutPanel37.Size = new System.Drawing.Size(367, 31);

			this.flowLayoutPanel37.TabIndex = 23;

			this.flowLayoutPanel37.WrapContents = false;

			this.UISettings_Frame.AutoSize = true;

			this.UISettings_Frame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.tableLayoutPanel6.SetColumnSpan(this.UISettings_Frame, 2);

			this.UISettings_Frame.Controls.Add(this.UISettings_TableLayoutPanel);

			this.UISettings_Frame.Dock = System.Windows.Forms.DockStyle.Fill;

			this.UISettings_Frame.Location = new System.Drawing.Point(6, 135);

			this.UISettings_Frame.Name = "UISettings_Frame";

			this.UISettings_Frame.Size = new System.Drawing.Size(678, 209);

			this.UISettings_Frame.TabIndex = 26;

			this.UISettings_Frame.TabStop = false;

			this.UISettings_Frame.Text = "UI settings";

			this.UISettings_TableLayoutPanel.AutoSize = true;

			this.UISettings_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.UISettings_TableLayoutPanel.ColumnCount = 5;

			this.UISettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.UISettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.UISettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));

			this.UISettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.UISettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.UISettings_TableLayoutPanel.Controls.Add(this.flowLayoutPanel25, 2, 4);

			this.UISettings_TableLayoutPanel.Controls.Add(this.CustomX_Label, 1, 4);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Colour_Label, 1, 0);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Contrast_UpDown, 4, 4);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Density_Label, 1, 1);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Brightness_UpDown, 4, 3);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Contrast_Label, 3, 4);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Threshold_UpDown, 4, 2);

			this.UISettings_TableLayoutPanel.Controls.Add(this.PaperSize_Label, 1, 2);

			this.UISettings_TableLayoutPanel.Controls.Add(this.CustomHeight_Label, 1, 3);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Dropout_Combo, 4, 1);

			this.UISettings_TableLayoutPanel.Controls.Add(this.UseColour_Combo, 2, 0);

			this.UISettings_TableLayoutPanel.Controls.Add(this.HalfTones_Combo, 4, 0);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Density_Combo, 2, 1);

			this.UISettings_TableLayoutPanel.Controls.Add(this.PaperSize_Combo, 2, 2);

			this.UISettings_TableLayoutPanel.Controls.Add(this.flowLayoutPanel41, 2, 3);

			this.UISettings_TableLayoutPanel.Controls.Add(this.HalfTones_Label, 3, 0);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Dropout_Label, 3, 1);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Threshold_Label, 3, 2);

			this.UISettings_TableLayoutPanel.Controls.Add(this.Brightness_Label, 3, 3);

			this.UISettings_TableLayoutPanel.Controls.Add(this.tableLayoutPanel11, 0, 5);

			this.UISettings_TableLayoutPanel.Controls.Add(this.tableLayoutPanel13, 0, 0);

			this.UISettings_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;

			this.UISettings_TableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;

			this.UISettings_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);

			this.UISettings_TableLayoutPanel.Name = "UISettings_TableLayoutPanel";

			this.UISettings_TableLayoutPanel.RowCount = 6;

			this.UISettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.UISettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.UISettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.UISettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.UISettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.UISettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.UISettings_TableLayoutPanel.Size = new System.Drawing.Size(672, 189);

			this.UISettings_TableLayoutPanel.TabIndex = 0;

			this.flowLayoutPanel25.AutoSize = true;

			this.flowLayoutPanel25.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.flowLayoutPanel25.Controls.Add(this.CustomX_TextBox);

			this.flowLayoutPanel25.Controls.Add(this.CustomY_Label);

			this.flowLayoutPanel25.Controls.Add(this.CustomY_TextBox);

			this.flowLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;

			this.flowLayoutPanel25.Location = new System.Drawing.Point(198, 108);

			this.flowLayoutPanel25.Margin = new System.Windows.Forms.Padding(0);

			this.flowLayoutPanel25.Name = "flowLayoutPanel25";

			this.flowLayoutPanel25.Size = new System.Drawing.Size(259, 27);

			this.flowLayoutPanel25.TabIndex = 36;

			this.flowLayoutPanel25.WrapContents = false;

			this.CustomY_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;

			this.CustomY_Label.AutoSize = true;

			this.CustomY_Label.Location = new System.Drawing.Point(55, 6);

			this.CustomY_Label.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);

			this.CustomY_Label.Name = "CustomY_Label";

			this.CustomY_Label.Size = new System.Drawing.Size(14, 15);

			this.CustomY_Label.TabIndex = 14;

			this.CustomY_Label.Text = "Y";

			this.CustomY_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.CustomX_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;

			this.CustomX_Label.AutoSize = true;

			this.CustomX_Label.Location = new System.Drawing.Point(134, 114);

			this.CustomX_Label.MinimumSize = new System.Drawing.Size(61, 15);

			this.CustomX_Label.Name = "CustomX_Label";

			this.CustomX_Label.Size = new System.Drawing.Size(61, 15);

			this.CustomX_Label.TabIndex = 35;

			this.CustomX_Label.Text = "X";

			this.CustomX_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.Colour_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;

			this.Colour_Label.AutoSize = true;

			this.Colour_Label.Location = new System.Drawing.Point(152, 6);

			this.Colour_Label.Name = "Colour_Label";

			this.Colour_Label.Size = new System.Drawing.Size(43, 15);

			this.Colour_Label.TabIndex = 8;

			this.Colour_Label.Text = "Colour";

			this.Colour_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.Density_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;

			this.Density_Label.AutoSize = true;

			this.Density_Label.Location = new System.Drawing.Point(129, 33);

			this.Density_Label.Name = "Density_Label";

			this.Density_Label.Size = new System.Drawing.Size(66, 15);

			this.Density_Label.TabIndex = 9;

			this.Density_Label.Text = "Resolution";

			this.Density_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.Contrast_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;

			this.Contrast_Label.AutoSize = true;

			this.Contrast_Label.Location = new System.Drawing.Point(483, 114);

			this.Contrast_Label.Name = "Contrast_Label";

			this.Contrast_Label.Size = new System.Drawing.Size(52, 15);

			this.Contrast_Label.TabIndex = 27;

			this.Contrast_Label.Text = "Contrast";

			this.Contrast_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.PaperSize_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;

			this.PaperSize_Label.AutoSize = true;

			this.PaperSize_Label.Location = new System.Drawing.Point(155, 60);

			this.PaperSize_Label.Name = "PaperSize_Label";

			this.PaperSize_Label.Size = new System.Drawing.Size(40, 15);

			this.PaperSize_Label.TabIndex = 10;

			this.PaperSize_Label.Text = "Paper";

			this.PaperSize_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.CustomHeight_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;

			this.CustomHeight_Label.AutoSize = true;

			this.CustomHeight_Label.Location = new System.Drawing.Point(134, 87);

			this.CustomHeight_Label.MinimumSize = new System.Drawing.Size(61, 15);

			this.CustomHeight_Label.Name = "CustomHeight_Label";

			this.CustomHeight_Label.Size = new System.Drawing.Size(61, 15);

			this.CustomHeight_Label.TabIndex = 15;

			this.CustomHeight_Label.Text = "Custom H";

			this.CustomHeight_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.flowLayoutPanel41.AutoSize = true;

			this.flowLayoutPanel41.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.flowLayoutPanel41.Controls.Add(this.CustomHeight_Box);

			this.flowLayoutPanel41.Controls.Add(this.CustomWidth_Label);

			this.flowLayoutPanel41.Controls.Add(this.CustomWidth_Box);

			this.flowLayoutPanel41.Controls.Add(this.SizeUnits_Label);

			this.flowLayoutPanel41.Dock = System.Windows.Forms.DockStyle.Fill;

			this.flowLayoutPanel41.Location = new System.Drawing.Point(198, 81);

			this.flowLayoutPanel41.Margin = new System.Windows.Forms.Padding(0);

			this.flowLayoutPanel41.Name = "flowLayoutPanel41";

			this.flowLayoutPanel41.Size = new System.Drawing.Size(259, 27);

			this.flowLayoutPanel41.TabIndex = 16;

			this.flowLayoutPanel41.WrapContents = false;

			this.CustomWidth_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;

			this.CustomWidth_Label.AutoSize = true;

			this.CustomWidth_Label.Location = new System.Drawing.Point(53, 6);

			this.CustomWidth_Label.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);

			this.CustomWidth_Label.Name = "CustomWidth_Label";

			this.CustomWidth_Label.Size = new System.Drawing.Size(18, 15);

			this.CustomWidth_Label.TabIndex = 14;

			this.CustomWidth_Label.Text = "W";

			this.CustomWidth_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.SizeUnits_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;

			this.SizeUnits_Label.AutoSize = true;

			this.SizeUnits_Label.Location = new System.Drawing.Point(123, 6);

			this.SizeUnits_Label.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);

			this.SizeUnits_Label.Name = "SizeUnits_Label";

			this.SizeUnits_Label.Size = new System.Drawing.Size(43, 15);

			this.SizeUnits_Label.TabIndex = 33;

			this.SizeUnits_Label.Text = "inches";

			this.SizeUnits_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.HalfTones_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;

			this.HalfTones_Label.AutoSize = true;

			this.HalfTones_Label.Location = new System.Drawing.Point(469, 6);

			this.HalfTones_Label.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);

			this.HalfTones_Label.Name = "HalfTones_Label";

			this.HalfTones_Label.Size = new System.Drawing.Size(66, 15);

			this.HalfTones_Label.TabIndex = 20;

			this.HalfTones_Label.Text = "Half Tones";

			this.HalfTones_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.Dropout_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;

			this.Dropout_Label.AutoSize = true;

			this.Dropout_Label.Location = new System.Drawing.Point(484, 33);

			this.Dropout_Label.Name = "Dropout_Label";

			this.Dropout_Label.Size = new System.Drawing.Size(51, 15);

			this.Dropout_Label.TabIndex = 21;

			this.Dropout_Label.Text = "Dropout";

			this.Dropout_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.Threshold_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;

			this.Threshold_Label.AutoSize = true;

			this.Threshold_Label.Location = new System.Drawing.Point(473, 60);

			this.Threshold_Label.Name = "Threshold_Label";

			this.Threshold_Label.Size = new System.Drawing.Size(62, 15);

			this.Threshold_Label.TabIndex = 26;

			this.Threshold_Label.Text = "Threshold";

			this.Threshold_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.Brightness_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;

			this.Brightness_Label.AutoSize = true;

			this.Brightness_Label.Location = new System.Drawing.Point(470, 87);

			this.Brightness_Label.Name = "Brightness_Label";

			this.Brightness_Label.Size = new System.Drawing.Size(65, 15);

			this.Brightness_Label.TabIndex = 25;

			this.Brightness_Label.Text = "Brightness";

			this.Brightness_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.tableLayoutPanel11.AutoSize = true;

			this.tableLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.tableLayoutPanel11.ColumnCount = 4;

			this.UISettings_TableLayoutPanel.SetColumnSpan(this.tableLayoutPanel11, 5);

			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));

			this.tableLayoutPanel11.Controls.Add(this.AdvancedScanSettings_Label, 3, 0);

			this.tableLayoutPanel11.Controls.Add(this.Special_Frame, 1, 0);

			this.tableLayoutPanel11.Controls.Add(this.Speed_Frame, 0, 0);

			this.tableLayoutPanel11.Controls.Add(this.AdvancedScannerSettings_Button, 2, 0);

			this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;

			this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 135);

			this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);

			this.tableLayoutPanel11.Name = "tableLayoutPanel11";

			this.tableLayoutPanel11.RowCount = 1;

			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64.0f));

			this.tableLayoutPanel11.Size = new System.Drawing.Size(672, 54);

			this.tableLayoutPanel11.TabIndex = 33;

			this.AdvancedScanSettings_Label.AutoEllipsis = true;

			this.AdvancedScanSettings_Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

			this.AdvancedScanSettings_Label.Dock = System.Windows.Forms.DockStyle.Fill;

			this.AdvancedScanSettings_Label.ForeColor = System.Drawing.SystemColors.WindowText;

			this.AdvancedScanSettings_Label.Location = new System.Drawing.Point(322, 2);

			this.AdvancedScanSettings_Label.Margin = new System.Windows.Forms.Padding(2);

			this.AdvancedScanSettings_Label.Name = "AdvancedScanSettings_Label";

			this.AdvancedScanSettings_Label.Padding = new System.Windows.Forms.Padding(2);

			this.AdvancedScanSettings_Label.Size = new System.Drawing.Size(348, 50);

			this.AdvancedScanSettings_Label.TabIndex = 34;

			this.Special_Frame.AutoSize = true;

			this.Special_Frame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.Special_Frame.Controls.Add(this.flowLayoutPanel24);

			this.Special_Frame.Dock = System.Windows.Forms.DockStyle.Top;

			this.Special_Frame.Location = new System.Drawing.Point(112, 2);

			this.Special_Frame.Margin = new System.Windows.Forms.Padding(2);

			this.Special_Frame.MinimumSize = new System.Drawing.Size(120, 20);

			this.Special_Frame.Name = "Special_Frame";

			this.Special_Frame.Padding = new System.Windows.Forms.Padding(2);

			this.Special_Frame.Size = new System.Drawing.Size(132, 41);

			this.Special_Frame.TabIndex = 29;

			this.Special_Frame.TabStop = false;

			this.Special_Frame.Text = "Special options";

			this.flowLayoutPanel24.AutoSize = true;

			this.flowLayoutPanel24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.flowLayoutPanel24.Controls.Add(this.UseScannerDynamicThreshold_CheckBox);

			this.flowLayoutPanel24.Controls.Add(this.EnableJpegTransferScanMode_CheckBox);

			this.flowLayoutPanel24.Controls.Add(this.ScannerJpegQualityFactor_UpDown);

			this.flowLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;

			this.flowLayoutPanel24.Location = new System.Drawing.Point(2, 16);

			this.flowLayoutPanel24.Margin = new System.Windows.Forms.Padding(0);

			this.flowLayoutPanel24.Name = "flowLayoutPanel24";

			this.flowLayoutPanel24.Size = new System.Drawing.Size(128, 23);

			this.flowLayoutPanel24.TabIndex = 0;

			this.flowLayoutPanel24.WrapContents = false;

			this.Speed_Frame.AutoSize = true;

			this.Speed_Frame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.Speed_Frame.Controls.Add(this.flowLayoutPanel23);

			this.Speed_Frame.Dock = System.Windows.Forms.DockStyle.Top;

			this.Speed_Frame.Location = new System.Drawing.Point(2, 2);

			this.Speed_Frame.Margin = new System.Windows.Forms.Padding(2);

			this.Speed_Frame.MinimumSize = new System.Drawing.Size(100, 0);

			this.Speed_Frame.Name = "Speed_Frame";

			this.Speed_Frame.Padding = new System.Windows.Forms.Padding(2);

			this.Speed_Frame.Size = new System.Drawing.Size(106, 45);

			this.Speed_Frame.TabIndex = 11;

			this.Speed_Frame.TabStop = false;

			this.Speed_Frame.Text = "Speed options";

			this.flowLayoutPanel23.AutoSize = true;

			this.flowLayoutPanel23.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.flowLayoutPanel23.Controls.Add(this.UseScannerScanAhead_CheckBox);

			this.flowLayoutPanel23.Controls.Add(this.ISISScannerSpeed_Label);

			this.flowLayoutPanel23.Controls.Add(this.ISISScannerSpeed_Combo);

			this.flowLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;

			this.flowLayoutPanel23.Location = new System.Drawing.Point(2, 16);

			this.flowLayoutPanel23.Margin = new System.Windows.Forms.Padding(1);

			this.flowLayoutPanel23.Name = "flowLayoutPanel23";

			this.flowLayoutPanel23.Padding = new System.Windows.Forms.Padding(2);

			this.flowLayoutPanel23.Size = new System.Drawing.Size(102, 27);

			this.flowLayoutPanel23.TabIndex = 0;

			this.flowLayoutPanel23.WrapContents = false;

			this.ISISScannerSpeed_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;

			this.ISISScannerSpeed_Label.AutoSize = true;

			this.ISISScannerSpeed_Label.Location = new System.Drawing.Point(46, 6);

			this.ISISScannerSpeed_Label.Margin = new System.Windows.Forms.Padding(1);

			this.ISISScannerSpeed_Label.Name = "ISISScannerSpeed_Label";

			this.ISISScannerSpeed_Label.Size = new System.Drawing.Size(23, 15);

			this.ISISScannerSpeed_Label.TabIndex = 3;

			this.ISISScannerSpeed_Label.Text = "SP";

			this.tableLayoutPanel13.AutoSize = true;

			this.tableLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.tableLayoutPanel13.ColumnCount = 1;

			this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));

			this.tableLayoutPanel13.Controls.Add(this.UseLandscape_CheckBox, 0, 3);

			this.tableLayoutPanel13.Controls.Add(this.DuplexFlipRearPage_CheckBox, 0, 2);

			this.tableLayoutPanel13.Controls.Add(this.UseDuplex_CheckBox, 0, 1);

			this.tableLayoutPanel13.Controls.Add(this.UseADF_CheckBox, 0, 0);

			this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Left;

			this.tableLayoutPanel13.Location = new System.Drawing.Point(2, 2);

			this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(2);

			this.tableLayoutPanel13.Name = "tableLayoutPanel13";

			this.tableLayoutPanel13.RowCount = 4;

			this.UISettings_TableLayoutPanel.SetRowSpan(this.tableLayoutPanel13, 5);

			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));

			this.tableLayoutPanel13.Size = new System.Drawing.Size(122, 131);

			this.tableLayoutPanel13.TabIndex = 34;

			this.DisplayOptions_TableLayoutPanel.AutoSize = true;

			this.DisplayOptions_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.DisplayOptions_TableLayoutPanel.ColumnCount = 4;

			this.DisplayOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10.0f));

			this.DisplayOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.DisplayOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.DisplayOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.DisplayOptions_TableLayoutPanel.Controls.Add(this.UseFastQARendering_CheckBox, 3, 3);

			this.DisplayOptions_TableLayoutPanel.Controls.Add(this.QAEveryNthImage_UpDown, 2, 3);

			this.DisplayOptions_TableLayoutPanel.Controls.Add(this.QAEveryNthImage_Label, 1, 3);

			this.DisplayOptions_TableLayoutPanel.Controls.Add(this.DisplayScanCount_CheckBox, 0, 1);

			this.DisplayOptions_TableLayoutPanel.Controls.Add(this.DisplayScanFormIfUsingJobButtons_CheckBox, 0, 0);

			this.DisplayOptions_TableLayoutPanel.Controls.Add(this.DisplayImagesForHighSpeedQA_CheckBox, 0, 2);

			this.DisplayOptions_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;

			this.DisplayOptions_TableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;

			this.DisplayOptions_TableLayoutPanel.Location = new System.Drawing.Point(373, 27);

			this.DisplayOptions_TableLayoutPanel.Name = "DisplayOptions_TableLayoutPanel";

			this.DisplayOptions_TableLayoutPanel.RowCount = 5;

			this.tableLayoutPanel6.SetRowSpan(this.DisplayOptions_TableLayoutPanel, 2);

			this.DisplayOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.DisplayOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.DisplayOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.DisplayOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.DisplayOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));

			this.DisplayOptions_TableLayoutPanel.Size = new System.Drawing.Size(311, 102);

			this.DisplayOptions_TableLayoutPanel.TabIndex = 27;

			this.QAEveryNthImage_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;

			this.QAEveryNthImage_Label.AutoSize = true;

			this.QAEveryNthImage_Label.Location = new System.Drawing.Point(12, 74);

			this.QAEveryNthImage_Label.Margin = new System.Windows.Forms.Padding(2);

			this.QAEveryNthImage_Label.Name = "QAEveryNthImage_Label";

			this.QAEveryNthImage_Label.Size = new System.Drawing.Size(96, 15);

			this.QAEveryNthImage_Label.TabIndex = 19;

			this.QAEveryNthImage_Label.Text = "Every Nth image";

			this.ScanDelay_TableLayoutPanel.AutoSize = true;

			this.ScanDelay_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.ScanDelay_TableLayoutPanel.ColumnCount = 2;

			this.ScanDelay_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.ScanDelay_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());

			this.ScanDelay_TableLayoutPanel.Controls.Add(this.UseNMFD_CheckBox, 1, 2);

			this.ScanDelay_TableLayoutPanel.Controls.Add(this.UseUISettings_CheckBox, 0, 2);

			this.ScanDelay_TableLayoutPanel.Controls.Add(this.ScanDelaySeconds_UpDown, 1, 1);

			this.ScanDelay_TableLayoutPanel.Controls.Add(this.AutoAppend_CheckBox, 0, 1);

			this.ScanDelay_TableLayoutPanel.Controls.Add(this.CloseTwainAfterScan_CheckBox, 0, 0);

			this.ScanDelay_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;

			this.ScanDelay_TableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;

			this.ScanDelay_TableLayoutPanel.Location = new System.Drawing.Point(6, 58);

			this.ScanDelay_TableLayoutPanel.Name = "ScanDelay_TableLayoutPanel";

			this.ScanDelay_TableLayoutPanel.RowCount = 3;

			this.ScanDelay_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.ScanDelay_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.ScanDelay_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.ScanDelay_TableLayoutPanel.Size = new System.Drawing.Size(361, 71);

			this.ScanDelay_TableLayoutPanel.TabIndex = 15;

			this.ScanProfile_Table.AutoSize = true;

			this.ScanProfile_Table.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.ScanProfile_Table.ColumnCount = 1;

			this.ScanProfile_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));

			this.ScanProfile_Table.Controls.Add(this.ScanProfile_Label, 0, 0);

			this.ScanProfile_Table.Controls.Add(this.ScanProfile_Combo, 0, 1);

			this.ScanProfile_Table.Location = new System.Drawing.Point(0, 19);

			this.ScanProfile_Table.Margin = new System.Windows.Forms.Padding(0);

			this.ScanProfile_Table.Name = "ScanProfile_Table";

			this.ScanProfile_Table.RowCount = 2;

			this.ScanProfile_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.ScanProfile_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.ScanProfile_Table.Size = new System.Drawing.Size(356, 44);

			this.ScanProfile_Table.TabIndex = 11;

			this.ScanProfile_Label.AutoSize = true;

			this.ScanProfile_Label.Location = new System.Drawing.Point(3, 3);

			this.ScanProfile_Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);

			this.ScanProfile_Label.Name = "ScanProfile_Label";

			this.ScanProfile_Label.Size = new System.Drawing.Size(127, 15);

			this.ScanProfile_Label.TabIndex = 9;

			this.ScanProfile_Label.Text = "Scan using this profile";

			this.Import_Tab.BackColor = System.Drawing.SystemColors.Control;

			this.Import_Tab.Controls.Add(this.ImportSettings_Table);

			this.Import_Tab.Location = new System.Drawing.Point(4, 24);

			this.Import_Tab.Name = "Import_Tab";

			this.Import_Tab.Padding = new System.Windows.Forms.Padding(3);

			this.Import_Tab.Size = new System.Drawing.Size(708, 452);

			this.Import_Tab.TabIndex = 1;

			this.Import_Tab.Text = "Import";

			this.Import_Tab.Enter += new System.EventHandler(this.Import_Tab_Enter);

			this.ImportSettings_Table.ColumnCount = 2;

			this.ImportSettings_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));

			this.ImportSettings_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));

			this.ImportSettings_Table.Controls.Add(this.ImportSettings_VerticalNavbar, 0, 0);

			this.ImportSettings_Table.Controls.Add(this.ImportSettings_PropertyGrid, 1, 0);

			this.ImportSettings_Table.Dock = System.Windows.Forms.DockStyle.Fill;

			this.ImportSettings_Table.Location = new System.Drawing.Point(3, 3);

			this.ImportSettings_Table.Name = "ImportSettings_Table";

			this.ImportSettings_Table.RowCount = 1;

			this.ImportSettings_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.ImportSettings_Table.Size = new System.Drawing.Size(702, 446);

			this.ImportSettings_Table.TabIndex = 37;

			this.ImportSettings_VerticalNavbar.Dock = System.Windows.Forms.DockStyle.Fill;

			this.ImportSettings_VerticalNavbar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

			this.ImportSettings_VerticalNavbar.Location = new System.Drawing.Point(3, 3);

			this.ImportSettings_VerticalNavbar.Name = "ImportSettings_VerticalNavbar";

			this.ImportSettings_VerticalNavbar.SelectedItem = null;

			this.ImportSettings_VerticalNavbar.Size = new System.Drawing.Size(239, 440);

			this.ImportSettings_VerticalNavbar.TabIndex = 41;

			this.ImportSettings_VerticalNavbar.BeforeSelect += new GalmeVik.Controls.VerticalNavbar.CancelDelegate(this.ImportSettings_VerticalNavbar_BeforeSelect);

			this.ImportSettings_VerticalNavbar.AfterSelect += new GalmeVik.Controls.VerticalNavbar.ItemDelegate(this.ImportSettings_VerticalNavbar_AfterSelect);

			this.ImportSettings_VerticalNavbar.ItemAdded += new GalmeVik.Controls.VerticalNavbar.ItemDelegate(this.ImportSettings_VerticalNavbar_ItemAdded);

			this.ImportSettings_VerticalNavbar.ItemCheckChanged += new GalmeVik.Controls.VerticalNavbar.ItemDelegate(this.ImportSettings_VerticalNavbar_ItemCheckChanged);

			this.ImportSettings_PropertyGrid.AutoAddMissingCategories = false;

			this.ImportSettings_PropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;

			this.ImportSettings_PropertyGrid.GridLinesColour = System.Drawing.Color.FromArgb(241, 239, 226);

			this.ImportSettings_PropertyGrid.GridToTooltipRatio = new decimal(new int[] {

			8,

			0,

			0,

			65536});

			this.ImportSettings_PropertyGrid.HeaderBackColour = System.Drawing.Color.FromArgb(241, 239, 226);

			this.ImportSettings_PropertyGrid.HeaderForeColour = System.Drawing.Color.FromArgb(113, 111, 100);

			this.ImportSettings_PropertyGrid.Location = new System.Drawing.Point(248, 3);

			this.ImportSettings_PropertyGrid.Name = "ImportSettings_PropertyGrid";

			this.ImportSettings_PropertyGrid.ShowTooltipPopup = false;

			this.ImportSettings_PropertyGrid.Size = new System.Drawing.Size(451, 440);

			this.ImportSettings_PropertyGrid.TabIndex = 42;

			this.ImportSettings_PropertyGrid.PropertyBrowsing += new GalmeVik.Controls.PropertyGrid.PropertyBrowsingHandler(this.ImportSettings_PropertyGrid_PropertyBrowsing);

			this.ImportSettings_PropertyGrid.PropertyChanging += new GalmeVik.Controls.PropertyGrid.PropertyChangingHandler(this.ImportSettings_PropertyGrid_PropertyChanging);

			this.ImportSettings_PropertyGrid.PropertyChanged += new GalmeVik.Controls.PropertyGrid.PropertyChangedHandler(this.ImportSettings_PropertyGrid_PropertyChanged);

			this.ImportSettings_PropertyGrid.PropertyKeyDown += new GalmeVik.Controls.PropertyGrid.PropertyKeyDownHandler(this.ImportSettings_PropertyGrid_PropertyKeyDown);

			this.Enhance_Tab.BackColor = System.Drawing.SystemColors.Control;

			this.Enhance_Tab.Controls.Add(this.EnhancementTab_Table);

			this.Enhance_Tab.Controls.Add(this.flowLayoutPanel35);

			this.Enhance_Tab.Location = new System.Drawing.Point(4, 24);

			this.Enhance_Tab.Name = "Enhance_Tab";

			this.Enhance_Tab.Padding = new System.Windows.Forms.Padding(3);

			this.Enhance_Tab.Size = new System.Drawing.Size(708, 452);

			this.Enhance_Tab.TabIndex = 2;

			this.Enhance_Tab.Text = "Enhancement";

			this.Enhance_Tab.Enter += new System.EventHandler(this.Enhance_Tab_Enter);

			this.EnhancementTab_Table.AutoSize = true;

			this.EnhancementTab_Table.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.EnhancementTab_Table.ColumnCount = 1;

			this.EnhancementTab_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));

			this.EnhancementTab_Table.Controls.Add(this.flowLayoutPanel26, 0, 0);

			this.EnhancementTab_Table.Controls.Add(this.EnhanceSettings_Frame, 0, 2);

			this.EnhancementTab_Table.Controls.Add(this.UpdateImageViewerDuringImageEnhancement_CheckBox, 0, 1);

			this.EnhancementTab_Table.Dock = System.Windows.Forms.DockStyle.Fill;

			this.EnhancementTab_Table.Location = new System.Drawing.Point(3, 3);

			this.EnhancementTab_Table.Name = "EnhancementTab_Table";

			this.EnhancementTab_Table.RowCount = 3;

			this.EnhancementTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.EnhancementTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());

			this.EnhancementTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));

			this.EnhancementTab_Table.Size = new System.Drawing.Size(702, 446);

			this.EnhancementTab_Table.TabIndex = 9;

			this.flowLayoutPanel26.AutoSize = true;

			this.flowLayoutPanel26.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.flowLayoutPanel26.Controls.Add(this.EnhancementProfile_Label);

			this.flowLayoutPanel26.Controls.Add(this.EnhancementProfile_Combo);

			this.flowLayoutPanel26.Controls.Add(this.NewEnhancementProfile_Button);

			this.flowLayoutPanel26.Controls.Add(this.CopyEnhancementProfile_Button);

			this.flowLayoutPanel26.Controls.Add(this.RenameEnhancementProfile_Button);

			this.flowLayoutPanel26.Controls.Add(this.DeleteEnhancementProfile_Button);

			this.flowLayoutPanel26.Location = new System.Drawing.Point(0, 0);

			this.flowLayoutPanel26.Margin = new System.Windows.Forms.Padding(0);

			this.flowLayoutPanel26.Name = "flowLayoutPanel26";

			this.flowLayoutPanel26.Size = new System.Drawing.Size(643, 34);

			this.flowLayoutPanel26.TabIndex = 8;

			this.flowLayoutPanel26.WrapContents = false;

			this.EnhancementProfile_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;

			this.EnhancementProfile_Label.AutoSize = true;

			this.EnhancementProfile_Label.Location = new System.Drawing.Point(3, 9);

			this.EnhancementProfile_Label.Name = "EnhancementProfile_Label";

			this.EnhancementProfile_Label.Size = new System.Drawing.Size(121, 15);

			this.EnhancementProfile_Label.TabIndex = 6;

			this.EnhancementProfile_Label.Text = "Enhancement profile";

			this.EnhancementProfile_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

			this.EnhancementProfile_Combo.FormattingEnabled = true;

			this.EnhancementProfile_Combo.Location = new System.Drawing.Point(130, 4);

			this.EnhancementProfile_Combo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);

			this.EnhancementProfile_Combo.Name = "EnhancementProfile_Combo";

			this.EnhancementProfile_Combo.Size = new System.Drawing.Size(240, 23);

			this.EnhancementProfile_Combo.TabIndex = 7;

			this.EnhancementProfile_Combo.SelectedIndexChanged += new System.EventHandler(this.EnhancementProfile_Combo_SelectedIndexChanged);

			this.EnhanceSettings_Frame.AutoSize = true;

			this.EnhanceSettings_Frame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

			this.EnhanceSettings_Frame.Controls.Add(this.flowLayoutPanel11);

			this.EnhanceSettings_Frame.Controls.Add(this.EnhanceSettingsFrame_Table);
		}
	}
}
