namespace GalmeVik.Dialogs {

    partial class Job_Form {      
        private void InitializeComponentPart5()
        {
            this.EnhanceSettings_Frame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EnhanceSettings_Frame.Location = new System.Drawing.Point(3, 62);
            this.EnhanceSettings_Frame.Name = "EnhanceSettings_Frame";
            this.EnhanceSettings_Frame.Size = new System.Drawing.Size(696, 381);
            this.EnhanceSettings_Frame.TabIndex = 5;
            this.EnhanceSettings_Frame.TabStop = false;
            this.EnhanceSettings_Frame.Text = "Enhancements";
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel8);
            this.flowLayoutPanel11.Controls.Add(this.EnhanceRow5_FlowLayoutPanel);
            this.flowLayoutPanel11.Controls.Add(this.tableLayoutPanel9);
            this.flowLayoutPanel11.Controls.Add(this.EnhanceRow8_FlowLayoutPanel);
            this.flowLayoutPanel11.Controls.Add(this.EnhanceRow9_FlowLayoutPanel);
            this.flowLayoutPanel11.Controls.Add(this.EnhanceRow10_FlowLayoutPanel);
            this.flowLayoutPanel11.Controls.Add(this.EnhanceRow11_FlowLayoutPanel);
            this.flowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(690, 361);
            this.flowLayoutPanel11.TabIndex = 70;
            this.flowLayoutPanel11.WrapContents = false;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.ColumnCount = 4;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.EnhanceRow1_FlowLayoutPanel, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.CropBorderPixels_UpDown, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.CropBorderPixels_Label, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.CropBorder_CheckBox, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.EraseBorder_CheckBox, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.EraseBorderPixels_Label, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.EraseBorderPixels_UpDown, 2, 2);
            this.tableLayoutPanel8.Controls.Add(this.EnhanceRow2_FlowLayoutPanel, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.MinBorderFillPercent_Label, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.MinBorderFillPercent_NumericUpDown, 2, 1);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 4;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(686, 100);
            this.tableLayoutPanel8.TabIndex = 70;
            // 
            // EnhanceRow1_FlowLayoutPanel
            // 
            this.EnhanceRow1_FlowLayoutPanel.AutoSize = true;
            this.EnhanceRow1_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EnhanceRow1_FlowLayoutPanel.Controls.Add(this.Rotate_Label);
            this.EnhanceRow1_FlowLayoutPanel.Controls.Add(this.Rotate_Combo);
            this.EnhanceRow1_FlowLayoutPanel.Controls.Add(this.RotatePagesAdvancedAll_Radio);
            this.EnhanceRow1_FlowLayoutPanel.Controls.Add(this.RotatePagesAdvancedFPO_Radio);
            this.EnhanceRow1_FlowLayoutPanel.Controls.Add(this.RotatePagesAdvancedFOP_Radio);
            this.EnhanceRow1_FlowLayoutPanel.Controls.Add(this.RotateFirstPageCount_UpDown);
            this.EnhanceRow1_FlowLayoutPanel.Controls.Add(this.UseAutoRotateEnhanced_CheckBox);
            this.EnhanceRow1_FlowLayoutPanel.Location = new System.Drawing.Point(241, 0);
            this.EnhanceRow1_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EnhanceRow1_FlowLayoutPanel.Name = "EnhanceRow1_FlowLayoutPanel";
            this.tableLayoutPanel8.SetRowSpan(this.EnhanceRow1_FlowLayoutPanel, 3);
            this.EnhanceRow1_FlowLayoutPanel.Size = new System.Drawing.Size(336, 48);
            this.EnhanceRow1_FlowLayoutPanel.TabIndex = 61;
            // 
            // Rotate_Label
            // 
            this.Rotate_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Rotate_Label.AutoSize = true;
            this.Rotate_Label.Location = new System.Drawing.Point(6, 4);
            this.Rotate_Label.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.Rotate_Label.Name = "Rotate_Label";
            this.Rotate_Label.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Rotate_Label.Size = new System.Drawing.Size(43, 19);
            this.Rotate_Label.TabIndex = 20;
            this.Rotate_Label.Text = "Rotate";
            // 
            // CropBorderPixels_Label
            // 
            this.CropBorderPixels_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CropBorderPixels_Label.AutoSize = true;
            this.CropBorderPixels_Label.Location = new System.Drawing.Point(100, 4);
            this.CropBorderPixels_Label.Margin = new System.Windows.Forms.Padding(1);
            this.CropBorderPixels_Label.Name = "CropBorderPixels_Label";
            this.CropBorderPixels_Label.Size = new System.Drawing.Size(74, 15);
            this.CropBorderPixels_Label.TabIndex = 2;
            this.CropBorderPixels_Label.Text = "No. of pixels";
            // 
            // EraseBorderPixels_Label
            // 
            this.EraseBorderPixels_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EraseBorderPixels_Label.AutoSize = true;
            this.EraseBorderPixels_Label.Location = new System.Drawing.Point(100, 54);
            this.EraseBorderPixels_Label.Margin = new System.Windows.Forms.Padding(1);
            this.EraseBorderPixels_Label.Name = "EraseBorderPixels_Label";
            this.EraseBorderPixels_Label.Size = new System.Drawing.Size(74, 15);
            this.EraseBorderPixels_Label.TabIndex = 3;
            this.EraseBorderPixels_Label.Text = "No. of pixels";
            // 
            // EnhanceRow2_FlowLayoutPanel
            // 
            this.EnhanceRow2_FlowLayoutPanel.AutoSize = true;
            this.EnhanceRow2_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel8.SetColumnSpan(this.EnhanceRow2_FlowLayoutPanel, 4);
            this.EnhanceRow2_FlowLayoutPanel.Controls.Add(this.Binarise_Label);
            this.EnhanceRow2_FlowLayoutPanel.Controls.Add(this.Binarise_Combo);
            this.EnhanceRow2_FlowLayoutPanel.Controls.Add(this.AutoBinariseThreshold_Label);
            this.EnhanceRow2_FlowLayoutPanel.Controls.Add(this.AutoBinariseThreshold_UpDown);
            this.EnhanceRow2_FlowLayoutPanel.Location = new System.Drawing.Point(0, 73);
            this.EnhanceRow2_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EnhanceRow2_FlowLayoutPanel.Name = "EnhanceRow2_FlowLayoutPanel";
            this.EnhanceRow2_FlowLayoutPanel.Size = new System.Drawing.Size(268, 27);
            this.EnhanceRow2_FlowLayoutPanel.TabIndex = 62;
            this.EnhanceRow2_FlowLayoutPanel.WrapContents = false;
            // 
            // Binarise_Label
            // 
            this.Binarise_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Binarise_Label.AutoSize = true;
            this.Binarise_Label.Location = new System.Drawing.Point(6, 4);
            this.Binarise_Label.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.Binarise_Label.Name = "Binarise_Label";
            this.Binarise_Label.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Binarise_Label.Size = new System.Drawing.Size(52, 19);
            this.Binarise_Label.TabIndex = 26;
            this.Binarise_Label.Text = "Binarise";
            // 
            // AutoBinariseThreshold_Label
            // 
            this.AutoBinariseThreshold_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AutoBinariseThreshold_Label.AutoSize = true;
            this.AutoBinariseThreshold_Label.Location = new System.Drawing.Point(140, 4);
            this.AutoBinariseThreshold_Label.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.AutoBinariseThreshold_Label.Name = "AutoBinariseThreshold_Label";
            this.AutoBinariseThreshold_Label.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.AutoBinariseThreshold_Label.Size = new System.Drawing.Size(62, 19);
            this.AutoBinariseThreshold_Label.TabIndex = 29;
            this.AutoBinariseThreshold_Label.Text = "Threshold";
            // 
            // MinBorderFillPercent_Label
            // 
            this.MinBorderFillPercent_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.MinBorderFillPercent_Label.AutoSize = true;
            this.tableLayoutPanel8.SetColumnSpan(this.MinBorderFillPercent_Label, 2);
            this.MinBorderFillPercent_Label.Location = new System.Drawing.Point(39, 29);
            this.MinBorderFillPercent_Label.Name = "MinBorderFillPercent_Label";
            this.MinBorderFillPercent_Label.Size = new System.Drawing.Size(133, 15);
            this.MinBorderFillPercent_Label.TabIndex = 63;
            this.MinBorderFillPercent_Label.Text = "Minimum Border Fill %";
            // 
            // EnhanceRow5_FlowLayoutPanel
            // 
            this.EnhanceRow5_FlowLayoutPanel.AutoSize = true;
            this.EnhanceRow5_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EnhanceRow5_FlowLayoutPanel.Controls.Add(this.DeskewType_Label);
            this.EnhanceRow5_FlowLayoutPanel.Controls.Add(this.DeskewType_Combo);
            this.EnhanceRow5_FlowLayoutPanel.Controls.Add(this.AdjustBrightness_Label);
            this.EnhanceRow5_FlowLayoutPanel.Controls.Add(this.AdjustBrightness_UpDown);
            this.EnhanceRow5_FlowLayoutPanel.Location = new System.Drawing.Point(2, 106);
            this.EnhanceRow5_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.EnhanceRow5_FlowLayoutPanel.Name = "EnhanceRow5_FlowLayoutPanel";
            this.EnhanceRow5_FlowLayoutPanel.Size = new System.Drawing.Size(342, 27);
            this.EnhanceRow5_FlowLayoutPanel.TabIndex = 63;
            this.EnhanceRow5_FlowLayoutPanel.WrapContents = false;
            // 
            // DeskewType_Label
            // 
            this.DeskewType_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DeskewType_Label.AutoSize = true;
            this.DeskewType_Label.Location = new System.Drawing.Point(1, 6);
            this.DeskewType_Label.Margin = new System.Windows.Forms.Padding(1);
            this.DeskewType_Label.Name = "DeskewType_Label";
            this.DeskewType_Label.Size = new System.Drawing.Size(51, 15);
            this.DeskewType_Label.TabIndex = 6;
            this.DeskewType_Label.Text = "Deskew";
            // 
            // AdjustBrightness_Label
            // 
            this.AdjustBrightness_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AdjustBrightness_Label.AutoSize = true;
            this.AdjustBrightness_Label.Location = new System.Drawing.Point(224, 6);
            this.AdjustBrightness_Label.Margin = new System.Windows.Forms.Padding(1);
            this.AdjustBrightness_Label.Name = "AdjustBrightness_Label";
            this.AdjustBrightness_Label.Size = new System.Drawing.Size(65, 15);
            this.AdjustBrightness_Label.TabIndex = 43;
            this.AdjustBrightness_Label.Text = "Brightness";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Controls.Add(this.Despeckle3_CheckBox, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.Despeckle1_CheckBox, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.DespeckleBitonalImagesOnly_CheckBox, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.Negate_CheckBox, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.Resize_CheckBox, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.RemoveExtraSeparators_CheckBox, 2, 1);
            this.tableLayoutPanel9.Controls.Add(this.EnhanceRow7_FlowLayoutPanel, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.Mirror_CheckBox, 1, 1);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(2, 137);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 3;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.Size = new System.Drawing.Size(397, 70);
            this.tableLayoutPanel9.TabIndex = 71;
            // 
            // EnhanceRow7_FlowLayoutPanel
            // 
            this.EnhanceRow7_FlowLayoutPanel.AutoSize = true;
            this.EnhanceRow7_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel9.SetColumnSpan(this.EnhanceRow7_FlowLayoutPanel, 2);
            this.EnhanceRow7_FlowLayoutPanel.Controls.Add(this.ResizeImageSettings_Button);
            this.EnhanceRow7_FlowLayoutPanel.Controls.Add(this.ResizeSettings_Label);
            this.EnhanceRow7_FlowLayoutPanel.Location = new System.Drawing.Point(110, 41);
            this.EnhanceRow7_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.EnhanceRow7_FlowLayoutPanel.Name = "EnhanceRow7_FlowLayoutPanel";
            this.EnhanceRow7_FlowLayoutPanel.Size = new System.Drawing.Size(278, 29);
            this.EnhanceRow7_FlowLayoutPanel.TabIndex = 65;
            this.EnhanceRow7_FlowLayoutPanel.WrapContents = false;
            // 
            // ResizeSettings_Label
            // 
            this.ResizeSettings_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ResizeSettings_Label.AutoSize = true;
            this.ResizeSettings_Label.Location = new System.Drawing.Point(123, 7);
            this.ResizeSettings_Label.Name = "ResizeSettings_Label";
            this.ResizeSettings_Label.Size = new System.Drawing.Size(152, 15);
            this.ResizeSettings_Label.TabIndex = 31;
            this.ResizeSettings_Label.Text = "(Resize settings summary)";
            // 
            // EnhanceRow8_FlowLayoutPanel
            // 
            this.EnhanceRow8_FlowLayoutPanel.AutoSize = true;
            this.EnhanceRow8_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EnhanceRow8_FlowLayoutPanel.Controls.Add(this.DeleteBlankPages_CheckBox);
            this.EnhanceRow8_FlowLayoutPanel.Controls.Add(this.ImproveBlankColouredPageDeletion_CheckBox);
            this.EnhanceRow8_FlowLayoutPanel.Location = new System.Drawing.Point(2, 211);
            this.EnhanceRow8_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.EnhanceRow8_FlowLayoutPanel.Name = "EnhanceRow8_FlowLayoutPanel";
            this.EnhanceRow8_FlowLayoutPanel.Size = new System.Drawing.Size(346, 21);
            this.EnhanceRow8_FlowLayoutPanel.TabIndex = 66;
            this.EnhanceRow8_FlowLayoutPanel.WrapContents = false;
            // 
            // ImproveBlankColouredPageDeletion_CheckBox
            // 
            this.ImproveBlankColouredPageDeletion_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ImproveBlankColouredPageDeletion_CheckBox.AutoSize = true;
            this.ImproveBlankColouredPageDeletion_CheckBox.Location = new System.Drawing.Point(135, 1);
            this.ImproveBlankColouredPageDeletion_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            this.ImproveBlankColouredPageDeletion_CheckBox.Name = "ImproveBlankColouredPageDeletion_CheckBox";
            this.ImproveBlankColouredPageDeletion_CheckBox.Size = new System.Drawing.Size(210, 19);
            this.ImproveBlankColouredPageDeletion_CheckBox.TabIndex = 50;
            this.ImproveBlankColouredPageDeletion_CheckBox.Text = "Also delete empty coloured pages";
            this.ImproveBlankColouredPageDeletion_CheckBox.UseVisualStyleBackColor = true;
            // 
            // EnhanceRow9_FlowLayoutPanel
            // 
            this.EnhanceRow9_FlowLayoutPanel.AutoSize = true;
            this.EnhanceRow9_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EnhanceRow9_FlowLayoutPanel.Controls.Add(this.WhiteAreaPercent_Label);
            this.EnhanceRow9_FlowLayoutPanel.Controls.Add(this.BlankPageWhitePercent_UpDown);
            this.EnhanceRow9_FlowLayoutPanel.Controls.Add(this.VAreaPercent_Label);
            this.EnhanceRow9_FlowLayoutPanel.Controls.Add(this.BlankPageVerticalAreaPercent_UpDown);
            this.EnhanceRow9_FlowLayoutPanel.Controls.Add(this.HAreaPercent_Label);
            this.EnhanceRow9_FlowLayoutPanel.Controls.Add(this.BlankPageHorizontalAreaPercent_UpDown);
            this.EnhanceRow9_FlowLayoutPanel.Location = new System.Drawing.Point(30, 236);
            this.EnhanceRow9_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(30, 2, 2, 2);
            this.EnhanceRow9_FlowLayoutPanel.Name = "EnhanceRow9_FlowLayoutPanel";
            this.EnhanceRow9_FlowLayoutPanel.Size = new System.Drawing.Size(417, 23);
            this.EnhanceRow9_FlowLayoutPanel.TabIndex = 67;
            this.EnhanceRow9_FlowLayoutPanel.WrapContents = false;
            // 
            // WhiteAreaPercent_Label
            // 
            this.WhiteAreaPercent_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.WhiteAreaPercent_Label.AutoSize = true;
            this.WhiteAreaPercent_Label.Location = new System.Drawing.Point(1, 4);
            this.WhiteAreaPercent_Label.Margin = new System.Windows.Forms.Padding(1);
            this.WhiteAreaPercent_Label.Name = "WhiteAreaPercent_Label";
            this.WhiteAreaPercent_Label.Size = new System.Drawing.Size(52, 15);
            this.WhiteAreaPercent_Label.TabIndex = 18;
            this.WhiteAreaPercent_Label.Text = "White %";
            // 
            // VAreaPercent_Label
            // 
            this.VAreaPercent_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.VAreaPercent_Label.AutoSize = true;
            this.VAreaPercent_Label.Location = new System.Drawing.Point(110, 4);
            this.VAreaPercent_Label.Margin = new System.Windows.Forms.Padding(1);
            this.VAreaPercent_Label.Name = "VAreaPercent_Label";
            this.VAreaPercent_Label.Size = new System.Drawing.Size(89, 15);
            this.VAreaPercent_Label.TabIndex = 16;
            this.VAreaPercent_Label.Text = "Vertical area %";
            // 
            // HAreaPercent_Label
            // 
            this.HAreaPercent_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.HAreaPercent_Label.AutoSize = true;
            this.HAreaPercent_Label.Location = new System.Drawing.Point(256, 4);
            this.HAreaPercent_Label.Margin = new System.Windows.Forms.Padding(1);
            this.HAreaPercent_Label.Name = "HAreaPercent_Label";
            this.HAreaPercent_Label.Size = new System.Drawing.Size(105, 15);
            this.HAreaPercent_Label.TabIndex = 15;
            this.HAreaPercent_Label.Text = "Horizontal area %";
            // 
            // EnhanceRow10_FlowLayoutPanel
            // 
            this.EnhanceRow10_FlowLayoutPanel.AutoSize = true;
            this.EnhanceRow10_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EnhanceRow10_FlowLayoutPanel.Controls.Add(this.SplitPages_CheckBox);
            this.EnhanceRow10_FlowLayoutPanel.Controls.Add(this.SplitSettings_Button);
            this.EnhanceRow10_FlowLayoutPanel.Location = new System.Drawing.Point(2, 263);
            this.EnhanceRow10_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.EnhanceRow10_FlowLayoutPanel.Name = "EnhanceRow10_FlowLayoutPanel";
            this.EnhanceRow10_FlowLayoutPanel.Size = new System.Drawing.Size(197, 30);
            this.EnhanceRow10_FlowLayoutPanel.TabIndex = 68;
            this.EnhanceRow10_FlowLayoutPanel.WrapContents = false;
            // 
            // EnhanceRow11_FlowLayoutPanel
            // 
            this.EnhanceRow11_FlowLayoutPanel.AutoSize = true;
            this.EnhanceRow11_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EnhanceRow11_FlowLayoutPanel.Controls.Add(this.PageOrder_Label);
            this.EnhanceRow11_FlowLayoutPanel.Controls.Add(this.PageOrder_Combo);
            this.EnhanceRow11_FlowLayoutPanel.Location = new System.Drawing.Point(2, 297);
            this.EnhanceRow11_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.EnhanceRow11_FlowLayoutPanel.Name = "EnhanceRow11_FlowLayoutPanel";
            this.EnhanceRow11_FlowLayoutPanel.Size = new System.Drawing.Size(381, 27);
            this.EnhanceRow11_FlowLayoutPanel.TabIndex = 69;
            this.EnhanceRow11_FlowLayoutPanel.WrapContents = false;
            // 
            // PageOrder_Label
            // 
            this.PageOrder_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PageOrder_Label.AutoSize = true;
            this.PageOrder_Label.Location = new System.Drawing.Point(1, 6);
            this.PageOrder_Label.Margin = new System.Windows.Forms.Padding(1);
            this.PageOrder_Label.Name = "PageOrder_Label";
            this.PageOrder_Label.Size = new System.Drawing.Size(193, 15);
            this.PageOrder_Label.TabIndex = 34;
            this.PageOrder_Label.Text = "Re-order pages using this method";
            // 
            // EnhanceSettingsFrame_Table
            // 
            this.EnhanceSettingsFrame_Table.AutoSize = true;
            this.EnhanceSettingsFrame_Table.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EnhanceSettingsFrame_Table.ColumnCount = 4;
            this.EnhanceSettingsFrame_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.EnhanceSettingsFrame_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.EnhanceSettingsFrame_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.EnhanceSettingsFrame_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.EnhanceSettingsFrame_Table.Controls.Add(this.Despeckle_TableLayoutPanel, 0, 3);
            this.EnhanceSettingsFrame_Table.Controls.Add(this.SplitPages_TableLayoutPanel, 0, 6);
            this.EnhanceSettingsFrame_Table.Controls.Add(this.WhiteFill_TableLayoutPanel, 0, 5);
            this.EnhanceSettingsFrame_Table.Controls.Add(this.Deskew_TableLayoutPanel, 0, 2);
            this.EnhanceSettingsFrame_Table.Controls.Add(this.tableLayoutPanel25, 3, 0);
            this.EnhanceSettingsFrame_Table.Controls.Add(this.DeleteBlankPages_TableLayoutPanel, 0, 4);
            this.EnhanceSettingsFrame_Table.Location = new System.Drawing.Point(27, 100);
            this.EnhanceSettingsFrame_Table.Name = "EnhanceSettingsFrame_Table";
            this.EnhanceSettingsFrame_Table.RowCount = 9;
            this.EnhanceSettingsFrame_Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.EnhanceSettingsFrame_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EnhanceSettingsFrame_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EnhanceSettingsFrame_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EnhanceSettingsFrame_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EnhanceSettingsFrame_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EnhanceSettingsFrame_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EnhanceSettingsFrame_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.EnhanceSettingsFrame_Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.EnhanceSettingsFrame_Table.Size = new System.Drawing.Size(0, 0);
            this.EnhanceSettingsFrame_Table.TabIndex = 0;
            // 
            // Despeckle_TableLayoutPanel
            // 
            this.Despeckle_TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Despeckle_TableLayoutPanel.AutoSize = true;
            this.Despeckle_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Despeckle_TableLayoutPanel.ColumnCount = 3;
            this.EnhanceSettingsFrame_Table.SetColumnSpan(this.Despeckle_TableLayoutPanel, 4);
            this.Despeckle_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Despeckle_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Despeckle_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Despeckle_TableLayoutPanel.Controls.Add(this.ResizeImage_TableLayoutPanel, 2, 1);
            this.Despeckle_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Despeckle_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Despeckle_TableLayoutPanel.Name = "Despeckle_TableLayoutPanel";
            this.Despeckle_TableLayoutPanel.RowCount = 2;
            this.Despeckle_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Despeckle_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Despeckle_TableLayoutPanel.Size = new System.Drawing.Size(1, 0);
            this.Despeckle_TableLayoutPanel.TabIndex = 46;
            // 
            // ResizeImage_TableLayoutPanel
            // 
            this.ResizeImage_TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ResizeImage_TableLayoutPanel.AutoSize = true;
            this.ResizeImage_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ResizeImage_TableLayoutPanel.ColumnCount = 3;
            this.ResizeImage_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ResizeImage_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ResizeImage_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ResizeImage_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ResizeImage_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ResizeImage_TableLayoutPanel.Name = "ResizeImage_TableLayoutPanel";
            this.ResizeImage_TableLayoutPanel.RowCount = 1;
            this.ResizeImage_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ResizeImage_TableLayoutPanel.Size = new System.Drawing.Size(1, 0);
            this.ResizeImage_TableLayoutPanel.TabIndex = 60;
            // 
            // SplitPages_TableLayoutPanel
            // 
            this.SplitPages_TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SplitPages_TableLayoutPanel.AutoSize = true;
            this.SplitPages_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SplitPages_TableLayoutPanel.ColumnCount = 2;
            this.EnhanceSettingsFrame_Table.SetColumnSpan(this.SplitPages_TableLayoutPanel, 4);
            this.SplitPages_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.SplitPages_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.SplitPages_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.SplitPages_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SplitPages_TableLayoutPanel.Name = "SplitPages_TableLayoutPanel";
            this.SplitPages_TableLayoutPanel.RowCount = 1;
            this.SplitPages_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SplitPages_TableLayoutPanel.Size = new System.Drawing.Size(1, 0);
            this.SplitPages_TableLayoutPanel.TabIndex = 55;
            // 
            // WhiteFill_TableLayoutPanel
            // 
            this.WhiteFill_TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.WhiteFill_TableLayoutPanel.AutoSize = true;
            this.WhiteFill_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.WhiteFill_TableLayoutPanel.ColumnCount = 6;
            this.EnhanceSettingsFrame_Table.SetColumnSpan(this.WhiteFill_TableLayoutPanel, 4);
            this.WhiteFill_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.WhiteFill_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.WhiteFill_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.WhiteFill_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.WhiteFill_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.WhiteFill_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.WhiteFill_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.WhiteFill_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.WhiteFill_TableLayoutPanel.Name = "WhiteFill_TableLayoutPanel";
            this.WhiteFill_TableLayoutPanel.RowCount = 1;
            this.WhiteFill_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.WhiteFill_TableLayoutPanel.Size = new System.Drawing.Size(1, 0);
            this.WhiteFill_TableLayoutPanel.TabIndex = 56;
            // 
            // Deskew_TableLayoutPanel
            // 
            this.Deskew_TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Deskew_TableLayoutPanel.AutoSize = true;
            this.Deskew_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Deskew_TableLayoutPanel.ColumnCount = 2;
            this.EnhanceSettingsFrame_Table.SetColumnSpan(this.Deskew_TableLayoutPanel, 4);
            this.Deskew_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Deskew_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Deskew_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Deskew_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Deskew_TableLayoutPanel.Name = "Deskew_TableLayoutPanel";
            this.Deskew_TableLayoutPanel.RowCount = 1;
            this.Deskew_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Deskew_TableLayoutPanel.Size = new System.Drawing.Size(1, 0);
            this.Deskew_TableLayoutPanel.TabIndex = 57;
            // 
            // tableLayoutPanel25
            // 
            this.tableLayoutPanel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel25.AutoSize = true;
            this.tableLayoutPanel25.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel25.ColumnCount = 6;
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel25.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel25.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            this.tableLayoutPanel25.RowCount = 1;
            this.tableLayoutPanel25.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel25.Size = new System.Drawing.Size(1, 0);
            this.tableLayoutPanel25.TabIndex = 59;
            // 
            // DeleteBlankPages_TableLayoutPanel
            // 
            this.DeleteBlankPages_TableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteBlankPages_TableLayoutPanel.AutoSize = true;
            this.DeleteBlankPages_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DeleteBlankPages_TableLayoutPanel.ColumnCount = 2;
            this.EnhanceSettingsFrame_Table.SetColumnSpan(this.DeleteBlankPages_TableLayoutPanel, 4);
            this.DeleteBlankPages_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DeleteBlankPages_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DeleteBlankPages_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.DeleteBlankPages_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DeleteBlankPages_TableLayoutPanel.Name = "DeleteBlankPages_TableLayoutPanel";
            this.DeleteBlankPages_TableLayoutPanel.RowCount = 1;
            this.DeleteBlankPages_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DeleteBlankPages_TableLayoutPanel.Size = new System.Drawing.Size(1, 0);
            this.DeleteBlankPages_TableLayoutPanel.TabIndex = 60;
            // 
            // flowLayoutPanel35
            // 
            this.flowLayoutPanel35.AutoSize = true;
            this.flowLayoutPanel35.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel35.Location = new System.Drawing.Point(674, 274);
            this.flowLayoutPanel35.Name = "flowLayoutPanel35";
            this.flowLayoutPanel35.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel35.TabIndex = 49;
            this.flowLayoutPanel35.WrapContents = false;
            // 
            // Profile_Tab
            // 
            this.Profile_Tab.BackColor = System.Drawing.SystemColors.Control;
            this.Profile_Tab.Controls.Add(this.Profiling_TableLayoutPanel);
            this.Profile_Tab.Location = new System.Drawing.Point(4, 24);
            this.Profile_Tab.Name = "Profile_Tab";
            this.Profile_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Profile_Tab.Size = new System.Drawing.Size(708, 452);
            this.Profile_Tab.TabIndex = 3;
            this.Profile_Tab.Text = "Profiling";
            this.Profile_Tab.Enter += new System.EventHandler(this.Profile_Tab_Enter);
            // 
            // Profiling_TableLayoutPanel
            // 
            this.Profiling_TableLayoutPanel.AutoSize = true;
            this.Profiling_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Profiling_TableLayoutPanel.ColumnCount = 2;
            this.Profiling_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Profiling_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Profiling_TableLayoutPanel.Controls.Add(this.tableLayoutPanel5, 0, 3);
            this.Profiling_TableLayoutPanel.Controls.Add(this.AutoStartProfiling_Frame, 0, 2);
            this.Profiling_TableLayoutPanel.Controls.Add(this.UseBatchScanning_CheckBox, 0, 0);
            this.Profiling_TableLayoutPanel.Controls.Add(this.BatchDetection_Frame, 0, 1);
            this.Profiling_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Profiling_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.Profiling_TableLayoutPanel.Name = "Profiling_TableLayoutPanel";
            this.Profiling_TableLayoutPanel.RowCount = 4;
            this.Profiling_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Profiling_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Profiling_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Profiling_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Profiling_TableLayoutPanel.Size = new System.Drawing.Size(702, 446);
            this.Profiling_TableLayoutPanel.TabIndex = 24;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.Profiling_TableLayoutPanel.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.UseAutoProfiling_CheckBox, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.SuppressProfileMessages_CheckBox, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.EnableMarkupToolsDuringProfiling_CheckBox, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.Disable_Frame, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.ShowJobTypeInKFIRouteList_CheckBox, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.CombineDocuments_CheckBox, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.ForceQA_CheckBox, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.ReturnToJobForm_CheckBox, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel10, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.UpdateAuditDatabase_CheckBox, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.ProfileTabAlert_Label, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel9, 0, 4);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 184);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 7;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(696, 259);
            this.tableLayoutPanel5.TabIndex = 21;
            // 
            // Disable_Frame
            // 
            this.Disable_Frame.AutoSize = true;
            this.Disable_Frame.Controls.Add(this.ProfileTabDisabling_Table);
            this.Disable_Frame.Location = new System.Drawing.Point(462, 2);
            this.Disable_Frame.Margin = new System.Windows.Forms.Padding(2);
            this.Disable_Frame.Name = "Disable_Frame";
            this.Disable_Frame.Padding = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.tableLayoutPanel5.SetRowSpan(this.Disable_Frame, 5);
            this.Disable_Frame.Size = new System.Drawing.Size(93, 91);
            this.Disable_Frame.TabIndex = 15;
            this.Disable_Frame.TabStop = false;
            this.Disable_Frame.Text = "Disable";
            // 
            // ProfileTabDisabling_Table
            // 
            this.ProfileTabDisabling_Table.AutoSize = true;
            this.ProfileTabDisabling_Table.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ProfileTabDisabling_Table.ColumnCount = 1;
            this.ProfileTabDisabling_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ProfileTabDisabling_Table.Controls.Add(this.DisableSave_CheckBox, 0, 2);
            this.ProfileTabDisabling_Table.Controls.Add(this.DisablePrint_CheckBox, 0, 1);
            this.ProfileTabDisabling_Table.Controls.Add(this.DisableDelete_CheckBox, 0, 0);
            this.ProfileTabDisabling_Table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProfileTabDisabling_Table.Location = new System.Drawing.Point(3, 17);
            this.ProfileTabDisabling_Table.Margin = new System.Windows.Forms.Padding(0);
            this.ProfileTabDisabling_Table.Name = "ProfileTabDisabling_Table";
            this.ProfileTabDisabling_Table.Padding = new System.Windows.Forms.Padding(1);
            this.ProfileTabDisabling_Table.RowCount = 3;
            this.ProfileTabDisabling_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ProfileTabDisabling_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ProfileTabDisabling_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ProfileTabDisabling_Table.Size = new System.Drawing.Size(78, 71);
            this.ProfileTabDisabling_Table.TabIndex = 0;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.SetColumnSpan(this.flowLayoutPanel10, 3);
            this.flowLayoutPanel10.Controls.Add(this.ViewerEnhancementProfile_Label);
            this.flowLayoutPanel10.Controls.Add(this.ViewerEnhancementProfile_Combo);
            this.flowLayoutPanel10.Controls.Add(this.ViewerEnhancementProfile_Link);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(2, 124);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(2);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(692, 36);
            this.flowLayoutPanel10.TabIndex = 22;
            this.flowLayoutPanel10.WrapContents = false;
            // 
            // ViewerEnhancementProfile_Label
            // 
            this.ViewerEnhancementProfile_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ViewerEnhancementProfile_Label.AutoSize = true;
            this.ViewerEnhancementProfile_Label.Location = new System.Drawing.Point(3, 7);
            this.ViewerEnhancementProfile_Label.Name = "ViewerEnhancementProfile_Label";
            this.ViewerEnhancementProfile_Label.Size = new System.Drawing.Size(160, 15);
            this.ViewerEnhancementProfile_Label.TabIndex = 21;
            this.ViewerEnhancementProfile_Label.Text = "Viewer enhancement profile";
            this.ViewerEnhancementProfile_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProfileTabAlert_Label
            // 
            this.ProfileTabAlert_Label.AutoSize = true;
            this.ProfileTabAlert_Label.ForeColor = System.Drawing.Color.Red;
            this.ProfileTabAlert_Label.Location = new System.Drawing.Point(0, 162);
            this.ProfileTabAlert_Label.Margin = new System.Windows.Forms.Padding(0);
            this.ProfileTabAlert_Label.Name = "ProfileTabAlert_Label";
            this.ProfileTabAlert_Label.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ProfileTabAlert_Label.Size = new System.Drawing.Size(129, 18);
            this.ProfileTabAlert_Label.TabIndex = 10;
            this.ProfileTabAlert_Label.Text = ENABLED_FOR_EVALUATION_MSG;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.SetColumnSpan(this.flowLayoutPanel9, 3);
            this.flowLayoutPanel9.Controls.Add(this.RunAuditReport_CheckBox);
            this.flowLayoutPanel9.Controls.Add(this.Reports_Combo);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 95);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(696, 27);
            this.flowLayoutPanel9.TabIndex = 16;
            this.flowLayoutPanel9.WrapContents = false;
            // 
            // AutoStartProfiling_Frame
            // 
            this.AutoStartProfiling_Frame.AutoSize = true;
            this.AutoStartProfiling_Frame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Profiling_TableLayoutPanel.SetColumnSpan(this.AutoStartProfiling_Frame, 2);
            this.AutoStartProfiling_Frame.Controls.Add(this.flowLayoutPanel30);
            this.AutoStartProfiling_Frame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AutoStartProfiling_Frame.Location = new System.Drawing.Point(3, 129);
            this.AutoStartProfiling_Frame.Name = "AutoStartProfiling_Frame";
            this.AutoStartProfiling_Frame.Size = new System.Drawing.Size(696, 49);
            this.AutoStartProfiling_Frame.TabIndex = 22;
            this.AutoStartProfiling_Frame.TabStop = false;
            this.AutoStartProfiling_Frame.Text = "Automatically start profiling first document when";
            // 
            // flowLayoutPanel30
            // 
            this.flowLayoutPanel30.AutoSize = true;
            this.flowLayoutPanel30.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel30.Controls.Add(this.AutoProfileOnScan_CheckBox);
            this.flowLayoutPanel30.Controls.Add(this.AutoProfileDisabled_Label);
            this.flowLayoutPanel30.Controls.Add(this.AutoProfileOnImportFile_CheckBox);
            this.flowLayoutPanel30.Controls.Add(this.AutoProfileOnImportFolder_CheckBox);
            this.flowLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel30.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel30.Name = "flowLayoutPanel30";
            this.flowLayoutPanel30.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel30.Size = new System.Drawing.Size(690, 29);
            this.flowLayoutPanel30.TabIndex = 0;
            this.flowLayoutPanel30.WrapContents = false;
            // 
            // BatchDetection_Frame
            // 
            this.BatchDetection_Frame.AutoSize = true;
            this.BatchDetection_Frame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Profiling_TableLayoutPanel.SetColumnSpan(this.BatchDetection_Frame, 2);
            this.BatchDetection_Frame.Controls.Add(this.BatchDetectionSettings_TableLayoutPanel);
            this.BatchDetection_Frame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BatchDetection_Frame.Location = new System.Drawing.Point(3, 28);
            this.BatchDetection_Frame.Name = "BatchDetection_Frame";
            this.BatchDetection_Frame.Size = new System.Drawing.Size(696, 95);
            this.BatchDetection_Frame.TabIndex = 5;
            this.BatchDetection_Frame.TabStop = false;
            this.BatchDetection_Frame.Text = "Batch document detection methods";
            // 
            // BatchDetectionSettings_TableLayoutPanel
            // 
            this.BatchDetectionSettings_TableLayoutPanel.AutoSize = true;
            this.BatchDetectionSettings_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BatchDetectionSettings_TableLayoutPanel.ColumnCount = 4;
            this.BatchDetectionSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BatchDetectionSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BatchDetectionSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BatchDetectionSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BatchDetectionSettings_TableLayoutPanel.Controls.Add(this.BarcodeSettings_TableLayoutPanel, 2, 1);
            this.BatchDetectionSettings_TableLayoutPanel.Controls.Add(this.BatchDocFixedPageCount_Radio, 1, 0);
            this.BatchDetectionSettings_TableLayoutPanel.Controls.Add(this.BatchDocSeparatorPages_Radio, 0, 0);
            this.BatchDetectionSettings_TableLayoutPanel.Controls.Add(this.BatchDocBarcode_Radio, 2, 0);
            this.BatchDetectionSettings_TableLayoutPanel.Controls.Add(this.BatchDocFormsRecognition_Radio, 3, 0);
            this.BatchDetectionSettings_TableLayoutPanel.Controls.Add(this.SeparatorSettings_TableLayoutPanel, 0, 1);
            this.BatchDetectionSettings_TableLayoutPanel.Controls.Add(this.tableLayoutPanel10, 1, 1);
            this.BatchDetectionSettings_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BatchDetectionSettings_TableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.BatchDetectionSettings_TableLayoutPanel.Name = "BatchDetectionSettings_TableLayoutPanel";
            this.BatchDetectionSettings_TableLayoutPanel.RowCount = 2;
            this.BatchDetectionSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BatchDetectionSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BatchDetectionSettings_TableLayoutPanel.Size = new System.Drawing.Size(690, 75);
            this.BatchDetectionSettings_TableLayoutPanel.TabIndex = 12;
            // 
            // BarcodeSettings_TableLayoutPanel
            // 
            this.BarcodeSettings_TableLayoutPanel.AutoSize = true;
            this.BarcodeSettings_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BarcodeSettings_TableLayoutPanel.ColumnCount = 3;
            this.BatchDetectionSettings_TableLayoutPanel.SetColumnSpan(this.BarcodeSettings_TableLayoutPanel, 2);
            this.BarcodeSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BarcodeSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BarcodeSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.BarcodeSettings_TableLayoutPanel.Controls.Add(this.BarcodeType_Button, 0, 0);
            this.BarcodeSettings_TableLayoutPanel.Controls.Add(this.Barcode2Type_Button, 1, 0);
            this.BarcodeSettings_TableLayoutPanel.Controls.Add(this.BatchHeaderBarcodeType_Button, 2, 0);
            this.BarcodeSettings_TableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.BarcodeSettings_TableLayoutPanel.Location = new System.Drawing.Point(289, 19);
            this.BarcodeSettings_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BarcodeSettings_TableLayoutPanel.Name = "BarcodeSettings_TableLayoutPanel";
            this.BarcodeSettings_TableLayoutPanel.RowCount = 1;
            this.BarcodeSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.BarcodeSettings_TableLayoutPanel.Size = new System.Drawing.Size(246, 30);
            this.BarcodeSettings_TableLayoutPanel.TabIndex = 13;
            // 
            // SeparatorSettings_TableLayoutPanel
            // 
            this.SeparatorSettings_TableLayoutPanel.AutoSize = true;
            this.SeparatorSettings_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SeparatorSettings_TableLayoutPanel.ColumnCount = 2;
            this.SeparatorSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.SeparatorSettings_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.SeparatorSettings_TableLayoutPanel.Controls.Add(this.SeparatorPageSearchArea_Label, 0, 1);
            this.SeparatorSettings_TableLayoutPanel.Controls.Add(this.SeparatorPageSearchArea_UpDown, 1, 1);
            this.SeparatorSettings_TableLayoutPanel.Controls.Add(this.SeparatorPageWhitePercent_Label, 0, 0);
            this.SeparatorSettings_TableLayoutPanel.Controls.Add(this.SeparatorPageWhitePercent_UpDown, 1, 0);
            this.SeparatorSettings_TableLayoutPanel.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.SeparatorSettings_TableLayoutPanel.Location = new System.Drawing.Point(2, 21);
            this.SeparatorSettings_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(2);
            this.SeparatorSettings_TableLayoutPanel.Name = "SeparatorSettings_TableLayoutPanel";
            this.SeparatorSettings_TableLayoutPanel.RowCount = 2;
            this.SeparatorSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SeparatorSettings_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.SeparatorSettings_TableLayoutPanel.Size = new System.Drawing.Size(124, 50);
            this.SeparatorSettings_TableLayoutPanel.TabIndex = 4;
            // 
            // SeparatorPageSearchArea_Label
            // 
            this.SeparatorPageSearchArea_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SeparatorPageSearchArea_Label.AutoSize = true;
            this.SeparatorPageSearchArea_Label.Location = new System.Drawing.Point(2, 30);
            this.SeparatorPageSearchArea_Label.Margin = new System.Windows.Forms.Padding(2);
            this.SeparatorPageSearchArea_Label.Name = "SeparatorPageSearchArea_Label";
            this.SeparatorPageSearchArea_Label.Size = new System.Drawing.Size(60, 15);
            this.SeparatorPageSearchArea_Label.TabIndex = 7;
            this.SeparatorPageSearchArea_Label.Text = "Search %";
            // 
            // SeparatorPageWhitePercent_Label
            // 
            this.SeparatorPageWhitePercent_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SeparatorPageWhitePercent_Label.AutoSize = true;
            this.SeparatorPageWhitePercent_Label.Location = new System.Drawing.Point(2, 5);
            this.SeparatorPageWhitePercent_Label.Margin = new System.Windows.Forms.Padding(2);
            this.SeparatorPageWhitePercent_Label.Name = "SeparatorPageWhitePercent_Label";
            this.SeparatorPageWhitePercent_Label.Size = new System.Drawing.Size(52, 15);
            this.SeparatorPageWhitePercent_Label.TabIndex = 5;
            this.SeparatorPageWhitePercent_Label.Text = "White %";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel10.Controls.Add(this.FixedPageCount_Box, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.PromptForFixedPageCount_CheckBox, 0, 1);
            this.tableLayoutPanel10.Location = new System.Drawing.Point(133, 22);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(153, 50);
            this.tableLayoutPanel10.TabIndex = 14;
            // 
            // Output_Tab
            // 
            this.Output_Tab.BackColor = System.Drawing.SystemColors.Control;
            this.Output_Tab.Controls.Add(this.Output_TableLayoutPanel);
            this.Output_Tab.Location = new System.Drawing.Point(4, 24);
            this.Output_Tab.Name = "Output_Tab";
            this.Output_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Output_Tab.Size = new System.Drawing.Size(708, 452);
            this.Output_Tab.TabIndex = 4;
            this.Output_Tab.Text = "Output";
            this.Output_Tab.Enter += new System.EventHandler(this.Output_Tab_Enter);
            // 
            // Output_TableLayoutPanel
            // 
            this.Output_TableLayoutPanel.AutoSize = true;
            this.Output_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Output_TableLayoutPanel.ColumnCount = 1;
            this.Output_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Output_TableLayoutPanel.Controls.Add(this.OutputOptions_TableLayoutPanel, 0, 2);
            this.Output_TableLayoutPanel.Controls.Add(this.flowLayoutPanel15, 0, 3);
            this.Output_TableLayoutPanel.Controls.Add(this.OtherDestination_TableLayoutPanel, 0, 1);
            this.Output_TableLayoutPanel.Controls.Add(this.OutputFolder_TableLayoutPanel, 0, 0);
            this.Output_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Output_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.Output_TableLayoutPanel.Name = "Output_TableLayoutPanel";
            this.Output_TableLayoutPanel.RowCount = 4;
            this.Output_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Output_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Output_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Output_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Output_TableLayoutPanel.Size = new System.Drawing.Size(702, 446);
            this.Output_TableLayoutPanel.TabIndex = 47;
            // 
            // OutputOptions_TableLayoutPanel
            // 
            this.OutputOptions_TableLayoutPanel.AutoSize = true;
            this.OutputOptions_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputOptions_TableLayoutPanel.ColumnCount = 4;
            this.OutputOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OutputOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OutputOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OutputOptions_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.DeleteAfterSave_CheckBox, 1, 7);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.DiscardBatchHeaderPage_CheckBox, 1, 5);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.OutputOptions_Label, 0, 5);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.FileType_FlowLayoutPanel, 1, 4);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.NamingOptions_Label, 0, 0);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.BaseName_FlowLayoutPanel, 1, 3);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.ImageBaseFilename_Label, 0, 3);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.ProfileFileType_Label, 0, 4);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.UseAutoNaming_CheckBox, 1, 0);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.RetainImportFilename_CheckBox, 1, 1);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.PromptForJobOutputSettings_CheckBox, 1, 2);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.UseDateAsBaseFileName_CheckBox, 2, 0);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.UseMD5_AsFilename_CheckBox, 2, 1);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.RetainImportSubdirectory_CheckBox, 3, 0);
        }
    }
}
