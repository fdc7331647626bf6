using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using GalmeVik.Printing;
using GalmeVik.Uploads;


namespace GalmeVik.Dialogs
{
    public partial class Job_Form : OIForm
    {
        #region Component Designer generated code

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Job_Form));
            //
            // Barcode2Type_Button
            //
            this.Barcode2Type_Button.Location = new System.Drawing.Point(84, 2);
            this.Barcode2Type_Button.Margin = new System.Windows.Forms.Padding(2);
            this.Barcode2Type_Button.Name = "Barcode2Type_Button";
            this.Barcode2Type_Button.Size = new System.Drawing.Size(78, 26);
            this.Barcode2Type_Button.TabIndex = 10;
            this.Barcode2Type_Button.Text = "Barcode 2";
            this.Main_ToolTip.SetToolTip(this.Barcode2Type_Button, "Configure the second barcode for documents");
            this.Barcode2Type_Button.UseVisualStyleBackColor = true;
            this.Barcode2Type_Button.Click += new System.EventHandler(this.Barcode2Type_Button_Click);
            //
            // BatchHeaderBarcodeType_Button
            //
            this.BatchHeaderBarcodeType_Button.Location = new System.Drawing.Point(166, 2);
            this.BatchHeaderBarcodeType_Button.Margin = new System.Windows.Forms.Padding(2);
            this.BatchHeaderBarcodeType_Button.Name = "BatchHeaderBarcodeType_Button";
            this.BatchHeaderBarcodeType_Button.Size = new System.Drawing.Size(78, 26);
            this.BatchHeaderBarcodeType_Button.TabIndex = 11;
            this.BatchHeaderBarcodeType_Button.Text = "Batch";
            this.Main_ToolTip.SetToolTip(this.BatchHeaderBarcodeType_Button, "Configure a batch-level barcode");
            this.BatchHeaderBarcodeType_Button.UseVisualStyleBackColor = true;
            this.BatchHeaderBarcodeType_Button.Click += new System.EventHandler(this.BatchHeaderBarcodeType_Button_Click);
            //
            // BatchDocFixedPageCount_Radio
            //
            this.BatchDocFixedPageCount_Radio.AutoSize = true;
            this.BatchDocFixedPageCount_Radio.Location = new System.Drawing.Point(130, 0);
            this.BatchDocFixedPageCount_Radio.Margin = new System.Windows.Forms.Padding(0);
            this.BatchDocFixedPageCount_Radio.MinimumSize = new System.Drawing.Size(130, 0);
            this.BatchDocFixedPageCount_Radio.Name = "BatchDocFixedPageCount_Radio";
            this.BatchDocFixedPageCount_Radio.Size = new System.Drawing.Size(130, 19);
            this.BatchDocFixedPageCount_Radio.TabIndex = 1;
            this.BatchDocFixedPageCount_Radio.TabStop = true;
            this.BatchDocFixedPageCount_Radio.Text = "Fixed page count";
            this.Main_ToolTip.SetToolTip(this.BatchDocFixedPageCount_Radio, "Use a fixed page count to indicate where documents start/end within a batch");
            this.BatchDocFixedPageCount_Radio.UseVisualStyleBackColor = true;
            this.BatchDocFixedPageCount_Radio.CheckedChanged += new System.EventHandler(this.UpdateProfileTabWhenControlChanged);
            //
            // BatchDocSeparatorPages_Radio
            //
            this.BatchDocSeparatorPages_Radio.AutoSize = true;
            this.BatchDocSeparatorPages_Radio.Location = new System.Drawing.Point(0, 0);
            this.BatchDocSeparatorPages_Radio.Margin = new System.Windows.Forms.Padding(0);
            this.BatchDocSeparatorPages_Radio.MinimumSize = new System.Drawing.Size(130, 0);
            this.BatchDocSeparatorPages_Radio.Name = "BatchDocSeparatorPages_Radio";
            this.BatchDocSeparatorPages_Radio.Size = new System.Drawing.Size(130, 19);
            this.BatchDocSeparatorPages_Radio.TabIndex = 0;
            this.BatchDocSeparatorPages_Radio.TabStop = true;
            this.BatchDocSeparatorPages_Radio.Text = "Separator pages";
            this.Main_ToolTip.SetToolTip(this.BatchDocSeparatorPages_Radio, "Use separator pages to indicate document start/end within a batch");
            this.BatchDocSeparatorPages_Radio.UseVisualStyleBackColor = true;
            this.BatchDocSeparatorPages_Radio.CheckedChanged += new System.EventHandler(this.UpdateProfileTabWhenControlChanged);
            //
            // BatchDocBarcode_Radio
            //
            this.BatchDocBarcode_Radio.AutoSize = true;
            this.BatchDocBarcode_Radio.Location = new System.Drawing.Point(289, 0);
            this.BatchDocBarcode_Radio.Margin = new System.Windows.Forms.Padding(0);
            this.BatchDocBarcode_Radio.MinimumSize = new System.Drawing.Size(130, 0);
            this.BatchDocBarcode_Radio.Name = "BatchDocBarcode_Radio";
            this.BatchDocBarcode_Radio.Size = new System.Drawing.Size(130, 19);
            this.BatchDocBarcode_Radio.TabIndex = 2;
            this.BatchDocBarcode_Radio.TabStop = true;
            this.BatchDocBarcode_Radio.Text = "Barcode";
            this.Main_ToolTip.SetToolTip(this.BatchDocBarcode_Radio, "Use barcodes on the first page of a document to indicate where it starts within a" +
                        " batch");
            this.BatchDocBarcode_Radio.UseVisualStyleBackColor = true;
            this.BatchDocBarcode_Radio.CheckedChanged += new System.EventHandler(this.UpdateProfileTabWhenControlChanged);
            //
            // BatchDocFormsRecognition_Radio
            //
            this.BatchDocFormsRecognition_Radio.AutoSize = true;
            this.BatchDocFormsRecognition_Radio.Location = new System.Drawing.Point(419, 0);
            this.BatchDocFormsRecognition_Radio.Margin = new System.Windows.Forms.Padding(0);
            this.BatchDocFormsRecognition_Radio.MinimumSize = new System.Drawing.Size(130, 0);
            this.BatchDocFormsRecognition_Radio.Name = "BatchDocFormsRecognition_Radio";
            this.BatchDocFormsRecognition_Radio.Size = new System.Drawing.Size(130, 19);
            this.BatchDocFormsRecognition_Radio.TabIndex = 3;
            this.BatchDocFormsRecognition_Radio.TabStop = true;
            this.BatchDocFormsRecognition_Radio.Text = "Forms Recognition";
            this.Main_ToolTip.SetToolTip(this.BatchDocFormsRecognition_Radio, "Use forms recognition to indicate where each document starts within a batch");
            this.BatchDocFormsRecognition_Radio.UseVisualStyleBackColor = true;
            this.BatchDocFormsRecognition_Radio.CheckedChanged += new System.EventHandler(this.BatchDocFormsRecognition_Radio_CheckedChanged);
            //
            // SeparatorPageSearchArea_UpDown
            //
            this.SeparatorPageSearchArea_UpDown.Anchor = AnchorStyles.Left;
            this.SeparatorPageSearchArea_UpDown.Location = new System.Drawing.Point(66, 27);
            this.SeparatorPageSearchArea_UpDown.Margin = new System.Windows.Forms.Padding(2);
            this.SeparatorPageSearchArea_UpDown.Name = "SeparatorPageSearchArea_UpDown";
            this.SeparatorPageSearchArea_UpDown.Size = new System.Drawing.Size(56, 21);
            this.SeparatorPageSearchArea_UpDown.TabIndex = 6;
            this.SeparatorPageSearchArea_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Main_ToolTip.SetToolTip(this.SeparatorPageSearchArea_UpDown, "Percentage height and width of area to search to determine if a page is a separa" +
                        "tor page (the default is normally 100%; try 90% if your separator pages have wh" +
                        "ite borders)");
            //
            // SeparatorPageWhitePercent_UpDown
            //
            this.SeparatorPageWhitePercent_UpDown.Anchor = AnchorStyles.Left;
            this.SeparatorPageWhitePercent_UpDown.DecimalPlaces = 2;
            this.SeparatorPageWhitePercent_UpDown.Location = new System.Drawing.Point(66, 2);
            this.SeparatorPageWhitePercent_UpDown.Margin = new System.Windows.Forms.Padding(2);
            this.SeparatorPageWhitePercent_UpDown.Name = "SeparatorPageWhitePercent_UpDown";
            this.SeparatorPageWhitePercent_UpDown.Size = new System.Drawing.Size(56, 21);
            this.SeparatorPageWhitePercent_UpDown.TabIndex = 4;
            this.SeparatorPageWhitePercent_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Main_ToolTip.SetToolTip(this.SeparatorPageWhitePercent_UpDown, "Percentage of white pixels that defines a separator page (e.g. 20% white = 80% b" +
                        "lack)");
            //
            // FixedPageCount_Box
            //
            this.FixedPageCount_Box.Location = new System.Drawing.Point(2, 2);
            this.FixedPageCount_Box.Margin = new System.Windows.Forms.Padding(2);
            this.FixedPageCount_Box.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.FixedPageCount_Box.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.FixedPageCount_Box.Name = "FixedPageCount_Box";
            this.FixedPageCount_Box.Size = new System.Drawing.Size(44, 21);
            this.FixedPageCount_Box.TabIndex = 8;
            this.FixedPageCount_Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Main_ToolTip.SetToolTip(this.FixedPageCount_Box, "Split a batch into documents, each with this many pages");
            this.FixedPageCount_Box.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // PromptForFixedPageCount_CheckBox
            //
            this.PromptForFixedPageCount_CheckBox.AutoSize = true;
            this.PromptForFixedPageCount_CheckBox.Location = new System.Drawing.Point(3, 28);
            this.PromptForFixedPageCount_CheckBox.Name = "PromptForFixedPageCount_CheckBox";
            this.PromptForFixedPageCount_CheckBox.Size = new System.Drawing.Size(147, 19);
            this.PromptForFixedPageCount_CheckBox.TabIndex = 9;
            this.PromptForFixedPageCount_CheckBox.Text = "Prompt for page count";
            this.Main_ToolTip.SetToolTip(this.PromptForFixedPageCount_CheckBox, "Prompt the user for the page count value to use for each batch");
            this.PromptForFixedPageCount_CheckBox.UseVisualStyleBackColor = true;
            //
            // DiscardBatchHeaderPage_CheckBox
            //
            this.DiscardBatchHeaderPage_CheckBox.Anchor = AnchorStyles.Left;
            this.DiscardBatchHeaderPage_CheckBox.AutoSize = true;
            this.OutputOptions_TableLayoutPanel.SetColumnSpan(this.DiscardBatchHeaderPage_CheckBox, 2);
            this.DiscardBatchHeaderPage_CheckBox.Location = new System.Drawing.Point(100, 150);
            this.DiscardBatchHeaderPage_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.DiscardBatchHeaderPage_CheckBox.Name = "DiscardBatchHeaderPage_CheckBox";
            this.DiscardBatchHeaderPage_CheckBox.Size = new System.Drawing.Size(174, 19);
            this.DiscardBatchHeaderPage_CheckBox.TabIndex = 31;
            this.DiscardBatchHeaderPage_CheckBox.Text = "Discard batch header page";
            this.Main_ToolTip.SetToolTip(this.DiscardBatchHeaderPage_CheckBox, "Discards the batch header page as the first document is profiled");
            this.DiscardBatchHeaderPage_CheckBox.UseVisualStyleBackColor = true;
            //
            // DeleteAfterSave_CheckBox
            //
            this.DeleteAfterSave_CheckBox.Anchor = AnchorStyles.Left;
            this.DeleteAfterSave_CheckBox.AutoSize = true;
            this.DeleteAfterSave_CheckBox.Location = new System.Drawing.Point(100, 198);
            this.DeleteAfterSave_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.DeleteAfterSave_CheckBox.Name = "DeleteAfterSave_CheckBox";
            this.DeleteAfterSave_CheckBox.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.DeleteAfterSave_CheckBox.Size = new System.Drawing.Size(184, 21);
            this.DeleteAfterSave_CheckBox.TabIndex = 34;
            this.DeleteAfterSave_CheckBox.Text = "Delete local copy after saving";
            this.Main_ToolTip.SetToolTip(this.DeleteAfterSave_CheckBox, "Delete the local copy of the output file after it has been transferred using the" +
                        " EDRMS or KFI / UPLOAD modules");
            this.DeleteAfterSave_CheckBox.UseVisualStyleBackColor = true;
            //
            // ProfileFileType_Combo
            //
            this.ProfileFileType_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ProfileFileType_Combo.FormattingEnabled = true;
            this.ProfileFileType_Combo.Location = new System.Drawing.Point(2, 2);
            this.ProfileFileType_Combo.Margin = new System.Windows.Forms.Padding(2);
            this.ProfileFileType_Combo.Name = "ProfileFileType_Combo";
            this.ProfileFileType_Combo.Size = new System.Drawing.Size(128, 23);
            this.ProfileFileType_Combo.TabIndex = 26;
            this.Main_ToolTip.SetToolTip(this.ProfileFileType_Combo, "Choose the output file type");
            this.ProfileFileType_Combo.SelectedIndexChanged += new System.EventHandler(this.ProfileFileType_Combo_SelectedIndexChanged);
            //
            // OutputImageOptions_Button
            //
            this.OutputImageOptions_Button.Location = new System.Drawing.Point(134, 2);
            this.OutputImageOptions_Button.Margin = new System.Windows.Forms.Padding(2);
            this.OutputImageOptions_Button.Name = "OutputImageOptions_Button";
            this.OutputImageOptions_Button.Size = new System.Drawing.Size(75, 23);
            this.OutputImageOptions_Button.TabIndex = 28;
            this.OutputImageOptions_Button.Text = "Options...";
            this.Main_ToolTip.SetToolTip(this.OutputImageOptions_Button, "Options for the chosen filetype");
            this.OutputImageOptions_Button.UseVisualStyleBackColor = true;
            this.OutputImageOptions_Button.Click += new System.EventHandler(this.OutputImageOptions_Button_Click);
            //
            // ImageBaseNumberFillZeros_UpDown
            //
            this.ImageBaseNumberFillZeros_UpDown.Anchor = AnchorStyles.None;
            this.BaseName_FlowLayoutPanel.SetFlowBreak(this.ImageBaseNumberFillZeros_UpDown, true);
            this.ImageBaseNumberFillZeros_UpDown.Location = new System.Drawing.Point(512, 2);
            this.ImageBaseNumberFillZeros_UpDown.Margin = new System.Windows.Forms.Padding(1);
            this.ImageBaseNumberFillZeros_UpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.ImageBaseNumberFillZeros_UpDown.Name = "ImageBaseNumberFillZeros_UpDown";
            this.ImageBaseNumberFillZeros_UpDown.Size = new System.Drawing.Size(56, 21);
            this.ImageBaseNumberFillZeros_UpDown.TabIndex = 41;
            this.ImageBaseNumberFillZeros_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Main_ToolTip.SetToolTip(this.ImageBaseNumberFillZeros_UpDown, "Pad the number with leading zeroes until it is this length");
            //
            // ImageBaseFilename_Box
            //
            this.ImageBaseFilename_Box.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.ImageBaseFilename_Box.Location = new System.Drawing.Point(2, 2);
            this.ImageBaseFilename_Box.Margin = new System.Windows.Forms.Padding(2);
            this.ImageBaseFilename_Box.Name = "ImageBaseFilename_Box";
            this.ImageBaseFilename_Box.Size = new System.Drawing.Size(345, 21);
            this.ImageBaseFilename_Box.TabIndex = 20;
            this.Main_ToolTip.SetToolTip(this.ImageBaseFilename_Box, "Enter the base output filename with no filetype (you can use placeholders <<S2>>,<" +
                        "<S3>>,<<S4>>,<<S8>>,<<S9>>) or leave blank if using KFI to name the file");
            //
            // ImageBaseNumber_UpDown
            //
            this.ImageBaseNumber_UpDown.Anchor = AnchorStyles.None;
            this.ImageBaseNumber_UpDown.Location = new System.Drawing.Point(408, 2);
            this.ImageBaseNumber_UpDown.Margin = new System.Windows.Forms.Padding(1);
            this.ImageBaseNumber_UpDown.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.ImageBaseNumber_UpDown.Name = "ImageBaseNumber_UpDown";
            this.ImageBaseNumber_UpDown.Size = new System.Drawing.Size(56, 21);
            this.ImageBaseNumber_UpDown.TabIndex = 40;
            this.ImageBaseNumber_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Main_ToolTip.SetToolTip(this.ImageBaseNumber_UpDown, "Incrementing numeric suffix to the output filename (usually set to >= 1, or set t" +
                        "o 0 to disable this option)");
            this.ImageBaseNumber_UpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // UseAutoNaming_CheckBox
            //
            this.UseAutoNaming_CheckBox.Anchor = AnchorStyles.Left;
            this.UseAutoNaming_CheckBox.AutoSize = true;
            this.UseAutoNaming_CheckBox.Location = new System.Drawing.Point(100, 2);
            this.UseAutoNaming_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.UseAutoNaming_CheckBox.Name = "UseAutoNaming_CheckBox";
            this.UseAutoNaming_CheckBox.Size = new System.Drawing.Size(120, 19);
            this.UseAutoNaming_CheckBox.TabIndex = 11;
            this.UseAutoNaming_CheckBox.Text = "Use auto naming";
            this.Main_ToolTip.SetToolTip(this.UseAutoNaming_CheckBox, "Use auto-file-naming options");
            this.UseAutoNaming_CheckBox.UseVisualStyleBackColor = true;
            this.UseAutoNaming_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateOutputTabWhenControlChanged);
            //
            // RetainImportFilename_CheckBox
            //
            this.RetainImportFilename_CheckBox.Anchor = AnchorStyles.Left;
            this.RetainImportFilename_CheckBox.AutoSize = true;
            this.RetainImportFilename_CheckBox.Location = new System.Drawing.Point(100, 25);
            this.RetainImportFilename_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.RetainImportFilename_CheckBox.Name = "RetainImportFilename_CheckBox";
            this.RetainImportFilename_CheckBox.Size = new System.Drawing.Size(151, 19);
            this.RetainImportFilename_CheckBox.TabIndex = 13;
            this.RetainImportFilename_CheckBox.Text = "Retain import filename";
            this.Main_ToolTip.SetToolTip(this.RetainImportFilename_CheckBox, "Use the import filename in the output filename");
            this.RetainImportFilename_CheckBox.UseVisualStyleBackColor = true;
            this.RetainImportFilename_CheckBox.CheckedChanged += new System.EventHandler(this.RetainImportFilename_CheckBox_CheckedChanged);
            //
            // PromptForJobOutputSettings_CheckBox
            //
            this.PromptForJobOutputSettings_CheckBox.Anchor = AnchorStyles.Left;
            this.PromptForJobOutputSettings_CheckBox.AutoSize = true;
            this.PromptForJobOutputSettings_CheckBox.Location = new System.Drawing.Point(100, 50);
            this.PromptForJobOutputSettings_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.PromptForJobOutputSettings_CheckBox.Name = "PromptForJobOutputSettings_CheckBox";
            this.PromptForJobOutputSettings_CheckBox.Size = new System.Drawing.Size(128, 19);
            this.PromptForJobOutputSettings_CheckBox.TabIndex = 12;
            this.PromptForJobOutputSettings_CheckBox.Text = "Prompt for settings";
            this.Main_ToolTip.SetToolTip(this.PromptForJobOutputSettings_CheckBox, "Prompt the operator for either the Output Directory, Base Filename, or Next No w" +
                        "hen the first batch document is scanned or imported");
            this.PromptForJobOutputSettings_CheckBox.UseVisualStyleBackColor = true;
            this.PromptForJobOutputSettings_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateOutputTabWhenControlChanged);
            //
            // UseDateAsBaseFileName_CheckBox
            //
            this.UseDateAsBaseFileName_CheckBox.Anchor = AnchorStyles.Left;
            this.UseDateAsBaseFileName_CheckBox.AutoSize = true;
            this.UseDateAsBaseFileName_CheckBox.Location = new System.Drawing.Point(288, 2);
            this.UseDateAsBaseFileName_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.UseDateAsBaseFileName_CheckBox.Name = "UseDateAsBaseFileName_CheckBox";
            this.UseDateAsBaseFileName_CheckBox.Size = new System.Drawing.Size(157, 19);
            this.UseDateAsBaseFileName_CheckBox.TabIndex = 14;
            this.UseDateAsBaseFileName_CheckBox.Text = "Use YYYYMMDD format";
            this.Main_ToolTip.SetToolTip(this.UseDateAsBaseFileName_CheckBox, "Use today\'s date in YYYYMMDD format as the filename");
            this.UseDateAsBaseFileName_CheckBox.UseVisualStyleBackColor = true;
            this.UseDateAsBaseFileName_CheckBox.CheckedChanged += new System.EventHandler(this.UseDateAsBaseFileName_CheckBox_CheckedChanged);
            //
            // UseMD5_AsFilename_CheckBox
            //
            this.UseMD5_AsFilename_CheckBox.Anchor = AnchorStyles.Left;
            this.UseMD5_AsFilename_CheckBox.AutoSize = true;
            this.UseMD5_AsFilename_CheckBox.Location = new System.Drawing.Point(288, 25);
            this.UseMD5_AsFilename_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.UseMD5_AsFilename_CheckBox.Name = "UseMD5_AsFilename_CheckBox";
            this.UseMD5_AsFilename_CheckBox.Size = new System.Drawing.Size(108, 19);
            this.UseMD5_AsFilename_CheckBox.TabIndex = 17;
            this.UseMD5_AsFilename_CheckBox.Text = "Use MD5 hash";
            this.Main_ToolTip.SetToolTip(this.UseMD5_AsFilename_CheckBox, "Use the MD5 hash of the document as the filename");
            this.UseMD5_AsFilename_CheckBox.UseVisualStyleBackColor = true;
            this.UseMD5_AsFilename_CheckBox.CheckedChanged += new System.EventHandler(this.UseMD5_AsFilename_CheckBox_CheckedChanged);
            //
            // RetainImportSubdirectory_CheckBox
            //
            this.RetainImportSubdirectory_CheckBox.Anchor = AnchorStyles.Left;
            this.RetainImportSubdirectory_CheckBox.AutoSize = true;
            this.RetainImportSubdirectory_CheckBox.Location = new System.Drawing.Point(449, 2);
            this.RetainImportSubdirectory_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.RetainImportSubdirectory_CheckBox.Name = "RetainImportSubdirectory_CheckBox";
            this.RetainImportSubdirectory_CheckBox.Size = new System.Drawing.Size(137, 19);
            this.RetainImportSubdirectory_CheckBox.TabIndex = 15;
            this.RetainImportSubdirectory_CheckBox.Text = "Use subdirectory too";
            this.Main_ToolTip.SetToolTip(this.RetainImportSubdirectory_CheckBox, "Use the import subdirectory name to create an output subdirectory");
            this.RetainImportSubdirectory_CheckBox.UseVisualStyleBackColor = true;
            this.RetainImportSubdirectory_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateOutputTabWhenControlChanged);
            //
            // ForceTitleCaseFilename_CheckBox
            //
            this.ForceTitleCaseFilename_CheckBox.Anchor = AnchorStyles.Left;
            this.ForceTitleCaseFilename_CheckBox.AutoSize = true;
            this.ForceTitleCaseFilename_CheckBox.Location = new System.Drawing.Point(449, 25);
            this.ForceTitleCaseFilename_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.ForceTitleCaseFilename_CheckBox.Name = "ForceTitleCaseFilename_CheckBox";
            this.ForceTitleCaseFilename_CheckBox.Size = new System.Drawing.Size(99, 19);
            this.ForceTitleCaseFilename_CheckBox.TabIndex = 16;
            this.ForceTitleCaseFilename_CheckBox.Text = "Use title case";
            this.Main_ToolTip.SetToolTip(this.ForceTitleCaseFilename_CheckBox, "Convert the output filename to Title Case Format");
            this.ForceTitleCaseFilename_CheckBox.UseVisualStyleBackColor = true;
            this.ForceTitleCaseFilename_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateOutputTabWhenControlChanged);
            //
            // FileNaming_Combo
            //
            this.FileNaming_Combo.Anchor = AnchorStyles.Left;
            this.FileNaming_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FileNaming_Combo.FormattingEnabled = true;
            this.FileNaming_Combo.Location = new System.Drawing.Point(449, 48);
            this.FileNaming_Combo.Margin = new System.Windows.Forms.Padding(2);
            this.FileNaming_Combo.Name = "FileNaming_Combo";
            this.FileNaming_Combo.Size = new System.Drawing.Size(137, 23);
            this.FileNaming_Combo.TabIndex = 18;
            this.Main_ToolTip.SetToolTip(this.FileNaming_Combo, "How to handle file name conflicts");
            //
            // DiscardFirstPage_CheckBox
            //
            this.DiscardFirstPage_CheckBox.Anchor = AnchorStyles.Left;
            this.DiscardFirstPage_CheckBox.AutoSize = true;
            this.DiscardFirstPage_CheckBox.Location = new System.Drawing.Point(0, 1);
            this.DiscardFirstPage_CheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.DiscardFirstPage_CheckBox.Name = "DiscardFirstPage_CheckBox";
            this.DiscardFirstPage_CheckBox.Padding = new System.Windows.Forms.Padding(1);
            this.DiscardFirstPage_CheckBox.Size = new System.Drawing.Size(165, 21);
            this.DiscardFirstPage_CheckBox.TabIndex = 32;
            this.DiscardFirstPage_CheckBox.Text = "Discard document pages";
            this.Main_ToolTip.SetToolTip(this.DiscardFirstPage_CheckBox, "Discard pages from the start of each document as it is profiled");
            this.DiscardFirstPage_CheckBox.UseVisualStyleBackColor = true;
            this.DiscardFirstPage_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateOutputTabWhenControlChanged);
            //
            // DiscardNumberOfPages_UpDown
            //
            this.DiscardNumberOfPages_UpDown.Location = new System.Drawing.Point(166, 1);
            this.DiscardNumberOfPages_UpDown.Margin = new System.Windows.Forms.Padding(1);
            this.DiscardNumberOfPages_UpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.DiscardNumberOfPages_UpDown.Minimum = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.DiscardNumberOfPages_UpDown.Name = "DiscardNumberOfPages_UpDown";
            this.DiscardNumberOfPages_UpDown.Size = new System.Drawing.Size(56, 21);
            this.DiscardNumberOfPages_UpDown.TabIndex = 33;
            this.DiscardNumberOfPages_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Main_ToolTip.SetToolTip(this.DiscardNumberOfPages_UpDown, "Discard this many pages from the start of each document as it is profiled (-1 = " +
                        "discard first page of first document only)");
            this.DiscardNumberOfPages_UpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // OutputDensityH_UpDown
            //
            this.OutputDensityH_UpDown.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.OutputDensityH_UpDown.Location = new System.Drawing.Point(211, 1);
            this.OutputDensityH_UpDown.Margin = new System.Windows.Forms.Padding(1);
            this.OutputDensityH_UpDown.Maximum = new decimal(new int[] { 1200, 0, 0, 0 });
            this.OutputDensityH_UpDown.Name = "OutputDensityH_UpDown";
            this.OutputDensityH_UpDown.Size = new System.Drawing.Size(56, 21);
            this.OutputDensityH_UpDown.TabIndex = 39;
            this.OutputDensityH_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Main_ToolTip.SetToolTip(this.OutputDensityH_UpDown, "Change the horizontal output resolution, 0 = leave as-is, > 0 is new value");
            //
            // OutputDensityV_UpDown
            //
            this.OutputDensityV_UpDown.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.OutputDensityV_UpDown.Location = new System.Drawing.Point(326, 1);
            this.OutputDensityV_UpDown.Margin = new System.Windows.Forms.Padding(1);
            this.OutputDensityV_UpDown.Maximum = new decimal(new int[] { 1200, 0, 0, 0 });
            this.OutputDensityV_UpDown.Name = "OutputDensityV_UpDown";
            this.OutputDensityV_UpDown.Size = new System.Drawing.Size(56, 21);
            this.OutputDensityV_UpDown.TabIndex = 40;
            this.OutputDensityV_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Main_ToolTip.SetToolTip(this.OutputDensityV_UpDown, "Change the vertical output resolution, 0 = leave as-is, > 0 is new value");
            //
            // KFI_Combo
            //
            this.KFI_Combo.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.OtherDestination_TableLayoutPanel.SetColumnSpan(this.KFI_Combo, 2);
            this.KFI_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.KFI_Combo.FormattingEnabled = true;
            this.KFI_Combo.Location = new System.Drawing.Point(131, 32);
            this.KFI_Combo.Margin = new System.Windows.Forms.Padding(23, 3, 28, 3);
            this.KFI_Combo.MinimumSize = new System.Drawing.Size(200, 0);
            this.KFI_Combo.Name = "KFI_Combo";
            this.KFI_Combo.Size = new System.Drawing.Size(402, 23);
            this.KFI_Combo.TabIndex = 5;
            this.Main_ToolTip.SetToolTip(this.KFI_Combo, "Select the KFI to use with this job");
            this.KFI_Combo.SelectedIndexChanged += new System.EventHandler(this.KFI_Combo_SelectedIndexChanged);
            this.KFI_Combo.TextChanged += new System.EventHandler(this.KFI_Combo_TextChanged);
            //
            // Upload_Combo
            //
            this.Upload_Combo.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.OtherDestination_TableLayoutPanel.SetColumnSpan(this.Upload_Combo, 2);
            this.Upload_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Upload_Combo.FormattingEnabled = true;
            this.Upload_Combo.Location = new System.Drawing.Point(151, 61);
            this.Upload_Combo.Margin = new System.Windows.Forms.Padding(43, 3, 3, 3);
            this.Upload_Combo.MinimumSize = new System.Drawing.Size(200, 0);
            this.Upload_Combo.Name = "Upload_Combo";
            this.Upload_Combo.Size = new System.Drawing.Size(407, 23);
            this.Upload_Combo.TabIndex = 6;
            this.Main_ToolTip.SetToolTip(this.Upload_Combo, "Select the upload type to use with this KFI");
            this.Upload_Combo.SelectedIndexChanged += new System.EventHandler(this.Upload_Combo_SelectedIndexChanged);
            this.Upload_Combo.TextChanged += new System.EventHandler(this.Upload_Combo_TextChanged);
            //
            // IntegrationAdvancedOptions_Button
            //
            this.IntegrationAdvancedOptions_Button.Anchor = AnchorStyles.None;
            this.IntegrationAdvancedOptions_Button.Location = new System.Drawing.Point(477, 3);
            this.IntegrationAdvancedOptions_Button.Name = "IntegrationAdvancedOptions_Button";
            this.IntegrationAdvancedOptions_Button.Size = new System.Drawing.Size(81, 23);
            this.IntegrationAdvancedOptions_Button.TabIndex = 9;
            this.IntegrationAdvancedOptions_Button.Text = "Advanced...";
            this.Main_ToolTip.SetToolTip(this.IntegrationAdvancedOptions_Button, "Advanced output destination configuration options");
            this.IntegrationAdvancedOptions_Button.UseVisualStyleBackColor = true;
            this.IntegrationAdvancedOptions_Button.Click += new System.EventHandler(this.IntegrationAdvancedOptions_Button_Click);
            //
            // IntegrationType_Combo
            //
            this.IntegrationType_Combo.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.IntegrationType_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.IntegrationType_Combo.FormattingEnabled = true;
            this.IntegrationType_Combo.Location = new System.Drawing.Point(111, 4);
            this.IntegrationType_Combo.MinimumSize = new System.Drawing.Size(200, 0);
            this.IntegrationType_Combo.Name = "IntegrationType_Combo";
            this.IntegrationType_Combo.Size = new System.Drawing.Size(360, 23);
            this.IntegrationType_Combo.TabIndex = 3;
            this.Main_ToolTip.SetToolTip(this.IntegrationType_Combo, "Select the output destination to use with this job");
            this.IntegrationType_Combo.SelectedIndexChanged += new System.EventHandler(this.IntegrationType_Combo_SelectedIndexChanged);
            this.IntegrationType_Combo.TextChanged += new System.EventHandler(this.IntegrationType_Combo_TextChanged);
            //
            // OutputDirectory_Button
            //
            this.OutputDirectory_Button.Anchor = AnchorStyles.Left;
            this.OutputDirectory_Button.AutoSize = true;
            this.OutputDirectory_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputDirectory_Button.Location = new System.Drawing.Point(589, 3);
            this.OutputDirectory_Button.MinimumSize = new System.Drawing.Size(30, 21);
            this.OutputDirectory_Button.Name = "OutputDirectory_Button";
            this.OutputDirectory_Button.Size = new System.Drawing.Size(30, 25);
            this.OutputDirectory_Button.TabIndex = 2;
            this.OutputDirectory_Button.Text = "...";
            this.Main_ToolTip.SetToolTip(this.OutputDirectory_Button, "Select the default output folder for this job");
            this.OutputDirectory_Button.UseVisualStyleBackColor = true;
            this.OutputDirectory_Button.Click += new System.EventHandler(this.OutputDirectory_Button_Click);
            //
            // OutputDirectory_Box
            //
            this.OutputDirectory_Box.Dock = DockStyle.Bottom;
            this.OutputDirectory_Box.Location = new System.Drawing.Point(83, 7);
            this.OutputDirectory_Box.MaximumSize = new System.Drawing.Size(500, 30);
            this.OutputDirectory_Box.MinimumSize = new System.Drawing.Size(200, 20);
            this.OutputDirectory_Box.Name = "OutputDirectory_Box";
            this.OutputDirectory_Box.Size = new System.Drawing.Size(500, 21);
            this.OutputDirectory_Box.TabIndex = 0;
            this.Main_ToolTip.SetToolTip(this.OutputDirectory_Box, "The default folder to output files from this job");
            this.OutputDirectory_Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InputOutputBox_KeyDown);
            //
            // OCREachDocument_CheckBox
            //
            this.OCREachDocument_CheckBox.AutoSize = true;
            this.OCRTab_Table.SetColumnSpan(this.OCREachDocument_CheckBox, 3);
            this.OCREachDocument_CheckBox.Location = new System.Drawing.Point(25, 303);
            this.OCREachDocument_CheckBox.Margin = new System.Windows.Forms.Padding(25, 6, 3, 3);
            this.OCREachDocument_CheckBox.Name = "OCREachDocument_CheckBox";
            this.OCREachDocument_CheckBox.Size = new System.Drawing.Size(369, 19);
            this.OCREachDocument_CheckBox.TabIndex = 11;
            this.OCREachDocument_CheckBox.Text = "Prompt whether to ad-hoc OCR each document during profiling";
            this.Main_ToolTip.SetToolTip(this.OCREachDocument_CheckBox, "Check to ask if each document should be OCR\'ed during profiling");
            this.OCREachDocument_CheckBox.UseVisualStyleBackColor = true;
            //
            // DiscardQuestionableWords_CheckBox
            //
            this.DiscardQuestionableWords_CheckBox.Anchor = AnchorStyles.Left;
            this.DiscardQuestionableWords_CheckBox.AutoSize = true;
            this.OCRTab_Table.SetColumnSpan(this.DiscardQuestionableWords_CheckBox, 2);
            this.DiscardQuestionableWords_CheckBox.Location = new System.Drawing.Point(25, 254);
            this.DiscardQuestionableWords_CheckBox.Margin = new System.Windows.Forms.Padding(25, 3, 3, 3);
            this.DiscardQuestionableWords_CheckBox.Name = "DiscardQuestionableWords_CheckBox";
            this.DiscardQuestionableWords_CheckBox.Size = new System.Drawing.Size(178, 19);
            this.DiscardQuestionableWords_CheckBox.TabIndex = 9;
            this.DiscardQuestionableWords_CheckBox.Text = "Discard questionable words";
            this.Main_ToolTip.SetToolTip(this.DiscardQuestionableWords_CheckBox, "Remove questionable words from the OCR text");
            this.DiscardQuestionableWords_CheckBox.UseVisualStyleBackColor = true;
            //
            // OCREngine_Combo
            //
            this.OCREngine_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.OCREngine_Combo.FormattingEnabled = true;
            this.OCREngine_Combo.Location = new System.Drawing.Point(147, 3);
            this.OCREngine_Combo.Name = "OCREngine_Combo";
            this.OCREngine_Combo.Size = new System.Drawing.Size(230, 23);
            this.OCREngine_Combo.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.OCREngine_Combo, "Select which OCR engine to use for recognizing text");
            this.OCREngine_Combo.SelectedIndexChanged += new System.EventHandler(this.OCREngine_Combo_SelectedIndexChanged);
            //
            // OCRConfidenceThreshold_UpDown
            //
            this.OCRConfidenceThreshold_UpDown.Location = new System.Drawing.Point(147, 32);
            this.OCRConfidenceThreshold_UpDown.Name = "OCRConfidenceThreshold_UpDown";
            this.OCRConfidenceThreshold_UpDown.Size = new System.Drawing.Size(54, 21);
            this.OCRConfidenceThreshold_UpDown.TabIndex = 4;
            this.OCRConfidenceThreshold_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Main_ToolTip.SetToolTip(this.OCRConfidenceThreshold_UpDown, "Enter a percentage value for the OCR engine confidence threshold");
            //
            // DiscardQuestionablePages_CheckBox
            //
            this.DiscardQuestionablePages_CheckBox.Anchor = AnchorStyles.Left;
            this.DiscardQuestionablePages_CheckBox.AutoSize = true;
            this.DiscardQuestionablePages_CheckBox.Location = new System.Drawing.Point(25, 4);
            this.DiscardQuestionablePages_CheckBox.Margin = new System.Windows.Forms.Padding(25, 3, 3, 3);
            this.DiscardQuestionablePages_CheckBox.Name = "DiscardQuestionablePages_CheckBox";
            this.DiscardQuestionablePages_CheckBox.Size = new System.Drawing.Size(493, 19);
            this.DiscardQuestionablePages_CheckBox.TabIndex = 0;
            this.DiscardQuestionablePages_CheckBox.Text = "Discard page OCR results when percentage of questionable characters is greater th" +
                "an";
            this.Main_ToolTip.SetToolTip(this.DiscardQuestionablePages_CheckBox, "Remove whole pages from the OCR text when the results are questionable");
            this.DiscardQuestionablePages_CheckBox.UseVisualStyleBackColor = true;
            this.DiscardQuestionablePages_CheckBox.CheckedChanged += new System.EventHandler(this.UpdateOCRTabWhenControlChanged);
            //
            // QuestionablePagePercentage_UpDown
            //
            this.QuestionablePagePercentage_UpDown.Anchor = AnchorStyles.Left;
            this.QuestionablePagePercentage_UpDown.Location = new System.Drawing.Point(524, 3);
            this.QuestionablePagePercentage_UpDown.Name = "QuestionablePagePercentage_UpDown";
            this.QuestionablePagePercentage_UpDown.Size = new System.Drawing.Size(54, 21);
            this.QuestionablePagePercentage_UpDown.TabIndex = 1;
            this.QuestionablePagePercentage_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Main_ToolTip.SetToolTip(this.QuestionablePagePercentage_UpDown, "The precentage threshold per page at which the OCR text will be discarded");
            //
            // OCRDictionary_Combo
            //
            this.OCRDictionary_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.OCRDictionary_Combo.FormattingEnabled = true;
            this.OCRDictionary_Combo.Location = new System.Drawing.Point(3, 3);
            this.OCRDictionary_Combo.Name = "OCRDictionary_Combo";
            this.OCRDictionary_Combo.Size = new System.Drawing.Size(230, 23);
            this.OCRDictionary_Combo.TabIndex = 0;
            this.Main_ToolTip.SetToolTip(this.OCRDictionary_Combo, "Select the OCR dictionary to use");
            //
            // OCRLanguages_ListView
            //
            this.OCRLanguages_ListView.CheckBoxes = true;
            this.OCRLanguages_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Languages_Column});
            this.OCRLanguages_ListView.HeaderStyle = ColumnHeaderStyle.None;
            this.OCRLanguages_ListView.Location = new System.Drawing.Point(3, 32);
            this.OCRLanguages_ListView.Name = "OCRLanguages_ListView";
            this.OCRLanguages_ListView.Size = new System.Drawing.Size(230, 87);
            this.OCRLanguages_ListView.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.OCRLanguages_ListView, "Select one or more OCR languages");
            this.OCRLanguages_ListView.UseCompatibleStateImageBehavior = false;
            this.OCRLanguages_ListView.View = System.Windows.Forms.View.Details;
            this.OCRLanguages_ListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.OCRLanguages_ListView_ItemChecked);
            //
            // Languages_Column
            //
            this.Languages_Column.Width = 202;
            //
            // ClosePluginTab_Button
            //
            this.ClosePluginTab_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ClosePluginTab_Button.AutoSize = true;
            this.ClosePluginTab_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClosePluginTab_Button.Location = new System.Drawing.Point(610, 421);
            this.ClosePluginTab_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.ClosePluginTab_Button.Name = "ClosePluginTab_Button";
            this.ClosePluginTab_Button.Size = new System.Drawing.Size(95, 30);
            this.ClosePluginTab_Button.TabIndex = 7;
            this.ClosePluginTab_Button.Text = "Close";
            this.Main_ToolTip.SetToolTip(this.ClosePluginTab_Button, "Close this advanced options tab");
            this.ClosePluginTab_Button.UseVisualStyleBackColor = true;
            this.ClosePluginTab_Button.Click += new System.EventHandler(this.CloseAdvancedTab_Button_Click);
            //
            // EmailClientTypeSMTP_Radio
            //
            this.EmailClientTypeSMTP_Radio.AutoSize = true;
            this.EmailClientTypeSMTP_Radio.Location = new System.Drawing.Point(3, 3);
            this.EmailClientTypeSMTP_Radio.Name = "EmailClientTypeSMTP_Radio";
            this.EmailClientTypeSMTP_Radio.Size = new System.Drawing.Size(203, 19);
            this.EmailClientTypeSMTP_Radio.TabIndex = 0;
            this.EmailClientTypeSMTP_Radio.TabStop = true;
            this.EmailClientTypeSMTP_Radio.Text = "Use PriraTor mail client (SMTP)";
            this.Main_ToolTip.SetToolTip(this.EmailClientTypeSMTP_Radio, "Send email using PriraTor mail client (SMTP)");
            this.EmailClientTypeSMTP_Radio.UseVisualStyleBackColor = true;
            //
            // EmailClientTypeMAPI_Radio
            //
            this.EmailClientTypeMAPI_Radio.AutoSize = true;
            this.EmailClientTypeMAPI_Radio.Location = new System.Drawing.Point(212, 3);
            this.EmailClientTypeMAPI_Radio.Name = "EmailClientTypeMAPI_Radio";
            this.EmailClientTypeMAPI_Radio.Size = new System.Drawing.Size(138, 19);
            this.EmailClientTypeMAPI_Radio.TabIndex = 1;
            this.EmailClientTypeMAPI_Radio.TabStop = true;
            this.EmailClientTypeMAPI_Radio.Text = "Use MAPI mail client";
            this.Main_ToolTip.SetToolTip(this.EmailClientTypeMAPI_Radio, "Send email using the MAPI mail client");
            this.EmailClientTypeMAPI_Radio.UseVisualStyleBackColor = true;
            //
            // CloseEmailTab_Button
            //
            this.CloseEmailTab_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CloseEmailTab_Button.AutoSize = true;
            this.CloseEmailTab_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CloseEmailTab_Button.Location = new System.Drawing.Point(610, 419);
            this.CloseEmailTab_Button.MinimumSize = new System.Drawing.Size(95, 30);
            this.CloseEmailTab_Button.Name = "CloseEmailTab_Button";
            this.CloseEmailTab_Button.Size = new System.Drawing.Size(95, 30);
            this.CloseEmailTab_Button.TabIndex = 5;
            this.CloseEmailTab_Button.Text = "Close";
            this.Main_ToolTip.SetToolTip(this.CloseEmailTab_Button, "Close this advanced options tab");
            this.CloseEmailTab_Button.UseVisualStyleBackColor = true;
            this.CloseEmailTab_Button.Click += new System.EventHandler(this.CloseAdvancedTab_Button_Click);
            //
            // AutoSendEmail_CheckBox
            //
            this.AutoSendEmail_CheckBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.AutoSendEmail_CheckBox.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.AutoSendEmail_CheckBox, 2);
            this.AutoSendEmail_CheckBox.Location = new System.Drawing.Point(93, 164);
            this.AutoSendEmail_CheckBox.Name = "AutoSendEmail_CheckBox";
            this.AutoSendEmail_CheckBox.Size = new System.Drawing.Size(378, 19);
            this.AutoSendEmail_CheckBox.TabIndex = 4;
            this.AutoSendEmail_CheckBox.Text = "Automatically send using these default settings (bypass this form)";
            this.AutoSendEmail_CheckBox.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.Main_ToolTip.SetToolTip(this.AutoSendEmail_CheckBox, "Check to always use these default values when sending email, and not display this" +
                        " form");
            this.AutoSendEmail_CheckBox.UseVisualStyleBackColor = true;
            //
            // EmailTo_Box
            //
            this.EmailTo_Box.Dock = DockStyle.Fill;
            this.EmailTo_Box.Location = new System.Drawing.Point(93, 3);
            this.EmailTo_Box.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.EmailTo_Box.Name = "EmailTo_Box";
            this.EmailTo_Box.Size = new System.Drawing.Size(327, 21);
            this.EmailTo_Box.TabIndex = 6;
            this.Main_ToolTip.SetToolTip(this.EmailTo_Box, "Recipient addresses, separated by semicolons e.g. user1@example.com;user2@example.c" +
                        "om");
            //
            // EmailCC_Box
            //
            this.EmailCC_Box.Dock = DockStyle.Fill;
            this.EmailCC_Box.Location = new System.Drawing.Point(93, 30);
            this.EmailCC_Box.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.EmailCC_Box.Name = "EmailCC_Box";
            this.EmailCC_Box.Size = new System.Drawing.Size(327, 21);
            this.EmailCC_Box.TabIndex = 6;
            this.Main_ToolTip.SetToolTip(this.EmailCC_Box, "Cc recipient addresses, separated by semicolons e.g. user1@example.com;user2@examp" +
                        "le.com");
            //
            // EmailSubject_Box
            //
            this.EmailSubject_Box.Dock = DockStyle.Fill;
            this.EmailSubject_Box.Location = new System.Drawing.Point(93, 57);
            this.EmailSubject_Box.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.EmailSubject_Box.Name = "EmailSubject_Box";
            this.EmailSubject_Box.Size = new System.Drawing.Size(327, 21);
            this.EmailSubject_Box.TabIndex = 6;
            this.Main_ToolTip.SetToolTip(this.EmailSubject_Box, "Message subject");
            //
            // EmailBody_Box
            //
            this.EmailBody_Box.Dock = DockStyle.Fill;
            this.EmailBody_Box.Location = new System.Drawing.Point(93, 84);
            this.EmailBody_Box.Multiline = true;
            this.EmailBody_Box.Name = "EmailBody_Box";
            this.EmailBody_Box.ScrollBars = ScrollBars.Vertical;
            this.EmailBody_Box.Size = new System.Drawing.Size(344, 74);
            this.EmailBody_Box.TabIndex = 6;
            this.Main_ToolTip.SetToolTip(this.EmailBody_Box, "Message body");
            //
            // DisplayIdentifiersAtBatchStart_CheckBox
            //
            this.DisplayIdentifiersAtBatchStart_CheckBox.Anchor = AnchorStyles.Left;
            this.DisplayIdentifiersAtBatchStart_CheckBox.AutoSize = true;
            this.DocumentIds_TableLayoutPanel.SetColumnSpan(this.DisplayIdentifiersAtBatchStart_CheckBox, 2);
            this.DisplayIdentifiersAtBatchStart_CheckBox.Enabled = false;
            this.DisplayIdentifiersAtBatchStart_CheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DisplayIdentifiersAtBatchStart_CheckBox.Location = new System.Drawing.Point(23, 115);
            this.DisplayIdentifiersAtBatchStart_CheckBox.Name = "DisplayIdentifiersAtBatchStart_CheckBox";
            this.DisplayIdentifiersAtBatchStart_CheckBox.Size = new System.Drawing.Size(194, 19);
            this.DisplayIdentifiersAtBatchStart_CheckBox.TabIndex = 24;
            this.DisplayIdentifiersAtBatchStart_CheckBox.Text = "Display identifiers at batch start";
            this.Main_ToolTip.SetToolTip(this.DisplayIdentifiersAtBatchStart_CheckBox, "Tick this to display a batch identifier message before each new batch is scanned");
            this.DisplayIdentifiersAtBatchStart_CheckBox.UseVisualStyleBackColor = true;
            //
            // BatchPrefix_TextBox
            //
            this.BatchPrefix_TextBox.Anchor = AnchorStyles.Left;
            this.BatchPrefix_TextBox.Enabled = false;
            this.BatchPrefix_TextBox.Location = new System.Drawing.Point(132, 61);
            this.BatchPrefix_TextBox.MinimumSize = new System.Drawing.Size(150, 4);
            this.BatchPrefix_TextBox.Name = "BatchPrefix_TextBox";
            this.BatchPrefix_TextBox.Size = new System.Drawing.Size(150, 21);
            this.BatchPrefix_TextBox.TabIndex = 21;
            this.Main_ToolTip.SetToolTip(this.BatchPrefix_TextBox, "Enter a batch prefix alphanumeric value (this is a fixed value)");
            //
            // LastBatchDocID_Box
            //
            this.LastBatchDocID_Box.Anchor = AnchorStyles.Left;
            this.LastBatchDocID_Box.Location = new System.Drawing.Point(132, 88);
            this.LastBatchDocID_Box.MinimumSize = new System.Drawing.Size(150, 4);
            this.LastBatchDocID_Box.Name = "LastBatchDocID_Box";
            this.LastBatchDocID_Box.Size = new System.Drawing.Size(150, 21);
            this.LastBatchDocID_Box.TabIndex = 17;
            this.Main_ToolTip.SetToolTip(this.LastBatchDocID_Box, "During batch processing the next batch document ID used will be (e.g. 0002)");
            //
            // IncrementingSuffix_TextBox
            //
            this.IncrementingSuffix_TextBox.Anchor = AnchorStyles.Left;
            this.IncrementingSuffix_TextBox.Enabled = false;
            this.IncrementingSuffix_TextBox.Location = new System.Drawing.Point(424, 61);
            this.IncrementingSuffix_TextBox.MinimumSize = new System.Drawing.Size(150, 4);
            this.IncrementingSuffix_TextBox.Name = "IncrementingSuffix_TextBox";
            this.IncrementingSuffix_TextBox.Size = new System.Drawing.Size(150, 21);
            this.IncrementingSuffix_TextBox.TabIndex = 23;
            this.Main_ToolTip.SetToolTip(this.IncrementingSuffix_TextBox, "Enter a batch suffix numeric value (this will self increment by 1 as batches are" +
                        " processed)");
            //
            // StartBatchDocIDAt_Box
            //
            this.StartBatchDocIDAt_Box.Anchor = AnchorStyles.Left;
            this.StartBatchDocIDAt_Box.Location = new System.Drawing.Point(424, 88);
            this.StartBatchDocIDAt_Box.MinimumSize = new System.Drawing.Size(150, 4);
            this.StartBatchDocIDAt_Box.Name = "StartBatchDocIDAt_Box";
            this.StartBatchDocIDAt_Box.Size = new System.Drawing.Size(150, 21);
            this.StartBatchDocIDAt_Box.TabIndex = 18;
            this.Main_ToolTip.SetToolTip(this.StartBatchDocIDAt_Box, "When starting a new batch restart the batch document ID at this number (e.g. 0000" +
                        " or 0001)");
            //
            // JobName_Combo
            //
            this.JobName_Combo.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.JobName_Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.JobName_Combo.FormattingEnabled = true;
            this.JobName_Combo.Location = new System.Drawing.Point(0, 7);
            this.JobName_Combo.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            this.JobName_Combo.Name = "JobName_Combo";
            this.JobName_Combo.Size = new System.Drawing.Size(353, 23);
            this.JobName_Combo.TabIndex = 1;
            this.Main_ToolTip.SetToolTip(this.JobName_Combo, "Select from the list of available jobs");
            this.JobName_Combo.SelectedIndexChanged += new System.EventHandler(this.JobName_Combo_SelectedIndexChanged);
            this.JobName_Combo.TextChanged += new System.EventHandler(this.JobName_Combo_TextChanged);
            //
            // EditNotes_Button
            //
            this.EditNotes_Button.AutoSize = true;
            this.EditNotes_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EditNotes_Button.Image = global::GalmeVik.Properties.Resources.EditNotes;
            this.EditNotes_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditNotes_Button.Location = new System.Drawing.Point(685, 3);
            this.EditNotes_Button.MinimumSize = new System.Drawing.Size(28, 28);
            this.EditNotes_Button.Name = "EditNotes_Button";
            this.EditNotes_Button.Size = new System.Drawing.Size(28, 28);
            this.EditNotes_Button.TabIndex = 6;
            this.Main_ToolTip.SetToolTip(this.EditNotes_Button, "Edit Notes");
            this.EditNotes_Button.UseVisualStyleBackColor = true;
            this.EditNotes_Button.Click += new System.EventHandler(this.EditNotes_Button_Click);
            //
            // DeleteJob_Button
            //
            this.DeleteJob_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("DeleteJob_Button.Icon")));
            this.DeleteJob_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.DeleteJob_Button.IconMargin = 6;
            this.DeleteJob_Button.IconSize = 16;
            this.DeleteJob_Button.Location = new System.Drawing.Point(605, 3);
            this.DeleteJob_Button.Name = "DeleteJob_Button";
            this.DeleteJob_Button.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.DeleteJob_Button.Size = new System.Drawing.Size(74, 28);
            this.DeleteJob_Button.TabIndex = 5;
            this.DeleteJob_Button.Text = "Delete";
            this.DeleteJob_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Main_ToolTip.SetToolTip(this.DeleteJob_Button, "Delete the current job");
            this.DeleteJob_Button.UseVisualStyleBackColor = true;
            this.DeleteJob_Button.Click += new System.EventHandler(this.DeleteJob_Button_Click);
            //
            // NewJob_Button
            //
            this.NewJob_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("NewJob_Button.Icon")));
            this.NewJob_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewJob_Button.IconMargin = 6;
            this.NewJob_Button.IconSize = 16;
            this.NewJob_Button.Location = new System.Drawing.Point(359, 3);
            this.NewJob_Button.Name = "NewJob_Button";
            this.NewJob_Button.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.NewJob_Button.Size = new System.Drawing.Size(70, 28);
            this.NewJob_Button.TabIndex = 2;
            this.NewJob_Button.Text = "New";
            this.NewJob_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Main_ToolTip.SetToolTip(this.NewJob_Button, "Create a new job based on the default settings");
            this.NewJob_Button.UseVisualStyleBackColor = true;
            this.NewJob_Button.Click += new System.EventHandler(this.NewJob_Button_Click);
            //
            // RenameJob_Button
            //
            this.RenameJob_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("RenameJob_Button.Icon")));
            this.RenameJob_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.RenameJob_Button.IconMargin = 6;
            this.RenameJob_Button.IconSize = 16;
            this.RenameJob_Button.Location = new System.Drawing.Point(511, 3);
            this.RenameJob_Button.Name = "RenameJob_Button";
            this.RenameJob_Button.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.RenameJob_Button.Size = new System.Drawing.Size(88, 28);
            this.RenameJob_Button.TabIndex = 4;
            this.RenameJob_Button.Text = "Rename";
            this.RenameJob_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Main_ToolTip.SetToolTip(this.RenameJob_Button, "Rename the current job");
            this.RenameJob_Button.UseVisualStyleBackColor = true;
            this.RenameJob_Button.Click += new System.EventHandler(this.RenameJob_Button_Click);
            //
            // CopyJob_Button
            //
            this.CopyJob_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("CopyJob_Button.Icon")));
            this.CopyJob_Button.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CopyJob_Button.IconMargin = 6;
            this.CopyJob_Button.IconSize = 16;
            this.CopyJob_Button.Location = new System.Drawing.Point(435, 3);
            this.CopyJob_Button.Name = "CopyJob_Button";
            this.CopyJob_Button.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.CopyJob_Button.Size = new System.Drawing.Size(70, 28);
            this.CopyJob_Button.TabIndex = 3;
            this.CopyJob_Button.Text = "Copy";
            this.CopyJob_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Main_ToolTip.SetToolTip(this.CopyJob_Button, "Create a new job based on the current job\'s settings");
            this.CopyJob_Button.UseVisualStyleBackColor = true;
            this.CopyJob_Button.Click += new System.EventHandler(this.CopyJob_Button_Click);
            //
            // Close_Button
            //
            this.Close_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.Close_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("Close_Button.Icon")));
            this.Close_Button.IconAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.Close_Button.IconMargin = 10;
            this.Close_Button.IconSize = 24;
            this.Close_Button.Location = new System.Drawing.Point(65, 3);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.Close_Button.Size = new System.Drawing.Size(56, 58);
            this.Close_Button.TabIndex = 10;
            this.Close_Button.Text = "Close";
            this.Close_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Main_ToolTip.SetToolTip(this.Close_Button, "Close this form");
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new System.EventHandler(this.Close_Button_Click);
            //
            // Save_Button
            //
            this.Save_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.Save_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("Save_Button.Icon")));
            this.Save_Button.IconAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.Save_Button.IconMargin = 10;
            this.Save_Button.IconSize = 24;
            this.Save_Button.Location = new System.Drawing.Point(3, 3);
            this.Save_Button.Name = "Save_Button";
            this.Save_Button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.Save_Button.Size = new System.Drawing.Size(56, 58);
            this.Save_Button.TabIndex = 9;
            this.Save_Button.Text = "Save";
            this.Save_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Main_ToolTip.SetToolTip(this.Save_Button, "Save changes to the current job settings");
            this.Save_Button.UseVisualStyleBackColor = true;
            this.Save_Button.Click += new System.EventHandler(this.Save_Button_Click);
            //
            // ClearWorkingFolder_Button
            //
            this.ClearWorkingFolder_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.ClearWorkingFolder_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("ClearWorkingFolder_Button.Icon")));
            this.ClearWorkingFolder_Button.IconAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ClearWorkingFolder_Button.IconMargin = 10;
            this.ClearWorkingFolder_Button.IconSize = 24;
            this.ClearWorkingFolder_Button.Location = new System.Drawing.Point(189, 3);
            this.ClearWorkingFolder_Button.Name = "ClearWorkingFolder_Button";
            this.ClearWorkingFolder_Button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.ClearWorkingFolder_Button.Size = new System.Drawing.Size(56, 58);
            this.ClearWorkingFolder_Button.TabIndex = 4;
            this.ClearWorkingFolder_Button.Text = "Clear";
            this.ClearWorkingFolder_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Main_ToolTip.SetToolTip(this.ClearWorkingFolder_Button, "Clear the workflow folder for the current job");
            this.ClearWorkingFolder_Button.UseVisualStyleBackColor = true;
            this.ClearWorkingFolder_Button.Click += new System.EventHandler(this.ClearWorkingFolder_Button_Click);
            //
            // LoadDocuments_Button
            //
            this.LoadDocuments_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.LoadDocuments_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("LoadDocuments_Button.Icon")));
            this.LoadDocuments_Button.IconAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.LoadDocuments_Button.IconMargin = 10;
            this.LoadDocuments_Button.IconSize = 24;
            this.LoadDocuments_Button.Location = new System.Drawing.Point(127, 3);
            this.LoadDocuments_Button.Name = "LoadDocuments_Button";
            this.LoadDocuments_Button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.LoadDocuments_Button.Size = new System.Drawing.Size(56, 58);
            this.LoadDocuments_Button.TabIndex = 3;
            this.LoadDocuments_Button.Text = "Load";
            this.LoadDocuments_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Main_ToolTip.SetToolTip(this.LoadDocuments_Button, "Load documents from a folder or drive into the current job\'s import folder");
            this.LoadDocuments_Button.UseVisualStyleBackColor = true;
            this.LoadDocuments_Button.Click += new System.EventHandler(this.LoadDocuments_Button_Click);
            //
            // Reload_Button
            //
            this.Reload_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.Reload_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("Reload_Button.Icon")));
            this.Reload_Button.IconAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.Reload_Button.IconMargin = 10;
            this.Reload_Button.IconSize = 24;
            this.Reload_Button.Location = new System.Drawing.Point(65, 3);
            this.Reload_Button.Name = "Reload_Button";
            this.Reload_Button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.Reload_Button.Size = new System.Drawing.Size(56, 58);
            this.Reload_Button.TabIndex = 2;
            this.Reload_Button.Text = "Reload";
            this.Reload_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Main_ToolTip.SetToolTip(this.Reload_Button, "Reload the most recent document using the current settings");
            this.Reload_Button.UseVisualStyleBackColor = true;
            this.Reload_Button.Click += new System.EventHandler(this.Reload_Button_Click);
            //
            // ShowHide_Button
            //
            this.ShowHide_Button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.ShowHide_Button.Icon = ((System.Drawing.Icon)(resources.GetObject("ShowHide_Button.Icon")));
            this.ShowHide_Button.IconAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.ShowHide_Button.IconMargin = 10;
            this.ShowHide_Button.IconSize = 24;
            this.ShowHide_Button.Location = new System.Drawing.Point(3, 3);
            this.ShowHide_Button.Name = "ShowHide_Button";
            this.ShowHide_Button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.ShowHide_Button.Size = new System.Drawing.Size(56, 58);
            this.ShowHide_Button.TabIndex = 17;
            this.ShowHide_Button.Text = BUTTON_HIDE;
            this.ShowHide_Button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        }
        #endregion
    }
}
