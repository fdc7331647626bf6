/*
 * Sets layout, tooltips and change handlers for the job form's scan, enhancement and profiling
 * controls.
 */
namespace GalmeVik.Dialogs
{
    partial class Job_Form
    {
        /// <summary>
        /// Decimal int arrays are low, mid, high and flags; flags -2147483648 makes the value
        /// negative, and 65536 gives one decimal place, so 700 becomes 70.0.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Job_Form));
            //
            // UseLandscape_CheckBox
            //
            UseLandscape_CheckBox.TabIndex = 3;
            UseLandscape_CheckBox.Text = "Use Landscape";
            Main_ToolTip.SetToolTip(UseLandscape_CheckBox, "Check to use scanner in landscape mode. Default is portrait mode");
            UseLandscape_CheckBox.UseVisualStyleBackColor = true;
            //
            // DuplexFlipRearPage_CheckBox
            //
            DuplexFlipRearPage_CheckBox.AutoSize = true;
            DuplexFlipRearPage_CheckBox.Location = new System.Drawing.Point(18, 48);
            DuplexFlipRearPage_CheckBox.Margin = new System.Windows.Forms.Padding(18, 2, 2, 2);
            DuplexFlipRearPage_CheckBox.Name = "DuplexFlipRearPage_CheckBox";
            DuplexFlipRearPage_CheckBox.Size = new System.Drawing.Size(102, 19);
            DuplexFlipRearPage_CheckBox.TabIndex = 2;
            DuplexFlipRearPage_CheckBox.Text = "Flip rear page";
            Main_ToolTip.SetToolTip(DuplexFlipRearPage_CheckBox, "When using duplex, flip the rear page by 180 degrees");
            DuplexFlipRearPage_CheckBox.UseVisualStyleBackColor = true;
            //
            // UseDuplex_CheckBox
            //
            UseDuplex_CheckBox.AutoSize = true;
            UseDuplex_CheckBox.Location = new System.Drawing.Point(2, 25);
            UseDuplex_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            UseDuplex_CheckBox.Name = "UseDuplex_CheckBox";
            UseDuplex_CheckBox.Size = new System.Drawing.Size(90, 19);
            UseDuplex_CheckBox.TabIndex = 1;
            UseDuplex_CheckBox.Text = "Use Duplex";
            Main_ToolTip.SetToolTip(UseDuplex_CheckBox, "Check to use scanner in Duplex (double-sided) mode");
            UseDuplex_CheckBox.UseVisualStyleBackColor = true;
            UseDuplex_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateScanTabWhenControlChanged);
            //
            // UseADF_CheckBox
            //
            UseADF_CheckBox.AutoSize = true;
            UseADF_CheckBox.Location = new System.Drawing.Point(2, 2);
            UseADF_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            UseADF_CheckBox.Name = "UseADF_CheckBox";
            UseADF_CheckBox.Size = new System.Drawing.Size(74, 19);
            UseADF_CheckBox.TabIndex = 0;
            UseADF_CheckBox.Text = "Use ADF";
            Main_ToolTip.SetToolTip(UseADF_CheckBox, "Check to use your scanner's Automatic Document Feeder");
            UseADF_CheckBox.UseVisualStyleBackColor = true;
            UseADF_CheckBox.CheckedChanged += new System.EventHandler(this.UseADF_CheckBox_CheckedChanged);
            //
            // DisplayScanCount_CheckBox
            //
            DisplayScanCount_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DisplayScanCount_CheckBox.AutoSize = true;
            DisplayOptions_TableLayoutPanel.SetColumnSpan(DisplayScanCount_CheckBox, 4);
            DisplayScanCount_CheckBox.Location = new System.Drawing.Point(2, 25);
            DisplayScanCount_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            DisplayScanCount_CheckBox.Name = "DisplayScanCount_CheckBox";
            DisplayScanCount_CheckBox.Size = new System.Drawing.Size(180, 19);
            DisplayScanCount_CheckBox.TabIndex = 10;
            DisplayScanCount_CheckBox.Text = "Display scanned page count";
            Main_ToolTip.SetToolTip(DisplayScanCount_CheckBox, "Check this to display a count of the number of pages scanned. Normally un-checked");
            DisplayScanCount_CheckBox.UseVisualStyleBackColor = true;
            //
            // DisplayScanFormIfUsingJobButtons_CheckBox
            //
            DisplayScanFormIfUsingJobButtons_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DisplayScanFormIfUsingJobButtons_CheckBox.AutoSize = true;
            DisplayOptions_TableLayoutPanel.SetColumnSpan(DisplayScanFormIfUsingJobButtons_CheckBox, 4);
            DisplayScanFormIfUsingJobButtons_CheckBox.Location = new System.Drawing.Point(2, 2);
            DisplayScanFormIfUsingJobButtons_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            DisplayScanFormIfUsingJobButtons_CheckBox.Name = "DisplayScanFormIfUsingJobButtons_CheckBox";
            DisplayScanFormIfUsingJobButtons_CheckBox.Size = new System.Drawing.Size(228, 19);
            DisplayScanFormIfUsingJobButtons_CheckBox.TabIndex = 9;
            DisplayScanFormIfUsingJobButtons_CheckBox.Text = "Display scan form if using job buttons";
            Main_ToolTip.SetToolTip(DisplayScanFormIfUsingJobButtons_CheckBox, "When a job button is pressed that uses scanning, display the initial scan form");
            DisplayScanFormIfUsingJobButtons_CheckBox.UseVisualStyleBackColor = true;
            //
            // DisplayImagesForHighSpeedQA_CheckBox
            //
            DisplayImagesForHighSpeedQA_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DisplayImagesForHighSpeedQA_CheckBox.AutoSize = true;
            DisplayOptions_TableLayoutPanel.SetColumnSpan(DisplayImagesForHighSpeedQA_CheckBox, 4);
            DisplayImagesForHighSpeedQA_CheckBox.Location = new System.Drawing.Point(2, 48);
            DisplayImagesForHighSpeedQA_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            DisplayImagesForHighSpeedQA_CheckBox.Name = "DisplayImagesForHighSpeedQA_CheckBox";
            DisplayImagesForHighSpeedQA_CheckBox.Size = new System.Drawing.Size(196, 19);
            DisplayImagesForHighSpeedQA_CheckBox.TabIndex = 11;
            DisplayImagesForHighSpeedQA_CheckBox.Text = "Display scanned images for QA";
            Main_ToolTip.SetToolTip(DisplayImagesForHighSpeedQA_CheckBox, "Check this to display each page for QA as it is scanned. Normally checked.");
            DisplayImagesForHighSpeedQA_CheckBox.UseVisualStyleBackColor = true;
            DisplayImagesForHighSpeedQA_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateScanTabWhenControlChanged);
            //
            // UseFastQARendering_CheckBox
            //
            UseFastQARendering_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            UseFastQARendering_CheckBox.AutoSize = true;
            UseFastQARendering_CheckBox.Location = new System.Drawing.Point(153, 72);
            UseFastQARendering_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            UseFastQARendering_CheckBox.Name = "UseFastQARendering_CheckBox";
            UseFastQARendering_CheckBox.Size = new System.Drawing.Size(88, 19);
            UseFastQARendering_CheckBox.TabIndex = 20;
            UseFastQARendering_CheckBox.Text = "Fast render";
            Main_ToolTip.SetToolTip(UseFastQARendering_CheckBox, "Use fast rendering for QA of colour images (high speed but lower quality)");
            UseFastQARendering_CheckBox.UseVisualStyleBackColor = true;
            //
            // QAEveryNthImage_UpDown
            //
            QAEveryNthImage_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            QAEveryNthImage_UpDown.Location = new System.Drawing.Point(112, 71);
            QAEveryNthImage_UpDown.Margin = new System.Windows.Forms.Padding(2);
            QAEveryNthImage_UpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            QAEveryNthImage_UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            QAEveryNthImage_UpDown.Name = "QAEveryNthImage_UpDown";
            QAEveryNthImage_UpDown.Size = new System.Drawing.Size(37, 21);
            QAEveryNthImage_UpDown.TabIndex = 18;
            QAEveryNthImage_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(QAEveryNthImage_UpDown, "Only display every Nth image for QA. Default is 1 (every image)");
            QAEveryNthImage_UpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // UseNMFD_CheckBox
            //
            UseNMFD_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            UseNMFD_CheckBox.AutoSize = true;
            UseNMFD_CheckBox.Location = new System.Drawing.Point(189, 50);
            UseNMFD_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            UseNMFD_CheckBox.Name = "UseNMFD_CheckBox";
            UseNMFD_CheckBox.Size = new System.Drawing.Size(78, 19);
            UseNMFD_CheckBox.TabIndex = 4;
            UseNMFD_CheckBox.Text = "Use MFD";
            Main_ToolTip.SetToolTip(UseNMFD_CheckBox, "Check this when your scanner is a network multifunction device. All other TWAIN settings will be ignored.");
            UseNMFD_CheckBox.UseVisualStyleBackColor = true;
            UseNMFD_CheckBox.CheckedChanged += new System.EventHandler(this.UseNMFD_CheckBox_CheckedChanged);
            //
            // UseUISettings_CheckBox
            //
            UseUISettings_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            UseUISettings_CheckBox.AutoSize = true;
            UseUISettings_CheckBox.Location = new System.Drawing.Point(2, 50);
            UseUISettings_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            UseUISettings_CheckBox.Name = "UseUISettings_CheckBox";
            UseUISettings_CheckBox.Size = new System.Drawing.Size(183, 19);
            UseUISettings_CheckBox.TabIndex = 5;
            UseUISettings_CheckBox.Text = "Use UI settings shown below";
            Main_ToolTip.SetToolTip(UseUISettings_CheckBox, "Always use the scanner settings shown below");
            UseUISettings_CheckBox.UseVisualStyleBackColor = true;
            UseUISettings_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateScanTabWhenControlChanged);
            //
            // ScanDelaySeconds_UpDown
            //
            ScanDelaySeconds_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ScanDelaySeconds_UpDown.Location = new System.Drawing.Point(189, 25);
            ScanDelaySeconds_UpDown.Margin = new System.Windows.Forms.Padding(2);
            ScanDelaySeconds_UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            ScanDelaySeconds_UpDown.Name = "ScanDelaySeconds_UpDown";
            ScanDelaySeconds_UpDown.Size = new System.Drawing.Size(41, 21);
            ScanDelaySeconds_UpDown.TabIndex = 14;
            ScanDelaySeconds_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(ScanDelaySeconds_UpDown, "Normally used with flatbed book scanning. Enter the number of seconds delay between scanning each page (0 = no delay; -1 = user confirmation).");
            //
            // AutoAppend_CheckBox
            //
            AutoAppend_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            AutoAppend_CheckBox.AutoSize = true;
            AutoAppend_CheckBox.Location = new System.Drawing.Point(2, 26);
            AutoAppend_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            AutoAppend_CheckBox.Name = "AutoAppend_CheckBox";
            AutoAppend_CheckBox.Size = new System.Drawing.Size(183, 19);
            AutoAppend_CheckBox.TabIndex = 8;
            AutoAppend_CheckBox.Text = "Auto-append with delay (sec)";
            Main_ToolTip.SetToolTip(AutoAppend_CheckBox, "Keep appending to the scan (useful when the document is too large for a single scan). Using this option disables the \"Auto start profiling\" option on Profile tab");
            AutoAppend_CheckBox.UseVisualStyleBackColor = true;
            AutoAppend_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateScanTabWhenControlChanged);
            //
            // CloseTwainAfterScan_CheckBox
            //
            CloseTwainAfterScan_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CloseTwainAfterScan_CheckBox.AutoSize = true;
            CloseTwainAfterScan_CheckBox.Location = new System.Drawing.Point(2, 2);
            CloseTwainAfterScan_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            CloseTwainAfterScan_CheckBox.Name = "CloseTwainAfterScan_CheckBox";
            CloseTwainAfterScan_CheckBox.Size = new System.Drawing.Size(143, 19);
            CloseTwainAfterScan_CheckBox.TabIndex = 7;
            CloseTwainAfterScan_CheckBox.Text = "Close after scan ends";
            Main_ToolTip.SetToolTip(CloseTwainAfterScan_CheckBox, "Close the scanner interface after scanning. Checked for normal scanning, un-check this for scan delay modes such as book scanning on a flatbed scanner");
            CloseTwainAfterScan_CheckBox.UseVisualStyleBackColor = true;
            CloseTwainAfterScan_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateScanTabWhenControlChanged);
            //
            // ScanProfile_Combo
            //
            ScanProfile_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ScanProfile_Combo.FormattingEnabled = true;
            ScanProfile_Combo.Location = new System.Drawing.Point(3, 18);
            ScanProfile_Combo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            ScanProfile_Combo.MinimumSize = new System.Drawing.Size(350, 0);
            ScanProfile_Combo.Name = "ScanProfile_Combo";
            ScanProfile_Combo.Size = new System.Drawing.Size(350, 23);
            ScanProfile_Combo.TabIndex = 5;
            Main_ToolTip.SetToolTip(ScanProfile_Combo, "Use this collection of scanner settings when scanning. You can have multiple scan profiles per job");
            ScanProfile_Combo.SelectedIndexChanged += new System.EventHandler(this.ScanProfile_Combo_SelectedIndexChanged);
            //
            // NewEnhancementProfile_Button
            //
            NewEnhancementProfile_Button.AutoSize = true;
            NewEnhancementProfile_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            NewEnhancementProfile_Button.Location = new System.Drawing.Point(379, 3);
            NewEnhancementProfile_Button.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            NewEnhancementProfile_Button.MinimumSize = new System.Drawing.Size(58, 28);
            NewEnhancementProfile_Button.Name = "NewEnhancementProfile_Button";
            NewEnhancementProfile_Button.Padding = new System.Windows.Forms.Padding(2, 0, 2, 1);
            NewEnhancementProfile_Button.RightToLeft = System.Windows.Forms.RightToLeft.No;
            NewEnhancementProfile_Button.Size = new System.Drawing.Size(58, 28);
            NewEnhancementProfile_Button.TabIndex = 8;
            NewEnhancementProfile_Button.Text = "New";
            Main_ToolTip.SetToolTip(NewEnhancementProfile_Button, "Create a new enhancement profile based on the default settings");
            NewEnhancementProfile_Button.UseVisualStyleBackColor = true;
            NewEnhancementProfile_Button.Click += new System.EventHandler(this.NewEnhancementProfile_Button_Click);
            //
            // CopyEnhancementProfile_Button
            //
            CopyEnhancementProfile_Button.AutoSize = true;
            CopyEnhancementProfile_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CopyEnhancementProfile_Button.Location = new System.Drawing.Point(443, 3);
            CopyEnhancementProfile_Button.MinimumSize = new System.Drawing.Size(58, 28);
            CopyEnhancementProfile_Button.Name = "CopyEnhancementProfile_Button";
            CopyEnhancementProfile_Button.Padding = new System.Windows.Forms.Padding(2, 0, 2, 1);
            CopyEnhancementProfile_Button.Size = new System.Drawing.Size(58, 28);
            CopyEnhancementProfile_Button.TabIndex = 9;
            CopyEnhancementProfile_Button.Text = "Copy";
            Main_ToolTip.SetToolTip(CopyEnhancementProfile_Button, "Create a new enhancement profile based on the current settings");
            CopyEnhancementProfile_Button.UseVisualStyleBackColor = true;
            CopyEnhancementProfile_Button.Click += new System.EventHandler(this.CopyEnhancementProfile_Button_Click);
            //
            // RenameEnhancementProfile_Button
            //
            RenameEnhancementProfile_Button.AutoSize = true;
            RenameEnhancementProfile_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            RenameEnhancementProfile_Button.Location = new System.Drawing.Point(507, 3);
            RenameEnhancementProfile_Button.MinimumSize = new System.Drawing.Size(58, 28);
            RenameEnhancementProfile_Button.Name = "RenameEnhancementProfile_Button";
            RenameEnhancementProfile_Button.Padding = new System.Windows.Forms.Padding(2, 0, 2, 1);
            RenameEnhancementProfile_Button.Size = new System.Drawing.Size(69, 28);
            RenameEnhancementProfile_Button.TabIndex = 10;
            RenameEnhancementProfile_Button.Text = "Rename";
            Main_ToolTip.SetToolTip(RenameEnhancementProfile_Button, "Rename the current enhancement profile");
            RenameEnhancementProfile_Button.UseVisualStyleBackColor = true;
            RenameEnhancementProfile_Button.Click += new System.EventHandler(this.RenameEnhancementProfile_Button_Click);
            //
            // DeleteEnhancementProfile_Button
            //
            DeleteEnhancementProfile_Button.AutoSize = true;
            DeleteEnhancementProfile_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DeleteEnhancementProfile_Button.Location = new System.Drawing.Point(582, 3);
            DeleteEnhancementProfile_Button.MinimumSize = new System.Drawing.Size(58, 28);
            DeleteEnhancementProfile_Button.Name = "DeleteEnhancementProfile_Button";
            DeleteEnhancementProfile_Button.Padding = new System.Windows.Forms.Padding(2, 0, 2, 1);
            DeleteEnhancementProfile_Button.Size = new System.Drawing.Size(58, 28);
            DeleteEnhancementProfile_Button.TabIndex = 11;
            DeleteEnhancementProfile_Button.Text = "Delete";
            Main_ToolTip.SetToolTip(DeleteEnhancementProfile_Button, "Delete the current enhancement profile");
            DeleteEnhancementProfile_Button.UseVisualStyleBackColor = true;
            DeleteEnhancementProfile_Button.Click += new System.EventHandler(this.DeleteEnhancementProfile_Button_Click);
            //
            // UseAutoRotateEnhanced_CheckBox
            //
            UseAutoRotateEnhanced_CheckBox.AutoSize = true;
            EnhanceRow1_FlowLayoutPanel.SetFlowBreak(UseAutoRotateEnhanced_CheckBox, true);
            UseAutoRotateEnhanced_CheckBox.Location = new System.Drawing.Point(12, 28);
            UseAutoRotateEnhanced_CheckBox.Margin = new System.Windows.Forms.Padding(12, 1, 1, 1);
            UseAutoRotateEnhanced_CheckBox.Name = "UseAutoRotateEnhanced_CheckBox";
            UseAutoRotateEnhanced_CheckBox.Size = new System.Drawing.Size(159, 19);
            UseAutoRotateEnhanced_CheckBox.TabIndex = 43;
            UseAutoRotateEnhanced_CheckBox.Text = "Use enhanced detection";
            Main_ToolTip.SetToolTip(UseAutoRotateEnhanced_CheckBox, "Tick to enhance the results of rotate using OCR on dark images.");
            UseAutoRotateEnhanced_CheckBox.UseVisualStyleBackColor = true;
            //
            // Rotate_Combo
            //
            Rotate_Combo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Rotate_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Rotate_Combo.FormattingEnabled = true;
            Rotate_Combo.Location = new System.Drawing.Point(52, 2);
            Rotate_Combo.Margin = new System.Windows.Forms.Padding(2);
            Rotate_Combo.Name = "Rotate_Combo";
            Rotate_Combo.Size = new System.Drawing.Size(100, 23);
            Rotate_Combo.TabIndex = 19;
            Main_ToolTip.SetToolTip(Rotate_Combo, "Select how pages should be rotated");
            Rotate_Combo.SelectedIndexChanged += new System.EventHandler(this.UpdateEnhanceTabWhenControlChanged);
            //
            // RotatePagesAdvancedAll_Radio
            //
            RotatePagesAdvancedAll_Radio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            RotatePagesAdvancedAll_Radio.AutoSize = true;
            RotatePagesAdvancedAll_Radio.Location = new System.Drawing.Point(155, 4);
            RotatePagesAdvancedAll_Radio.Margin = new System.Windows.Forms.Padding(1);
            RotatePagesAdvancedAll_Radio.Name = "RotatePagesAdvancedAll_Radio";
            RotatePagesAdvancedAll_Radio.Size = new System.Drawing.Size(38, 19);
            RotatePagesAdvancedAll_Radio.TabIndex = 21;
            RotatePagesAdvancedAll_Radio.TabStop = true;
            RotatePagesAdvancedAll_Radio.Text = "All";
            Main_ToolTip.SetToolTip(RotatePagesAdvancedAll_Radio, "Rotate all pages using the selected rotation type");
            RotatePagesAdvancedAll_Radio.UseVisualStyleBackColor = true;
            RotatePagesAdvancedAll_Radio.CheckedChanged += new System.EventHandler(this.UpdateEnhanceTabWhenControlChanged);
            //
            // RotatePagesAdvancedFPO_Radio
            //
            RotatePagesAdvancedFPO_Radio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            RotatePagesAdvancedFPO_Radio.AutoSize = true;
            RotatePagesAdvancedFPO_Radio.Location = new System.Drawing.Point(195, 4);
            RotatePagesAdvancedFPO_Radio.Margin = new System.Windows.Forms.Padding(1);
            RotatePagesAdvancedFPO_Radio.Name = "RotatePagesAdvancedFPO_Radio";
            RotatePagesAdvancedFPO_Radio.Size = new System.Drawing.Size(49, 19);
            RotatePagesAdvancedFPO_Radio.TabIndex = 22;
            RotatePagesAdvancedFPO_Radio.TabStop = true;
            RotatePagesAdvancedFPO_Radio.Text = "FPO";
            Main_ToolTip.SetToolTip(RotatePagesAdvancedFPO_Radio, "Rotate First Page Only using the selected rotation type");
            RotatePagesAdvancedFPO_Radio.UseVisualStyleBackColor = true;
            RotatePagesAdvancedFPO_Radio.CheckedChanged += new System.EventHandler(this.UpdateEnhanceTabWhenControlChanged);
            //
            // RotatePagesAdvancedFOP_Radio
            //
            RotatePagesAdvancedFOP_Radio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            RotatePagesAdvancedFOP_Radio.AutoSize = true;
            RotatePagesAdvancedFOP_Radio.Location = new System.Drawing.Point(246, 4);
            RotatePagesAdvancedFOP_Radio.Margin = new System.Windows.Forms.Padding(1);
            RotatePagesAdvancedFOP_Radio.Name = "RotatePagesAdvancedFOP_Radio";
            RotatePagesAdvancedFOP_Radio.Size = new System.Drawing.Size(49, 19);
            RotatePagesAdvancedFOP_Radio.TabIndex = 23;
            RotatePagesAdvancedFOP_Radio.TabStop = true;
            RotatePagesAdvancedFOP_Radio.Text = "FOP";
            Main_ToolTip.SetToolTip(RotatePagesAdvancedFOP_Radio, "Rotate Follow-On Pages using the selected rotation type");
            RotatePagesAdvancedFOP_Radio.UseVisualStyleBackColor = true;
            RotatePagesAdvancedFOP_Radio.CheckedChanged += new System.EventHandler(this.UpdateEnhanceTabWhenControlChanged);
            //
            // RotateFirstPageCount_UpDown
            //
            RotateFirstPageCount_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            RotateFirstPageCount_UpDown.Location = new System.Drawing.Point(297, 3);
            RotateFirstPageCount_UpDown.Margin = new System.Windows.Forms.Padding(1);
            RotateFirstPageCount_UpDown.Name = "RotateFirstPageCount_UpDown";
            RotateFirstPageCount_UpDown.Size = new System.Drawing.Size(38, 21);
            RotateFirstPageCount_UpDown.TabIndex = 42;
            RotateFirstPageCount_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(RotateFirstPageCount_UpDown, "Rotate to/from page number (only used with the FPO and FOP options)");
            //
            // CropBorderPixels_UpDown
            //
            CropBorderPixels_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CropBorderPixels_UpDown.Location = new System.Drawing.Point(176, 1);
            CropBorderPixels_UpDown.Margin = new System.Windows.Forms.Padding(1);
            CropBorderPixels_UpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            CropBorderPixels_UpDown.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            -2147483648});
            CropBorderPixels_UpDown.Name = "CropBorderPixels_UpDown";
            CropBorderPixels_UpDown.Size = new System.Drawing.Size(43, 21);
            CropBorderPixels_UpDown.TabIndex = 40;
            CropBorderPixels_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(CropBorderPixels_UpDown, "Use -4 for agressive white border cropping, -3 for aggressive black border cropping, -2 for half page white cropping, -1 for half page black cropping, 0 for auto cropping, or > 0 for manual cropping");
            //
            // CropBorder_CheckBox
            //
            CropBorder_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CropBorder_CheckBox.AutoSize = true;
            CropBorder_CheckBox.Location = new System.Drawing.Point(1, 2);
            CropBorder_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            CropBorder_CheckBox.Name = "CropBorder_CheckBox";
            CropBorder_CheckBox.Size = new System.Drawing.Size(91, 19);
            CropBorder_CheckBox.TabIndex = 0;
            CropBorder_CheckBox.Text = "Crop border";
            Main_ToolTip.SetToolTip(CropBorder_CheckBox, "Crop borders during scanning/importing");
            CropBorder_CheckBox.UseVisualStyleBackColor = true;
            CropBorder_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateEnhanceTabWhenControlChanged);
            //
            // EraseBorder_CheckBox
            //
            EraseBorder_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            EraseBorder_CheckBox.AutoSize = true;
            EraseBorder_CheckBox.Location = new System.Drawing.Point(1, 52);
            EraseBorder_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            EraseBorder_CheckBox.Name = "EraseBorder_CheckBox";
            EraseBorder_CheckBox.Size = new System.Drawing.Size(97, 19);
            EraseBorder_CheckBox.TabIndex = 1;
            EraseBorder_CheckBox.Text = "Erase border";
            Main_ToolTip.SetToolTip(EraseBorder_CheckBox, "Erase borders with white during scanning/importing");
            EraseBorder_CheckBox.UseVisualStyleBackColor = true;
            EraseBorder_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateEnhanceTabWhenControlChanged);
            //
            // EraseBorderPixels_UpDown
            //
            EraseBorderPixels_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            EraseBorderPixels_UpDown.Location = new System.Drawing.Point(176, 51);
            EraseBorderPixels_UpDown.Margin = new System.Windows.Forms.Padding(1);
            EraseBorderPixels_UpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            EraseBorderPixels_UpDown.Name = "EraseBorderPixels_UpDown";
            EraseBorderPixels_UpDown.Size = new System.Drawing.Size(43, 21);
            EraseBorderPixels_UpDown.TabIndex = 41;
            EraseBorderPixels_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(EraseBorderPixels_UpDown, "0 = disabled, > 0 to erase that number of pixels");
            //
            // Binarise_Combo
            //
            Binarise_Combo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Binarise_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Binarise_Combo.FormattingEnabled = true;
            Binarise_Combo.Location = new System.Drawing.Point(61, 2);
            Binarise_Combo.Margin = new System.Windows.Forms.Padding(2);
            Binarise_Combo.Name = "Binarise_Combo";
            Binarise_Combo.Size = new System.Drawing.Size(74, 23);
            Binarise_Combo.TabIndex = 27;
            Main_ToolTip.SetToolTip(Binarise_Combo, "Convert colour pages to black and white (Auto = when % of unique colours is less than 1% of total pixels, Force = always)");
            //
            // AutoBinariseThreshold_UpDown
            //
            AutoBinariseThreshold_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            AutoBinariseThreshold_UpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            AutoBinariseThreshold_UpDown.Location = new System.Drawing.Point(204, 3);
            AutoBinariseThreshold_UpDown.Margin = new System.Windows.Forms.Padding(1);
            AutoBinariseThreshold_UpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            AutoBinariseThreshold_UpDown.Name = "AutoBinariseThreshold_UpDown";
            AutoBinariseThreshold_UpDown.Size = new System.Drawing.Size(63, 21);
            AutoBinariseThreshold_UpDown.TabIndex = 28;
            AutoBinariseThreshold_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(AutoBinariseThreshold_UpDown, "Enter the auto binarisation unique colour threshold level (default is 33000). Use the Document Properties option to help adjust this value.");
            AutoBinariseThreshold_UpDown.Value = new decimal(new int[] {
            33000,
            0,
            0,
            0});
            //
            // MinBorderFillPercent_NumericUpDown
            //
            MinBorderFillPercent_NumericUpDown.DecimalPlaces = 2;
            MinBorderFillPercent_NumericUpDown.Location = new System.Drawing.Point(178, 26);
            MinBorderFillPercent_NumericUpDown.Name = "MinBorderFillPercent_NumericUpDown";
            MinBorderFillPercent_NumericUpDown.Size = new System.Drawing.Size(60, 21);
            MinBorderFillPercent_NumericUpDown.TabIndex = 64;
            Main_ToolTip.SetToolTip(MinBorderFillPercent_NumericUpDown, resources.GetString("MinBorderFillPercent_NumericUpDown.ToolTip"));
            MinBorderFillPercent_NumericUpDown.Value = new decimal(new int[] {
            700,
            0,
            0,
            65536});
            //
            // DeskewType_Combo
            //
            DeskewType_Combo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DeskewType_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DeskewType_Combo.FormattingEnabled = true;
            DeskewType_Combo.Location = new System.Drawing.Point(55, 2);
            DeskewType_Combo.Margin = new System.Windows.Forms.Padding(2);
            DeskewType_Combo.Name = "DeskewType_Combo";
            DeskewType_Combo.Size = new System.Drawing.Size(166, 23);
            DeskewType_Combo.TabIndex = 7;
            Main_ToolTip.SetToolTip(DeskewType_Combo, "Choose the preferred deskew method");
            //
            // AdjustBrightness_UpDown
            //
            AdjustBrightness_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            AdjustBrightness_UpDown.Location = new System.Drawing.Point(291, 3);
            AdjustBrightness_UpDown.Margin = new System.Windows.Forms.Padding(1);
            AdjustBrightness_UpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            AdjustBrightness_UpDown.Name = "AdjustBrightness_UpDown";
            AdjustBrightness_UpDown.Size = new System.Drawing.Size(50, 21);
            AdjustBrightness_UpDown.TabIndex = 44;
            AdjustBrightness_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(AdjustBrightness_UpDown, "Enter the brightness adjustment level (-100 to 100)  for grayscale or colour images (<0 = darker, 0 = disabled, leave as is, >0 = lighter)");
            AdjustBrightness_UpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            //
            // Despeckle3_CheckBox
            //
            Despeckle3_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Despeckle3_CheckBox.AutoSize = true;
            Despeckle3_CheckBox.Location = new System.Drawing.Point(111, 1);
            Despeckle3_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            Despeckle3_CheckBox.Name = "Despeckle3_CheckBox";
            Despeckle3_CheckBox.Size = new System.Drawing.Size(107, 19);
            Despeckle3_CheckBox.TabIndex = 9;
            Despeckle3_CheckBox.Text = "Despeckle 3x3";
            Main_ToolTip.SetToolTip(Despeckle3_CheckBox, "Despeckle pages (3 x 3) during scanning/importing");
            Despeckle3_CheckBox.UseVisualStyleBackColor = true;
            //
            // Despeckle1_CheckBox
            //
            Despeckle1_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Despeckle1_CheckBox.AutoSize = true;
            Despeckle1_CheckBox.Location = new System.Drawing.Point(1, 1);
            Despeckle1_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            Despeckle1_CheckBox.Name = "Despeckle1_CheckBox";
            Despeckle1_CheckBox.Size = new System.Drawing.Size(107, 19);
            Despeckle1_CheckBox.TabIndex = 8;
            Despeckle1_CheckBox.Text = "Despeckle 1x1";
            Main_ToolTip.SetToolTip(Despeckle1_CheckBox, "Despeckle pages (1 x 1) during scanning/importing");
            Despeckle1_CheckBox.UseVisualStyleBackColor = true;
            //
            // DespeckleBitonalImagesOnly_CheckBox
            //
            DespeckleBitonalImagesOnly_CheckBox.AutoSize = true;
            DespeckleBitonalImagesOnly_CheckBox.Location = new System.Drawing.Point(220, 1);
            DespeckleBitonalImagesOnly_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            DespeckleBitonalImagesOnly_CheckBox.Name = "DespeckleBitonalImagesOnly_CheckBox";
            DespeckleBitonalImagesOnly_CheckBox.Size = new System.Drawing.Size(176, 19);
            DespeckleBitonalImagesOnly_CheckBox.TabIndex = 66;
            DespeckleBitonalImagesOnly_CheckBox.Text = "Despeckle B&&W pages only";
            Main_ToolTip.SetToolTip(DespeckleBitonalImagesOnly_CheckBox, "Restrict Despeckle 1x1 and Despeckle 3x3 to black & white pages only");
            DespeckleBitonalImagesOnly_CheckBox.UseVisualStyleBackColor = true;
            //
            // Negate_CheckBox
            //
            Negate_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Negate_CheckBox.AutoSize = true;
            Negate_CheckBox.Location = new System.Drawing.Point(1, 22);
            Negate_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            Negate_CheckBox.Name = "Negate_CheckBox";
            Negate_CheckBox.Size = new System.Drawing.Size(104, 18);
            Negate_CheckBox.TabIndex = 10;
            Negate_CheckBox.Text = "Negate / Invert";
            Main_ToolTip.SetToolTip(Negate_CheckBox, "Negate (invert) pages during scanning/importing");
            Negate_CheckBox.UseVisualStyleBackColor = true;
            //
            // Resize_CheckBox
            //
            Resize_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Resize_CheckBox.AutoSize = true;
            Resize_CheckBox.Location = new System.Drawing.Point(1, 46);
            Resize_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            Resize_CheckBox.Name = "Resize_CheckBox";
            Resize_CheckBox.Size = new System.Drawing.Size(108, 19);
            Resize_CheckBox.TabIndex = 28;
            Resize_CheckBox.Text = "Resize images";
            Main_ToolTip.SetToolTip(Resize_CheckBox, "Check to resize images");
            Resize_CheckBox.UseVisualStyleBackColor = true;
            Resize_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateEnhanceTabWhenControlChanged);
            //
            // RemoveExtraSeparators_CheckBox
            //
            RemoveExtraSeparators_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            RemoveExtraSeparators_CheckBox.AutoSize = true;
            RemoveExtraSeparators_CheckBox.Location = new System.Drawing.Point(220, 22);
            RemoveExtraSeparators_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            RemoveExtraSeparators_CheckBox.Name = "RemoveExtraSeparators_CheckBox";
            RemoveExtraSeparators_CheckBox.Size = new System.Drawing.Size(163, 18);
            RemoveExtraSeparators_CheckBox.TabIndex = 25;
            RemoveExtraSeparators_CheckBox.Text = "Remove extra separators";
            Main_ToolTip.SetToolTip(RemoveExtraSeparators_CheckBox, "Remove any extra separator pages found at the start and end of the batch");
            RemoveExtraSeparators_CheckBox.UseVisualStyleBackColor = true;
            //
            // ResizeImageSettings_Button
            //
            ResizeImageSettings_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ResizeImageSettings_Button.AutoSize = true;
            ResizeImageSettings_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ResizeImageSettings_Button.Location = new System.Drawing.Point(2, 2);
            ResizeImageSettings_Button.Margin = new System.Windows.Forms.Padding(2);
            ResizeImageSettings_Button.Name = "ResizeImageSettings_Button";
            ResizeImageSettings_Button.Padding = new System.Windows.Forms.Padding(5, 0, 3, 0);
            ResizeImageSettings_Button.Size = new System.Drawing.Size(116, 25);
            ResizeImageSettings_Button.TabIndex = 30;
            ResizeImageSettings_Button.Text = "Resize images...";
            Main_ToolTip.SetToolTip(ResizeImageSettings_Button, "Automatically resize images according to these settings");
            ResizeImageSettings_Button.UseVisualStyleBackColor = true;
            ResizeImageSettings_Button.Click += new System.EventHandler(this.ResizeImageSettings_Button_Click);
            //
            // Mirror_CheckBox
            //
            Mirror_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Mirror_CheckBox.AutoSize = true;
            Mirror_CheckBox.Location = new System.Drawing.Point(111, 22);
            Mirror_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            Mirror_CheckBox.Name = "Mirror_CheckBox";
            Mirror_CheckBox.Size = new System.Drawing.Size(59, 18);
            Mirror_CheckBox.TabIndex = 11;
            Mirror_CheckBox.Text = "Mirror";
            Main_ToolTip.SetToolTip(Mirror_CheckBox, "Mirror pages during scanning/importing");
            Mirror_CheckBox.UseVisualStyleBackColor = true;
            //
            // DeleteBlankPages_CheckBox
            //
            DeleteBlankPages_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DeleteBlankPages_CheckBox.AutoSize = true;
            DeleteBlankPages_CheckBox.Location = new System.Drawing.Point(1, 1);
            DeleteBlankPages_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            DeleteBlankPages_CheckBox.Name = "DeleteBlankPages_CheckBox";
            DeleteBlankPages_CheckBox.Size = new System.Drawing.Size(132, 19);
            DeleteBlankPages_CheckBox.TabIndex = 12;
            DeleteBlankPages_CheckBox.Text = "Delete blank pages";
            Main_ToolTip.SetToolTip(DeleteBlankPages_CheckBox, "Delete blank pages during scanning/importing");
            DeleteBlankPages_CheckBox.UseVisualStyleBackColor = true;
            DeleteBlankPages_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateEnhanceTabWhenControlChanged);
            //
            // BlankPageWhitePercent_UpDown
            //
            BlankPageWhitePercent_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BlankPageWhitePercent_UpDown.DecimalPlaces = 2;
            BlankPageWhitePercent_UpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            BlankPageWhitePercent_UpDown.Location = new System.Drawing.Point(55, 1);
            BlankPageWhitePercent_UpDown.Margin = new System.Windows.Forms.Padding(1);
            BlankPageWhitePercent_UpDown.Name = "BlankPageWhitePercent_UpDown";
            BlankPageWhitePercent_UpDown.Size = new System.Drawing.Size(53, 21);
            BlankPageWhitePercent_UpDown.TabIndex = 36;
            BlankPageWhitePercent_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(BlankPageWhitePercent_UpDown, "The percentage fill of white pixels that defines a blank page");
            //
            // BlankPageVerticalAreaPercent_UpDown
            //
            BlankPageVerticalAreaPercent_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BlankPageVerticalAreaPercent_UpDown.DecimalPlaces = 1;
            BlankPageVerticalAreaPercent_UpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            BlankPageVerticalAreaPercent_UpDown.Location = new System.Drawing.Point(201, 1);
            BlankPageVerticalAreaPercent_UpDown.Margin = new System.Windows.Forms.Padding(1);
            BlankPageVerticalAreaPercent_UpDown.Name = "BlankPageVerticalAreaPercent_UpDown";
            BlankPageVerticalAreaPercent_UpDown.Size = new System.Drawing.Size(53, 21);
            BlankPageVerticalAreaPercent_UpDown.TabIndex = 38;
            BlankPageVerticalAreaPercent_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(BlankPageVerticalAreaPercent_UpDown, "Vertical search area % (should be > 0%, <= 100%, default is 97%)");
            //
            // BlankPageHorizontalAreaPercent_UpDown
            //
            BlankPageHorizontalAreaPercent_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BlankPageHorizontalAreaPercent_UpDown.DecimalPlaces = 1;
            BlankPageHorizontalAreaPercent_UpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            BlankPageHorizontalAreaPercent_UpDown.Location = new System.Drawing.Point(363, 1);
            BlankPageHorizontalAreaPercent_UpDown.Margin = new System.Windows.Forms.Padding(1);
            BlankPageHorizontalAreaPercent_UpDown.Name = "BlankPageHorizontalAreaPercent_UpDown";
            BlankPageHorizontalAreaPercent_UpDown.Size = new System.Drawing.Size(53, 21);
            BlankPageHorizontalAreaPercent_UpDown.TabIndex = 37;
            BlankPageHorizontalAreaPercent_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(BlankPageHorizontalAreaPercent_UpDown, "Horizontal search area % (should be > 0%, <= 100%, default is 97%)");
            //
            // SplitPages_CheckBox
            //
            SplitPages_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            SplitPages_CheckBox.AutoSize = true;
            SplitPages_CheckBox.Location = new System.Drawing.Point(1, 5);
            SplitPages_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            SplitPages_CheckBox.Name = "SplitPages_CheckBox";
            SplitPages_CheckBox.Size = new System.Drawing.Size(88, 19);
            SplitPages_CheckBox.TabIndex = 33;
            SplitPages_CheckBox.Text = "Split Pages";
            Main_ToolTip.SetToolTip(SplitPages_CheckBox, "Check to split each image into multiple pages");
            SplitPages_CheckBox.UseVisualStyleBackColor = true;
            SplitPages_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateEnhanceTabWhenControlChanged);
            //
            // SplitSettings_Button
            //
            SplitSettings_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            SplitSettings_Button.AutoSize = true;
            SplitSettings_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            SplitSettings_Button.Location = new System.Drawing.Point(92, 2);
            SplitSettings_Button.Margin = new System.Windows.Forms.Padding(2);
            SplitSettings_Button.MinimumSize = new System.Drawing.Size(95, 26);
            SplitSettings_Button.Name = "SplitSettings_Button";
            SplitSettings_Button.Padding = new System.Windows.Forms.Padding(5, 0, 3, 0);
            SplitSettings_Button.Size = new System.Drawing.Size(103, 26);
            SplitSettings_Button.TabIndex = 34;
            SplitSettings_Button.Text = "Split settings...";
            Main_ToolTip.SetToolTip(SplitSettings_Button, "Edit the row and column details related to the splitting of an image");
            SplitSettings_Button.UseVisualStyleBackColor = true;
            SplitSettings_Button.Click += new System.EventHandler(this.SplitSettings_Button_Click);
            //
            // PageOrder_Combo
            //
            PageOrder_Combo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            PageOrder_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            PageOrder_Combo.FormattingEnabled = true;
            PageOrder_Combo.Location = new System.Drawing.Point(197, 2);
            PageOrder_Combo.Margin = new System.Windows.Forms.Padding(2);
            PageOrder_Combo.Name = "PageOrder_Combo";
            PageOrder_Combo.Size = new System.Drawing.Size(182, 23);
            PageOrder_Combo.TabIndex = 35;
            Main_ToolTip.SetToolTip(PageOrder_Combo, "Choose how pages should be re-ordered");
            //
            // UpdateImageViewerDuringImageEnhancement_CheckBox
            //
            UpdateImageViewerDuringImageEnhancement_CheckBox.AutoSize = true;
            UpdateImageViewerDuringImageEnhancement_CheckBox.Location = new System.Drawing.Point(30, 37);
            UpdateImageViewerDuringImageEnhancement_CheckBox.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            UpdateImageViewerDuringImageEnhancement_CheckBox.Name = "UpdateImageViewerDuringImageEnhancement_CheckBox";
            UpdateImageViewerDuringImageEnhancement_CheckBox.Size = new System.Drawing.Size(308, 19);
            UpdateImageViewerDuringImageEnhancement_CheckBox.TabIndex = 4;
            UpdateImageViewerDuringImageEnhancement_CheckBox.Text = "Update image viewer while applying enhancements";
            Main_ToolTip.SetToolTip(UpdateImageViewerDuringImageEnhancement_CheckBox, "Update the main image viewer during image enhancement processing (Note: may slow down processing throughput when enabled)");
            UpdateImageViewerDuringImageEnhancement_CheckBox.UseVisualStyleBackColor = true;
            //
            // UseAutoProfiling_CheckBox
            //
            UseAutoProfiling_CheckBox.AutoSize = true;
            UseAutoProfiling_CheckBox.Location = new System.Drawing.Point(2, 2);
            UseAutoProfiling_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            UseAutoProfiling_CheckBox.Name = "UseAutoProfiling_CheckBox";
            UseAutoProfiling_CheckBox.Size = new System.Drawing.Size(122, 19);
            UseAutoProfiling_CheckBox.TabIndex = 6;
            UseAutoProfiling_CheckBox.Text = "Use auto profiling";
            Main_ToolTip.SetToolTip(UseAutoProfiling_CheckBox, "Use automatic profiling");
            UseAutoProfiling_CheckBox.UseVisualStyleBackColor = true;
            //
            // SuppressProfileMessages_CheckBox
            //
            SuppressProfileMessages_CheckBox.AutoSize = true;
            SuppressProfileMessages_CheckBox.Location = new System.Drawing.Point(2, 25);
            SuppressProfileMessages_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            SuppressProfileMessages_CheckBox.Name = "SuppressProfileMessages_CheckBox";
            SuppressProfileMessages_CheckBox.Size = new System.Drawing.Size(175, 19);
            SuppressProfileMessages_CheckBox.TabIndex = 7;
            SuppressProfileMessages_CheckBox.Text = "Suppress profile messages";
            Main_ToolTip.SetToolTip(SuppressProfileMessages_CheckBox, "Check to suppress successful profiling messages");
            SuppressProfileMessages_CheckBox.UseVisualStyleBackColor = true;
            //
            // EnableMarkupToolsDuringProfiling_CheckBox
            //
            EnableMarkupToolsDuringProfiling_CheckBox.AutoSize = true;
            EnableMarkupToolsDuringProfiling_CheckBox.Location = new System.Drawing.Point(218, 2);
            EnableMarkupToolsDuringProfiling_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            EnableMarkupToolsDuringProfiling_CheckBox.Name = "EnableMarkupToolsDuringProfiling_CheckBox";
            EnableMarkupToolsDuringProfiling_CheckBox.Size = new System.Drawing.Size(240, 19);
            EnableMarkupToolsDuringProfiling_CheckBox.TabIndex = 11;
            EnableMarkupToolsDuringProfiling_CheckBox.Text = "Enable annotation tools during profiling";
            Main_ToolTip.SetToolTip(EnableMarkupToolsDuringProfiling_CheckBox, "Check to automatically enable markup tools during profiling");
            EnableMarkupToolsDuringProfiling_CheckBox.UseVisualStyleBackColor = true;
            //
            // DisableSave_CheckBox
            //
            DisableSave_CheckBox.AutoSize = true;
            DisableSave_CheckBox.Location = new System.Drawing.Point(3, 49);
            DisableSave_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            DisableSave_CheckBox.Name = "DisableSave_CheckBox";
            DisableSave_CheckBox.Size = new System.Drawing.Size(63, 19);
            DisableSave_CheckBox.TabIndex = 2;
            DisableSave_CheckBox.Text = "Saving";
            Main_ToolTip.SetToolTip(DisableSave_CheckBox, "Prevent the user from using the additional save functionality while processing in this job");
            DisableSave_CheckBox.UseVisualStyleBackColor = true;
            //
            // DisablePrint_CheckBox
            //
            DisablePrint_CheckBox.AutoSize = true;
            DisablePrint_CheckBox.Location = new System.Drawing.Point(3, 26);
            DisablePrint_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            DisablePrint_CheckBox.Name = "DisablePrint_CheckBox";
            DisablePrint_CheckBox.Size = new System.Drawing.Size(68, 19);
            DisablePrint_CheckBox.TabIndex = 1;
            DisablePrint_CheckBox.Text = "Printing";
            Main_ToolTip.SetToolTip(DisablePrint_CheckBox, "Prevent the user from printing while processing in this job");
            DisablePrint_CheckBox.UseVisualStyleBackColor = true;
            //
            // DisableDelete_CheckBox
            //
            DisableDelete_CheckBox.AutoSize = true;
            DisableDelete_CheckBox.Location = new System.Drawing.Point(3, 3);
            DisableDelete_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            DisableDelete_CheckBox.Name = "DisableDelete_CheckBox";
            DisableDelete_CheckBox.Size = new System.Drawing.Size(72, 19);
            DisableDelete_CheckBox.TabIndex = 0;
            DisableDelete_CheckBox.Text = "Deleting";
            Main_ToolTip.SetToolTip(DisableDelete_CheckBox, "Prevent the user from deleting pages while processing in this job");
            DisableDelete_CheckBox.UseVisualStyleBackColor = true;
            //
            // ShowJobTypeInKFIRouteList_CheckBox
            //
            ShowJobTypeInKFIRouteList_CheckBox.AutoSize = true;
            ShowJobTypeInKFIRouteList_CheckBox.Location = new System.Drawing.Point(218, 25);
            ShowJobTypeInKFIRouteList_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            ShowJobTypeInKFIRouteList_CheckBox.Name = "ShowJobTypeInKFIRouteList_CheckBox";
            ShowJobTypeInKFIRouteList_CheckBox.Size = new System.Drawing.Size(182, 19);
            ShowJobTypeInKFIRouteList_CheckBox.TabIndex = 12;
            ShowJobTypeInKFIRouteList_CheckBox.Text = "Show this job in KFI route list";
            Main_ToolTip.SetToolTip(ShowJobTypeInKFIRouteList_CheckBox, "Check to show this job in the KFI route list");
            ShowJobTypeInKFIRouteList_CheckBox.UseVisualStyleBackColor = true;
            //
            // CombineDocuments_CheckBox
            //
            CombineDocuments_CheckBox.AutoSize = true;
            CombineDocuments_CheckBox.Location = new System.Drawing.Point(2, 48);
            CombineDocuments_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            CombineDocuments_CheckBox.Name = "CombineDocuments_CheckBox";
            CombineDocuments_CheckBox.Size = new System.Drawing.Size(212, 19);
            CombineDocuments_CheckBox.TabIndex = 8;
            CombineDocuments_CheckBox.Text = "Combine batch into one output file";
            Main_ToolTip.SetToolTip(CombineDocuments_CheckBox, "Combine all documents in a batch into one output file");
            CombineDocuments_CheckBox.UseVisualStyleBackColor = true;
            //
            // ForceQA_CheckBox
            //
            ForceQA_CheckBox.AutoSize = true;
            ForceQA_CheckBox.Location = new System.Drawing.Point(2, 71);
            ForceQA_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            ForceQA_CheckBox.Name = "ForceQA_CheckBox";
            ForceQA_CheckBox.Size = new System.Drawing.Size(208, 19);
            ForceQA_CheckBox.TabIndex = 9;
            ForceQA_CheckBox.Text = "Operator must QA before profiling";
            Main_ToolTip.SetToolTip(ForceQA_CheckBox, "Check to force the operator to QA the document before profiling");
            ForceQA_CheckBox.UseVisualStyleBackColor = true;
            //
            // ReturnToJobForm_CheckBox
            //
            ReturnToJobForm_CheckBox.AutoSize = true;
            ReturnToJobForm_CheckBox.Location = new System.Drawing.Point(218, 71);
            ReturnToJobForm_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            ReturnToJobForm_CheckBox.Name = "ReturnToJobForm_CheckBox";
            ReturnToJobForm_CheckBox.Size = new System.Drawing.Size(191, 19);
            ReturnToJobForm_CheckBox.TabIndex = 14;
            ReturnToJobForm_CheckBox.Text = "Return to Operator Action form";
            Main_ToolTip.SetToolTip(ReturnToJobForm_CheckBox, "Return to the Operator Action form after a batch has been processed");
            ReturnToJobForm_CheckBox.UseVisualStyleBackColor = true;
            //
            // ViewerEnhancementProfile_Combo
            //
            ViewerEnhancementProfile_Combo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ViewerEnhancementProfile_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ViewerEnhancementProfile_Combo.FormattingEnabled = true;
            ViewerEnhancementProfile_Combo.Location = new System.Drawing.Point(169, 3);
            ViewerEnhancementProfile_Combo.Name = "ViewerEnhancementProfile_Combo";
            ViewerEnhancementProfile_Combo.Size = new System.Drawing.Size(372, 23);
            ViewerEnhancementProfile_Combo.TabIndex = 20;
            Main_ToolTip.SetToolTip(ViewerEnhancementProfile_Combo, "When applying enhancements manually in the main viewer, use this enhancement profile");
            //
            // ViewerEnhancementProfile_Link
            //
            ViewerEnhancementProfile_Link.Anchor = System.Windows.Forms.AnchorStyles.Right;
            ViewerEnhancementProfile_Link.AutoSize = true;
            ViewerEnhancementProfile_Link.Location = new System.Drawing.Point(547, 7);
            ViewerEnhancementProfile_Link.Name = "ViewerEnhancementProfile_Link";
            ViewerEnhancementProfile_Link.Size = new System.Drawing.Size(28, 15);
            ViewerEnhancementProfile_Link.TabIndex = 22;
            ViewerEnhancementProfile_Link.TabStop = true;
            ViewerEnhancementProfile_Link.Text = "Edit";
            Main_ToolTip.SetToolTip(ViewerEnhancementProfile_Link, "Quick link to edit the viewer enhancement settings");
            ViewerEnhancementProfile_Link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ViewerEnhancementProfile_Link_LinkClicked);
            //
            // UpdateAuditDatabase_CheckBox
            //
            UpdateAuditDatabase_CheckBox.AutoSize = true;
            UpdateAuditDatabase_CheckBox.Location = new System.Drawing.Point(218, 48);
            UpdateAuditDatabase_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            UpdateAuditDatabase_CheckBox.Name = "UpdateAuditDatabase_CheckBox";
            UpdateAuditDatabase_CheckBox.Size = new System.Drawing.Size(150, 19);
            UpdateAuditDatabase_CheckBox.TabIndex = 13;
            UpdateAuditDatabase_CheckBox.Text = "Update audit database";
            Main_ToolTip.SetToolTip(UpdateAuditDatabase_CheckBox, "Check to collect statistics on this job (requires the AUDIT module)");
            UpdateAuditDatabase_CheckBox.UseVisualStyleBackColor = true;
            //
            // RunAuditReport_CheckBox
            //
            RunAuditReport_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            RunAuditReport_CheckBox.AutoSize = true;
            RunAuditReport_CheckBox.Location = new System.Drawing.Point(2, 4);
            RunAuditReport_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            RunAuditReport_CheckBox.Name = "RunAuditReport_CheckBox";
            RunAuditReport_CheckBox.Size = new System.Drawing.Size(114, 19);
            RunAuditReport_CheckBox.TabIndex = 19;
            RunAuditReport_CheckBox.Text = "Run audit report";
            Main_ToolTip.SetToolTip(RunAuditReport_CheckBox, "Run the selected audit report after a batch has been processed");
            RunAuditReport_CheckBox.UseVisualStyleBackColor = true;
            RunAuditReport_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateProfileTabWhenControlChanged);
            //
            // Reports_Combo
            //
            Reports_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Reports_Combo.FormattingEnabled = true;
            Reports_Combo.Location = new System.Drawing.Point(120, 2);
            Reports_Combo.Margin = new System.Windows.Forms.Padding(2);
            Reports_Combo.Name = "Reports_Combo";
            Reports_Combo.Size = new System.Drawing.Size(375, 23);
            Reports_Combo.TabIndex = 20;
            Main_ToolTip.SetToolTip(Reports_Combo, "Select a report to run after a batch has been processed");
            //
            // AutoProfileOnScan_CheckBox
            //
            AutoProfileOnScan_CheckBox.AutoSize = true;
            AutoProfileOnScan_CheckBox.Location = new System.Drawing.Point(5, 5);
            AutoProfileOnScan_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            AutoProfileOnScan_CheckBox.Name = "AutoProfileOnScan_CheckBox";
            AutoProfileOnScan_CheckBox.Size = new System.Drawing.Size(78, 19);
            AutoProfileOnScan_CheckBox.TabIndex = 0;
            AutoProfileOnScan_CheckBox.Text = "Scanning";
            Main_ToolTip.SetToolTip(AutoProfileOnScan_CheckBox, "Automatically start profiling as soon as scanning is completed");
            AutoProfileOnScan_CheckBox.UseVisualStyleBackColor = true;
            //
            // AutoProfileDisabled_Label
            //
            AutoProfileDisabled_Label.AutoSize = true;
            AutoProfileDisabled_Label.Location = new System.Drawing.Point(87, 5);
            AutoProfileDisabled_Label.Margin = new System.Windows.Forms.Padding(2);
            AutoProfileDisabled_Label.Name = "AutoProfileDisabled_Label";
            AutoProfileDisabled_Label.Size = new System.Drawing.Size(248, 15);
            AutoProfileDisabled_Label.TabIndex = 3;
            AutoProfileDisabled_Label.Text = "(Disabled because Auto-append is checked)";
            Main_ToolTip.SetToolTip(AutoProfileDisabled_Label, "Auto start profiling is disabled because Auto-append is checked on the Scan tab");
            //
            // AutoProfileOnImportFile_CheckBox
            //
            AutoProfileOnImportFile_CheckBox.AutoSize = true;
            AutoProfileOnImportFile_CheckBox.Location = new System.Drawing.Point(339, 5);
            AutoProfileOnImportFile_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            AutoProfileOnImportFile_CheckBox.Name = "AutoProfileOnImportFile_CheckBox";
            AutoProfileOnImportFile_CheckBox.Size = new System.Drawing.Size(103, 19);
            AutoProfileOnImportFile_CheckBox.TabIndex = 1;
            AutoProfileOnImportFile_CheckBox.Text = "Importing files";
            Main_ToolTip.SetToolTip(AutoProfileOnImportFile_CheckBox, "Automatically start profiling as soon as a file is imported");
            AutoProfileOnImportFile_CheckBox.UseVisualStyleBackColor = true;
            //
            // AutoProfileOnImportFolder_CheckBox
            //
            AutoProfileOnImportFolder_CheckBox.AutoSize = true;
            AutoProfileOnImportFolder_CheckBox.Location = new System.Drawing.Point(446, 5);
            AutoProfileOnImportFolder_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            AutoProfileOnImportFolder_CheckBox.Name = "AutoProfileOnImportFolder_CheckBox";
            AutoProfileOnImportFolder_CheckBox.Size = new System.Drawing.Size(118, 19);
            AutoProfileOnImportFolder_CheckBox.TabIndex = 2;
            AutoProfileOnImportFolder_CheckBox.Text = "Importing folders";
            Main_ToolTip.SetToolTip(AutoProfileOnImportFolder_CheckBox, "Automatically start profiling as soon as a file is imported");
            AutoProfileOnImportFolder_CheckBox.UseVisualStyleBackColor = true;
            //
            // UseBatchScanning_CheckBox
            //
            UseBatchScanning_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            UseBatchScanning_CheckBox.AutoSize = true;
            UseBatchScanning_CheckBox.Location = new System.Drawing.Point(3, 3);
            UseBatchScanning_CheckBox.Name = "UseBatchScanning_CheckBox";
            UseBatchScanning_CheckBox.Size = new System.Drawing.Size(128, 19);
            UseBatchScanning_CheckBox.TabIndex = 0;
            UseBatchScanning_CheckBox.Text = "Use batch profiling";
            Main_ToolTip.SetToolTip(UseBatchScanning_CheckBox, "Check to use batch document profiling, splitting a batch into individual documents using one of the following methods");
            UseBatchScanning_CheckBox.UseVisualStyleBackColor = true;
            UseBatchScanning_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateProfileTabWhenControlChanged);
            //
            // BarcodeType_Button
            //
            BarcodeType_Button.Location = new System.Drawing.Point(2, 2);
            BarcodeType_Button.Margin = new System.Windows.Forms.Padding(2);
            BarcodeType_Button.Name = "BarcodeType_Button";
            BarcodeType_Button.Size = new System.Drawing.Size(78, 26);
            BarcodeType_Button.TabIndex = 9;
            BarcodeType_Button.Text = "Barcode 1";
            Main_ToolTip.SetToolTip(BarcodeType_Button, "Configure the first barcode for documents");
            BarcodeType_Button.UseVisualStyleBackColor = true;
            BarcodeType_Button.Click += new System.EventHandler(this.BarcodeType_Button_Click);
        }
    }
}
