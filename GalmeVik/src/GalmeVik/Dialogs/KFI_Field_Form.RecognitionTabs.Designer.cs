using GalmeVik.Properties;

namespace GalmeVik.Dialogs
{
    partial class KFI_Field_Form 
    {
        private void InitializeComponentPart9()
        {
            this.ScanDistance_UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // OCR_TabPage
            // 
            this.OCR_TabPage.Controls.Add(this.OCR_GroupBox);
            this.OCR_TabPage.Location = new System.Drawing.Point(4, 24);
            this.OCR_TabPage.Name = "OCR_TabPage";
            this.OCR_TabPage.Size = new System.Drawing.Size(758, 333);
            this.OCR_TabPage.TabIndex = 4;
            this.OCR_TabPage.Text = OCR_TAB_NAME;
            this.OCR_TabPage.UseVisualStyleBackColor = true;
            // 
            // OCR_GroupBox
            // 
            this.OCR_GroupBox.Controls.Add(this.OCR_TableLayoutPanel);
            this.OCR_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OCR_GroupBox.Location = new System.Drawing.Point(0, 0);
            this.OCR_GroupBox.Name = "OCR_GroupBox";
            this.OCR_GroupBox.Size = new System.Drawing.Size(758, 333);
            this.OCR_GroupBox.TabIndex = 0;
            this.OCR_GroupBox.TabStop = false;
            this.OCR_GroupBox.Text = OCR_TAB_NAME;
            // 
            // OCR_TableLayoutPanel
            // 
            this.OCR_TableLayoutPanel.AutoScroll = true;
            this.OCR_TableLayoutPanel.ColumnCount = 7;
            this.OCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.OCR_TableLayoutPanel.Controls.Add(this.ExtractPdfText_CheckBox, 2, 6);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCREngine_ComboBox, 2, 0);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRConfidenceThreshold_Label, 0, 1);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRConfidenceThreshold_TextBox, 1, 1);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRLanguage_Label, 2, 1);
            this.OCR_TableLayoutPanel.Controls.Add(this.PerformOCRUsing_Label, 0, 0);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRLanguages_ListView, 3, 1);
            this.OCR_TableLayoutPanel.Controls.Add(this.Filters_Label, 0, 3);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRFilterCurrency_CheckBox, 1, 4);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRFilterDigits_CheckBox, 2, 4);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRFilterAlphaUppercase_CheckBox, 1, 3);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRFilterAlphaLowercase_CheckBox, 2, 3);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRFilterArithmetic_CheckBox, 3, 3);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRFilterPunctuation_CheckBox, 4, 3);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRFilterAll_CheckBox, 3, 4);
            this.OCR_TableLayoutPanel.Controls.Add(this.FillingMethod_Label, 0, 2);
            this.OCR_TableLayoutPanel.Controls.Add(this.FillingMethod_ComboBox, 1, 2);
            this.OCR_TableLayoutPanel.Controls.Add(this.SecondPass_GroupBox, 0, 7);
            this.OCR_TableLayoutPanel.Controls.Add(this.FindText_TableLayoutPanel, 0, 5);
            this.OCR_TableLayoutPanel.Controls.Add(this.OCRReturnLargestCharacter_CheckBox, 0, 6);
            this.OCR_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OCR_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.OCR_TableLayoutPanel.Name = "OCR_TableLayoutPanel";
            this.OCR_TableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.OCR_TableLayoutPanel.RowCount = 8;
            this.OCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OCR_TableLayoutPanel.Size = new System.Drawing.Size(752, 313);
            this.OCR_TableLayoutPanel.TabIndex = 0;
            // 
            // ExtractPdfText_CheckBox
            // 
            this.ExtractPdfText_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ExtractPdfText_CheckBox.AutoSize = true;
            this.OCR_TableLayoutPanel.SetColumnSpan(this.ExtractPdfText_CheckBox, 3);
            this.ExtractPdfText_CheckBox.Location = new System.Drawing.Point(309, 218);
            this.ExtractPdfText_CheckBox.Name = "ExtractPdfText_CheckBox";
            this.ExtractPdfText_CheckBox.Size = new System.Drawing.Size(146, 19);
            this.ExtractPdfText_CheckBox.TabIndex = 21;
            this.ExtractPdfText_CheckBox.Text = "Use existing PDF Text";
            this.Main_ToolTip.SetToolTip(this.ExtractPdfText_CheckBox, "Any existing PDF text included with the source document will be used when creatin" +
        "g the output document");
            this.ExtractPdfText_CheckBox.UseVisualStyleBackColor = true;
            // 
            // OCREngine_ComboBox
            // 
            this.OCREngine_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCR_TableLayoutPanel.SetColumnSpan(this.OCREngine_ComboBox, 4);
            this.OCREngine_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OCREngine_ComboBox.FormattingEnabled = true;
            this.OCREngine_ComboBox.Location = new System.Drawing.Point(309, 3);
            this.OCREngine_ComboBox.Name = "OCREngine_ComboBox";
            this.OCREngine_ComboBox.Size = new System.Drawing.Size(327, 23);
            this.OCREngine_ComboBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.OCREngine_ComboBox, "Use OmniPage Pro 16 or 17 Office Edition");
            this.OCREngine_ComboBox.SelectedIndexChanged += new System.EventHandler(this.OCREngine_ComboBox_SelectedIndexChanged);
            // 
            // OCRConfidenceThreshold_Label
            // 
            this.OCRConfidenceThreshold_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRConfidenceThreshold_Label.AutoSize = true;
            this.OCRConfidenceThreshold_Label.Location = new System.Drawing.Point(3, 35);
            this.OCRConfidenceThreshold_Label.Name = "OCRConfidenceThreshold_Label";
            this.OCRConfidenceThreshold_Label.Size = new System.Drawing.Size(173, 15);
            this.OCRConfidenceThreshold_Label.TabIndex = 2;
            this.OCRConfidenceThreshold_Label.Text = "OCR Confidence Threshold %:";
            // 
            // OCRConfidenceThreshold_TextBox
            // 
            this.OCRConfidenceThreshold_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRConfidenceThreshold_TextBox.Location = new System.Drawing.Point(182, 32);
            this.OCRConfidenceThreshold_TextBox.Name = "OCRConfidenceThreshold_TextBox";
            this.OCRConfidenceThreshold_TextBox.Size = new System.Drawing.Size(34, 21);
            this.OCRConfidenceThreshold_TextBox.TabIndex = 3;
            this.Main_ToolTip.SetToolTip(this.OCRConfidenceThreshold_TextBox, "Enter a percentage value for the OCR engine confidence threshold");
            this.OCRConfidenceThreshold_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OCRConfidenceThreshold_TextBox_KeyPress);
            // 
            // OCRLanguage_Label
            // 
            this.OCRLanguage_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRLanguage_Label.AutoSize = true;
            this.OCRLanguage_Label.Location = new System.Drawing.Point(309, 35);
            this.OCRLanguage_Label.Name = "OCRLanguage_Label";
            this.OCRLanguage_Label.Size = new System.Drawing.Size(72, 15);
            this.OCRLanguage_Label.TabIndex = 4;
            this.OCRLanguage_Label.Text = "Languages:";
            // 
            // PerformOCRUsing_Label
            // 
            this.PerformOCRUsing_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PerformOCRUsing_Label.AutoSize = true;
            this.OCR_TableLayoutPanel.SetColumnSpan(this.PerformOCRUsing_Label, 2);
            this.PerformOCRUsing_Label.Location = new System.Drawing.Point(3, 7);
            this.PerformOCRUsing_Label.Name = "PerformOCRUsing_Label";
            this.PerformOCRUsing_Label.Size = new System.Drawing.Size(221, 15);
            this.PerformOCRUsing_Label.TabIndex = 0;
            this.PerformOCRUsing_Label.Text = "Perform Recognition on this field using:";
            // 
            // OCRLanguages_ListView
            // 
            this.OCRLanguages_ListView.CheckBoxes = true;
            this.OCRLanguages_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.LanguageName_Column});
            this.OCR_TableLayoutPanel.SetColumnSpan(this.OCRLanguages_ListView, 2);
            this.OCRLanguages_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OCRLanguages_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.OCRLanguages_ListView.Location = new System.Drawing.Point(435, 32);
            this.OCRLanguages_ListView.Name = "OCRLanguages_ListView";
            this.OCR_TableLayoutPanel.SetRowSpan(this.OCRLanguages_ListView, 2);
            this.OCRLanguages_ListView.Size = new System.Drawing.Size(201, 103);
            this.OCRLanguages_ListView.TabIndex = 5;
            this.Main_ToolTip.SetToolTip(this.OCRLanguages_ListView, "Select one or more OCR languages");
            this.OCRLanguages_ListView.UseCompatibleStateImageBehavior = false;
            this.OCRLanguages_ListView.View = System.Windows.Forms.View.Details;
            this.OCRLanguages_ListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.OCRLanguages_ListView_ItemChecked);
            // 
            // LanguageName_Column
            // 
            this.LanguageName_Column.Width = 179;
            // 
            // Filters_Label
            // 
            this.Filters_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Filters_Label.AutoSize = true;
            this.Filters_Label.Location = new System.Drawing.Point(3, 143);
            this.Filters_Label.Name = "Filters_Label";
            this.Filters_Label.Size = new System.Drawing.Size(43, 15);
            this.Filters_Label.TabIndex = 8;
            this.Filters_Label.Text = "Filters:";
            // 
            // OCRFilterCurrency_CheckBox
            // 
            this.OCRFilterCurrency_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRFilterCurrency_CheckBox.AutoSize = true;
            this.OCRFilterCurrency_CheckBox.Location = new System.Drawing.Point(182, 166);
            this.OCRFilterCurrency_CheckBox.Name = "OCRFilterCurrency_CheckBox";
            this.OCRFilterCurrency_CheckBox.Size = new System.Drawing.Size(74, 19);
            this.OCRFilterCurrency_CheckBox.TabIndex = 13;
            this.OCRFilterCurrency_CheckBox.Text = FIELD_TYPE_CURRENCY;
            this.Main_ToolTip.SetToolTip(this.OCRFilterCurrency_CheckBox, "Include Currency Characters");
            this.OCRFilterCurrency_CheckBox.UseVisualStyleBackColor = true;
            this.OCRFilterCurrency_CheckBox.CheckedChanged += new System.EventHandler(this.OCRFilterCurrency_CheckBox_CheckedChanged);
            // 
            // OCRFilterDigits_CheckBox
            // 
            this.OCRFilterDigits_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRFilterDigits_CheckBox.AutoSize = true;
            this.OCRFilterDigits_CheckBox.Location = new System.Drawing.Point(309, 166);
            this.OCRFilterDigits_CheckBox.Name = "OCRFilterDigits_CheckBox";
            this.OCRFilterDigits_CheckBox.Size = new System.Drawing.Size(57, 19);
            this.OCRFilterDigits_CheckBox.TabIndex = 14;
            this.OCRFilterDigits_CheckBox.Text = "Digits";
            this.Main_ToolTip.SetToolTip(this.OCRFilterDigits_CheckBox, "Include Digits");
            this.OCRFilterDigits_CheckBox.UseVisualStyleBackColor = true;
            this.OCRFilterDigits_CheckBox.CheckedChanged += new System.EventHandler(this.OCRFilterDigits_CheckBox_CheckedChanged);
            // 
            // OCRFilterAlphaUppercase_CheckBox
            // 
            this.OCRFilterAlphaUppercase_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRFilterAlphaUppercase_CheckBox.AutoSize = true;
            this.OCRFilterAlphaUppercase_CheckBox.Location = new System.Drawing.Point(182, 141);
            this.OCRFilterAlphaUppercase_CheckBox.Name = "OCRFilterAlphaUppercase_CheckBox";
            this.OCRFilterAlphaUppercase_CheckBox.Size = new System.Drawing.Size(120, 19);
            this.OCRFilterAlphaUppercase_CheckBox.TabIndex = 9;
            this.OCRFilterAlphaUppercase_CheckBox.Text = "Alpha Uppercase";
            this.Main_ToolTip.SetToolTip(this.OCRFilterAlphaUppercase_CheckBox, "Include Uppercase Characters");
            this.OCRFilterAlphaUppercase_CheckBox.UseVisualStyleBackColor = true;
            this.OCRFilterAlphaUppercase_CheckBox.CheckedChanged += new System.EventHandler(this.OCRFilterAlphaUppercase_CheckBox_CheckedChanged);
            // 
            // OCRFilterAlphaLowercase_CheckBox
            // 
            this.OCRFilterAlphaLowercase_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRFilterAlphaLowercase_CheckBox.AutoSize = true;
            this.OCRFilterAlphaLowercase_CheckBox.Location = new System.Drawing.Point(309, 141);
            this.OCRFilterAlphaLowercase_CheckBox.Name = "OCRFilterAlphaLowercase_CheckBox";
            this.OCRFilterAlphaLowercase_CheckBox.Size = new System.Drawing.Size(120, 19);
            this.OCRFilterAlphaLowercase_CheckBox.TabIndex = 10;
            this.OCRFilterAlphaLowercase_CheckBox.Text = "Alpha Lowercase";
            this.Main_ToolTip.SetToolTip(this.OCRFilterAlphaLowercase_CheckBox, "Include Lowercase Characters");
            this.OCRFilterAlphaLowercase_CheckBox.UseVisualStyleBackColor = true;
            this.OCRFilterAlphaLowercase_CheckBox.CheckedChanged += new System.EventHandler(this.OCRFilterAlphaLowercase_CheckBox_CheckedChanged);
            // 
            // OCRFilterArithmetic_CheckBox
            // 
            this.OCRFilterArithmetic_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRFilterArithmetic_CheckBox.AutoSize = true;
            this.OCRFilterArithmetic_CheckBox.Location = new System.Drawing.Point(435, 141);
            this.OCRFilterArithmetic_CheckBox.Name = "OCRFilterArithmetic_CheckBox";
            this.OCRFilterArithmetic_CheckBox.Size = new System.Drawing.Size(80, 19);
            this.OCRFilterArithmetic_CheckBox.TabIndex = 11;
            this.OCRFilterArithmetic_CheckBox.Text = "Arithmetic";
            this.Main_ToolTip.SetToolTip(this.OCRFilterArithmetic_CheckBox, "Include Arithmetic Characters");
            this.OCRFilterArithmetic_CheckBox.UseVisualStyleBackColor = true;
            this.OCRFilterArithmetic_CheckBox.CheckedChanged += new System.EventHandler(this.OCRFilterArithmetic_CheckBox_CheckedChanged);
            // 
            // OCRFilterPunctuation_CheckBox
            // 
            this.OCRFilterPunctuation_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRFilterPunctuation_CheckBox.AutoSize = true;
            this.OCRFilterPunctuation_CheckBox.Location = new System.Drawing.Point(521, 141);
            this.OCRFilterPunctuation_CheckBox.Name = "OCRFilterPunctuation_CheckBox";
            this.OCRFilterPunctuation_CheckBox.Size = new System.Drawing.Size(91, 19);
            this.OCRFilterPunctuation_CheckBox.TabIndex = 12;
            this.OCRFilterPunctuation_CheckBox.Text = "Punctuation";
            this.Main_ToolTip.SetToolTip(this.OCRFilterPunctuation_CheckBox, "Include Punctuation Characters");
            this.OCRFilterPunctuation_CheckBox.UseVisualStyleBackColor = true;
            this.OCRFilterPunctuation_CheckBox.CheckedChanged += new System.EventHandler(this.OCRFilterPunctuation_CheckBox_CheckedChanged);
            // 
            // OCRFilterAll_CheckBox
            // 
            this.OCRFilterAll_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRFilterAll_CheckBox.AutoSize = true;
            this.OCRFilterAll_CheckBox.Checked = true;
            this.OCRFilterAll_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OCRFilterAll_CheckBox.Location = new System.Drawing.Point(435, 166);
            this.OCRFilterAll_CheckBox.Name = "OCRFilterAll_CheckBox";
            this.OCRFilterAll_CheckBox.Size = new System.Drawing.Size(39, 19);
            this.OCRFilterAll_CheckBox.TabIndex = 15;
            this.OCRFilterAll_CheckBox.Text = "All";
            this.Main_ToolTip.SetToolTip(this.OCRFilterAll_CheckBox, "Include All Characters");
            this.OCRFilterAll_CheckBox.UseVisualStyleBackColor = true;
            this.OCRFilterAll_CheckBox.CheckedChanged += new System.EventHandler(this.OCRFilterAll_CheckBox_CheckedChanged);
            this.OCRFilterAll_CheckBox.Leave += new System.EventHandler(this.OCRFilterAll_CheckBox_Leave);
            // 
            // FillingMethod_Label
            // 
            this.FillingMethod_Label.AutoSize = true;
            this.FillingMethod_Label.Location = new System.Drawing.Point(3, 61);
            this.FillingMethod_Label.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.FillingMethod_Label.Name = "FillingMethod_Label";
            this.FillingMethod_Label.Size = new System.Drawing.Size(88, 15);
            this.FillingMethod_Label.TabIndex = 6;
            this.FillingMethod_Label.Text = "Filling Method:";
            // 
            // FillingMethod_ComboBox
            // 
            this.FillingMethod_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FillingMethod_ComboBox.FormattingEnabled = true;
            this.FillingMethod_ComboBox.Location = new System.Drawing.Point(182, 59);
            this.FillingMethod_ComboBox.Name = "FillingMethod_ComboBox";
            this.FillingMethod_ComboBox.Size = new System.Drawing.Size(121, 23);
            this.FillingMethod_ComboBox.TabIndex = 7;
            this.Main_ToolTip.SetToolTip(this.FillingMethod_ComboBox, "Select a filling method for use when OCR\'ing the zone.DEFAULT/OMNIFONT for Unsty" +
        "lised, Machine Printed Fonts;DRAFTDOT9/DRAFTDOT24 for Dot Matrix fonts;OCRA/OCRB" +
        " may improve accuracy for some fonts");
            this.FillingMethod_ComboBox.SelectedIndexChanged += new System.EventHandler(this.FillingMethod_ComboBox_SelectedIndexChanged);
            // 
            // SecondPass_GroupBox
            // 
            this.SecondPass_GroupBox.AutoSize = true;
            this.SecondPass_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OCR_TableLayoutPanel.SetColumnSpan(this.SecondPass_GroupBox, 7);
            this.SecondPass_GroupBox.Controls.Add(this.OutputAsSeparateImage_TableLayoutPanel);
            this.SecondPass_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecondPass_GroupBox.Location = new System.Drawing.Point(3, 243);
            this.SecondPass_GroupBox.Name = "SecondPass_GroupBox";
            this.SecondPass_GroupBox.Size = new System.Drawing.Size(719, 70);
            this.SecondPass_GroupBox.TabIndex = 18;
            this.SecondPass_GroupBox.TabStop = false;
            this.SecondPass_GroupBox.Text = "OCR Second Pass";
            // 
            // OutputAsSeparateImage_TableLayoutPanel
            // 
            this.OutputAsSeparateImage_TableLayoutPanel.AutoSize = true;
            this.OutputAsSeparateImage_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputAsSeparateImage_TableLayoutPanel.ColumnCount = 1;
            this.OutputAsSeparateImage_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.OutputAsSeparateImage_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OutputAsSeparateImage_TableLayoutPanel.Controls.Add(this.RunSecondPass_CheckBox, 0, 0);
            this.OutputAsSeparateImage_TableLayoutPanel.Controls.Add(this.UseHighestConfidenceCharacter_CheckBox, 0, 1);
            this.OutputAsSeparateImage_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OutputAsSeparateImage_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.OutputAsSeparateImage_TableLayoutPanel.Name = "OutputAsSeparateImage_TableLayoutPanel";
            this.OutputAsSeparateImage_TableLayoutPanel.RowCount = 2;
            this.OutputAsSeparateImage_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputAsSeparateImage_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputAsSeparateImage_TableLayoutPanel.Size = new System.Drawing.Size(713, 50);
            this.OutputAsSeparateImage_TableLayoutPanel.TabIndex = 0;
            // 
            // RunSecondPass_CheckBox
            // 
            this.RunSecondPass_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RunSecondPass_CheckBox.AutoSize = true;
            this.RunSecondPass_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.RunSecondPass_CheckBox.Name = "RunSecondPass_CheckBox";
            this.RunSecondPass_CheckBox.Size = new System.Drawing.Size(283, 19);
            this.RunSecondPass_CheckBox.TabIndex = 0;
            this.RunSecondPass_CheckBox.Text = "Run second pass on low confidence characters";
            this.Main_ToolTip.SetToolTip(this.RunSecondPass_CheckBox, "If character confidence is low, re-run OCR on that character to verify confidence" +
        "");
            this.RunSecondPass_CheckBox.UseVisualStyleBackColor = true;
            this.RunSecondPass_CheckBox.CheckedChanged += new System.EventHandler(this.RunSecondPass_CheckBox_CheckedChanged);
            // 
            // UseHighestConfidenceCharacter_CheckBox
            // 
            this.UseHighestConfidenceCharacter_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UseHighestConfidenceCharacter_CheckBox.AutoSize = true;
            this.UseHighestConfidenceCharacter_CheckBox.Enabled = false;
            this.UseHighestConfidenceCharacter_CheckBox.Location = new System.Drawing.Point(30, 28);
            this.UseHighestConfidenceCharacter_CheckBox.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.UseHighestConfidenceCharacter_CheckBox.Name = "UseHighestConfidenceCharacter_CheckBox";
            this.UseHighestConfidenceCharacter_CheckBox.Size = new System.Drawing.Size(233, 19);
            this.UseHighestConfidenceCharacter_CheckBox.TabIndex = 1;
            this.UseHighestConfidenceCharacter_CheckBox.Text = "Use character with highest confidence";
            this.Main_ToolTip.SetToolTip(this.UseHighestConfidenceCharacter_CheckBox, "If second pass character is different to the original character, and confidence " +
        "is greater, use the new character,");
            this.UseHighestConfidenceCharacter_CheckBox.UseVisualStyleBackColor = true;
            // 
            // FindText_TableLayoutPanel
            // 
            this.FindText_TableLayoutPanel.AutoSize = true;
            this.FindText_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FindText_TableLayoutPanel.ColumnCount = 4;
            this.OCR_TableLayoutPanel.SetColumnSpan(this.FindText_TableLayoutPanel, 5);
            this.FindText_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.FindText_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.FindText_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.FindText_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FindText_TableLayoutPanel.Controls.Add(this.SearchAreaPercent_TextBox, 3, 0);
            this.FindText_TableLayoutPanel.Controls.Add(this.SearchAreaPercent_Label, 2, 0);
            this.FindText_TableLayoutPanel.Controls.Add(this.FindText_Label, 0, 0);
            this.FindText_TableLayoutPanel.Controls.Add(this.FindText_TextBox, 1, 0);
            this.FindText_TableLayoutPanel.Location = new System.Drawing.Point(0, 188);
            this.FindText_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FindText_TableLayoutPanel.Name = "FindText_TableLayoutPanel";
            this.FindText_TableLayoutPanel.RowCount = 1;
            this.FindText_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FindText_TableLayoutPanel.Size = new System.Drawing.Size(385, 27);
            this.FindText_TableLayoutPanel.TabIndex = 19;
            // 
            // SearchAreaPercent_TextBox
            // 
            this.SearchAreaPercent_TextBox.Location = new System.Drawing.Point(322, 3);
            this.SearchAreaPercent_TextBox.MinimumSize = new System.Drawing.Size(60, 4);
            this.SearchAreaPercent_TextBox.Name = "SearchAreaPercent_TextBox";
            this.SearchAreaPercent_TextBox.Size = new System.Drawing.Size(60, 21);
            this.SearchAreaPercent_TextBox.TabIndex = 19;
            this.Main_ToolTip.SetToolTip(this.SearchAreaPercent_TextBox, "Use this to search for a word in the field zone");
            this.SearchAreaPercent_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchAreaPercent_TextBox_KeyPress);
            // 
            // SearchAreaPercent_Label
            // 
            this.SearchAreaPercent_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SearchAreaPercent_Label.AutoSize = true;
            this.SearchAreaPercent_Label.Location = new System.Drawing.Point(225, 6);
            this.SearchAreaPercent_Label.Name = "SearchAreaPercent_Label";
            this.SearchAreaPercent_Label.Size = new System.Drawing.Size(91, 15);
            this.SearchAreaPercent_Label.TabIndex = 18;
            this.SearchAreaPercent_Label.Text = "Search Area %:";
            // 
            // FindText_Label
            // 
            this.FindText_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FindText_Label.AutoSize = true;
            this.FindText_Label.Location = new System.Drawing.Point(3, 6);
            this.FindText_Label.Name = "FindText_Label";
            this.FindText_Label.Size = new System.Drawing.Size(60, 15);
            this.FindText_Label.TabIndex = 16;
            this.FindText_Label.Text = "Find Text:";
            // 
            // FindText_TextBox
            // 
            this.FindText_TextBox.Location = new System.Drawing.Point(69, 3);
            this.FindText_TextBox.MinimumSize = new System.Drawing.Size(150, 4);
            this.FindText_TextBox.Name = "FindText_TextBox";
            this.FindText_TextBox.Size = new System.Drawing.Size(150, 21);
            this.FindText_TextBox.TabIndex = 17;
            this.Main_ToolTip.SetToolTip(this.FindText_TextBox, "Use this to search for a word in the field zone");
            // 
            // OCRReturnLargestCharacter_CheckBox
            // 
            this.OCRReturnLargestCharacter_CheckBox.AutoSize = true;
            this.OCR_TableLayoutPanel.SetColumnSpan(this.OCRReturnLargestCharacter_CheckBox, 2);
            this.OCRReturnLargestCharacter_CheckBox.Location = new System.Drawing.Point(6, 218);
            this.OCRReturnLargestCharacter_CheckBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.OCRReturnLargestCharacter_CheckBox.Name = "OCRReturnLargestCharacter_CheckBox";
            this.OCRReturnLargestCharacter_CheckBox.Size = new System.Drawing.Size(182, 19);
            this.OCRReturnLargestCharacter_CheckBox.TabIndex = 20;
            this.OCRReturnLargestCharacter_CheckBox.Text = "Return largest character only";
            this.Main_ToolTip.SetToolTip(this.OCRReturnLargestCharacter_CheckBox, "Use this option to return only the largest character in the OCR recognition resul" +
        "ts");
            this.OCRReturnLargestCharacter_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ICR_TabPage
            // 
            this.ICR_TabPage.Controls.Add(this.ICROCR_GroupBox);
            this.ICR_TabPage.Location = new System.Drawing.Point(4, 24);
            this.ICR_TabPage.Name = "ICR_TabPage";
            this.ICR_TabPage.Size = new System.Drawing.Size(758, 333);
            this.ICR_TabPage.TabIndex = 5;
            this.ICR_TabPage.Text = "ICR";
            this.ICR_TabPage.UseVisualStyleBackColor = true;
            // 
            // ICROCR_GroupBox
            // 
            this.ICROCR_GroupBox.Controls.Add(this.ICROCR_TableLayoutPanel);
            this.ICROCR_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ICROCR_GroupBox.Location = new System.Drawing.Point(0, 0);
            this.ICROCR_GroupBox.Name = "ICROCR_GroupBox";
            this.ICROCR_GroupBox.Size = new System.Drawing.Size(758, 333);
            this.ICROCR_GroupBox.TabIndex = 4;
            this.ICROCR_GroupBox.TabStop = false;
            this.ICROCR_GroupBox.Text = ICR_TAB_NAME;
            // 
            // ICROCR_TableLayoutPanel
            // 
            this.ICROCR_TableLayoutPanel.AutoScroll = true;
            this.ICROCR_TableLayoutPanel.ColumnCount = 7;
            this.ICROCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ICROCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ICROCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ICROCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ICROCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ICROCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ICROCR_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ICROCR_TableLayoutPanel.Controls.Add(this.Warnings_FlowLayoutPanel, 0, 9);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.ICROCRLanguage_Label, 0, 2);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.ICROCRLanguage_ComboBox, 1, 2);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.ICROCR_FlowLayoutPanel, 2, 1);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.Using_Label, 0, 1);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.RecognitionEngine_ComboBox, 1, 1);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.ICROCRConfidenceThreshold_Label, 4, 1);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.ICROCRConfidence_TextBox, 6, 1);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.ICROCRFilters_Label, 0, 5);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.FilterAlphaUpper_CheckBox, 1, 5);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.FilterAlphaLower_CheckBox, 2, 5);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.FilterArithmetic_CheckBox, 3, 5);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.FilterPunctuation_CheckBox, 4, 5);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.ICROptions_Label, 0, 3);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.OCROptions_Label, 0, 4);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.ICRSplitMergedChars_CheckBox, 1, 3);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.OCRSplitMergedChars_CheckBox, 1, 4);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.ICRSplitOverlappingChars_CheckBox, 2, 3);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.OCRSplitOverlappingChars_CheckBox, 2, 4);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.ICRMultipleTextLines_CheckBox, 4, 3);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.OCRMultipleTextLines_CheckBox, 4, 4);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.FilterCustom_CheckBox, 1, 7);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.FilterCurrency_CheckBox, 1, 6);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.FilterCustom_TextBox, 2, 7);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.FilterDigits_CheckBox, 2, 6);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.FilterAll_CheckBox, 3, 6);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.RecognitionFieldType_Label, 0, 8);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.RecognitionFieldType_ComboBox, 1, 8);
            this.ICROCR_TableLayoutPanel.Controls.Add(this.RecognitionFieldTypeRegex_TextBox, 2, 8);
            this.ICROCR_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ICROCR_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.ICROCR_TableLayoutPanel.Name = "ICROCR_TableLayoutPanel";
            this.ICROCR_TableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ICROCR_TableLayoutPanel.RowCount = 11;
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ICROCR_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ICROCR_TableLayoutPanel.Size = new System.Drawing.Size(752, 313);
            this.ICROCR_TableLayoutPanel.TabIndex = 0;
            // 
            // Warnings_FlowLayoutPanel
            // 
            this.Warnings_FlowLayoutPanel.AutoSize = true;
            this.Warnings_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ICROCR_TableLayoutPanel.SetColumnSpan(this.Warnings_FlowLayoutPanel, 7);
            this.Warnings_FlowLayoutPanel.Controls.Add(this.ICROCREvaluation_Label);
            this.Warnings_FlowLayoutPanel.Controls.Add(this.KFIICREvalutation_Label);
            this.Warnings_FlowLayoutPanel.Controls.Add(this.KFIOCREvaluation_Label);
            this.Warnings_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Warnings_FlowLayoutPanel.Location = new System.Drawing.Point(3, 219);
            this.Warnings_FlowLayoutPanel.Name = "Warnings_FlowLayoutPanel";
            this.Warnings_FlowLayoutPanel.Size = new System.Drawing.Size(736, 15);
            this.Warnings_FlowLayoutPanel.TabIndex = 3;
            this.Warnings_FlowLayoutPanel.WrapContents = false;
            // 
            // ICROCREvaluation_Label
            // 
            this.ICROCREvaluation_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ICROCREvaluation_Label.AutoSize = true;
            this.ICROCREvaluation_Label.ForeColor = System.Drawing.Color.Red;
            this.ICROCREvaluation_Label.Location = new System.Drawing.Point(3, 0);
            this.ICROCREvaluation_Label.Name = "ICROCREvaluation_Label";
            this.ICROCREvaluation_Label.Size = new System.Drawing.Size(150, 15);
            this.ICROCREvaluation_Label.TabIndex = 1;
            this.ICROCREvaluation_Label.Text = "* Enabled For Evaluation *";
            this.ICROCREvaluation_Label.Visible = false;
            // 
            // KFIICREvalutation_Label
            // 
            this.KFIICREvalutation_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.KFIICREvalutation_Label.AutoSize = true;
            this.KFIICREvalutation_Label.ForeColor = System.Drawing.Color.Red;
            this.KFIICREvalutation_Label.Location = new System.Drawing.Point(159, 0);
            this.KFIICREvalutation_Label.Name = "KFIICREvalutation_Label";
            this.KFIICREvalutation_Label.Size = new System.Drawing.Size(185, 15);
            this.KFIICREvalutation_Label.TabIndex = 2;
            this.KFIICREvalutation_Label.Text = "* ICR Requires KFI ICR Module *";
            this.KFIICREvalutation_Label.Visible = false;
            // 
            // KFIOCREvaluation_Label
            // 
            this.KFIOCREvaluation_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.KFIOCREvaluation_Label.AutoSize = true;
            this.KFIOCREvaluation_Label.ForeColor = System.Drawing.Color.Red;
            this.KFIOCREvaluation_Label.Location = new System.Drawing.Point(350, 0);
            this.KFIOCREvaluation_Label.Name = "KFIOCREvaluation_Label";
            this.KFIOCREvaluation_Label.Size = new System.Drawing.Size(197, 15);
            this.KFIOCREvaluation_Label.TabIndex = 3;
            this.KFIOCREvaluation_Label.Text = "* OCR Requires KFI OCR Module *";
            this.KFIOCREvaluation_Label.Visible = false;
            // 
            // ICROCRLanguage_Label
            // 
            this.ICROCRLanguage_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ICROCRLanguage_Label.AutoSize = true;
            this.ICROCRLanguage_Label.Location = new System.Drawing.Point(3, 38);
            this.ICROCRLanguage_Label.Name = "ICROCRLanguage_Label";
            this.ICROCRLanguage_Label.Size = new System.Drawing.Size(66, 15);
            this.ICROCRLanguage_Label.TabIndex = 5;
            this.ICROCRLanguage_Label.Text = "Language:";
            // 
            // ICROCRLanguage_ComboBox
            // 
            this.ICROCRLanguage_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ICROCR_TableLayoutPanel.SetColumnSpan(this.ICROCRLanguage_ComboBox, 3);
            this.ICROCRLanguage_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ICROCRLanguage_ComboBox.FormattingEnabled = true;
            this.ICROCRLanguage_ComboBox.Location = new System.Drawing.Point(90, 34);
            this.ICROCRLanguage_ComboBox.Name = "ICROCRLanguage_ComboBox";
            this.ICROCRLanguage_ComboBox.Size = new System.Drawing.Size(317, 23);
            this.ICROCRLanguage_ComboBox.TabIndex = 6;
            // 
            // ICROCR_FlowLayoutPanel
            // 
            this.ICROCR_FlowLayoutPanel.AutoSize = true;
            this.ICROCR_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ICROCR_TableLayoutPanel.SetColumnSpan(this.ICROCR_FlowLayoutPanel, 2);
            this.ICROCR_FlowLayoutPanel.Controls.Add(this.ICR_RadioButton);
            this.ICROCR_FlowLayoutPanel.Controls.Add(this.OCR_RadioButton);
            this.ICROCR_FlowLayoutPanel.Controls.Add(this.ICROCR_RadioButton);
            this.ICROCR_FlowLayoutPanel.Location = new System.Drawing.Point(254, 3);
            this.ICROCR_FlowLayoutPanel.Name = "ICROCR_FlowLayoutPanel";
            this.ICROCR_FlowLayoutPanel.Size = new System.Drawing.Size(198, 25);
            this.ICROCR_FlowLayoutPanel.TabIndex = 2;
            this.ICROCR_FlowLayoutPanel.WrapContents = false;
            // 
            // ICR_RadioButton
            // 
            this.ICR_RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ICR_RadioButton.AutoSize = true;
            this.ICR_RadioButton.Location = new System.Drawing.Point(3, 3);
            this.ICR_RadioButton.Name = "ICR_RadioButton";
            this.ICR_RadioButton.Size = new System.Drawing.Size(45, 19);
            this.ICR_RadioButton.TabIndex = 0;
            this.ICR_RadioButton.TabStop = true;
            this.ICR_RadioButton.Text = "ICR";
            this.Main_ToolTip.SetToolTip(this.ICR_RadioButton, "Select ICR engine when zone contains handprinted characters");
            this.ICR_RadioButton.UseVisualStyleBackColor = true;
            this.ICR_RadioButton.CheckedChanged += new System.EventHandler(this.ICR_RadioButton_CheckedChanged);
            // 
            // OCR_RadioButton
            // 
            this.OCR_RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCR_RadioButton.AutoSize = true;
            this.OCR_RadioButton.Location = new System.Drawing.Point(54, 3);
            this.OCR_RadioButton.Name = "OCR_RadioButton";
            this.OCR_RadioButton.Size = new System.Drawing.Size(51, 19);
            this.OCR_RadioButton.TabIndex = 1;
            this.OCR_RadioButton.TabStop = true;
            this.OCR_RadioButton.Text = OCR_TAB_NAME;
            this.Main_ToolTip.SetToolTip(this.OCR_RadioButton, "Select OCR engine when zone contains typed characters");
            this.OCR_RadioButton.UseVisualStyleBackColor = true;
            this.OCR_RadioButton.CheckedChanged += new System.EventHandler(this.OCR_RadioButton_CheckedChanged);
            // 
            // ICROCR_RadioButton
            // 
            this.ICROCR_RadioButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ICROCR_RadioButton.AutoSize = true;
            this.ICROCR_RadioButton.Location = new System.Drawing.Point(111, 3);
            this.ICROCR_RadioButton.Name = "ICROCR_RadioButton";
            this.ICROCR_RadioButton.Size = new System.Drawing.Size(84, 19);
            this.ICROCR_RadioButton.TabIndex = 2;
            this.ICROCR_RadioButton.TabStop = true;
            this.ICROCR_RadioButton.Text = "ICR + OCR";
            this.Main_ToolTip.SetToolTip(this.ICROCR_RadioButton, "Select ICR + OCR engines when zone contains handprinted or typed characters");
            this.ICROCR_RadioButton.UseVisualStyleBackColor = true;
            this.ICROCR_RadioButton.CheckedChanged += new System.EventHandler(this.ICROCR_RadioButton_CheckedChanged);
            // 
            // Using_Label
            // 
            this.Using_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Using_Label.AutoSize = true;
            this.Using_Label.Location = new System.Drawing.Point(3, 8);
            this.Using_Label.Name = "Using_Label";
            this.Using_Label.Size = new System.Drawing.Size(42, 15);
            this.Using_Label.TabIndex = 0;
            this.Using_Label.Text = "Using:";
            // 
            // RecognitionEngine_ComboBox
            // 
            this.RecognitionEngine_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecognitionEngine_ComboBox.FormattingEnabled = true;
            this.RecognitionEngine_ComboBox.Location = new System.Drawing.Point(90, 3);
            this.RecognitionEngine_ComboBox.Name = "RecognitionEngine_ComboBox";
            this.RecognitionEngine_ComboBox.Size = new System.Drawing.Size(121, 23);
            this.RecognitionEngine_ComboBox.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.RecognitionEngine_ComboBox, "Select an ICR/OCR engine");
            this.RecognitionEngine_ComboBox.SelectedIndexChanged += new System.EventHandler(this.RecognitionEngine_ComboBox_SelectedIndexChanged);
            // 
            // ICROCRConfidenceThreshold_Label
            // 
            this.ICROCRConfidenceThreshold_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ICROCRConfidenceThreshold_Label.AutoSize = true;
            this.ICROCR_TableLayoutPanel.SetColumnSpan(this.ICROCRConfidenceThreshold_Label, 2);
            this.ICROCRConfidenceThreshold_Label.Location = new System.Drawing.Point(504, 8);
            this.ICROCRConfidenceThreshold_Label.Name = "ICROCRConfidenceThreshold_Label";
            this.ICROCRConfidenceThreshold_Label.Size = new System.Drawing.Size(144, 15);
            this.ICROCRConfidenceThreshold_Label.TabIndex = 3;
            this.ICROCRConfidenceThreshold_Label.Text = "Confidence Threshold %:";
            // 
            // ICROCRConfidence_TextBox
            // 
            this.ICROCRConfidence_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ICROCRConfidence_TextBox.Location = new System.Drawing.Point(654, 5);
            this.ICROCRConfidence_TextBox.Name = "ICROCRConfidence_TextBox";
            this.ICROCRConfidence_TextBox.Size = new System.Drawing.Size(43, 21);
            this.ICROCRConfidence_TextBox.TabIndex = 4;
            this.Main_ToolTip.SetToolTip(this.ICROCRConfidence_TextBox, "Enter a percentage value for the ICR engine confidence threshold");
            this.ICROCRConfidence_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ICROCRConfidence_TextBox_KeyPress);
            // 
            // ICROCRFilters_Label
            // 
            this.ICROCRFilters_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ICROCRFilters_Label.AutoSize = true;
            this.ICROCRFilters_Label.Location = new System.Drawing.Point(3, 115);
            this.ICROCRFilters_Label.Name = "ICROCRFilters_Label";
            this.ICROCRFilters_Label.Size = new System.Drawing.Size(43, 15);
            this.ICROCRFilters_Label.TabIndex = 15;
            this.ICROCRFilters_Label.Text = "Filters:";
            // 
            // FilterAlphaUpper_CheckBox
            // 
            this.FilterAlphaUpper_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FilterAlphaUpper_CheckBox.AutoSize = true;
            this.FilterAlphaUpper_CheckBox.Location = new System.Drawing.Point(90, 113);
            this.FilterAlphaUpper_CheckBox.Name = "FilterAlphaUpper_CheckBox";
            this.FilterAlphaUpper_CheckBox.Size = new System.Drawing.Size(120, 19);
            this.FilterAlphaUpper_CheckBox.TabIndex = 16;
            this.FilterAlphaUpper_CheckBox.Text = "Alpha Uppercase";
            this.Main_ToolTip.SetToolTip(this.FilterAlphaUpper_CheckBox, "A B C D E F G H I J K L M N O P Q R S T U V W X Y Z");
            this.FilterAlphaUpper_CheckBox.UseVisualStyleBackColor = true;
            this.FilterAlphaUpper_CheckBox.CheckedChanged += new System.EventHandler(this.FilterAlphaUpper_CheckBox_CheckedChanged);
            // 
            // FilterAlphaLower_CheckBox
            // 
            this.FilterAlphaLower_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FilterAlphaLower_CheckBox.AutoSize = true;
            this.FilterAlphaLower_CheckBox.Location = new System.Drawing.Point(254, 113);
            this.FilterAlphaLower_CheckBox.Name = "FilterAlphaLower_CheckBox";
            this.FilterAlphaLower_CheckBox.Size = new System.Drawing.Size(120, 19);
            this.FilterAlphaLower_CheckBox.TabIndex = 17;
            this.FilterAlphaLower_CheckBox.Text = "Alpha Lowercase";
            this.Main_ToolTip.SetToolTip(this.FilterAlphaLower_CheckBox, "a b c d e f g h i j k l m n o p q r s t u v w x y z");
            this.FilterAlphaLower_CheckBox.UseVisualStyleBackColor = true;
            this.FilterAlphaLower_CheckBox.CheckedChanged += new System.EventHandler(this.FilterAlphaLower_CheckBox_CheckedChanged);
            // 
            // FilterArithmetic_CheckBox
            // 
            this.FilterArithmetic_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FilterArithmetic_CheckBox.AutoSize = true;
            this.FilterArithmetic_CheckBox.Location = new System.Drawing.Point(380, 113);
            this.FilterArithmetic_CheckBox.Name = "FilterArithmetic_CheckBox";
            this.FilterArithmetic_CheckBox.Size = new System.Drawing.Size(80, 19);
            this.FilterArithmetic_CheckBox.TabIndex = 18;
            this.FilterArithmetic_CheckBox.Text = "Arithmetic";
            this.Main_ToolTip.SetToolTip(this.FilterArithmetic_CheckBox, "+ - = < > *");
            this.FilterArithmetic_CheckBox.UseVisualStyleBackColor = true;
            this.FilterArithmetic_CheckBox.CheckedChanged += new System.EventHandler(this.FilterArithmetic_CheckBox_CheckedChanged);
            // 
            // FilterPunctuation_CheckBox
            // 
            this.FilterPunctuation_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FilterPunctuation_CheckBox.AutoSize = true;
            this.FilterPunctuation_CheckBox.Location = new System.Drawing.Point(466, 113);
            this.FilterPunctuation_CheckBox.Name = "FilterPunctuation_CheckBox";
            this.FilterPunctuation_CheckBox.Size = new System.Drawing.Size(91, 19);
            this.FilterPunctuation_CheckBox.TabIndex = 19;
            this.FilterPunctuation_CheckBox.Text = "Punctuation";
            this.Main_ToolTip.SetToolTip(this.FilterPunctuation_CheckBox, ". , ; : ( ) [ ] # ? ! \\ _ / - ");
            this.FilterPunctuation_CheckBox.UseVisualStyleBackColor = true;
            this.FilterPunctuation_CheckBox.CheckedChanged += new System.EventHandler(this.FilterPunctuation_CheckBox_CheckedChanged);
            // 
            // ICROptions_Label
            // 
            this.ICROptions_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ICROptions_Label.AutoSize = true;
            this.ICROptions_Label.Location = new System.Drawing.Point(3, 65);
            this.ICROptions_Label.Name = "ICROptions_Label";
            this.ICROptions_Label.Size = new System.Drawing.Size(75, 15);
            this.ICROptions_Label.TabIndex = 7;
            this.ICROptions_Label.Text = "ICR Options:";
            // 
            // OCROptions_Label
            // 
            this.OCROptions_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCROptions_Label.AutoSize = true;
            this.OCROptions_Label.Location = new System.Drawing.Point(3, 90);
            this.OCROptions_Label.Name = "OCROptions_Label";
            this.OCROptions_Label.Size = new System.Drawing.Size(81, 15);
            this.OCROptions_Label.TabIndex = 11;
            this.OCROptions_Label.Text = "OCR Options:";
            // 
            // ICRSplitMergedChars_CheckBox
            // 
            this.ICRSplitMergedChars_CheckBox.AutoSize = true;
            this.ICRSplitMergedChars_CheckBox.Location = new System.Drawing.Point(90, 63);
            this.ICRSplitMergedChars_CheckBox.Name = "ICRSplitMergedChars_CheckBox";
            this.ICRSplitMergedChars_CheckBox.Size = new System.Drawing.Size(158, 19);
            this.ICRSplitMergedChars_CheckBox.TabIndex = 8;
            this.ICRSplitMergedChars_CheckBox.Text = "Split Merged Characters";
            this.Main_ToolTip.SetToolTip(this.ICRSplitMergedChars_CheckBox, "Tick this to enable the splitting of merged characters  by the ICR engine (not us" +
        "ually required if using character boxes)");
            this.ICRSplitMergedChars_CheckBox.UseVisualStyleBackColor = true;
            // 
            // OCRSplitMergedChars_CheckBox
            // 
            this.OCRSplitMergedChars_CheckBox.AutoSize = true;
            this.OCRSplitMergedChars_CheckBox.Location = new System.Drawing.Point(90, 88);
            this.OCRSplitMergedChars_CheckBox.Name = "OCRSplitMergedChars_CheckBox";
            this.OCRSplitMergedChars_CheckBox.Size = new System.Drawing.Size(158, 19);
            this.OCRSplitMergedChars_CheckBox.TabIndex = 12;
            this.OCRSplitMergedChars_CheckBox.Text = "Split Merged Characters";
            this.Main_ToolTip.SetToolTip(this.OCRSplitMergedChars_CheckBox, "Tick this to enable the splitting of merged characters by the OCR engine (not usu" +
        "ally required if using character boxes)");
            this.OCRSplitMergedChars_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ICRSplitOverlappingChars_CheckBox
            // 
            this.ICRSplitOverlappingChars_CheckBox.AutoSize = true;
            this.ICROCR_TableLayoutPanel.SetColumnSpan(this.ICRSplitOverlappingChars_CheckBox, 2);
            this.ICRSplitOverlappingChars_CheckBox.Location = new System.Drawing.Point(254, 63);
            this.ICRSplitOverlappingChars_CheckBox.Name = "ICRSplitOverlappingChars_CheckBox";
            this.ICRSplitOverlappingChars_CheckBox.Size = new System.Drawing.Size(181, 19);
            this.ICRSplitOverlappingChars_CheckBox.TabIndex = 9;
            this.ICRSplitOverlappingChars_CheckBox.Text = "Split Overlapping Characters";
            this.Main_ToolTip.SetToolTip(this.ICRSplitOverlappingChars_CheckBox, "Tick this to enable the splitting of overlapping characters  by the ICR engine (n" +
        "ot usually required if using character boxes)");
            this.ICRSplitOverlappingChars_CheckBox.UseVisualStyleBackColor = true;
            // 
            // OCRSplitOverlappingChars_CheckBox
            // 
            this.OCRSplitOverlappingChars_CheckBox.AutoSize = true;
            this.ICROCR_TableLayoutPanel.SetColumnSpan(this.OCRSplitOverlappingChars_CheckBox, 2);
            this.OCRSplitOverlappingChars_CheckBox.Location = new System.Drawing.Point(254, 88);
            this.OCRSplitOverlappingChars_CheckBox.Name = "OCRSplitOverlappingChars_CheckBox";
            this.OCRSplitOverlappingChars_CheckBox.Size = new System.Drawing.Size(181, 19);
            this.OCRSplitOverlappingChars_CheckBox.TabIndex = 13;
            this.OCRSplitOverlappingChars_CheckBox.Text = "Split Overlapping Characters";
            this.Main_ToolTip.SetToolTip(this.OCRSplitOverlappingChars_CheckBox, "Tick this to enable the splitting of overlapping characters by the OCR engine (no" +
        "t usually required if using character boxes)");
            this.OCRSplitOverlappingChars_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ICRMultipleTextLines_CheckBox
            // 
            this.ICRMultipleTextLines_CheckBox.AutoSize = true;
            this.ICROCR_TableLayoutPanel.SetColumnSpan(this.ICRMultipleTextLines_CheckBox, 2);
            this.ICRMultipleTextLines_CheckBox.Location = new System.Drawing.Point(466, 63);
            this.ICRMultipleTextLines_CheckBox.Name = "ICRMultipleTextLines_CheckBox";
            this.ICRMultipleTextLines_CheckBox.Size = new System.Drawing.Size(129, 19);
            this.ICRMultipleTextLines_CheckBox.TabIndex = 10;
            this.ICRMultipleTextLines_CheckBox.Text = "Multiple Text Lines";
            this.Main_ToolTip.SetToolTip(this.ICRMultipleTextLines_CheckBox, "Tick this to enable the detection of multiple text lines by the ICR engine (only" +
        " enable if reading more than 1 line of boxes for a field value, otherwise may re" +
        "sult in lower accuracy)");
            this.ICRMultipleTextLines_CheckBox.UseVisualStyleBackColor = true;
            // 
            // OCRMultipleTextLines_CheckBox
            // 
            this.OCRMultipleTextLines_CheckBox.AutoSize = true;
            this.ICROCR_TableLayoutPanel.SetColumnSpan(this.OCRMultipleTextLines_CheckBox, 2);
            this.OCRMultipleTextLines_CheckBox.Location = new System.Drawing.Point(466, 88);
            this.OCRMultipleTextLines_CheckBox.Name = "OCRMultipleTextLines_CheckBox";
            this.OCRMultipleTextLines_CheckBox.Size = new System.Drawing.Size(129, 19);
            this.OCRMultipleTextLines_CheckBox.TabIndex = 14;
            this.OCRMultipleTextLines_CheckBox.Text = "Multiple Text Lines";
            this.Main_ToolTip.SetToolTip(this.OCRMultipleTextLines_CheckBox, "Tick this to enable the detection of multiple text lines by the OCR engine (only" +
        " enable if reading more than 1 line of boxes for a field value, otherwise may re" +
        "sult in lower accuracy)");
            this.OCRMultipleTextLines_CheckBox.UseVisualStyleBackColor = true;
            // 
            // FilterCustom_CheckBox
            // 
            this.FilterCustom_CheckBox.AutoSize = true;
            this.FilterCustom_CheckBox.Location = new System.Drawing.Point(90, 163);
            this.FilterCustom_CheckBox.Name = "FilterCustom_CheckBox";
            this.FilterCustom_CheckBox.Size = new System.Drawing.Size(98, 19);
            this.FilterCustom_CheckBox.TabIndex = 23;
            this.FilterCustom_CheckBox.Text = "Custom Filter";
            this.FilterCustom_CheckBox.UseVisualStyleBackColor = true;
            this.FilterCustom_CheckBox.CheckedChanged += new System.EventHandler(this.FilterCustom_CheckBox_CheckedChanged);
            // 
            // FilterCurrency_CheckBox
            // 
            this.FilterCurrency_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FilterCurrency_CheckBox.AutoSize = true;
            this.FilterCurrency_CheckBox.Location = new System.Drawing.Point(90, 138);
            this.FilterCurrency_CheckBox.Name = "FilterCurrency_CheckBox";
            this.FilterCurrency_CheckBox.Size = new System.Drawing.Size(74, 19);
            this.FilterCurrency_CheckBox.TabIndex = 20;
            this.FilterCurrency_CheckBox.Text = FIELD_TYPE_CURRENCY;
            this.Main_ToolTip.SetToolTip(this.FilterCurrency_CheckBox, "$");
            this.FilterCurrency_CheckBox.UseVisualStyleBackColor = true;
            this.FilterCurrency_CheckBox.CheckedChanged += new System.EventHandler(this.FilterCurrency_CheckBox_CheckedChanged);
            // 
            // FilterCustom_TextBox
            // 
            this.ICROCR_TableLayoutPanel.SetColumnSpan(this.FilterCustom_TextBox, 4);
            this.FilterCustom_TextBox.Enabled = false;
            this.FilterCustom_TextBox.Location = new System.Drawing.Point(254, 163);
            this.FilterCustom_TextBox.Name = "FilterCustom_TextBox";
            this.FilterCustom_TextBox.Size = new System.Drawing.Size(394, 21);
            this.FilterCustom_TextBox.TabIndex = 24;
            this.Main_ToolTip.SetToolTip(this.FilterCustom_TextBox, "List of characters to be allowed");
            // 
            // FilterDigits_CheckBox
            // 
            this.FilterDigits_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FilterDigits_CheckBox.AutoSize = true;
            this.FilterDigits_CheckBox.Location = new System.Drawing.Point(254, 138);
            this.FilterDigits_CheckBox.Name = "FilterDigits_CheckBox";
            this.FilterDigits_CheckBox.Size = new System.Drawing.Size(57, 19);
            this.FilterDigits_CheckBox.TabIndex = 21;
            this.FilterDigits_CheckBox.Text = "Digits";
            this.Main_ToolTip.SetToolTip(this.FilterDigits_CheckBox, "0 1 2 3 4 5 6 7 8 9");
            this.FilterDigits_CheckBox.UseVisualStyleBackColor = true;
            this.FilterDigits_CheckBox.CheckedChanged += new System.EventHandler(this.FilterDigits_CheckBox_CheckedChanged);
            // 
            // FilterAll_CheckBox
            // 
            this.FilterAll_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FilterAll_CheckBox.AutoSize = true;
            this.FilterAll_CheckBox.Location = new System.Drawing.Point(380, 138);
            this.FilterAll_CheckBox.Name = "FilterAll_CheckBox";
            this.FilterAll_CheckBox.Size = new System.Drawing.Size(39, 19);
            this.FilterAll_CheckBox.TabIndex = 22;
            this.FilterAll_CheckBox.Text = "All";
            this.Main_ToolTip.SetToolTip(this.FilterAll_CheckBox, "All characters");
            this.FilterAll_CheckBox.UseVisualStyleBackColor = true;
            this.FilterAll_CheckBox.CheckedChanged += new System.EventHandler(this.FilterAll_CheckBox_CheckedChanged);
            // 
            // RecognitionFieldType_Label
            // 
            this.RecognitionFieldType_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RecognitionFieldType_Label.AutoSize = true;
            this.RecognitionFieldType_Label.Location = new System.Drawing.Point(3, 194);
            this.RecognitionFieldType_Label.Name = "RecognitionFieldType_Label";
            this.RecognitionFieldType_Label.Size = new System.Drawing.Size(66, 15);
            this.RecognitionFieldType_Label.TabIndex = 25;
            this.RecognitionFieldType_Label.Text = "Field Type:";
            // 
            // RecognitionFieldType_ComboBox
            // 
            this.RecognitionFieldType_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RecognitionFieldType_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecognitionFieldType_ComboBox.FormattingEnabled = true;
            this.RecognitionFieldType_ComboBox.Location = new System.Drawing.Point(90, 190);
            this.RecognitionFieldType_ComboBox.Name = "RecognitionFieldType_ComboBox";
            this.RecognitionFieldType_ComboBox.Size = new System.Drawing.Size(158, 23);
            this.RecognitionFieldType_ComboBox.TabIndex = 26;
            this.Main_ToolTip.SetToolTip(this.RecognitionFieldType_ComboBox, "Select appropriate option for improved recognition results on common field types" +
        "");
            this.RecognitionFieldType_ComboBox.SelectedIndexChanged += new System.EventHandler(this.RecognitionFieldType_ComboBox_SelectedIndexChanged);
            // 
            // RecognitionFieldTypeRegex_TextBox
            // 
            this.ICROCR_TableLayoutPanel.SetColumnSpan(this.RecognitionFieldTypeRegex_TextBox, 5);
            this.RecognitionFieldTypeRegex_TextBox.Location = new System.Drawing.Point(254, 190);
            this.RecognitionFieldTypeRegex_TextBox.Name = "RecognitionFieldTypeRegex_TextBox";
            this.RecognitionFieldTypeRegex_TextBox.Size = new System.Drawing.Size(397, 21);
            this.RecognitionFieldTypeRegex_TextBox.TabIndex = 27;
            this.Main_ToolTip.SetToolTip(this.RecognitionFieldTypeRegex_TextBox, "Enter a regular expression to validate against during field recognition");
            this.RecognitionFieldTypeRegex_TextBox.Visible = false;
            // 
            // Discovery_TabPage
            // 
            this.Discovery_TabPage.Controls.Add(this.Discovery_GroupBox);
            this.Discovery_TabPage.Location = new System.Drawing.Point(4, 24);
            this.Discovery_TabPage.Name = "Discovery_TabPage";
            this.Discovery_TabPage.Size = new System.Drawing.Size(758, 333);
            this.Discovery_TabPage.TabIndex = 3;
            this.Discovery_TabPage.Text = DISCOVERY_TAB_NAME;
            this.Discovery_TabPage.UseVisualStyleBackColor = true;
            // 
            // Discovery_GroupBox
            // 
            this.Discovery_GroupBox.AutoSize = true;
            this.Discovery_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Discovery_GroupBox.Controls.Add(this.Discovery_TableLayoutPanel);
            this.Discovery_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Discovery_GroupBox.Location = new System.Drawing.Point(0, 0);
            this.Discovery_GroupBox.Name = "Discovery_GroupBox";
            this.Discovery_GroupBox.Size = new System.Drawing.Size(758, 333);
            this.Discovery_GroupBox.TabIndex = 6;
            this.Discovery_GroupBox.TabStop = false;
            this.Discovery_GroupBox.Text = DISCOVERY_TAB_NAME;
            // 
            // Discovery_TableLayoutPanel
            // 
            this.Discovery_TableLayoutPanel.AutoScroll = true;
            this.Discovery_TableLayoutPanel.ColumnCount = 5;
            this.Discovery_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Discovery_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Discovery_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        }
    }
}
