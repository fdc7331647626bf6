namespace GalmeVik.Dialogs
{
    public partial class KFI_Field_Form : OIForm
    {
        private void InitializeComponentPart3()
        {
            // OutputValue_TableLayoutPanel
            OutputValue_TableLayoutPanel.Controls.Add(OutputAddPrefix_Label, 0, 0);
            OutputValue_TableLayoutPanel.Controls.Add(OutputAddSuffix_Label, 0, 1);
            OutputValue_TableLayoutPanel.Controls.Add(OutputRemoveCharacters_Label, 0, 2);
            OutputValue_TableLayoutPanel.Controls.Add(OutputReplaceTextMatching_Label, 0, 3);
            OutputValue_TableLayoutPanel.Controls.Add(OutputReplaceTextRegex_Label, 0, 4);
            OutputValue_TableLayoutPanel.Controls.Add(UseOutputFieldFromFilter_Label, 0, 5);

            OutputValue_TableLayoutPanel.Controls.Add(OutputAddPrefix_TextBox, 1, 0);
            OutputValue_TableLayoutPanel.Controls.Add(OutputAddSuffix_TextBox, 1, 1);
            OutputValue_TableLayoutPanel.Controls.Add(OutputRemoveCharacters_TextBox, 1, 2);
            OutputValue_TableLayoutPanel.Controls.Add(OutputRegexEdit_Button, 1, 4);
            OutputValue_TableLayoutPanel.Controls.Add(OutputReplaceTextMatching_TextBox, 1, 3);
            OutputValue_TableLayoutPanel.Controls.Add(UseOutputFieldFormFilter_ComboBox, 1, 5);
            OutputValue_TableLayoutPanel.Controls.Add(OutputReplaceWith_Label, 2, 3);
            OutputValue_TableLayoutPanel.Controls.Add(OutputReplaceWith_TextBox, 3, 3);
            OutputValue_TableLayoutPanel.Controls.Add(OutputReplaceTextRegex_TextBox, 2, 4);

            OutputValue_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            OutputValue_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            OutputValue_TableLayoutPanel.Name = "OutputValue_TableLayoutPanel";
            OutputValue_TableLayoutPanel.ColumnCount = 5;
            OutputValue_TableLayoutPanel.RowCount = 6;
            OutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            OutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            OutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            OutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            OutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            OutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            OutputValue_TableLayoutPanel.Size = new System.Drawing.Size(760, 177);
            OutputValue_TableLayoutPanel.TabIndex = 0;


            // 
            // OutputAddSuffix_ComboBox
            // 
            OutputAddSuffix_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputAddSuffix_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            OutputAddSuffix_ComboBox.FormattingEnabled = true;
            OutputAddSuffix_ComboBox.Location = new System.Drawing.Point(508, 32);
            OutputAddSuffix_ComboBox.Name = "OutputAddSuffix_ComboBox";
            OutputAddSuffix_ComboBox.Size = new System.Drawing.Size(237, 23);
            OutputAddSuffix_ComboBox.TabIndex = 5;
            OutputAddSuffix_ComboBox.SelectedIndexChanged += new System.EventHandler(OutputAddSuffix_ComboBox_SelectedIndexChanged);
            // 
            // OutputAddPrefix_ComboBox
            // 
            OutputAddPrefix_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputAddPrefix_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            OutputAddPrefix_ComboBox.FormattingEnabled = true;
            OutputAddPrefix_ComboBox.Location = new System.Drawing.Point(508, 3);
            OutputAddPrefix_ComboBox.Name = "OutputAddPrefix_ComboBox";
            OutputAddPrefix_ComboBox.Size = new System.Drawing.Size(237, 23);
            OutputAddPrefix_ComboBox.TabIndex = 2;
            OutputAddPrefix_ComboBox.SelectedIndexChanged += new System.EventHandler(OutputAddPrefix_ComboBox_SelectedIndexChanged);
            // 
            // OutputAddPrefix_Label
            // 
            OutputAddPrefix_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputAddPrefix_Label.AutoSize = true;
            OutputAddPrefix_Label.Location = new System.Drawing.Point(3, 7);
            OutputAddPrefix_Label.Name = "OutputAddPrefix_Label";
            OutputAddPrefix_Label.Size = new System.Drawing.Size(155, 15);
            OutputAddPrefix_Label.TabIndex = 0;
            OutputAddPrefix_Label.Text = "Add Prefix To Output Value:";
            // 
            // OutputAddSuffix_Label
            // 
            OutputAddSuffix_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputAddSuffix_Label.AutoSize = true;
            OutputAddSuffix_Label.Location = new System.Drawing.Point(3, 36);
            OutputAddSuffix_Label.Name = "OutputAddSuffix_Label";
            OutputAddSuffix_Label.Size = new System.Drawing.Size(154, 15);
            OutputAddSuffix_Label.TabIndex = 3;
            OutputAddSuffix_Label.Text = "Add Suffix To Output Value:";
            // 
            // OutputRemoveCharacters_Label
            // 
            OutputRemoveCharacters_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputRemoveCharacters_Label.AutoSize = true;
            OutputRemoveCharacters_Label.Location = new System.Drawing.Point(3, 64);
            OutputRemoveCharacters_Label.Name = "OutputRemoveCharacters_Label";
            OutputRemoveCharacters_Label.Size = new System.Drawing.Size(155, 15);
            OutputRemoveCharacters_Label.TabIndex = 6;
            OutputRemoveCharacters_Label.Text = "Remove These Characters:";
            // 
            // OutputReplaceTextMatching_Label
            // 
            OutputReplaceTextMatching_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputReplaceTextMatching_Label.AutoSize = true;
            OutputReplaceTextMatching_Label.Location = new System.Drawing.Point(3, 91);
            OutputReplaceTextMatching_Label.Name = "OutputReplaceTextMatching_Label";
            OutputReplaceTextMatching_Label.Size = new System.Drawing.Size(136, 15);
            OutputReplaceTextMatching_Label.TabIndex = 8;
            OutputReplaceTextMatching_Label.Text = "Replace Text Matching:";
            // 
            // OutputReplaceTextRegex_Label
            // 
            OutputReplaceTextRegex_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputReplaceTextRegex_Label.AutoSize = true;
            OutputReplaceTextRegex_Label.Location = new System.Drawing.Point(3, 122);
            OutputReplaceTextRegex_Label.Name = "OutputReplaceTextRegex_Label";
            OutputReplaceTextRegex_Label.Size = new System.Drawing.Size(156, 15);
            OutputReplaceTextRegex_Label.TabIndex = 12;
            OutputReplaceTextRegex_Label.Text = "Replace Text Using Regex:";
            // 
            // UseOutputFieldFromFilter_Label
            // 
            UseOutputFieldFromFilter_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            UseOutputFieldFromFilter_Label.AutoSize = true;
            UseOutputFieldFromFilter_Label.Location = new System.Drawing.Point(3, 155);
            UseOutputFieldFromFilter_Label.Name = "UseOutputFieldFromFilter_Label";
            UseOutputFieldFromFilter_Label.Size = new System.Drawing.Size(180, 15);
            UseOutputFieldFromFilter_Label.TabIndex = 15;
            UseOutputFieldFromFilter_Label.Text = "Use An Output Field Form Filter:";
            // 
            // OutputAddPrefix_TextBox
            // 
            OutputAddPrefix_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputValue_TableLayoutPanel.SetColumnSpan(OutputAddPrefix_TextBox, 3);
            OutputAddPrefix_TextBox.Location = new System.Drawing.Point(189, 4);
            OutputAddPrefix_TextBox.Name = "OutputAddPrefix_TextBox";
            OutputAddPrefix_TextBox.Size = new System.Drawing.Size(313, 21);
            OutputAddPrefix_TextBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.OutputAddPrefix_TextBox, "Enter the characters you want to insert at the start of the field output value");
            // 
            // OutputAddSuffix_TextBox
            // 
            OutputAddSuffix_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputValue_TableLayoutPanel.SetColumnSpan(OutputAddSuffix_TextBox, 3);
            OutputAddSuffix_TextBox.Location = new System.Drawing.Point(189, 33);
            OutputAddSuffix_TextBox.Name = "OutputAddSuffix_TextBox";
            OutputAddSuffix_TextBox.Size = new System.Drawing.Size(313, 21);
            OutputAddSuffix_TextBox.TabIndex = 4;
            this.Main_ToolTip.SetToolTip(this.OutputAddSuffix_TextBox, "Enter the characters you want to append to the field output value");
            // 
            // OutputRemoveCharacters_TextBox
            // 
            OutputRemoveCharacters_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputValue_TableLayoutPanel.SetColumnSpan(OutputRemoveCharacters_TextBox, 3);
            OutputRemoveCharacters_TextBox.Location = new System.Drawing.Point(189, 61);
            OutputRemoveCharacters_TextBox.Name = "OutputRemoveCharacters_TextBox";
            OutputRemoveCharacters_TextBox.Size = new System.Drawing.Size(313, 21);
            OutputRemoveCharacters_TextBox.TabIndex = 7;
            this.Main_ToolTip.SetToolTip(this.OutputRemoveCharacters_TextBox, "Enter the characters you want to remove from the field output text");
            // 
            // OutputRegexEdit_Button
            // 
            OutputRegexEdit_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputRegexEdit_Button.AutoSize = true;
            OutputRegexEdit_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OutputRegexEdit_Button.Location = new System.Drawing.Point(189, 115);
            OutputRegexEdit_Button.MinimumSize = new System.Drawing.Size(95, 30);
            OutputRegexEdit_Button.Name = "OutputRegexEdit_Button";
            OutputRegexEdit_Button.Size = new System.Drawing.Size(95, 30);
            OutputRegexEdit_Button.TabIndex = 13;
            OutputRegexEdit_Button.Text = "Regex Edit";
            OutputRegexEdit_Button.UseVisualStyleBackColor = true;
            OutputRegexEdit_Button.Click += new System.EventHandler(OutputRegexEdit_Button_Click);
            // 
            // OutputReplaceTextMatching_TextBox
            // 
            OutputReplaceTextMatching_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputReplaceTextMatching_TextBox.Location = new System.Drawing.Point(189, 88);
            OutputReplaceTextMatching_TextBox.Name = "OutputReplaceTextMatching_TextBox";
            OutputReplaceTextMatching_TextBox.Size = new System.Drawing.Size(178, 21);
            OutputReplaceTextMatching_TextBox.TabIndex = 9;
            this.Main_ToolTip.SetToolTip(this.OutputReplaceTextMatching_TextBox, "Enter the character/string you want to find, or use E_M_P_T_Y to replace a blank zone with the replacement string");
            // 
            // UseOutputFieldFormFilter_ComboBox
            // 
            UseOutputFieldFormFilter_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputValue_TableLayoutPanel.SetColumnSpan(UseOutputFieldFormFilter_ComboBox, 3);
            UseOutputFieldFormFilter_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            UseOutputFieldFormFilter_ComboBox.FormattingEnabled = true;
            UseOutputFieldFormFilter_ComboBox.Location = new System.Drawing.Point(189, 151);
            UseOutputFieldFormFilter_ComboBox.Name = "UseOutputFieldFormFilter_ComboBox";
            UseOutputFieldFormFilter_ComboBox.Size = new System.Drawing.Size(313, 23);
            UseOutputFieldFormFilter_ComboBox.TabIndex = 16;
            // 
            // OutputReplaceWith_Label
            // 
            OutputReplaceWith_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputReplaceWith_Label.AutoSize = true;
            OutputReplaceWith_Label.Location = new System.Drawing.Point(373, 91);
            OutputReplaceWith_Label.Name = "OutputReplaceWith_Label";
            OutputReplaceWith_Label.Size = new System.Drawing.Size(34, 15);
            OutputReplaceWith_Label.TabIndex = 10;
            OutputReplaceWith_Label.Text = "With:";
            // 
            // OutputReplaceWith_TextBox
            // 
            OutputReplaceWith_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputValue_TableLayoutPanel.SetColumnSpan(OutputReplaceWith_TextBox, 2);
            OutputReplaceWith_TextBox.Location = new System.Drawing.Point(413, 88);
            OutputReplaceWith_TextBox.Name = "OutputReplaceWith_TextBox";
            OutputReplaceWith_TextBox.Size = new System.Drawing.Size(137, 21);
            OutputReplaceWith_TextBox.TabIndex = 11;
            this.Main_ToolTip.SetToolTip(this.OutputReplaceWith_TextBox, "Enter the character/string you want to replace it with (supports using system placeholders)");
            // 
            // OutputReplaceTextRegex_TextBox
            // 
            OutputReplaceTextRegex_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputValue_TableLayoutPanel.SetColumnSpan(OutputReplaceTextRegex_TextBox, 3);
            OutputReplaceTextRegex_TextBox.Location = new System.Drawing.Point(373, 119);
            OutputReplaceTextRegex_TextBox.Name = "OutputReplaceTextRegex_TextBox";
            OutputReplaceTextRegex_TextBox.ReadOnly = true;
            OutputReplaceTextRegex_TextBox.Size = new System.Drawing.Size(372, 21);
            OutputReplaceTextRegex_TextBox.TabIndex = 14;

            // ExecuteSQLStatement_GroupBox
            // 
            ExecuteSQLStatement_GroupBox.AutoSize = true;
            ExecuteSQLStatement_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ExecuteSQLStatement_GroupBox.Controls.Add(ExecuteSQLStatement_FlowLayoutPanel);
            ExecuteSQLStatement_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            ExecuteSQLStatement_GroupBox.Location = new System.Drawing.Point(6, 405);
            ExecuteSQLStatement_GroupBox.Margin = new System.Windows.Forms.Padding(6, 3, 6, 6);
            ExecuteSQLStatement_GroupBox.Name = "ExecuteSQLStatement_GroupBox";
            ExecuteSQLStatement_GroupBox.Size = new System.Drawing.Size(766, 56);
            ExecuteSQLStatement_GroupBox.TabIndex = 2;
            ExecuteSQLStatement_GroupBox.TabStop = false;
            ExecuteSQLStatement_GroupBox.Text = "Execute SQL Statement";
            // 
            // ExecuteSQLStatement_FlowLayoutPanel
            // 
            ExecuteSQLStatement_FlowLayoutPanel.AutoSize = true;
            ExecuteSQLStatement_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ExecuteSQLStatement_FlowLayoutPanel.Controls.Add(ExecuteSQLStatement_CheckBox);
            ExecuteSQLStatement_FlowLayoutPanel.Controls.Add(OutputODBC_Button);
            ExecuteSQLStatement_FlowLayoutPanel.Controls.Add(ExecuteForFirstPageOnly_CheckBox);
            ExecuteSQLStatement_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ExecuteSQLStatement_FlowLayoutPanel.Location = new System.Drawing.Point(3, 17);
            ExecuteSQLStatement_FlowLayoutPanel.Name = "ExecuteSQLStatement_FlowLayoutPanel";
            ExecuteSQLStatement_FlowLayoutPanel.Size = new System.Drawing.Size(760, 36);
            ExecuteSQLStatement_FlowLayoutPanel.TabIndex = 0;
            ExecuteSQLStatement_FlowLayoutPanel.WrapContents = false;
            // 
            // ExecuteSQLStatement_CheckBox
            // 
            ExecuteSQLStatement_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ExecuteSQLStatement_CheckBox.AutoSize = true;
            ExecuteSQLStatement_CheckBox.Location = new System.Drawing.Point(3, 8);
            ExecuteSQLStatement_CheckBox.Name = "ExecuteSQLStatement_CheckBox";
            ExecuteSQLStatement_CheckBox.Size = new System.Drawing.Size(228, 19);
            ExecuteSQLStatement_CheckBox.TabIndex = 0;
            ExecuteSQLStatement_CheckBox.Text = "Execute SQL Statement Using ODBC";
            this.Main_ToolTip.SetToolTip(this.ExecuteSQLStatement_CheckBox, "Execute a SQL statement Using ODBC");
            ExecuteSQLStatement_CheckBox.UseVisualStyleBackColor = true;
            ExecuteSQLStatement_CheckBox.CheckedChanged += new System.EventHandler(ExecuteSQLStatement_CheckBox_CheckedChanged);
            // 
            // OutputODBC_Button
            // 
            OutputODBC_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputODBC_Button.AutoSize = true;
            OutputODBC_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OutputODBC_Button.Enabled = false;
            OutputODBC_Button.Location = new System.Drawing.Point(237, 3);
            OutputODBC_Button.MinimumSize = new System.Drawing.Size(95, 30);
            OutputODBC_Button.Name = "OutputODBC_Button";
            OutputODBC_Button.Size = new System.Drawing.Size(95, 30);
            OutputODBC_Button.TabIndex = 1;
            OutputODBC_Button.Text = "ODBC...";
            this.Main_ToolTip.SetToolTip(this.OutputODBC_Button, "Display the ODBC configuration form");
            OutputODBC_Button.UseVisualStyleBackColor = true;
            OutputODBC_Button.Click += new System.EventHandler(OutputODBC_Button_Click);
            // 
            // ExecuteForFirstPageOnly_CheckBox
            // 
            ExecuteForFirstPageOnly_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ExecuteForFirstPageOnly_CheckBox.AutoSize = true;
            ExecuteForFirstPageOnly_CheckBox.Enabled = false;
            ExecuteForFirstPageOnly_CheckBox.Location = new System.Drawing.Point(338, 8);
            ExecuteForFirstPageOnly_CheckBox.Name = "ExecuteForFirstPageOnly_CheckBox";
            ExecuteForFirstPageOnly_CheckBox.Size = new System.Drawing.Size(176, 19);
            ExecuteForFirstPageOnly_CheckBox.TabIndex = 2;
            ExecuteForFirstPageOnly_CheckBox.Text = "Execute For First Page Only";
            this.Main_ToolTip.SetToolTip(this.ExecuteForFirstPageOnly_CheckBox, "Execute the SQL Statement on the first page only for documents output as a single" +
        " file per page");
            ExecuteForFirstPageOnly_CheckBox.UseVisualStyleBackColor = true;

            // UseOutputValue_GroupBox
            // 
            UseOutputValue_GroupBox.AutoSize = true;
            UseOutputValue_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            UseOutputValue_GroupBox.Controls.Add(UseOutputValue_TableLayoutPanel);
            UseOutputValue_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            UseOutputValue_GroupBox.Location = new System.Drawing.Point(6, 212);
            UseOutputValue_GroupBox.Margin = new System.Windows.Forms.Padding(6, 3, 6, 6);
            UseOutputValue_GroupBox.Name = "UseOutputValue_GroupBox";
            UseOutputValue_GroupBox.Size = new System.Drawing.Size(766, 184);
            UseOutputValue_GroupBox.TabIndex = 1;
            UseOutputValue_GroupBox.TabStop = false;
            UseOutputValue_GroupBox.Text = "Use Output Value";
            // 
            // UseOutputValue_TableLayoutPanel
            // 
            UseOutputValue_TableLayoutPanel.AutoSize = true;
            UseOutputValue_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            UseOutputValue_TableLayoutPanel.ColumnCount = 6;
            UseOutputValue_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            UseOutputValue_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            UseOutputValue_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            UseOutputValue_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            UseOutputValue_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            UseOutputValue_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            UseOutputValue_TableLayoutPanel.Controls.Add(AsSubfolderName_CheckBox, 0, 0);
            UseOutputValue_TableLayoutPanel.Controls.Add(AsPartOfOutputFileName_CheckBox, 0, 1);
            UseOutputValue_TableLayoutPanel.Controls.Add(AsPageNumberOffset_CheckBox, 0, 2);
            UseOutputValue_TableLayoutPanel.Controls.Add(AsPartOfPDFKeyword_CheckBox, 0, 3);
            UseOutputValue_TableLayoutPanel.Controls.Add(TruncateLength_Label, 1, 0);
            UseOutputValue_TableLayoutPanel.Controls.Add(TruncateLength_TextBox, 2, 0);
            UseOutputValue_TableLayoutPanel.Controls.Add(UseFolderRange_Label, 3, 0);
            UseOutputValue_TableLayoutPanel.Controls.Add(UseFolderRange_TextBox, 4, 0);
            UseOutputValue_TableLayoutPanel.Controls.Add(FolderRange_ListView, 5, 0);
            UseOutputValue_TableLayoutPanel.Controls.Add(AsPartOfExceptionFileName_CheckBox, 2, 1);
            UseOutputValue_TableLayoutPanel.Controls.Add(AsRoutingRuleText_CheckBox, 2, 2);
            UseOutputValue_TableLayoutPanel.Controls.Add(AsPartOfPDFBookmarkTitle_CheckBox, 2, 3);
            UseOutputValue_TableLayoutPanel.Controls.Add(AsMarkupValue_CheckBox, 0, 4);
            UseOutputValue_TableLayoutPanel.Controls.Add(MarkupSettings_Button, 1, 4);
            UseOutputValue_TableLayoutPanel.Controls.Add(AsPartOfPDFAuthor_CheckBox, 5, 2);
            UseOutputValue_TableLayoutPanel.Controls.Add(AsPartOfPDFTitle_CheckBox, 5, 3);
            UseOutputValue_TableLayoutPanel.Controls.Add(AsPartOfPDFSubject_CheckBox, 5, 4);
            UseOutputValue_TableLayoutPanel.Controls.Add(WriteGlobalVariable_FlowLayoutPanel, 2, 4);
            UseOutputValue_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            UseOutputValue_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            UseOutputValue_TableLayoutPanel.Name = "UseOutputValue_TableLayoutPanel";
            UseOutputValue_TableLayoutPanel.RowCount = 5;
            UseOutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            UseOutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            UseOutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            UseOutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            UseOutputValue_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            UseOutputValue_TableLayoutPanel.Size = new System.Drawing.Size(760, 164);
            UseOutputValue_TableLayoutPanel.TabIndex = 0;
            // 
            // AsSubfolderName_CheckBox
            // 
            AsSubfolderName_CheckBox.AutoSize = true;
            AsSubfolderName_CheckBox.Location = new System.Drawing.Point(3, 3);
            AsSubfolderName_CheckBox.Name = "AsSubfolderName_CheckBox";
            AsSubfolderName_CheckBox.Size = new System.Drawing.Size(140, 19);
            AsSubfolderName_CheckBox.TabIndex = 0;
            AsSubfolderName_CheckBox.Text = "As Sub-Folder Name";
            this.Main_ToolTip.SetToolTip(this.AsSubfolderName_CheckBox, "Use this field value as output subdirectory name (range option requires a NUMERIC" +
        " field)");
            AsSubfolderName_CheckBox.UseVisualStyleBackColor = true;
            AsSubfolderName_CheckBox.CheckedChanged += new System.EventHandler(AsSubfolderName_CheckBox_CheckedChanged);
            // 
            // AsPartOfOutputFileName_CheckBox
            // 
            AsPartOfOutputFileName_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            AsPartOfOutputFileName_CheckBox.AutoSize = true;
            UseOutputValue_TableLayoutPanel.SetColumnSpan(AsPartOfOutputFileName_CheckBox, 2);
            AsPartOfOutputFileName_CheckBox.Location = new System.Drawing.Point(3, 56);
            AsPartOfOutputFileName_CheckBox.Name = "AsPartOfOutputFileName_CheckBox";
            AsPartOfOutputFileName_CheckBox.Size = new System.Drawing.Size(178, 19);
            AsPartOfOutputFileName_CheckBox.TabIndex = 6;
            AsPartOfOutputFileName_CheckBox.Text = "As Part Of Output File Name";
            this.Main_ToolTip.SetToolTip(this.AsPartOfOutputFileName_CheckBox, "Use this field value in the output filename");
            AsPartOfOutputFileName_CheckBox.UseVisualStyleBackColor = true;
            // 
            // AsPageNumberOffset_CheckBox
            // 
            AsPageNumberOffset_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            AsPageNumberOffset_CheckBox.AutoSize = true;
            UseOutputValue_TableLayoutPanel.SetColumnSpan(AsPageNumberOffset_CheckBox, 2);
            AsPageNumberOffset_CheckBox.Location = new System.Drawing.Point(3, 81);
            AsPageNumberOffset_CheckBox.Name = "AsPageNumberOffset_CheckBox";
            AsPageNumberOffset_CheckBox.Size = new System.Drawing.Size(153, 19);
            AsPageNumberOffset_CheckBox.TabIndex = 9;
            AsPageNumberOffset_CheckBox.Text = "As Page Number Offset";
            this.Main_ToolTip.SetToolTip(this.AsPageNumberOffset_CheckBox, "Use this field value in the output filename");
            AsPageNumberOffset_CheckBox.UseVisualStyleBackColor = true;
            AsPartOfPDFKeyword_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            AsPartOfPDFKeyword_CheckBox.AutoSize = true;
            UseOutputValue_TableLayoutPanel.SetColumnSpan(AsPartOfPDFKeyword_CheckBox, 2);
            AsPartOfPDFKeyword_CheckBox.Location = new System.Drawing.Point(3, 106);
            AsPartOfPDFKeyword_CheckBox.Name = "AsPartOfPDFKeyword_CheckBox";
            AsPartOfPDFKeyword_CheckBox.Size = new System.Drawing.Size(156, 19);
            AsPartOfPDFKeyword_CheckBox.TabIndex = 12;
            AsPartOfPDFKeyword_CheckBox.Text = "As Part Of PDF Keyword";
            this.Main_ToolTip.SetToolTip(this.AsPartOfPDFKeyword_CheckBox, "Use this field value in the PDF Document keyword field");
            AsPartOfPDFKeyword_CheckBox.UseVisualStyleBackColor = true;
            // 
            // TruncateLength_Label
            // 
            TruncateLength_Label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TruncateLength_Label.AutoSize = true;
            TruncateLength_Label.Location = new System.Drawing.Point(156, 4);
            TruncateLength_Label.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            TruncateLength_Label.Name = "TruncateLength_Label";
            TruncateLength_Label.Size = new System.Drawing.Size(99, 15);
            TruncateLength_Label.TabIndex = 1;
            TruncateLength_Label.Text = "Truncate Length:";
            // 
            // TruncateLength_TextBox
            // 
            TruncateLength_TextBox.Location = new System.Drawing.Point(261, 3);
            TruncateLength_TextBox.Name = "TruncateLength_TextBox";
            TruncateLength_TextBox.Size = new System.Drawing.Size(45, 21);
            TruncateLength_TextBox.TabIndex = 2;
            this.Main_ToolTip.SetToolTip(this.TruncateLength_TextBox, "Truncate the value to this length before using it.(0 = don\'t truncate the value)");
            TruncateLength_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TruncateLength_TextBox_KeyPress);
            // 
            // UseFolderRange_Label
            // 
            UseFolderRange_Label.AutoSize = true;
            UseFolderRange_Label.Location = new System.Drawing.Point(312, 4);
            UseFolderRange_Label.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            UseFolderRange_Label.Name = "UseFolderRange_Label";
            UseFolderRange_Label.Size = new System.Drawing.Size(110, 15);
            UseFolderRange_Label.TabIndex = 3;
            UseFolderRange_Label.Text = "Use Folder Range:";
            // 
            // UseFolderRange_TextBox
            // 
            UseFolderRange_TextBox.Location = new System.Drawing.Point(428, 3);
            UseFolderRange_TextBox.MinimumSize = new System.Drawing.Size(100, 4);
            UseFolderRange_TextBox.Name = "UseFolderRange_TextBox";
            UseFolderRange_TextBox.Size = new System.Drawing.Size(100, 21);
            UseFolderRange_TextBox.TabIndex = 4;
            this.Main_ToolTip.SetToolTip(this.UseFolderRange_TextBox, "type in a new range value (e.g. 0001-0999) then press enter to add it to the list" +
        "");
            UseFolderRange_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(UseFolderRange_TextBox_KeyPress);
            // 
            // FolderRange_ListView
            // 
            FolderRange_ListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            FolderRange_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            ColumnHeader1});
            FolderRange_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            FolderRange_ListView.Location = new System.Drawing.Point(546, 3);
            FolderRange_ListView.MultiSelect = false;
            FolderRange_ListView.Name = "FolderRange_ListView";
            UseOutputValue_TableLayoutPanel.SetRowSpan(FolderRange_ListView, 2);
            FolderRange_ListView.Size = new System.Drawing.Size(206, 72);
            FolderRange_ListView.TabIndex = 5;
            this.Main_ToolTip.SetToolTip(this.FolderRange_ListView, "List of available sub directory ranges, double click to remove an entry from list" +
        "");
            FolderRange_ListView.UseCompatibleStateImageBehavior = false;
            FolderRange_ListView.View = System.Windows.Forms.View.Details;
            FolderRange_ListView.DoubleClick += new System.EventHandler(FolderRange_ListView_DoubleClick);
            // 
            // ColumnHeader1
            // 
            ColumnHeader1.Width = 200;
            // 
            // AsPartOfExceptionFileName_CheckBox
            // 
            AsPartOfExceptionFileName_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            AsPartOfExceptionFileName_CheckBox.AutoSize = true;
            UseOutputValue_TableLayoutPanel.SetColumnSpan(AsPartOfExceptionFileName_CheckBox, 3);
            AsPartOfExceptionFileName_CheckBox.Location = new System.Drawing.Point(261, 56);
            AsPartOfExceptionFileName_CheckBox.Name = "AsPartOfExceptionFileName_CheckBox";
            AsPartOfExceptionFileName_CheckBox.Size = new System.Drawing.Size(196, 19);
            AsPartOfExceptionFileName_CheckBox.TabIndex = 7;
            AsPartOfExceptionFileName_CheckBox.Text = "As Part Of Exception File Name";
            this.Main_ToolTip.SetToolTip(this.AsPartOfExceptionFileName_CheckBox, "Use this field value in the exception filename");
            AsPartOfExceptionFileName_CheckBox.UseVisualStyleBackColor = true;
            // 
            // AsRoutingRuleText_CheckBox
            // 
            AsRoutingRuleText_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            AsRoutingRuleText_CheckBox.AutoSize = true;
            UseOutputValue_TableLayoutPanel.SetColumnSpan(AsRoutingRuleText_CheckBox, 3);
            AsRoutingRuleText_CheckBox.Location = new System.Drawing.Point(261, 81);
            AsRoutingRuleText_CheckBox.Name = "AsRoutingRuleText_CheckBox";
            AsRoutingRuleText_CheckBox.Size = new System.Drawing.Size(279, 19);
            AsRoutingRuleText_CheckBox.TabIndex = 10;
            AsRoutingRuleText_CheckBox.Text = "As Routing Rule Text (For Use With ROUTING)";
            this.Main_ToolTip.SetToolTip(this.AsRoutingRuleText_CheckBox, "Use this field value as the routing rule text value");
            AsRoutingRuleText_CheckBox.UseVisualStyleBackColor = true;
            // 
            // AsPartOfPDFBookmarkTitle_CheckBox
            // 
            AsPartOfPDFBookmarkTitle_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            AsPartOfPDFBookmarkTitle_CheckBox.AutoSize = true;
            UseOutputValue_TableLayoutPanel.SetColumnSpan(AsPartOfPDFBookmarkTitle_CheckBox, 3);
            AsPartOfPDFBookmarkTitle_CheckBox.Location = new System.Drawing.Point(261, 106);
            AsPartOfPDFBookmarkTitle_CheckBox.Name = "AsPartOfPDFBookmarkTitle_CheckBox";
            AsPartOfPDFBookmarkTitle_CheckBox.Size = new System.Drawing.Size(191, 19);
            AsPartOfPDFBookmarkTitle_CheckBox.TabIndex = 13;
            AsPartOfPDFBookmarkTitle_CheckBox.Text = "As Part Of PDF Bookmark Title";
            this.Main_ToolTip.SetToolTip(this.AsPartOfPDFBookmarkTitle_CheckBox, "Use this field value in the PDF Document bookmark title");
            AsPartOfPDFBookmarkTitle_CheckBox.UseVisualStyleBackColor = true;
            // 
            // AsMarkupValue_CheckBox
            // 
            AsMarkupValue_CheckBox.AutoSize = true;
            AsMarkupValue_CheckBox.Location = new System.Drawing.Point(3, 131);
            AsMarkupValue_CheckBox.Name = "AsMarkupValue_CheckBox";
            AsMarkupValue_CheckBox.Size = new System.Drawing.Size(118, 19);
            AsMarkupValue_CheckBox.TabIndex = 15;
            AsMarkupValue_CheckBox.Text = "As Markup Value";
            this.Main_ToolTip.SetToolTip(this.AsMarkupValue_CheckBox, "Apply this field value as markup on the document (requires a fixed/dynamic zone t" +
        "o be specified)");
            AsMarkupValue_CheckBox.UseVisualStyleBackColor = true;
            AsMarkupValue_CheckBox.CheckedChanged += new System.EventHandler(AsMarkupValue_CheckBox_CheckedChanged);
            // 
            // MarkupSettings_Button
            // 
            MarkupSettings_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            MarkupSettings_Button.AutoSize = true;
            MarkupSettings_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            MarkupSettings_Button.Enabled = false;
            MarkupSettings_Button.Location = new System.Drawing.Point(149, 131);
            MarkupSettings_Button.MinimumSize = new System.Drawing.Size(95, 30);
            MarkupSettings_Button.Name = "MarkupSettings_Button";
            MarkupSettings_Button.Size = new System.Drawing.Size(106, 30);
            MarkupSettings_Button.TabIndex = 16;
            MarkupSettings_Button.Text = "Markup Settings";
            MarkupSettings_Button.UseVisualStyleBackColor = true;
            MarkupSettings_Button.Click += new System.EventHandler(MarkupSettings_Button_Click);
            // 
            // AsPartOfPDFAuthor_CheckBox
            // 
            AsPartOfPDFAuthor_CheckBox.AutoSize = true;
            AsPartOfPDFAuthor_CheckBox.Location = new System.Drawing.Point(546, 81);
            AsPartOfPDFAuthor_CheckBox.Name = "AsPartOfPDFAuthor_CheckBox";
            AsPartOfPDFAuthor_CheckBox.Size = new System.Drawing.Size(142, 19);
            AsPartOfPDFAuthor_CheckBox.TabIndex = 8;
            AsPartOfPDFAuthor_CheckBox.Text = "As Part of PDF Author";
            AsPartOfPDFAuthor_CheckBox.UseVisualStyleBackColor = true;
            // 
            // AsPartOfPDFTitle_CheckBox
            // 
            AsPartOfPDFTitle_CheckBox.AutoSize = true;
            AsPartOfPDFTitle_CheckBox.Location = new System.Drawing.Point(546, 106);
            AsPartOfPDFTitle_CheckBox.Name = "AsPartOfPDFTitle_CheckBox";
            AsPartOfPDFTitle_CheckBox.Size = new System.Drawing.Size(130, 19);
            AsPartOfPDFTitle_CheckBox.TabIndex = 11;
            AsPartOfPDFTitle_CheckBox.Text = "As Part of PDF Title";
            AsPartOfPDFTitle_CheckBox.UseVisualStyleBackColor = true;
            // 
            // AsPartOfPDFSubject_CheckBox
            // 
            AsPartOfPDFSubject_CheckBox.AutoSize = true;
            AsPartOfPDFSubject_CheckBox.Location = new System.Drawing.Point(546, 131);
            AsPartOfPDFSubject_CheckBox.Name = "AsPartOfPDFSubject_CheckBox";
            AsPartOfPDFSubject_CheckBox.Size = new System.Drawing.Size(148, 19);
            AsPartOfPDFSubject_CheckBox.TabIndex = 14;
            AsPartOfPDFSubject_CheckBox.Text = "As Part of PDF Subject";
            AsPartOfPDFSubject_CheckBox.UseVisualStyleBackColor = true;
            // 
            // WriteGlobalVariable_FlowLayoutPanel
            // 
            WriteGlobalVariable_FlowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            WriteGlobalVariable_FlowLayoutPanel.AutoSize = true;
            WriteGlobalVariable_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            UseOutputValue_TableLayoutPanel.SetColumnSpan(WriteGlobalVariable_FlowLayoutPanel, 3);
            WriteGlobalVariable_FlowLayoutPanel.Controls.Add(WriteGlobalVariable_Label);
            WriteGlobalVariable_FlowLayoutPanel.Controls.Add(WriteVariableType_ComboBox);
            WriteGlobalVariable_FlowLayoutPanel.Controls.Add(WriteGlobalVariable_ComboBox);
            WriteGlobalVariable_FlowLayoutPanel.Location = new System.Drawing.Point(258, 131);
            WriteGlobalVariable_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            WriteGlobalVariable_FlowLayoutPanel.Name = "WriteGlobalVariable_FlowLayoutPanel";
            WriteGlobalVariable_FlowLayoutPanel.Size = new System.Drawing.Size(285, 29);
            WriteGlobalVariable_FlowLayoutPanel.TabIndex = 19;
            WriteGlobalVariable_FlowLayoutPanel.WrapContents = false;
            // 
            // WriteGlobalVariable_Label
            // 
            WriteGlobalVariable_Label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            WriteGlobalVariable_Label.AutoSize = true;
            WriteGlobalVariable_Label.Location = new System.Drawing.Point(3, 3);
            WriteGlobalVariable_Label.Margin = new System.Windows.Forms.Padding(3);
            WriteGlobalVariable_Label.Name = "WriteGlobalVariable_Label";
            WriteGlobalVariable_Label.Size = new System.Drawing.Size(71, 15);
            WriteGlobalVariable_Label.TabIndex = 17;
            WriteGlobalVariable_Label.Text = "As Variable:";
            // 
            // WriteVariableType_ComboBox
            // 
            WriteVariableType_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            WriteVariableType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            WriteVariableType_ComboBox.FormattingEnabled = true;
            WriteVariableType_ComboBox.Location = new System.Drawing.Point(80, 3);
            WriteVariableType_ComboBox.MinimumSize = new System.Drawing.Size(90, 0);
            WriteVariableType_ComboBox.Name = "WriteVariableType_ComboBox";
            WriteVariableType_ComboBox.Size = new System.Drawing.Size(90, 23);
            WriteVariableType_ComboBox.TabIndex = 19;
            this.Main_ToolTip.SetToolTip(this.WriteVariableType_ComboBox, "Select the variable source, default option is global.");
            // 
            // WriteGlobalVariable_ComboBox
            // 
            WriteGlobalVariable_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            WriteGlobalVariable_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            WriteGlobalVariable_ComboBox.FormattingEnabled = true;
            WriteGlobalVariable_ComboBox.Location = new System.Drawing.Point(176, 3);
            WriteGlobalVariable_ComboBox.MinimumSize = new System.Drawing.Size(90, 0);
            WriteGlobalVariable_ComboBox.Name = "WriteGlobalVariable_ComboBox";
            WriteGlobalVariable_ComboBox.Size = new System.Drawing.Size(90, 23);
            WriteGlobalVariable_ComboBox.TabIndex = 18;
            this.Main_ToolTip.SetToolTip(this.WriteGlobalVariable_ComboBox, "Select a global variable to write field value to");
            // 
            // OutputOriginalFile_GroupBox
            // 
            OutputOriginalFile_GroupBox.AutoSize = true;
            OutputOriginalFile_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OutputOriginalFile_GroupBox.Controls.Add(OutputOriginalFile_TableLayoutPanel);
            OutputOriginalFile_GroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            OutputOriginalFile_GroupBox.Location = new System.Drawing.Point(6, 470);
            OutputOriginalFile_GroupBox.Margin = new System.Windows.Forms.Padding(6, 3, 6, 6);
            OutputOriginalFile_GroupBox.Name = "OutputOriginalFile_GroupBox";
            OutputOriginalFile_GroupBox.Size = new System.Drawing.Size(766, 49);
            OutputOriginalFile_GroupBox.TabIndex = 3;
            OutputOriginalFile_GroupBox.TabStop = false;
            OutputOriginalFile_GroupBox.Text = "Output Original File";
            // 
            // OutputOriginalFile_TableLayoutPanel
            // 
            OutputOriginalFile_TableLayoutPanel.AutoSize = true;
            OutputOriginalFile_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OutputOriginalFile_TableLayoutPanel.ColumnCount = 3;
            OutputOriginalFile_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            OutputOriginalFile_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            OutputOriginalFile_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            OutputOriginalFile_TableLayoutPanel.Controls.Add(EnableOutputOriginalFile_CheckBox, 0, 0);
            OutputOriginalFile_TableLayoutPanel.Controls.Add(OutputOriginalFileComparisonValue_TextBox, 2, 0);
            OutputOriginalFile_TableLayoutPanel.Controls.Add(OutputOriginalFileCondition_ComboBox, 1, 0);
            OutputOriginalFile_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            OutputOriginalFile_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            OutputOriginalFile_TableLayoutPanel.Name = "OutputOriginalFile_TableLayoutPanel";
            OutputOriginalFile_TableLayoutPanel.RowCount = 1;
            OutputOriginalFile_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            OutputOriginalFile_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            OutputOriginalFile_TableLayoutPanel.Size = new System.Drawing.Size(760, 29);
            OutputOriginalFile_TableLayoutPanel.TabIndex = 22;
            // 
            // EnableOutputOriginalFile_CheckBox
            // 
            EnableOutputOriginalFile_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            EnableOutputOriginalFile_CheckBox.AutoSize = true;
            EnableOutputOriginalFile_CheckBox.Location = new System.Drawing.Point(3, 5);
            EnableOutputOriginalFile_CheckBox.Name = "EnableOutputOriginalFile_CheckBox";
            EnableOutputOriginalFile_CheckBox.Size = new System.Drawing.Size(166, 19);
            EnableOutputOriginalFile_CheckBox.TabIndex = 20;
            EnableOutputOriginalFile_CheckBox.Text = "Output Original File When";
            EnableOutputOriginalFile_CheckBox.UseVisualStyleBackColor = true;
            EnableOutputOriginalFile_CheckBox.CheckedChanged += new System.EventHandler(EnableOutputOriginalFile_CheckBox_CheckedChanged);
            // 
            // OutputOriginalFileComparisonValue_TextBox
            // 
            OutputOriginalFileComparisonValue_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputOriginalFileComparisonValue_TextBox.Location = new System.Drawing.Point(306, 4);
            OutputOriginalFileComparisonValue_TextBox.Name = "OutputOriginalFileComparisonValue_TextBox";
            OutputOriginalFileComparisonValue_TextBox.Size = new System.Drawing.Size(161, 21);
            OutputOriginalFileComparisonValue_TextBox.TabIndex = 21;
            // 
            // OutputOriginalFileCondition_ComboBox
            // 
            OutputOriginalFileCondition_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OutputOriginalFileCondition_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            OutputOriginalFileCondition_ComboBox.FormattingEnabled = true;
            OutputOriginalFileCondition_ComboBox.Location = new System.Drawing.Point(175, 3);
            OutputOriginalFileCondition_ComboBox.Name = "OutputOriginalFileCondition_ComboBox";
            OutputOriginalFileCondition_ComboBox.Size = new System.Drawing.Size(125, 23);
            OutputOriginalFileCondition_ComboBox.TabIndex = 22;
            // 
            // Processing_TabPage
            // 
            Processing_TabPage.Controls.Add(InputValue_GroupBox);
            Processing_TabPage.Location = new System.Drawing.Point(4, 24);
            Processing_TabPage.Name = "Processing_TabPage";
            Processing_TabPage.Padding = new System.Windows.Forms.Padding(3);
            Processing_TabPage.Size = new System.Drawing.Size(778, 525);
            Processing_TabPage.TabIndex = 6;
            Processing_TabPage.Text = "Processing";
            Processing_TabPage.UseVisualStyleBackColor = true;
            // 
            // InputValue_GroupBox
            // 
            InputValue_GroupBox.Controls.Add(Processing_TableLayoutPanel);
            InputValue_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            InputValue_GroupBox.Location = new System.Drawing.Point(3, 3);
            InputValue_GroupBox.Margin = new System.Windows.Forms.Padding(6);
            InputValue_GroupBox.Name = "InputValue_GroupBox";
            InputValue_GroupBox.Size = new System.Drawing.Size(772, 519);
            InputValue_GroupBox.TabIndex = 0;
            InputValue_GroupBox.TabStop = false;
            InputValue_GroupBox.Text = "Input Value";
            // 
            // Processing_TableLayoutPanel
            // 
            Processing_TableLayoutPanel.AutoScroll = true;
            Processing_TableLayoutPanel.AutoSize = true;
            Processing_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Processing_TableLayoutPanel.ColumnCount = 1;
            Processing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Processing_TableLayoutPanel.Controls.Add(EraseFieldValue_FlowLayoutPanel, 0, 9);
            Processing_TableLayoutPanel.Controls.Add(Checksum_FlowLayoutPanel, 0, 7);
            Processing_TableLayoutPanel.Controls.Add(ToolTipMessage_FlowLayoutPanel, 0, 6);
            Processing_TableLayoutPanel.Controls.Add(SetError_FlowLayoutPanel, 0, 5);
            Processing_TableLayoutPanel.Controls.Add(Validation_FlowLayoutPanel, 0, 4);
            Processing_TableLayoutPanel.Controls.Add(ReplaceTextUsingRegex_FlowLayoutPanel, 0, 3);
            Processing_TableLayoutPanel.Controls.Add(ReplaceTextMatching_FlowLayoutPanel, 0, 2);
            Processing_TableLayoutPanel.Controls.Add(RemoveTheseCharacters_FlowLayoutPanel, 0, 1);
            Processing_TableLayoutPanel.Controls.Add(NumberOfRows_FlowLayoutPanel, 0, 0);
            Processing_TableLayoutPanel.Controls.Add(ExpectedAnswer_FlowLayoutPanel, 0, 10);
            Processing_TableLayoutPanel.Controls.Add(flowLayoutPanel2, 0, 11);
            Processing_TableLayoutPanel.Controls.Add(ChecksumTooltip_Label, 0, 8);
            Processing_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            Processing_TableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            Processing_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            Processing_TableLayoutPanel.Name = "Processing_TableLayoutPanel";
            Processing_TableLayoutPanel.Padding = new System.Windows.Forms.Padding(3);
            Processing_TableLayoutPanel.RowCount = 12;
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Processing_TableLayoutPanel.Size = new System.Drawing.Size(766, 499);
            Processing_TableLayoutPanel.TabIndex = 0;
            // 
            // EraseFieldValue_FlowLayoutPanel
            // 
            EraseFieldValue_FlowLayoutPanel.AutoSize = true;
            EraseFieldValue_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            EraseFieldValue_FlowLayoutPanel.Controls.Add(EraseFieldValueLength_Label);
            EraseFieldValue_FlowLayoutPanel.Controls.Add(EraseFieldValueLength_TextBox);
            EraseFieldValue_FlowLayoutPanel.Controls.Add(EraseFieldValueConfidence_Label);
            EraseFieldValue_FlowLayoutPanel.Controls.Add(EraseFieldValueConfidence_TextBox);
            EraseFieldValue_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            EraseFieldValue_FlowLayoutPanel.Location = new System.Drawing.Point(3, 335);
            EraseFieldValue_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            EraseFieldValue_FlowLayoutPanel.Name = "EraseFieldValue_FlowLayoutPanel";
            EraseFieldValue_FlowLayoutPanel.Size = new System.Drawing.Size(760, 27);
            EraseFieldValue_FlowLayoutPanel.TabIndex = 8;
            EraseFieldValue_FlowLayoutPanel.WrapContents = false;
            // 
            // EraseFieldValueLength_Label
            // 
            EraseFieldValueLength_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            EraseFieldValueLength_Label.AutoSize = true;
            EraseFieldValueLength_Label.Location = new System.Drawing.Point(3, 6);
            EraseFieldValueLength_Label.Name = "EraseFieldValueLength_Label";
            EraseFieldValueLength_Label.Size = new System.Drawing.Size(234, 15);
            EraseFieldValueLength_Label.TabIndex = 0;
            EraseFieldValueLength_Label.Text = "Erase field value when length is less than:";
            // 
            // EraseFieldValueLength_TextBox
            // 
            EraseFieldValueLength_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            EraseFieldValueLength_TextBox.Location = new System.Drawing.Point(243, 3);
            EraseFieldValueLength_TextBox.Name = "EraseFieldValueLength_TextBox";
            EraseFieldValueLength_TextBox.Size = new System.Drawing.Size(50, 21);
            EraseFieldValueLength_TextBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.EraseFieldValueLength_TextBox, "Erase the field value when number of recognition characters is < this value (0= d" +
        "isabled)");
            EraseFieldValueLength_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(EraseFieldValueLength_TextBox_KeyPress);
            // 
            // EraseFieldValueConfidence_Label
            // 
            EraseFieldValueConfidence_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            EraseFieldValueConfidence_Label.AutoSize = true;
            EraseFieldValueConfidence_Label.Location = new System.Drawing.Point(299, 6);
            EraseFieldValueConfidence_Label.Name = "EraseFieldValueConfidence_Label";
            EraseFieldValueConfidence_Label.Size = new System.Drawing.Size(262, 15);
            EraseFieldValueConfidence_Label.TabIndex = 2;
            EraseFieldValueConfidence_Label.Text = "Erase field value when Confidence is less than:";
            // 
            // EraseFieldValueConfidence_TextBox
            // 
            EraseFieldValueConfidence_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            EraseFieldValueConfidence_TextBox.Location = new System.Drawing.Point(567, 3);
            EraseFieldValueConfidence_TextBox.Name = "EraseFieldValueConfidence_TextBox";
            EraseFieldValueConfidence_TextBox.Size = new System.Drawing.Size(50, 21);
            EraseFieldValueConfidence_TextBox.TabIndex = 3;
            this.Main_ToolTip.SetToolTip(this.EraseFieldValueConfidence_TextBox, "Erase the field value when recognition confidence is < this value (0= disabled)");
            EraseFieldValueConfidence_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(EraseFieldValueConfidence_TextBox_KeyPress);
            // 
            // Checksum_FlowLayoutPanel
            // 
            Checksum_FlowLayoutPanel.AutoSize = true;
            Checksum_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Checksum_FlowLayoutPanel.Controls.Add(InputEndsWithChecksum_Label);
            Checksum_FlowLayoutPanel.Controls.Add(InputChecksumValidationType_ComboBox);
            Checksum_FlowLayoutPanel.Controls.Add(InputTestChecksum_TextBox);
            Checksum_FlowLayoutPanel.Controls.Add(InputModulo_Label);
            Checksum_FlowLayoutPanel.Controls.Add(InputModulo_TextBox);
            Checksum_FlowLayoutPanel.Controls.Add(InputWeightingMask_Label);
            Checksum_FlowLayoutPanel.Controls.Add(InputWeightingMask_TextBox);
            Checksum_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            Checksum_FlowLayoutPanel.Location = new System.Drawing.Point(3, 246);
            Checksum_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            Checksum_FlowLayoutPanel.Name = "Checksum_FlowLayoutPanel";
            Checksum_FlowLayoutPanel.Size = new System.Drawing.Size(760, 63);
            Checksum_FlowLayoutPanel.TabIndex = 7;
            // 
            // InputEndsWithChecksum_Label
            // 
            InputEndsWithChecksum_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            InputEndsWithChecksum_Label.AutoSize = true;
            InputEndsWithChecksum_Label.Location = new System.Drawing.Point(3, 10);
            InputEndsWithChecksum_Label.Name = "InputEndsWithChecksum_Label";
            InputEndsWithChecksum_Label.Size = new System.Drawing.Size(126, 15);
            InputEndsWithChecksum_Label.TabIndex = 0;
            InputEndsWithChecksum_Label.Text = "Ends With Checksum:";
            // 
            // InputChecksumValidationType_ComboBox
            // 
            InputChecksumValidationType_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            InputChecksumValidationType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            InputChecksumValidationType_ComboBox.FormattingEnabled = true;
            InputChecksumValidationType_ComboBox.Location = new System.Drawing.Point(135, 7);
            InputChecksumValidationType_ComboBox.MinimumSize = new System.Drawing.Size(80, 0);
            InputChecksumValidationType_ComboBox.Name = "InputChecksumValidationType_ComboBox";
            InputChecksumValidationType_ComboBox.Size = new System.Drawing.Size(200, 23);
            InputChecksumValidationType_ComboBox.TabIndex = 7;
            InputChecksumValidationType_ComboBox.SelectedIndexChanged += new System.EventHandler(InputChecksumValidationType_ComboBox_SelectedIndexChanged);
            // 
            // InputTestChecksum_TextBox
            // 
            InputTestChecksum_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            InputTestChecksum_TextBox.AutoSize = true;
            InputTestChecksum_TextBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Checksum_FlowLayoutPanel.SetFlowBreak(InputTestChecksum_TextBox, true);
            InputTestChecksum_TextBox.Location = new System.Drawing.Point(348, 3);
            InputTestChecksum_TextBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            InputTestChecksum_TextBox.MinimumSize = new System.Drawing.Size(95, 30);
            InputTestChecksum_TextBox.Name = "InputTestChecksum_TextBox";
            InputTestChecksum_TextBox.Size = new System.Drawing.Size(101, 30);
            InputTestChecksum_TextBox.TabIndex = 5;
            InputTestChecksum_TextBox.Text = "Test Checksum";
            this.Main_ToolTip.SetToolTip(this.InputTestChecksum_TextBox, "Test a checksum\'ed value");
            InputTestChecksum_TextBox.UseVisualStyleBackColor = true;
            InputTestChecksum_TextBox.Click += new System.EventHandler(InputTestChecksum_TextBox_Click);
            // 
            // InputModulo_Label
            // 
            InputModulo_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            InputModulo_Label.AutoSize = true;
            InputModulo_Label.Location = new System.Drawing.Point(3, 42);
            InputModulo_Label.Name = "InputModulo_Label";
            InputModulo_Label.Size = new System.Drawing.Size(52, 15);
            InputModulo_Label.TabIndex = 1;
            InputModulo_Label.Text = "Modulo:";
            // 
            // InputModulo_TextBox
            // 
            InputModulo_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            InputModulo_TextBox.Location = new System.Drawing.Point(61, 39);
            InputModulo_TextBox.Name = "InputModulo_TextBox";
            InputModulo_TextBox.Size = new System.Drawing.Size(50, 21);
            InputModulo_TextBox.TabIndex = 2;
            this.Main_ToolTip.SetToolTip(this.InputModulo_TextBox, "Enter the Modulo base value (e.g. 10, maximum is 36)");
            InputModulo_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(InputModulo_TextBox_KeyPress);
            // 
            // InputWeightingMask_Label
            // 
            InputWeightingMask_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            InputWeightingMask_Label.AutoSize = true;
            InputWeightingMask_Label.Location = new System.Drawing.Point(117, 42);
            InputWeightingMask_Label.Name = "InputWeightingMask_Label";
            InputWeightingMask_Label.Size = new System.Drawing.Size(98, 15);
            InputWeightingMask_Label.TabIndex = 3;
            InputWeightingMask_Label.Text = "Weighting Mask:";
            // 
            // InputWeightingMask_TextBox
            // 
            InputWeightingMask_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            InputWeightingMask_TextBox.Location = new System.Drawing.Point(221, 39);
            InputWeightingMask_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            InputWeightingMask_TextBox.Name = "InputWeightingMask_TextBox";
            InputWeightingMask_TextBox.Size = new System.Drawing.Size(120, 21);
            InputWeightingMask_TextBox.TabIndex = 4;
            this.Main_ToolTip.SetToolTip(this.InputWeightingMask_TextBox, "Enter the checksum Module Weighting Mask (e.g. 13131313)");
            InputWeightingMask_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(InputWeightingMask_TextBox_KeyPress);
            // 
            // ToolTipMessage_FlowLayoutPanel
            // 
            ToolTipMessage_FlowLayoutPanel.AutoSize = true;
            ToolTipMessage_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ToolTipMessage_FlowLayoutPanel.Controls.Add(TooltipMessage_Label);
            ToolTipMessage_FlowLayoutPanel.Controls.Add(TooltipMessage_TextBox);
            ToolTipMessage_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            ToolTipMessage_FlowLayoutPanel.Location = new System.Drawing.Point(3, 213);
            ToolTipMessage_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            ToolTipMessage_FlowLayoutPanel.Name = "ToolTipMessage_FlowLayoutPanel";
            ToolTipMessage_FlowLayoutPanel.Size = new System.Drawing.Size(760, 27);
            ToolTipMessage_FlowLayoutPanel.TabIndex = 6;
            ToolTipMessage_FlowLayoutPanel.WrapContents = false;
            // 
            // TooltipMessage_Label
            // 
            TooltipMessage_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            TooltipMessage_Label.AutoSize = true;
            TooltipMessage_Label.Location = new System.Drawing.Point(3, 6);
            TooltipMessage_Label.Name = "TooltipMessage_Label";
            TooltipMessage_Label.Size = new System.Drawing.Size(101, 15);
            TooltipMessage_Label.TabIndex = 0;
            TooltipMessage_Label.Text = "Tooltip Message:";
        }
    }
}
