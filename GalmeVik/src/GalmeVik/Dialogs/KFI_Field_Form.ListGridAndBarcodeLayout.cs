/*
 * Sets the layout, tooltips and event handlers for the form's date, list, grid-settings and
 * barcode recognition controls.
 */
namespace GalmeVik.Dialogs
{
    using System;
    using System.Windows.Forms;

    public partial class KFI_Field_Form : OIForm
    {
        /// <summary>
        /// Only sets properties on existing control fields, so those controls must already be
        /// created before this runs.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.DataSettings_TableLayoutPanel.SetColumnSpan(DataPCDateFormat_Label, 2);
            this.DataPCDateFormat_Label.Location = new System.Drawing.Point(440, 48);
            this.DataPCDateFormat_Label.Name = "DataPCDateFormat_Label";
            this.DataPCDateFormat_Label.Size = new System.Drawing.Size(104, 15);
            this.DataPCDateFormat_Label.TabIndex = 11;
            this.DataPCDateFormat_Label.Text = "PC Date Format =";

            this.DataDisplayDate_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DataDisplayDate_Label.AutoSize = true;
            this.DataDisplayDate_Label.Location = new System.Drawing.Point(440, 77);
            this.DataDisplayDate_Label.Name = "DataDisplayDate_Label";
            this.DataDisplayDate_Label.Size = new System.Drawing.Size(112, 15);
            this.DataDisplayDate_Label.TabIndex = 12;
            this.DataDisplayDate_Label.Text = "Display Date Mask:";

            this.DataOutputDateMask_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DataOutputDateMask_Label.AutoSize = true;
            this.DataOutputDateMask_Label.Location = new System.Drawing.Point(440, 104);
            this.DataOutputDateMask_Label.Name = "DataOutputDateMask_Label";
            this.DataOutputDateMask_Label.Size = new System.Drawing.Size(108, 15);
            this.DataOutputDateMask_Label.TabIndex = 13;
            this.DataOutputDateMask_Label.Text = "Output Date Mask:";

            this.DataFillZeros_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DataFillZeros_Label.AutoSize = true;
            this.DataFillZeros_Label.Location = new System.Drawing.Point(440, 131);
            this.DataFillZeros_Label.Name = "DataFillZeros_Label";
            this.DataFillZeros_Label.Size = new System.Drawing.Size(60, 15);
            this.DataFillZeros_Label.TabIndex = 14;
            this.DataFillZeros_Label.Text = "Fill Zeros:";

            this.DataFormat_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DataFormat_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataFormat_ComboBox.FormattingEnabled = true;
            this.DataFormat_ComboBox.Location = new System.Drawing.Point(558, 9);
            this.DataFormat_ComboBox.Name = "DataFormat_ComboBox";
            this.DataFormat_ComboBox.Size = new System.Drawing.Size(180, 23);
            this.DataFormat_ComboBox.TabIndex = 10;
            this.DataFormat_ComboBox.SelectedIndexChanged += new System.EventHandler(this.DataFormat_ComboBox_SelectedIndexChanged);
            
            this.DataDisplayDate_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DataDisplayDate_TextBox.Location = new System.Drawing.Point(558, 74);
            this.DataDisplayDate_TextBox.Name = "DataDisplayDate_TextBox";
            this.DataDisplayDate_TextBox.Size = new System.Drawing.Size(135, 21);
            this.DataDisplayDate_TextBox.TabIndex = 11;
            this.Main_ToolTip.SetToolTip(this.DataDisplayDate_TextBox, "The date format used to display the value during KFI processing (e.g. YYYY/MM/DD" +
                    " ,YYYY/MM, YYYYMMDD, DDMMYYYY, DDMM, YYYY)");


            this.DataOutputDateMask_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DataOutputDateMask_TextBox.Location = new System.Drawing.Point(558, 101);
            this.DataOutputDateMask_TextBox.Name = "DataOutputDateMask_TextBox";
            this.DataOutputDateMask_TextBox.Size = new System.Drawing.Size(135, 21);
            this.DataOutputDateMask_TextBox.TabIndex = 12;
            this.Main_ToolTip.SetToolTip(this.DataOutputDateMask_TextBox, "The final output date mask in format (e.g. YYYY/MM/DD ,YYYY/MM, YYYYMMDD, DDMMYYY" +
                    "Y, DDMM, YYYY) usually used with the VARIABLE date format");
            
            this.DataFillZeros_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DataFillZeros_TextBox.Location = new System.Drawing.Point(558, 128);
            this.DataFillZeros_TextBox.Name = "DataFillZeros_TextBox";
            this.DataFillZeros_TextBox.Size = new System.Drawing.Size(135, 21);
            this.DataFillZeros_TextBox.TabIndex = 13;
            this.Main_ToolTip.SetToolTip(this.DataFillZeros_TextBox, "Enter the maximum field length or -1 to remove leading zeros");
            this.DataFillZeros_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DataFillZeros_TextBox_KeyPress);
            
            this.DisplayValues_GroupBox.AutoSize = true;
            this.DisplayValues_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisplayValues_GroupBox.Controls.Add(this.DisplayValues_TableLayoutPanel);
            this.DisplayValues_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayValues_GroupBox.Location = new System.Drawing.Point(3, 394);
            this.DisplayValues_GroupBox.Name = "DisplayValues_GroupBox";
            this.DisplayValues_GroupBox.Size = new System.Drawing.Size(766, 122);
            this.DisplayValues_GroupBox.TabIndex = 2;
            this.DisplayValues_GroupBox.TabStop = false;
            this.DisplayValues_GroupBox.Text = "Display A List Of Values";

            this.DisplayValues_TableLayoutPanel.AutoSize = true;
            this.DisplayValues_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisplayValues_TableLayoutPanel.ColumnCount = 4;
            this.DisplayValues_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DisplayValues_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DisplayValues_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DisplayValues_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DisplayValues_TableLayoutPanel.Controls.Add(this.DisplayList_Label, 0, 0);
            this.DisplayValues_TableLayoutPanel.Controls.Add(this.DisplayList_ComboBox, 1, 0);
            this.DisplayValues_TableLayoutPanel.Controls.Add(this.DisplayDefault_Label, 2, 0);
            this.DisplayValues_TableLayoutPanel.Controls.Add(this.DisplayDefault_TextBox, 3, 0);
            this.DisplayValues_TableLayoutPanel.Controls.Add(this.ListControls_FlowLayoutPanel, 0, 1);
            this.DisplayValues_TableLayoutPanel.Controls.Add(this.ListCheckboxes_FlowLayoutPanel, 0, 2);
            this.DisplayValues_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayValues_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.DisplayValues_TableLayoutPanel.Name = "DisplayValues_TableLayoutPanel";
            this.DisplayValues_TableLayoutPanel.RowCount = 3;
            this.DisplayValues_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DisplayValues_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DisplayValues_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DisplayValues_TableLayoutPanel.Size = new System.Drawing.Size(760, 102);
            this.DisplayValues_TableLayoutPanel.TabIndex = 0;
            
            this.DisplayList_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DisplayList_Label.AutoSize = true;
            this.DisplayList_Label.Location = new System.Drawing.Point(3, 7);
            this.DisplayList_Label.Name = "DisplayList_Label";
            this.DisplayList_Label.Size = new System.Drawing.Size(29, 15);
            this.DisplayList_Label.TabIndex = 0;
            this.DisplayList_Label.Text = "List:";
            
            this.DisplayList_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DisplayList_ComboBox.FormattingEnabled = true;
            this.DisplayList_ComboBox.Location = new System.Drawing.Point(38, 3);
            this.DisplayList_ComboBox.Name = "DisplayList_ComboBox";
            this.DisplayList_ComboBox.Size = new System.Drawing.Size(375, 23);
            this.DisplayList_ComboBox.TabIndex = 0;
            this.DisplayList_ComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DisplayList_ComboBox_KeyDown);
            
            this.DisplayDefault_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DisplayDefault_Label.AutoSize = true;
            this.DisplayDefault_Label.Location = new System.Drawing.Point(419, 7);
            this.DisplayDefault_Label.Name = "DisplayDefault_Label";
            this.DisplayDefault_Label.Size = new System.Drawing.Size(49, 15);
            this.DisplayDefault_Label.TabIndex = 2;
            this.DisplayDefault_Label.Text = "Default:";
            
            this.DisplayDefault_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DisplayDefault_TextBox.Location = new System.Drawing.Point(474, 4);
            this.DisplayDefault_TextBox.Name = "DisplayDefault_TextBox";
            this.DisplayDefault_TextBox.Size = new System.Drawing.Size(178, 21);
            this.DisplayDefault_TextBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.DisplayDefault_TextBox, "Enter the default list entry to select (by value e.g. Letter or position in the l" +
                    "ist e.g. #1)");

            this.ListControls_FlowLayoutPanel.AutoSize = true;
            this.ListControls_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisplayValues_TableLayoutPanel.SetColumnSpan(this.ListControls_FlowLayoutPanel, 4);
            this.ListControls_FlowLayoutPanel.Controls.Add(this.DisplayAdd_Button);
            this.ListControls_FlowLayoutPanel.Controls.Add(this.DisplayDelete_Button);
            this.ListControls_FlowLayoutPanel.Controls.Add(this.DisplayClear_Button);
            this.ListControls_FlowLayoutPanel.Controls.Add(this.DisplayImport_Button);
            this.ListControls_FlowLayoutPanel.Controls.Add(this.DisplayPopulateUsingODBC_CheckBox);
            this.ListControls_FlowLayoutPanel.Controls.Add(this.DisplayODBC_Button);
            this.ListControls_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListControls_FlowLayoutPanel.Location = new System.Drawing.Point(30, 32);
            this.ListControls_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.ListControls_FlowLayoutPanel.Name = "ListControls_FlowLayoutPanel";
            this.ListControls_FlowLayoutPanel.Size = new System.Drawing.Size(727, 36);
            this.ListControls_FlowLayoutPanel.TabIndex = 4;
            this.ListControls_FlowLayoutPanel.WrapContents = false;
            
            this.DisplayAdd_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DisplayAdd_Button.AutoSize = true;
            this.DisplayAdd_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisplayAdd_Button.Location = new System.Drawing.Point(3, 3);
            this.DisplayAdd_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.DisplayAdd_Button.Name = "DisplayAdd_Button";
            this.DisplayAdd_Button.Size = new System.Drawing.Size(95, 30);
            this.DisplayAdd_Button.TabIndex = 0;
            this.DisplayAdd_Button.Text = "Add";
            this.Main_ToolTip.SetToolTip(this.DisplayAdd_Button, "Add a new list entry");
            this.DisplayAdd_Button.UseVisualStyleBackColor = true;
            this.DisplayAdd_Button.Click += new System.EventHandler(this.DisplayAdd_Button_Click);
            
            this.DisplayDelete_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DisplayDelete_Button.AutoSize = true;
            this.DisplayDelete_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisplayDelete_Button.Location = new System.Drawing.Point(104, 3);
            this.DisplayDelete_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.DisplayDelete_Button.Name = "DisplayDelete_Button";
            this.DisplayDelete_Button.Size = new System.Drawing.Size(95, 30);
            this.DisplayDelete_Button.TabIndex = 1;
            this.DisplayDelete_Button.Text = "Delete";
            this.Main_ToolTip.SetToolTip(this.DisplayDelete_Button, "Delete the selected list entry");
            this.DisplayDelete_Button.UseVisualStyleBackColor = true;
            this.DisplayDelete_Button.Click += new System.EventHandler(this.DisplayDelete_Button_Click);
            
            this.DisplayClear_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DisplayClear_Button.AutoSize = true;
            this.DisplayClear_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisplayClear_Button.Location = new System.Drawing.Point(205, 3);
            this.DisplayClear_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.DisplayClear_Button.Name = "DisplayClear_Button";
            this.DisplayClear_Button.Size = new System.Drawing.Size(95, 30);
            this.DisplayClear_Button.TabIndex = 2;
            this.DisplayClear_Button.Text = "Clear";
            this.Main_ToolTip.SetToolTip(this.DisplayClear_Button, "Clear all list entries");
            this.DisplayClear_Button.UseVisualStyleBackColor = true;
            this.DisplayClear_Button.Click += new System.EventHandler(this.DisplayClear_Button_Click);
            
            this.DisplayImport_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DisplayImport_Button.AutoSize = true;
            this.DisplayImport_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisplayImport_Button.Location = new System.Drawing.Point(306, 3);
            this.DisplayImport_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.DisplayImport_Button.Name = "DisplayImport_Button";
            this.DisplayImport_Button.Size = new System.Drawing.Size(95, 30);
            this.DisplayImport_Button.TabIndex = 3;
            this.DisplayImport_Button.Text = "Import";
            this.Main_ToolTip.SetToolTip(this.DisplayImport_Button, "Import list entries from a CSV file");
            this.DisplayImport_Button.UseVisualStyleBackColor = true;
            this.DisplayImport_Button.Click += new System.EventHandler(this.DisplayImport_Button_Click);
            
            this.DisplayPopulateUsingODBC_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DisplayPopulateUsingODBC_CheckBox.AutoSize = true;
            this.DisplayPopulateUsingODBC_CheckBox.Location = new System.Drawing.Point(407, 8);
            this.DisplayPopulateUsingODBC_CheckBox.Name = "DisplayPopulateUsingODBC_CheckBox";
            this.DisplayPopulateUsingODBC_CheckBox.Size = new System.Drawing.Size(147, 19);
            this.DisplayPopulateUsingODBC_CheckBox.TabIndex = 4;
            this.DisplayPopulateUsingODBC_CheckBox.Text = "Populate Using ODBC";
            this.Main_ToolTip.SetToolTip(this.DisplayPopulateUsingODBC_CheckBox, "Populate list using a SQL ODBC query");
            this.DisplayPopulateUsingODBC_CheckBox.UseVisualStyleBackColor = true;
            this.DisplayPopulateUsingODBC_CheckBox.CheckedChanged += new System.EventHandler(this.DisplayPopulateUsingODBC_CheckBox_CheckedChanged);
            
            this.DisplayODBC_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DisplayODBC_Button.AutoSize = true;
            this.DisplayODBC_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisplayODBC_Button.Enabled = false;
            this.DisplayODBC_Button.Location = new System.Drawing.Point(560, 3);
            this.DisplayODBC_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.DisplayODBC_Button.Name = "DisplayODBC_Button";
            this.DisplayODBC_Button.Size = new System.Drawing.Size(95, 30);
            this.DisplayODBC_Button.TabIndex = 5;
            this.DisplayODBC_Button.Text = "ODBC...";
            this.Main_ToolTip.SetToolTip(this.DisplayODBC_Button, "Display the ODBC configuration form");
            this.DisplayODBC_Button.UseVisualStyleBackColor = true;
            this.DisplayODBC_Button.Click += new System.EventHandler(this.DisplayODBC_Button_Click);
            
            this.ListCheckboxes_FlowLayoutPanel.AutoSize = true;
            this.ListCheckboxes_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DisplayValues_TableLayoutPanel.SetColumnSpan(this.ListCheckboxes_FlowLayoutPanel, 4);
            this.ListCheckboxes_FlowLayoutPanel.Controls.Add(this.DisplaySortList_CheckBox);
            this.ListCheckboxes_FlowLayoutPanel.Controls.Add(this.DisplayAcceptNonListItems_CheckBox);
            this.ListCheckboxes_FlowLayoutPanel.Controls.Add(this.DisplayAppendNonListItems_CheckBox);
            this.ListCheckboxes_FlowLayoutPanel.Controls.Add(this.DisplayAutoOpenList_CheckBox);
            this.ListCheckboxes_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListCheckboxes_FlowLayoutPanel.Location = new System.Drawing.Point(30, 74);
            this.ListCheckboxes_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.ListCheckboxes_FlowLayoutPanel.Name = "ListCheckboxes_FlowLayoutPanel";
            this.ListCheckboxes_FlowLayoutPanel.Size = new System.Drawing.Size(727, 25);
            this.ListCheckboxes_FlowLayoutPanel.TabIndex = 2;
            this.ListCheckboxes_FlowLayoutPanel.WrapContents = false;
            
            this.DisplaySortList_CheckBox.AutoSize = true;
            this.DisplaySortList_CheckBox.Checked = true;
            this.DisplaySortList_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DisplaySortList_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.DisplaySortList_CheckBox.Name = "DisplaySortList_CheckBox";
            this.DisplaySortList_CheckBox.Size = new System.Drawing.Size(94, 19);
            this.DisplaySortList_CheckBox.TabIndex = 0;
            this.DisplaySortList_CheckBox.Text = "Sort The List";
            this.Main_ToolTip.SetToolTip(this.DisplaySortList_CheckBox, "Use a sorted list");
            this.DisplaySortList_CheckBox.UseVisualStyleBackColor = true;
            this.DisplaySortList_CheckBox.CheckedChanged += new System.EventHandler(this.DisplaySortList_CheckBox_CheckedChanged);
            
            this.DisplayAcceptNonListItems_CheckBox.AutoSize = true;
            this.DisplayAcceptNonListItems_CheckBox.Location = new System.Drawing.Point(103, 3);
            this.DisplayAcceptNonListItems_CheckBox.Name = "DisplayAcceptNonListItems_CheckBox";
            this.DisplayAcceptNonListItems_CheckBox.Size = new System.Drawing.Size(144, 19);
            this.DisplayAcceptNonListItems_CheckBox.TabIndex = 1;
            this.DisplayAcceptNonListItems_CheckBox.Text = "Accept Non-List Items";
            this.Main_ToolTip.SetToolTip(this.DisplayAcceptNonListItems_CheckBox, "Allow the operator to key a new value");
            this.DisplayAcceptNonListItems_CheckBox.UseVisualStyleBackColor = true;
            
            this.DisplayAppendNonListItems_CheckBox.AutoSize = true;
            this.DisplayAppendNonListItems_CheckBox.Location = new System.Drawing.Point(253, 3);
            this.DisplayAppendNonListItems_CheckBox.Name = "DisplayAppendNonListItems_CheckBox";
            this.DisplayAppendNonListItems_CheckBox.Size = new System.Drawing.Size(150, 19);
            this.DisplayAppendNonListItems_CheckBox.TabIndex = 2;
            this.DisplayAppendNonListItems_CheckBox.Text = "Append Non-List Items";
            this.Main_ToolTip.SetToolTip(this.DisplayAppendNonListItems_CheckBox, "Permanently update the list with a new keyed value");
            this.DisplayAppendNonListItems_CheckBox.UseVisualStyleBackColor = true;
            
            this.DisplayAutoOpenList_CheckBox.AutoSize = true;
            this.DisplayAutoOpenList_CheckBox.Location = new System.Drawing.Point(409, 3);
            this.DisplayAutoOpenList_CheckBox.Name = "DisplayAutoOpenList_CheckBox";
            this.DisplayAutoOpenList_CheckBox.Size = new System.Drawing.Size(177, 19);
            this.DisplayAutoOpenList_CheckBox.TabIndex = 3;
            this.DisplayAutoOpenList_CheckBox.Text = "Automatically Open The List";
            this.Main_ToolTip.SetToolTip(this.DisplayAutoOpenList_CheckBox, "Automatically open the list if there are list items and none has already been sel" +
                    "ected");
            this.DisplayAutoOpenList_CheckBox.UseVisualStyleBackColor = true;
            
            this.Main_TabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Main_TabControl.Controls.Add(this.Format_TabPage);
            this.Main_TabControl.Controls.Add(this.Value_TabPage);
            this.Main_TabControl.Controls.Add(this.GridSettings_TabPage);
            this.Main_TabControl.Controls.Add(this.Zone_TabPage);
            this.Main_TabControl.Controls.Add(this.Recognition_TabPage);
            this.Main_TabControl.Controls.Add(this.Enhancement_TabPage);
            this.Main_TabControl.Controls.Add(this.Processing_TabPage);
            this.Main_TabControl.Controls.Add(this.Output_TabPage);
            this.Main_TabControl.Controls.Add(this.Automation_TabPage);
            this.Main_TabControl.Controls.Add(this.Action_TabPage);
            this.Main_TabControl.Controls.Add(this.AlternativeEDRMS_TabPage);
            this.Main_TabControl.Controls.Add(this.Plugin_TabPage);
            this.Main_TabControl.Controls.Add(this.Test_TabPage);
            this.Main_TabControl.Controls.Add(this.Exception_TabPage);
            this.Main_TabControl.Location = new System.Drawing.Point(3, 3);
            this.Main_TabControl.Name = "Main_TabControl";
            this.Main_TabControl.SelectedIndex = 0;
            this.Main_TabControl.Size = new System.Drawing.Size(786, 553);
            this.Main_TabControl.TabIndex = 0;
            this.Main_TabControl.SelectedIndexChanged += new System.EventHandler(this.Main_TabControl_SelectedIndexChanged);

            this.GridSettings_TabPage.Controls.Add(this.GridSettings_GroupBox);
            this.GridSettings_TabPage.Location = new System.Drawing.Point(4, 24);
            this.GridSettings_TabPage.Name = "GridSettings_TabPage";
            this.GridSettings_TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.GridSettings_TabPage.Size = new System.Drawing.Size(778, 525);
            this.GridSettings_TabPage.TabIndex = 19;
            this.GridSettings_TabPage.Text = "Grid Settings";
            this.GridSettings_TabPage.UseVisualStyleBackColor = true;

            this.GridSettings_GroupBox.AutoSize = true;
            this.GridSettings_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GridSettings_GroupBox.Controls.Add(this.GridSettings_TableLayoutPanel);
            this.GridSettings_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridSettings_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.GridSettings_GroupBox.Name = "GridSettings_GroupBox";
            this.GridSettings_GroupBox.Size = new System.Drawing.Size(772, 519);
            this.GridSettings_GroupBox.TabIndex = 0;
            this.GridSettings_GroupBox.TabStop = false;
            this.GridSettings_GroupBox.Text = "Grid Settings";

            this.GridSettings_TableLayoutPanel.ColumnCount = 1;
            this.GridSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GridSettings_TableLayoutPanel.Controls.Add(this.GridProfiles_TableLayoutPanel, 0, 0);
            this.GridSettings_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridSettings_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.GridSettings_TableLayoutPanel.Name = "GridSettings_TableLayoutPanel";
            this.GridSettings_TableLayoutPanel.RowCount = 3;
            this.GridSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.GridSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GridSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GridSettings_TableLayoutPanel.Size = new System.Drawing.Size(766, 499);
            this.GridSettings_TableLayoutPanel.TabIndex = 0;

            this.GridProfiles_TableLayoutPanel.AutoSize = true;
            this.GridProfiles_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GridProfiles_TableLayoutPanel.ColumnCount = 3;
            this.GridProfiles_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.GridProfiles_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.GridProfiles_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.GridProfiles_TableLayoutPanel.Controls.Add(this.UseAuthorityServerGridProfile_CheckBox, 0, 0);
            this.GridProfiles_TableLayoutPanel.Controls.Add(this.EditColumns_Button, 0, 1);
            this.GridProfiles_TableLayoutPanel.Controls.Add(this.GridProfiles_ComboBox, 1, 0);
            this.GridProfiles_TableLayoutPanel.Controls.Add(this.GridProfiles_DropDownButton, 2, 0);
            this.GridProfiles_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridProfiles_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.GridProfiles_TableLayoutPanel.Name = "GridProfiles_TableLayoutPanel";
            this.GridProfiles_TableLayoutPanel.RowCount = 3;
            this.GridProfiles_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GridProfiles_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.GridProfiles_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.GridProfiles_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.GridProfiles_TableLayoutPanel.Size = new System.Drawing.Size(760, 493);
            this.GridProfiles_TableLayoutPanel.TabIndex = 5;

            this.UseAuthorityServerGridProfile_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UseAuthorityServerGridProfile_CheckBox.AutoSize = true;
            this.UseAuthorityServerGridProfile_CheckBox.Location = new System.Drawing.Point(3, 8);
            this.UseAuthorityServerGridProfile_CheckBox.Name = "UseAuthorityServerGridProfile_CheckBox";
            this.UseAuthorityServerGridProfile_CheckBox.Size = new System.Drawing.Size(233, 19);
            this.UseAuthorityServerGridProfile_CheckBox.TabIndex = 2;
            this.UseAuthorityServerGridProfile_CheckBox.Text = "Use Authority Server Line Items Profile";
            this.UseAuthorityServerGridProfile_CheckBox.UseVisualStyleBackColor = true;
            this.UseAuthorityServerGridProfile_CheckBox.CheckedChanged += new System.EventHandler(this.UseAuthorityServerGridProfile_CheckBox_CheckedChanged);
            
            this.EditColumns_Button.AutoSize = true;
            this.EditColumns_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EditColumns_Button.Location = new System.Drawing.Point(3, 39);
            this.EditColumns_Button.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.EditColumns_Button.MinimumSize = new System.Drawing.Size(100, 30);
            this.EditColumns_Button.Name = "EditColumns_Button";
            this.EditColumns_Button.Size = new System.Drawing.Size(100, 30);
            this.EditColumns_Button.TabIndex = 0;
            this.EditColumns_Button.Text = "Grid Settings";
            this.EditColumns_Button.UseVisualStyleBackColor = true;
            this.EditColumns_Button.Click += new System.EventHandler(this.EditColumns_Button_Click);

            this.GridProfiles_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GridProfiles_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GridProfiles_ComboBox.FormattingEnabled = true;
            this.GridProfiles_ComboBox.Location = new System.Drawing.Point(242, 6);
            this.GridProfiles_ComboBox.MinimumSize = new System.Drawing.Size(200, 0);
            this.GridProfiles_ComboBox.Name = "GridProfiles_ComboBox";
            this.GridProfiles_ComboBox.Size = new System.Drawing.Size(200, 23);
            this.GridProfiles_ComboBox.TabIndex = 3;
            this.GridProfiles_ComboBox.SelectedIndexChanged += new System.EventHandler(this.GridProfiles_ComboBox_SelectedIndexChanged);
            
            this.GridProfiles_DropDownButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GridProfiles_DropDownButton.AutoSize = true;
            this.GridProfiles_DropDownButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GridProfiles_DropDownButton.Location = new System.Drawing.Point(448, 3);
            this.GridProfiles_DropDownButton.MinimumSize = new System.Drawing.Size(120, 30);
            this.GridProfiles_DropDownButton.Name = "GridProfiles_DropDownButton";
            this.GridProfiles_DropDownButton.Size = new System.Drawing.Size(120, 30);
            this.GridProfiles_DropDownButton.TabIndex = 5;
            this.GridProfiles_DropDownButton.Text = "Refresh List";
            this.GridProfiles_DropDownButton.UseVisualStyleBackColor = true;

            this.Recognition_TabPage.Controls.Add(this.Recognition_GroupBox);
            this.Recognition_TabPage.Location = new System.Drawing.Point(4, 24);
            this.Recognition_TabPage.Name = "Recognition_TabPage";
            this.Recognition_TabPage.Size = new System.Drawing.Size(778, 525);
            this.Recognition_TabPage.TabIndex = 17;
            this.Recognition_TabPage.Text = "Recognition";
            this.Recognition_TabPage.UseVisualStyleBackColor = true;
            
            this.Recognition_GroupBox.AutoSize = true;
            this.Recognition_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Recognition_GroupBox.Controls.Add(this.Recognition_TableLayoutPanel);
            this.Recognition_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Recognition_GroupBox.Location = new System.Drawing.Point(0, 0);
            this.Recognition_GroupBox.Name = "Recognition_GroupBox";
            this.Recognition_GroupBox.Size = new System.Drawing.Size(778, 525);
            this.Recognition_GroupBox.TabIndex = 0;
            this.Recognition_GroupBox.TabStop = false;
            this.Recognition_GroupBox.Text = "Recognition";
            
            this.Recognition_TableLayoutPanel.AutoSize = true;
            this.Recognition_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Recognition_TableLayoutPanel.ColumnCount = 2;
            this.Recognition_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Recognition_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Recognition_TableLayoutPanel.Controls.Add(this.SelectedRecognitionType_Label, 0, 0);
            this.Recognition_TableLayoutPanel.Controls.Add(this.RecognitionType_ComboBox, 1, 0);
            this.Recognition_TableLayoutPanel.Controls.Add(this.RecognitionType_StackPanel, 0, 1);
            this.Recognition_TableLayoutPanel.Controls.Add(this.AdvancedRecognitionOptions_GroupBox, 0, 2);
            this.Recognition_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Recognition_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.Recognition_TableLayoutPanel.Name = "Recognition_TableLayoutPanel";
            this.Recognition_TableLayoutPanel.RowCount = 3;
            this.Recognition_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Recognition_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Recognition_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Recognition_TableLayoutPanel.Size = new System.Drawing.Size(772, 505);
            this.Recognition_TableLayoutPanel.TabIndex = 0;
            
            this.SelectedRecognitionType_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SelectedRecognitionType_Label.AutoSize = true;
            this.SelectedRecognitionType_Label.Location = new System.Drawing.Point(3, 7);
            this.SelectedRecognitionType_Label.Name = "SelectedRecognitionType_Label";
            this.SelectedRecognitionType_Label.Size = new System.Drawing.Size(156, 15);
            this.SelectedRecognitionType_Label.TabIndex = 0;
            this.SelectedRecognitionType_Label.Text = "Selected Recognition Type:";
            
            this.RecognitionType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecognitionType_ComboBox.FormattingEnabled = true;
            this.RecognitionType_ComboBox.Location = new System.Drawing.Point(165, 3);
            this.RecognitionType_ComboBox.Name = "RecognitionType_ComboBox";
            this.RecognitionType_ComboBox.Size = new System.Drawing.Size(178, 23);
            this.RecognitionType_ComboBox.Sorted = true;
            this.RecognitionType_ComboBox.TabIndex = 1;
            this.RecognitionType_ComboBox.SelectedIndexChanged += new System.EventHandler(this.RecognitionType_ComboBox_SelectedIndexChanged);
            
            this.Recognition_TableLayoutPanel.SetColumnSpan(this.RecognitionType_StackPanel, 2);
            this.RecognitionType_StackPanel.Controls.Add(this.None_TabPage);
            this.RecognitionType_StackPanel.Controls.Add(this.BCR_TabPage);
            this.RecognitionType_StackPanel.Controls.Add(this.OCR_TabPage);
            this.RecognitionType_StackPanel.Controls.Add(this.ICR_TabPage);
            this.RecognitionType_StackPanel.Controls.Add(this.Discovery_TabPage);
            this.RecognitionType_StackPanel.Controls.Add(this.MICR_TabPage);
            this.RecognitionType_StackPanel.Controls.Add(this.OMR_TabPage);
            this.RecognitionType_StackPanel.Controls.Add(this.LineMarkRecognition_TabPage);
            this.RecognitionType_StackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecognitionType_StackPanel.Location = new System.Drawing.Point(3, 32);
            this.RecognitionType_StackPanel.Name = "RecognitionType_StackPanel";
            this.RecognitionType_StackPanel.SelectedIndex = 0;
            this.RecognitionType_StackPanel.Size = new System.Drawing.Size(766, 353);
            this.RecognitionType_StackPanel.TabIndex = 2;
            
            this.None_TabPage.Controls.Add(this.NoRecognition_Label);
            this.None_TabPage.Location = new System.Drawing.Point(4, 24);
            this.None_TabPage.Name = "None_TabPage";
            this.None_TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.None_TabPage.Size = new System.Drawing.Size(758, 325);
            this.None_TabPage.TabIndex = 0;
            this.None_TabPage.Text = NEGATE_NONE;
            this.None_TabPage.UseVisualStyleBackColor = true;
            
            this.NoRecognition_Label.AutoSize = true;
            this.NoRecognition_Label.Location = new System.Drawing.Point(13, 14);
            this.NoRecognition_Label.Name = "NoRecognition_Label";
            this.NoRecognition_Label.Size = new System.Drawing.Size(495, 15);
            this.NoRecognition_Label.TabIndex = 0;
            this.NoRecognition_Label.Text = "No Recognition type has been selected. Choose a method from the drop-down box abo" +
    "ve.";
            this.BCR_TabPage.Controls.Add(this.BCR_GroupBox);
            this.BCR_TabPage.Location = new System.Drawing.Point(4, 24);
            this.BCR_TabPage.Name = "BCR_TabPage";
            this.BCR_TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.BCR_TabPage.Size = new System.Drawing.Size(758, 333);
            this.BCR_TabPage.TabIndex = 1;
            this.BCR_TabPage.Text = BCR_TAB_NAME;
            this.BCR_TabPage.UseVisualStyleBackColor = true;
            
            this.BCR_GroupBox.Controls.Add(this.BCR_TableLayoutPanel);
            this.BCR_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BCR_GroupBox.Location = new System.Drawing.Point(3, 3);
            this.BCR_GroupBox.Name = "BCR_GroupBox";
            this.BCR_GroupBox.Size = new System.Drawing.Size(752, 327);
            this.BCR_GroupBox.TabIndex = 2;
            this.BCR_GroupBox.TabStop = false;
            this.BCR_GroupBox.Text = BCR_TAB_NAME;
            
            this.BCR_TableLayoutPanel.AutoScroll = true;
            this.BCR_TableLayoutPanel.ColumnCount = 10;
            this.BCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BCR_TableLayoutPanel.Controls.Add(this.BCREvaluation_Label, 5, 8);
            this.BCR_TableLayoutPanel.Controls.Add(this.BarcodeType_Label, 1, 1);
            this.BCR_TableLayoutPanel.Controls.Add(this.RotateUsingBarcode_CheckBox, 1, 6);
            this.BCR_TableLayoutPanel.Controls.Add(this.SearchEntirePage_CheckBox, 1, 5);
            this.BCR_TableLayoutPanel.Controls.Add(this.UseColumnMask_CheckBox, 1, 4);
            this.BCR_TableLayoutPanel.Controls.Add(this.UseValueFrom_Label, 1, 2);
            this.BCR_TableLayoutPanel.Controls.Add(this.BarcodeNumber_Label, 2, 2);
            this.BCR_TableLayoutPanel.Controls.Add(this.BarcodeNumber_TextBox, 3, 2);
            this.BCR_TableLayoutPanel.Controls.Add(this.StartsWith_Label, 4, 2);
            this.BCR_TableLayoutPanel.Controls.Add(this.StartsWith_TextBox, 5, 2);
            this.BCR_TableLayoutPanel.Controls.Add(this.MinimumLength_Label, 6, 2);
            this.BCR_TableLayoutPanel.Controls.Add(this.MinimumLength_TextBox, 7, 2);
            this.BCR_TableLayoutPanel.Controls.Add(this.MaximumLength_Label, 8, 2);
            this.BCR_TableLayoutPanel.Controls.Add(this.MaximumLength_TextBox, 9, 2);
            this.BCR_TableLayoutPanel.Controls.Add(this.BarcodeMaskEnd_TextBox, 4, 4);
            this.BCR_TableLayoutPanel.Controls.Add(this.BarcodeMaskStart_TextBox, 3, 4);
            this.BCR_TableLayoutPanel.Controls.Add(this.RotateUsingBarcode_TextBox, 5, 6);
            this.BCR_TableLayoutPanel.Controls.Add(this.Modulo_FlowLayoutPanel, 1, 3);
            this.BCR_TableLayoutPanel.Controls.Add(this.BarcodeTypes_TextBox, 2, 1);
            this.BCR_TableLayoutPanel.Controls.Add(this.SelectTypes_Button, 7, 1);
            this.BCR_TableLayoutPanel.Controls.Add(this.ScanDistance_Label, 1, 7);
            this.BCR_TableLayoutPanel.Controls.Add(this.ScanDistance_UpDown, 2, 7);
            this.BCR_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BCR_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.BCR_TableLayoutPanel.Name = "BCR_TableLayoutPanel";
            this.BCR_TableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.BCR_TableLayoutPanel.RowCount = 10;
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.BCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.BCR_TableLayoutPanel.Size = new System.Drawing.Size(746, 307);
            this.BCR_TableLayoutPanel.TabIndex = 0;
            
            this.BCREvaluation_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BCREvaluation_Label.AutoSize = true;
            this.BCR_TableLayoutPanel.SetColumnSpan(this.BCREvaluation_Label, 5);
            this.BCREvaluation_Label.ForeColor = System.Drawing.Color.Red;
            this.BCREvaluation_Label.Location = new System.Drawing.Point(454, 215);
            this.BCREvaluation_Label.Name = "BCREvaluation_Label";
            this.BCREvaluation_Label.Size = new System.Drawing.Size(279, 15);
            this.BCREvaluation_Label.TabIndex = 0;
            this.BCREvaluation_Label.Text = "* Enabled for Evaluation - Requires BCR Module *";
            this.BCREvaluation_Label.Visible = false;
            
            this.BarcodeType_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BarcodeType_Label.AutoSize = true;
            this.BarcodeType_Label.Location = new System.Drawing.Point(3, 8);
            this.BarcodeType_Label.Name = "BarcodeType_Label";
            this.BarcodeType_Label.Size = new System.Drawing.Size(88, 15);
            this.BarcodeType_Label.TabIndex = 0;
            this.BarcodeType_Label.Text = "Barcode Types";
            
            this.RotateUsingBarcode_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RotateUsingBarcode_CheckBox.AutoSize = true;
            this.BCR_TableLayoutPanel.SetColumnSpan(this.RotateUsingBarcode_CheckBox, 4);
            this.RotateUsingBarcode_CheckBox.Location = new System.Drawing.Point(3, 160);
            this.RotateUsingBarcode_CheckBox.Name = "RotateUsingBarcode_CheckBox";
            this.RotateUsingBarcode_CheckBox.Size = new System.Drawing.Size(299, 19);
            this.RotateUsingBarcode_CheckBox.TabIndex = 18;
            this.RotateUsingBarcode_CheckBox.Text = "Rotate using barcode (only for use with ROUTING)";
            this.Main_ToolTip.SetToolTip(this.RotateUsingBarcode_CheckBox, "Rotate the image to match the barcode orientation");
            this.RotateUsingBarcode_CheckBox.UseVisualStyleBackColor = true;
            
            this.SearchEntirePage_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SearchEntirePage_CheckBox.AutoSize = true;
            this.BCR_TableLayoutPanel.SetColumnSpan(this.SearchEntirePage_CheckBox, 2);
            this.SearchEntirePage_CheckBox.Location = new System.Drawing.Point(3, 130);
            this.SearchEntirePage_CheckBox.Name = "SearchEntirePage_CheckBox";
            this.SearchEntirePage_CheckBox.Size = new System.Drawing.Size(132, 19);
            this.SearchEntirePage_CheckBox.TabIndex = 17;
            this.SearchEntirePage_CheckBox.Text = "Search Entire Page";
            this.Main_ToolTip.SetToolTip(this.SearchEntirePage_CheckBox, "Barcode maybe located anywhere on the page");
            this.SearchEntirePage_CheckBox.UseVisualStyleBackColor = true;
            
            this.UseColumnMask_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UseColumnMask_CheckBox.AutoSize = true;
            this.BCR_TableLayoutPanel.SetColumnSpan(this.UseColumnMask_CheckBox, 2);
            this.UseColumnMask_CheckBox.Location = new System.Drawing.Point(3, 104);
            this.UseColumnMask_CheckBox.Name = "UseColumnMask_CheckBox";
            this.UseColumnMask_CheckBox.Size = new System.Drawing.Size(127, 19);
            this.UseColumnMask_CheckBox.TabIndex = 14;
            this.UseColumnMask_CheckBox.Text = "Use Column Mask";
            this.Main_ToolTip.SetToolTip(this.UseColumnMask_CheckBox, "Use a column mask to extract part of the barcode value");
            this.UseColumnMask_CheckBox.UseVisualStyleBackColor = true;
            this.UseColumnMask_CheckBox.CheckedChanged += new System.EventHandler(this.UseColumnMask_CheckBox_CheckedChanged);
            
            this.UseValueFrom_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UseValueFrom_Label.AutoSize = true;
            this.UseValueFrom_Label.Location = new System.Drawing.Point(3, 37);
            this.UseValueFrom_Label.Name = "UseValueFrom_Label";
            this.UseValueFrom_Label.Size = new System.Drawing.Size(98, 15);
            this.UseValueFrom_Label.TabIndex = 2;
            this.UseValueFrom_Label.Text = "Use Value From:";
            
            this.BarcodeNumber_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BarcodeNumber_Label.AutoSize = true;
            this.BarcodeNumber_Label.Location = new System.Drawing.Point(107, 37);
            this.BarcodeNumber_Label.Name = "BarcodeNumber_Label";
            this.BarcodeNumber_Label.Size = new System.Drawing.Size(63, 15);
            this.BarcodeNumber_Label.TabIndex = 3;
            this.BarcodeNumber_Label.Text = "Barcode#:";
           
            this.BarcodeNumber_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BarcodeNumber_TextBox.Location = new System.Drawing.Point(176, 34);
            this.BarcodeNumber_TextBox.Name = "BarcodeNumber_TextBox";
            this.BarcodeNumber_TextBox.Size = new System.Drawing.Size(42, 21);
            this.BarcodeNumber_TextBox.TabIndex = 4;
            this.Main_ToolTip.SetToolTip(this.BarcodeNumber_TextBox, "If mutliple barcodes then specify the barcode number to read the value from (1,2," +
                    "3  etc or 0=ignore number)");
            this.BarcodeNumber_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BarcodeNumber_TextBox_KeyPress);
            
            this.StartsWith_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.StartsWith_Label.AutoSize = true;
            this.StartsWith_Label.Location = new System.Drawing.Point(224, 37);
            this.StartsWith_Label.Name = "StartsWith_Label";
            this.StartsWith_Label.Size = new System.Drawing.Size(82, 15);
            this.StartsWith_Label.TabIndex = 5;
            this.StartsWith_Label.Text = " or Starts With";
            
            this.StartsWith_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.StartsWith_TextBox.Location = new System.Drawing.Point(312, 34);
            this.StartsWith_TextBox.Name = "StartsWith_TextBox";
            this.StartsWith_TextBox.Size = new System.Drawing.Size(86, 21);
            this.StartsWith_TextBox.TabIndex = 6;
            this.Main_ToolTip.SetToolTip(this.StartsWith_TextBox, "If multiple barcodes, specify an optional string that the barcode starts with (C" +
                    "ase Sensitive) or mask in <<A9.-_/\\$%>> format");
            
            this.MinimumLength_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MinimumLength_Label.AutoSize = true;
            this.MinimumLength_Label.Location = new System.Drawing.Point(404, 37);
            this.MinimumLength_Label.Name = "MinimumLength_Label";
            this.MinimumLength_Label.Size = new System.Drawing.Size(75, 15);
            this.MinimumLength_Label.TabIndex = 7;
            this.MinimumLength_Label.Text = "Min. Length:";
            
            this.MinimumLength_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MinimumLength_TextBox.Location = new System.Drawing.Point(485, 34);
            this.MinimumLength_TextBox.Name = "MinimumLength_TextBox";
            this.MinimumLength_TextBox.Size = new System.Drawing.Size(36, 21);
            this.MinimumLength_TextBox.TabIndex = 8;
            this.Main_ToolTip.SetToolTip(this.MinimumLength_TextBox, "Enter the minimum length of the barcode (0 =  ignore)");
            this.MinimumLength_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MinimumLength_TextBox_KeyPress);
            
            this.MaximumLength_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MaximumLength_Label.AutoSize = true;
            this.MaximumLength_Label.Location = new System.Drawing.Point(527, 37);
            this.MaximumLength_Label.Name = "MaximumLength_Label";
            this.MaximumLength_Label.Size = new System.Drawing.Size(75, 15);
            this.MaximumLength_Label.TabIndex = 9;
            this.MaximumLength_Label.Text = "Max Length:";
            
            this.MaximumLength_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MaximumLength_TextBox.Location = new System.Drawing.Point(608, 34);
            this.MaximumLength_TextBox.Name = "MaximumLength_TextBox";
            this.MaximumLength_TextBox.Size = new System.Drawing.Size(41, 21);
            this.MaximumLength_TextBox.TabIndex = 10;
            this.Main_ToolTip.SetToolTip(this.MaximumLength_TextBox, "Enter the maximum length of the barcode (0 =  ignore)");
            this.MaximumLength_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MaximumLength_TextBox_KeyPress);
            
            this.BarcodeMaskEnd_TextBox.Enabled = false;
            this.BarcodeMaskEnd_TextBox.Location = new System.Drawing.Point(224, 103);
            this.BarcodeMaskEnd_TextBox.Name = "BarcodeMaskEnd_TextBox";
            this.BarcodeMaskEnd_TextBox.Size = new System.Drawing.Size(42, 21);
            this.BarcodeMaskEnd_TextBox.TabIndex = 16;
            this.Main_ToolTip.SetToolTip(this.BarcodeMaskEnd_TextBox, "Enter the mask ending column number");
            this.BarcodeMaskEnd_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BarcodeMaskEnd_TextBox_KeyPress);
            
            this.BarcodeMaskStart_TextBox.Enabled = false;
            this.BarcodeMaskStart_TextBox.Location = new System.Drawing.Point(176, 103);
            this.BarcodeMaskStart_TextBox.Name = "BarcodeMaskStart_TextBox";
            this.BarcodeMaskStart_TextBox.Size = new System.Drawing.Size(42, 21);
            this.BarcodeMaskStart_TextBox.TabIndex = 15;
            this.Main_ToolTip.SetToolTip(this.BarcodeMaskStart_TextBox, "Enter the mask starting column number");
            this.BarcodeMaskStart_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BarcodeMaskStart_TextBox_KeyPress);
            
            this.RotateUsingBarcode_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BCR_TableLayoutPanel.SetColumnSpan(this.RotateUsingBarcode_TextBox, 5);
            this.RotateUsingBarcode_TextBox.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.RotateUsingBarcode_TextBox.Location = new System.Drawing.Point(312, 155);
            this.RotateUsingBarcode_TextBox.Name = "RotateUsingBarcode_TextBox";
            this.RotateUsingBarcode_TextBox.Size = new System.Drawing.Size(313, 30);
            this.RotateUsingBarcode_TextBox.TabIndex = 19;
            
            this.Modulo_FlowLayoutPanel.AutoSize = true;
            this.Modulo_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BCR_TableLayoutPanel.SetColumnSpan(this.Modulo_FlowLayoutPanel, 9);
            this.Modulo_FlowLayoutPanel.Controls.Add(this.EndsWithChecksum_Label);
            this.Modulo_FlowLayoutPanel.Controls.Add(this.BarcodeChecksumValidationType_ComboBox);
            this.Modulo_FlowLayoutPanel.Controls.Add(this.Modulo_Label);
            this.Modulo_FlowLayoutPanel.Controls.Add(this.Modulo_TextBox);
            this.Modulo_FlowLayoutPanel.Controls.Add(this.WeightingMask_Label);
            this.Modulo_FlowLayoutPanel.Controls.Add(this.WeightingMask_TextBox);
            this.Modulo_FlowLayoutPanel.Controls.Add(this.TestChecksum_Button);
            this.Modulo_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Modulo_FlowLayoutPanel.Location = new System.Drawing.Point(3, 61);
            this.Modulo_FlowLayoutPanel.Name = "Modulo_FlowLayoutPanel";
            this.Modulo_FlowLayoutPanel.Size = new System.Drawing.Size(730, 36);
            this.Modulo_FlowLayoutPanel.TabIndex = 20;
            
            this.EndsWithChecksum_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EndsWithChecksum_Label.AutoSize = true;
            this.EndsWithChecksum_Label.Location = new System.Drawing.Point(3, 10);
            this.EndsWithChecksum_Label.Name = "EndsWithChecksum_Label";
            this.EndsWithChecksum_Label.Size = new System.Drawing.Size(126, 15);
            this.EndsWithChecksum_Label.TabIndex = 12;
            this.EndsWithChecksum_Label.Text = "Ends With Checksum:";
            
            this.BarcodeChecksumValidationType_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BarcodeChecksumValidationType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BarcodeChecksumValidationType_ComboBox.FormattingEnabled = true;
            this.BarcodeChecksumValidationType_ComboBox.Location = new System.Drawing.Point(135, 6);
            this.BarcodeChecksumValidationType_ComboBox.Name = "BarcodeChecksumValidationType_ComboBox";
            this.BarcodeChecksumValidationType_ComboBox.Size = new System.Drawing.Size(89, 23);
            this.BarcodeChecksumValidationType_ComboBox.TabIndex = 14;
            this.BarcodeChecksumValidationType_ComboBox.SelectedIndexChanged += new System.EventHandler(this.BarcodeChecksumValidationType_ComboBox_SelectedIndexChanged);
            
            this.Modulo_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Modulo_Label.AutoSize = true;
            this.Modulo_Label.Location = new System.Drawing.Point(230, 10);
            this.Modulo_Label.Name = "Modulo_Label";
            this.Modulo_Label.Size = new System.Drawing.Size(52, 15);
            this.Modulo_Label.TabIndex = 0;
            this.Modulo_Label.Text = "Modulo:";
            this.Modulo_Label.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            
            this.Modulo_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Modulo_TextBox.Location = new System.Drawing.Point(288, 7);
            this.Modulo_TextBox.Name = "Modulo_TextBox";
            this.Modulo_TextBox.Size = new System.Drawing.Size(36, 21);
            this.Modulo_TextBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.Modulo_TextBox, "Enter the Modulo base value (e.g. 10, maximum is 36)");
           
            this.WeightingMask_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.WeightingMask_Label.AutoSize = true;
            this.WeightingMask_Label.Location = new System.Drawing.Point(330, 10);
            this.WeightingMask_Label.Name = "WeightingMask_Label";
            this.WeightingMask_Label.Size = new System.Drawing.Size(98, 15);
            this.WeightingMask_Label.TabIndex = 2;
            this.WeightingMask_Label.Text = "Weighting Mask:";
            
            this.WeightingMask_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.WeightingMask_TextBox.Location = new System.Drawing.Point(434, 7);
            this.WeightingMask_TextBox.Name = "WeightingMask_TextBox";
            this.WeightingMask_TextBox.Size = new System.Drawing.Size(113, 21);
            this.WeightingMask_TextBox.TabIndex = 3;
            this.Main_ToolTip.SetToolTip(this.WeightingMask_TextBox, "Enter the checksum Module Weighting Mask (e.g. 13131313)");
            
            this.TestChecksum_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TestChecksum_Button.AutoSize = true;
            this.TestChecksum_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TestChecksum_Button.Location = new System.Drawing.Point(553, 3);
            this.TestChecksum_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.TestChecksum_Button.Name = "TestChecksum_Button";
            this.TestChecksum_Button.Size = new System.Drawing.Size(101, 30);
            this.TestChecksum_Button.TabIndex = 11;
            this.TestChecksum_Button.Text = "Test Checksum";
            this.Main_ToolTip.SetToolTip(this.TestChecksum_Button, "Test a checksum\'ed value");
            this.TestChecksum_Button.UseVisualStyleBackColor = true;
            this.TestChecksum_Button.Click += new System.EventHandler(this.TestChecksum_Button_Click);
            
            this.BarcodeTypes_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BCR_TableLayoutPanel.SetColumnSpan(this.BarcodeTypes_TextBox, 5);
            this.BarcodeTypes_TextBox.Location = new System.Drawing.Point(107, 5);
            this.BarcodeTypes_TextBox.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.BarcodeTypes_TextBox.Name = "BarcodeTypes_TextBox";
            this.BarcodeTypes_TextBox.ReadOnly = true;
            this.BarcodeTypes_TextBox.Size = new System.Drawing.Size(372, 21);
            this.BarcodeTypes_TextBox.TabIndex = 21;
            
            this.SelectTypes_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SelectTypes_Button.AutoSize = true;
            this.SelectTypes_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SelectTypes_Button.Location = new System.Drawing.Point(482, 3);
            this.SelectTypes_Button.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.SelectTypes_Button.MinimumSize = new System.Drawing.Size(30, 21);
            this.SelectTypes_Button.Name = "SelectTypes_Button";
            this.SelectTypes_Button.Size = new System.Drawing.Size(30, 25);
            this.SelectTypes_Button.TabIndex = 22;
            this.SelectTypes_Button.Text = "...";
            this.Main_ToolTip.SetToolTip(this.SelectTypes_Button, "Select the barcode types to search for");
            this.SelectTypes_Button.UseVisualStyleBackColor = true;
            this.SelectTypes_Button.Click += new System.EventHandler(this.SelectTypes_Button_Click);
            
            this.ScanDistance_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ScanDistance_Label.AutoSize = true;
            this.ScanDistance_Label.Location = new System.Drawing.Point(3, 194);
            this.ScanDistance_Label.Name = "ScanDistance_Label";
            this.ScanDistance_Label.Size = new System.Drawing.Size(86, 15);
            this.ScanDistance_Label.TabIndex = 23;
            this.ScanDistance_Label.Text = "Scan Distance";
            
            this.ScanDistance_UpDown.Location = new System.Drawing.Point(107, 191);
            this.ScanDistance_UpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0});
            this.ScanDistance_UpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.ScanDistance_UpDown.Name = "ScanDistance_UpDown";
            this.ScanDistance_UpDown.Size = new System.Drawing.Size(52, 21);
            this.ScanDistance_UpDown.TabIndex = 24;
            this.Main_ToolTip.SetToolTip(this.ScanDistance_UpDown, "Reducing this value can help in finding barcodes which are short relative to thei" +
                    "r height (Valid values are 1 through 10 - default is 5)");
        }
    }
}
