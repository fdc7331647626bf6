using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class Job_Form : OIForm
    {
        private void InitializeComponentPart6()
        {
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.ForceTitleCaseFilename_CheckBox, 3, 1);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.FileNaming_Combo, 3, 2);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.FileNaming_Label, 2, 2);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.flowLayoutPanel12, 1, 6);
            this.OutputOptions_TableLayoutPanel.Controls.Add(this.flowLayoutPanel13, 1, 8);
            this.OutputOptions_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputOptions_TableLayoutPanel.Location = new System.Drawing.Point(3, 127);
            this.OutputOptions_TableLayoutPanel.Name = "OutputOptions_TableLayoutPanel";
            this.OutputOptions_TableLayoutPanel.RowCount = 9;
            this.OutputOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputOptions_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputOptions_TableLayoutPanel.Size = new System.Drawing.Size(696, 246);
            this.OutputOptions_TableLayoutPanel.TabIndex = 48;
            // 
            // OutputOptions_Label
            // 
            this.OutputOptions_Label.AutoSize = true;
            this.OutputOptions_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputOptions_Label.Location = new System.Drawing.Point(2, 150);
            this.OutputOptions_Label.Margin = new System.Windows.Forms.Padding(2);
            this.OutputOptions_Label.Name = "OutputOptions_Label";
            this.OutputOptions_Label.Size = new System.Drawing.Size(94, 19);
            this.OutputOptions_Label.TabIndex = 30;
            this.OutputOptions_Label.Text = "Output options";
            this.OutputOptions_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FileType_FlowLayoutPanel
            // 
            this.FileType_FlowLayoutPanel.AutoSize = true;
            this.FileType_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OutputOptions_TableLayoutPanel.SetColumnSpan(this.FileType_FlowLayoutPanel, 3);
            this.FileType_FlowLayoutPanel.Controls.Add(this.ProfileFileType_Combo);
            this.FileType_FlowLayoutPanel.Controls.Add(this.OutputImageOptions_Button);
            this.FileType_FlowLayoutPanel.Controls.Add(this.FileOptions_Box);
            this.FileType_FlowLayoutPanel.Location = new System.Drawing.Point(98, 104);
            this.FileType_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FileType_FlowLayoutPanel.Name = "FileType_FlowLayoutPanel";
            this.FileType_FlowLayoutPanel.Size = new System.Drawing.Size(520, 44);
            this.FileType_FlowLayoutPanel.TabIndex = 49;
            this.FileType_FlowLayoutPanel.WrapContents = false;
            // 
            // FileOptions_Box
            // 
            this.FileOptions_Box.Location = new System.Drawing.Point(213, 2);
            this.FileOptions_Box.Margin = new System.Windows.Forms.Padding(2);
            this.FileOptions_Box.Multiline = true;
            this.FileOptions_Box.Name = "FileOptions_Box";
            this.FileOptions_Box.ReadOnly = true;
            this.FileOptions_Box.Size = new System.Drawing.Size(305, 40);
            this.FileOptions_Box.TabIndex = 29;
            // 
            // NamingOptions_Label
            // 
            this.NamingOptions_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.NamingOptions_Label.AutoSize = true;
            this.NamingOptions_Label.Location = new System.Drawing.Point(2, 4);
            this.NamingOptions_Label.Margin = new System.Windows.Forms.Padding(2);
            this.NamingOptions_Label.Name = "NamingOptions_Label";
            this.NamingOptions_Label.Size = new System.Drawing.Size(94, 15);
            this.NamingOptions_Label.TabIndex = 10;
            this.NamingOptions_Label.Text = "Naming options";
            // 
            // BaseName_FlowLayoutPanel
            // 
            this.BaseName_FlowLayoutPanel.AutoSize = true;
            this.BaseName_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OutputOptions_TableLayoutPanel.SetColumnSpan(this.BaseName_FlowLayoutPanel, 3);
            this.BaseName_FlowLayoutPanel.Controls.Add(this.ImageBaseFilename_Box);
            this.BaseName_FlowLayoutPanel.Controls.Add(this.ImageBaseNumber_Label);
            this.BaseName_FlowLayoutPanel.Controls.Add(this.ImageBaseNumber_UpDown);
            this.BaseName_FlowLayoutPanel.Controls.Add(this.ImageBaseNumberFillZeros_Label);
            this.BaseName_FlowLayoutPanel.Controls.Add(this.ImageBaseNumberFillZeros_UpDown);
            this.BaseName_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BaseName_FlowLayoutPanel.Location = new System.Drawing.Point(98, 79);
            this.BaseName_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.BaseName_FlowLayoutPanel.Name = "BaseName_FlowLayoutPanel";
            this.BaseName_FlowLayoutPanel.Size = new System.Drawing.Size(598, 25);
            this.BaseName_FlowLayoutPanel.TabIndex = 48;
            this.BaseName_FlowLayoutPanel.WrapContents = false;
            // 
            // ImageBaseNumber_Label
            // 
            this.ImageBaseNumber_Label.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ImageBaseNumber_Label.AutoSize = true;
            this.ImageBaseNumber_Label.Location = new System.Drawing.Point(351, 5);
            this.ImageBaseNumber_Label.Margin = new System.Windows.Forms.Padding(2);
            this.ImageBaseNumber_Label.Name = "ImageBaseNumber_Label";
            this.ImageBaseNumber_Label.Size = new System.Drawing.Size(54, 15);
            this.ImageBaseNumber_Label.TabIndex = 23;
            this.ImageBaseNumber_Label.Text = "Next No.";
            // 
            // ImageBaseNumberFillZeros_Label
            // 
            this.ImageBaseNumberFillZeros_Label.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ImageBaseNumberFillZeros_Label.AutoSize = true;
            this.ImageBaseNumberFillZeros_Label.Location = new System.Drawing.Point(467, 5);
            this.ImageBaseNumberFillZeros_Label.Margin = new System.Windows.Forms.Padding(2);
            this.ImageBaseNumberFillZeros_Label.Name = "ImageBaseNumberFillZeros_Label";
            this.ImageBaseNumberFillZeros_Label.Size = new System.Drawing.Size(42, 15);
            this.ImageBaseNumberFillZeros_Label.TabIndex = 24;
            this.ImageBaseNumberFillZeros_Label.Text = "Fill 0\'s";
            // 
            // ImageBaseFilename_Label
            // 
            this.ImageBaseFilename_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ImageBaseFilename_Label.AutoSize = true;
            this.ImageBaseFilename_Label.Location = new System.Drawing.Point(6, 81);
            this.ImageBaseFilename_Label.Margin = new System.Windows.Forms.Padding(2);
            this.ImageBaseFilename_Label.Name = "ImageBaseFilename_Label";
            this.ImageBaseFilename_Label.Size = new System.Drawing.Size(90, 15);
            this.ImageBaseFilename_Label.TabIndex = 21;
            this.ImageBaseFilename_Label.Text = "Base Filename";
            // 
            // ProfileFileType_Label
            // 
            this.ProfileFileType_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ProfileFileType_Label.AutoSize = true;
            this.ProfileFileType_Label.Location = new System.Drawing.Point(44, 106);
            this.ProfileFileType_Label.Margin = new System.Windows.Forms.Padding(2);
            this.ProfileFileType_Label.Name = "ProfileFileType_Label";
            this.ProfileFileType_Label.Size = new System.Drawing.Size(52, 15);
            this.ProfileFileType_Label.TabIndex = 27;
            this.ProfileFileType_Label.Text = "File type";
            // 
            // FileNaming_Label
            // 
            this.FileNaming_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.FileNaming_Label.AutoSize = true;
            this.FileNaming_Label.Location = new System.Drawing.Point(373, 52);
            this.FileNaming_Label.Margin = new System.Windows.Forms.Padding(2);
            this.FileNaming_Label.Name = "FileNaming_Label";
            this.FileNaming_Label.Size = new System.Drawing.Size(72, 15);
            this.FileNaming_Label.TabIndex = 19;
            this.FileNaming_Label.Text = "File naming";
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.AutoSize = true;
            this.flowLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OutputOptions_TableLayoutPanel.SetColumnSpan(this.flowLayoutPanel12, 2);
            this.flowLayoutPanel12.Controls.Add(this.DiscardFirstPage_CheckBox);
            this.flowLayoutPanel12.Controls.Add(this.DiscardNumberOfPages_UpDown);
            this.flowLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(99, 172);
            this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(347, 23);
            this.flowLayoutPanel12.TabIndex = 50;
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.AutoSize = true;
            this.flowLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OutputOptions_TableLayoutPanel.SetColumnSpan(this.flowLayoutPanel13, 3);
            this.flowLayoutPanel13.Controls.Add(this.OutputDensityH_Label);
            this.flowLayoutPanel13.Controls.Add(this.OutputDensityH_UpDown);
            this.flowLayoutPanel13.Controls.Add(this.OutputDensityV_Label);
            this.flowLayoutPanel13.Controls.Add(this.OutputDensityV_UpDown);
            this.flowLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel13.Location = new System.Drawing.Point(99, 222);
            this.flowLayoutPanel13.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(596, 23);
            this.flowLayoutPanel13.TabIndex = 51;
            // 
            // OutputDensityH_Label
            // 
            this.OutputDensityH_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OutputDensityH_Label.AutoSize = true;
            this.OutputDensityH_Label.Location = new System.Drawing.Point(2, 4);
            this.OutputDensityH_Label.Margin = new System.Windows.Forms.Padding(2);
            this.OutputDensityH_Label.Name = "OutputDensityH_Label";
            this.OutputDensityH_Label.Size = new System.Drawing.Size(206, 15);
            this.OutputDensityH_Label.TabIndex = 38;
            this.OutputDensityH_Label.Text = "Change output resolution: Horizontal";
            // 
            // OutputDensityV_Label
            // 
            this.OutputDensityV_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OutputDensityV_Label.AutoSize = true;
            this.OutputDensityV_Label.Location = new System.Drawing.Point(270, 4);
            this.OutputDensityV_Label.Margin = new System.Windows.Forms.Padding(2);
            this.OutputDensityV_Label.Name = "OutputDensityV_Label";
            this.OutputDensityV_Label.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.OutputDensityV_Label.Size = new System.Drawing.Size(53, 15);
            this.OutputDensityV_Label.TabIndex = 37;
            this.OutputDensityV_Label.Text = "Vertical";
            // 
            // flowLayoutPanel15
            // 
            this.flowLayoutPanel15.AutoSize = true;
            this.flowLayoutPanel15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel15.Location = new System.Drawing.Point(3, 379);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(696, 0);
            this.flowLayoutPanel15.TabIndex = 43;
            this.flowLayoutPanel15.WrapContents = false;
            // 
            // OtherDestination_TableLayoutPanel
            // 
            this.OtherDestination_TableLayoutPanel.AutoSize = true;
            this.OtherDestination_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OtherDestination_TableLayoutPanel.ColumnCount = 4;
            this.OtherDestination_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OtherDestination_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.OtherDestination_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OtherDestination_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OtherDestination_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OtherDestination_TableLayoutPanel.Controls.Add(this.UploadType_Label, 0, 2);
            this.OtherDestination_TableLayoutPanel.Controls.Add(this.OutputTabAlert_Label, 3, 0);
            this.OtherDestination_TableLayoutPanel.Controls.Add(this.IntegrationAdvancedOptions_Button, 2, 0);
            this.OtherDestination_TableLayoutPanel.Controls.Add(this.IntegrationType_Label, 0, 0);
            this.OtherDestination_TableLayoutPanel.Controls.Add(this.KFIType_Label, 0, 1);
            this.OtherDestination_TableLayoutPanel.Controls.Add(this.KFI_Combo, 1, 1);
            this.OtherDestination_TableLayoutPanel.Controls.Add(this.Upload_Combo, 1, 2);
            this.OtherDestination_TableLayoutPanel.Controls.Add(this.IntegrationType_Combo, 1, 0);
            this.OtherDestination_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OtherDestination_TableLayoutPanel.Location = new System.Drawing.Point(3, 34);
            this.OtherDestination_TableLayoutPanel.Name = "OtherDestination_TableLayoutPanel";
            this.OtherDestination_TableLayoutPanel.RowCount = 3;
            this.OtherDestination_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OtherDestination_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OtherDestination_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OtherDestination_TableLayoutPanel.Size = new System.Drawing.Size(696, 87);
            this.OtherDestination_TableLayoutPanel.TabIndex = 46;
            // 
            // UploadType_Label
            // 
            this.UploadType_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UploadType_Label.AutoSize = true;
            this.UploadType_Label.Location = new System.Drawing.Point(33, 65);
            this.UploadType_Label.Margin = new System.Windows.Forms.Padding(33, 0, 3, 0);
            this.UploadType_Label.Name = "UploadType_Label";
            this.UploadType_Label.Size = new System.Drawing.Size(72, 15);
            this.UploadType_Label.TabIndex = 8;
            this.UploadType_Label.Text = "Upload type";
            // 
            // OutputTabAlert_Label
            // 
            this.OutputTabAlert_Label.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OutputTabAlert_Label.AutoSize = true;
            this.OutputTabAlert_Label.ForeColor = System.Drawing.Color.Red;
            this.OutputTabAlert_Label.Location = new System.Drawing.Point(564, 7);
            this.OutputTabAlert_Label.Name = "OutputTabAlert_Label";
            this.OutputTabAlert_Label.Size = new System.Drawing.Size(129, 15);
            this.OutputTabAlert_Label.TabIndex = 39;
            this.OutputTabAlert_Label.Text = ENABLED_FOR_EVALUATION_MSG;
            // 
            // IntegrationType_Label
            // 
            this.IntegrationType_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.IntegrationType_Label.AutoSize = true;
            this.IntegrationType_Label.Location = new System.Drawing.Point(3, 7);
            this.IntegrationType_Label.Name = "IntegrationType_Label";
            this.IntegrationType_Label.Size = new System.Drawing.Size(100, 15);
            this.IntegrationType_Label.TabIndex = 4;
            this.IntegrationType_Label.Text = "Other destination";
            // 
            // KFIType_Label
            // 
            this.KFIType_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.KFIType_Label.AutoSize = true;
            this.KFIType_Label.Location = new System.Drawing.Point(18, 36);
            this.KFIType_Label.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.KFIType_Label.Name = "KFIType_Label";
            this.KFIType_Label.Size = new System.Drawing.Size(50, 15);
            this.KFIType_Label.TabIndex = 7;
            this.KFIType_Label.Text = "KFI type";
            // 
            // OutputFolder_TableLayoutPanel
            // 
            this.OutputFolder_TableLayoutPanel.AutoSize = true;
            this.OutputFolder_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OutputFolder_TableLayoutPanel.ColumnCount = 3;
            this.OutputFolder_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OutputFolder_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OutputFolder_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OutputFolder_TableLayoutPanel.Controls.Add(this.OutputDirectory_Button, 2, 0);
            this.OutputFolder_TableLayoutPanel.Controls.Add(this.OutputDirectory_Box, 1, 0);
            this.OutputFolder_TableLayoutPanel.Controls.Add(this.OutputDirectory_Label, 0, 0);
            this.OutputFolder_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OutputFolder_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.OutputFolder_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.OutputFolder_TableLayoutPanel.Name = "OutputFolder_TableLayoutPanel";
            this.OutputFolder_TableLayoutPanel.RowCount = 1;
            this.OutputFolder_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OutputFolder_TableLayoutPanel.Size = new System.Drawing.Size(702, 31);
            this.OutputFolder_TableLayoutPanel.TabIndex = 44;
            // 
            // OutputDirectory_Label
            // 
            this.OutputDirectory_Label.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OutputDirectory_Label.AutoSize = true;
            this.OutputDirectory_Label.Location = new System.Drawing.Point(3, 8);
            this.OutputDirectory_Label.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.OutputDirectory_Label.Name = "OutputDirectory_Label";
            this.OutputDirectory_Label.Size = new System.Drawing.Size(77, 15);
            this.OutputDirectory_Label.TabIndex = 1;
            this.OutputDirectory_Label.Text = "Output folder";
            // 
            // OCR_Tab
            // 
            this.OCR_Tab.BackColor = System.Drawing.SystemColors.Control;
            this.OCR_Tab.Controls.Add(this.OCRTab_Table);
            this.OCR_Tab.Location = new System.Drawing.Point(4, 24);
            this.OCR_Tab.Name = "OCR_Tab";
            this.OCR_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.OCR_Tab.Size = new System.Drawing.Size(708, 452);
            this.OCR_Tab.TabIndex = 5;
            this.OCR_Tab.Text = "OCR";
            this.OCR_Tab.Enter += new System.EventHandler(this.OCR_Tab_Enter);
            // 
            // OCRTab_Table
            // 
            this.OCRTab_Table.AutoSize = true;
            this.OCRTab_Table.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OCRTab_Table.ColumnCount = 3;
            this.OCRTab_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OCRTab_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OCRTab_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OCRTab_Table.Controls.Add(this.OCREachDocument_CheckBox, 0, 9);
            this.OCRTab_Table.Controls.Add(this.OCREngine_Label, 0, 0);
            this.OCRTab_Table.Controls.Add(this.GalvelorOCROptions_Label, 0, 8);
            this.OCRTab_Table.Controls.Add(this.OCRConfidenceThreshold_Label, 0, 1);
            this.OCRTab_Table.Controls.Add(this.DiscardQuestionableWords_CheckBox, 0, 7);
            this.OCRTab_Table.Controls.Add(this.OCRLanguage_Label, 0, 2);
            this.OCRTab_Table.Controls.Add(this.SearchablePDFOptions_Label, 0, 5);
            this.OCRTab_Table.Controls.Add(this.OCREngine_Combo, 1, 0);
            this.OCRTab_Table.Controls.Add(this.OCRConfidenceThreshold_UpDown, 1, 1);
            this.OCRTab_Table.Controls.Add(this.OCRTabAlert_Label, 2, 0);
            this.OCRTab_Table.Controls.Add(this.flowLayoutPanel17, 0, 6);
            this.OCRTab_Table.Controls.Add(this.OCRLanguageCombo_FlowPanel, 1, 2);
            this.OCRTab_Table.Controls.Add(this.ExtractPdfText_CheckBox, 0, 4);
            this.OCRTab_Table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OCRTab_Table.Location = new System.Drawing.Point(3, 3);
            this.OCRTab_Table.Name = "OCRTab_Table";
            this.OCRTab_Table.RowCount = 10;
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OCRTab_Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OCRTab_Table.Size = new System.Drawing.Size(702, 446);
            this.OCRTab_Table.TabIndex = 0;
            // 
            // OCREngine_Label
            // 
            this.OCREngine_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCREngine_Label.AutoSize = true;
            this.OCREngine_Label.Location = new System.Drawing.Point(3, 7);
            this.OCREngine_Label.Name = "OCREngine_Label";
            this.OCREngine_Label.Size = new System.Drawing.Size(138, 15);
            this.OCREngine_Label.TabIndex = 0;
            this.OCREngine_Label.Text = "OCR recognition engine";
            // 
            // GalvelorOCROptions_Label
            // 
            this.GalvelorOCROptions_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GalvelorOCROptions_Label.AutoSize = true;
            this.OCRTab_Table.SetColumnSpan(this.GalvelorOCROptions_Label, 2);
            this.GalvelorOCROptions_Label.Location = new System.Drawing.Point(3, 279);
            this.GalvelorOCROptions_Label.Margin = new System.Windows.Forms.Padding(3);
            this.GalvelorOCROptions_Label.Name = "GalvelorOCROptions_Label";
            this.GalvelorOCROptions_Label.Size = new System.Drawing.Size(120, 15);
            this.GalvelorOCROptions_Label.TabIndex = 10;
            this.GalvelorOCROptions_Label.Text = "Ad-hoc OCR options:";
            // 
            // OCRConfidenceThreshold_Label
            // 
            this.OCRConfidenceThreshold_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRConfidenceThreshold_Label.AutoSize = true;
            this.OCRConfidenceThreshold_Label.Location = new System.Drawing.Point(3, 35);
            this.OCRConfidenceThreshold_Label.Name = "OCRConfidenceThreshold_Label";
            this.OCRConfidenceThreshold_Label.Size = new System.Drawing.Size(123, 15);
            this.OCRConfidenceThreshold_Label.TabIndex = 3;
            this.OCRConfidenceThreshold_Label.Text = "Confidence threshold";
            // 
            // OCRLanguage_Label
            // 
            this.OCRLanguage_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OCRLanguage_Label.AutoSize = true;
            this.OCRLanguage_Label.Location = new System.Drawing.Point(3, 97);
            this.OCRLanguage_Label.Name = "OCRLanguage_Label";
            this.OCRLanguage_Label.Size = new System.Drawing.Size(116, 15);
            this.OCRLanguage_Label.TabIndex = 5;
            this.OCRLanguage_Label.Text = "Dictionary language";
            // 
            // SearchablePDFOptions_Label
            // 
            this.SearchablePDFOptions_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SearchablePDFOptions_Label.AutoSize = true;
            this.OCRTab_Table.SetColumnSpan(this.SearchablePDFOptions_Label, 3);
            this.SearchablePDFOptions_Label.Location = new System.Drawing.Point(3, 206);
            this.SearchablePDFOptions_Label.Margin = new System.Windows.Forms.Padding(3);
            this.SearchablePDFOptions_Label.Name = "SearchablePDFOptions_Label";
            this.SearchablePDFOptions_Label.Size = new System.Drawing.Size(339, 15);
            this.SearchablePDFOptions_Label.TabIndex = 7;
            this.SearchablePDFOptions_Label.Text = "When creating text-searchable PDF\'s without text corrections:";
            // 
            // OCRTabAlert_Label
            // 
            this.OCRTabAlert_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OCRTabAlert_Label.AutoSize = true;
            this.OCRTabAlert_Label.ForeColor = System.Drawing.Color.Red;
            this.OCRTabAlert_Label.Location = new System.Drawing.Point(545, 3);
            this.OCRTabAlert_Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.OCRTabAlert_Label.Name = "OCRTabAlert_Label";
            this.OCRTabAlert_Label.Size = new System.Drawing.Size(154, 15);
            this.OCRTabAlert_Label.TabIndex = 2;
            this.OCRTabAlert_Label.Text = "Disabled - license required";
            // 
            // flowLayoutPanel17
            // 
            this.flowLayoutPanel17.AutoSize = true;
            this.flowLayoutPanel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OCRTab_Table.SetColumnSpan(this.flowLayoutPanel17, 3);
            this.flowLayoutPanel17.Controls.Add(this.DiscardQuestionablePages_CheckBox);
            this.flowLayoutPanel17.Controls.Add(this.QuestionablePagePercentage_UpDown);
            this.flowLayoutPanel17.Location = new System.Drawing.Point(0, 224);
            this.flowLayoutPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            this.flowLayoutPanel17.Size = new System.Drawing.Size(581, 27);
            this.flowLayoutPanel17.TabIndex = 8;
            this.flowLayoutPanel17.WrapContents = false;
            // 
            // OCRLanguageCombo_FlowPanel
            // 
            this.OCRLanguageCombo_FlowPanel.AutoSize = true;
            this.OCRLanguageCombo_FlowPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.OCRLanguageCombo_FlowPanel.Controls.Add(this.OCRDictionary_Combo);
            this.OCRLanguageCombo_FlowPanel.Controls.Add(this.OCRLanguages_ListView);
            this.OCRLanguageCombo_FlowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.OCRLanguageCombo_FlowPanel.Location = new System.Drawing.Point(144, 56);
            this.OCRLanguageCombo_FlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.OCRLanguageCombo_FlowPanel.Name = "OCRLanguageCombo_FlowPanel";
            this.OCRTab_Table.SetRowSpan(this.OCRLanguageCombo_FlowPanel, 2);
            this.OCRLanguageCombo_FlowPanel.Size = new System.Drawing.Size(236, 122);
            this.OCRLanguageCombo_FlowPanel.TabIndex = 6;
            this.OCRLanguageCombo_FlowPanel.WrapContents = false;
            // 
            // Plugin_Tab
            // 
            this.Plugin_Tab.BackColor = System.Drawing.SystemColors.Control;
            this.Plugin_Tab.Controls.Add(this.tableLayoutPanel4);
            this.Plugin_Tab.Location = new System.Drawing.Point(4, 24);
            this.Plugin_Tab.Name = "Plugin_Tab";
            this.Plugin_Tab.Size = new System.Drawing.Size(708, 452);
            this.Plugin_Tab.TabIndex = 6;
            this.Plugin_Tab.Text = "Plugin";
            this.Plugin_Tab.Enter += new System.EventHandler(this.Plugin_Tab_Enter);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.ClosePluginTab_Button, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.Plugin_PropertyGrid, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(708, 452);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // Plugin_PropertyGrid
            // 
            this.Plugin_PropertyGrid.AutoAddMissingCategories = false;
            this.Plugin_PropertyGrid.AutoSize = true;
            this.Plugin_PropertyGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Plugin_PropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Plugin_PropertyGrid.GridLinesColour = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.Plugin_PropertyGrid.GridToTooltipRatio = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.Plugin_PropertyGrid.HeaderBackColour = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(239)))), ((int)(((byte)(226)))));
            this.Plugin_PropertyGrid.HeaderForeColour = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(111)))), ((int)(((byte)(100)))));
            this.Plugin_PropertyGrid.Location = new System.Drawing.Point(4, 4);
            this.Plugin_PropertyGrid.Margin = new System.Windows.Forms.Padding(4);
            this.Plugin_PropertyGrid.Name = "Plugin_PropertyGrid";
            this.Plugin_PropertyGrid.ShowTooltipPopup = false;
            this.Plugin_PropertyGrid.Size = new System.Drawing.Size(599, 446);
            this.Plugin_PropertyGrid.TabIndex = 8;
            this.Plugin_PropertyGrid.PropertyBrowsing += new GalmeVik.Controls.PropertyGrid.PropertyBrowsingHandler(this.Plugin_PropertyGrid_PropertyBrowsing);
            this.Plugin_PropertyGrid.PropertyChanging += new GalmeVik.Controls.PropertyGrid.PropertyChangingHandler(this.Plugin_PropertyGrid_PropertyChanging);
            this.Plugin_PropertyGrid.PropertyChanged += new GalmeVik.Controls.PropertyGrid.PropertyChangedHandler(this.Plugin_PropertyGrid_PropertyChanged);
            // 
            // Email_Tab
            // 
            this.Email_Tab.BackColor = System.Drawing.SystemColors.Control;
            this.Email_Tab.Controls.Add(this.tableLayoutPanel7);
            this.Email_Tab.Location = new System.Drawing.Point(4, 24);
            this.Email_Tab.Name = "Email_Tab";
            this.Email_Tab.Size = new System.Drawing.Size(708, 452);
            this.Email_Tab.TabIndex = 12;
            this.Email_Tab.Text = "Email";
            this.Email_Tab.Enter += new System.EventHandler(this.Email_Tab_Enter);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.EmailClientType_Panel, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.CloseEmailTab_Button, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.EmailDefaults_Frame, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(708, 452);
            this.tableLayoutPanel7.TabIndex = 6;
            // 
            // EmailClientType_Panel
            // 
            this.EmailClientType_Panel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EmailClientType_Panel.AutoSize = true;
            this.EmailClientType_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EmailClientType_Panel.Controls.Add(this.EmailClientTypeSMTP_Radio);
            this.EmailClientType_Panel.Controls.Add(this.EmailClientTypeMAPI_Radio);
            this.EmailClientType_Panel.Location = new System.Drawing.Point(3, 3);
            this.EmailClientType_Panel.Name = "EmailClientType_Panel";
            this.EmailClientType_Panel.Size = new System.Drawing.Size(353, 25);
            this.EmailClientType_Panel.TabIndex = 0;
            this.EmailClientType_Panel.WrapContents = false;
            // 
            // EmailDefaults_Frame
            // 
            this.EmailDefaults_Frame.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EmailDefaults_Frame.AutoSize = true;
            this.EmailDefaults_Frame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EmailDefaults_Frame.Controls.Add(this.tableLayoutPanel2);
            this.EmailDefaults_Frame.Location = new System.Drawing.Point(3, 34);
            this.EmailDefaults_Frame.Name = "EmailDefaults_Frame";
            this.EmailDefaults_Frame.Size = new System.Drawing.Size(483, 223);
            this.EmailDefaults_Frame.TabIndex = 1;
            this.EmailDefaults_Frame.TabStop = false;
            this.EmailDefaults_Frame.Text = "Default message values";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.EmailTo_Label, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.EmailCC_Label, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.EmailSubject_Label, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.EmailBody_Label, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.AutoSendEmail_CheckBox, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.EmailTo_Box, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.EmailCC_Box, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.EmailSubject_Box, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.EmailBody_Box, 1, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(474, 186);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // EmailTo_Label
            // 
            this.EmailTo_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EmailTo_Label.AutoSize = true;
            this.EmailTo_Label.Location = new System.Drawing.Point(3, 6);
            this.EmailTo_Label.Name = "EmailTo_Label";
            this.EmailTo_Label.Size = new System.Drawing.Size(21, 15);
            this.EmailTo_Label.TabIndex = 0;
            this.EmailTo_Label.Text = "To";
            // 
            // EmailCC_Label
            // 
            this.EmailCC_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EmailCC_Label.AutoSize = true;
            this.EmailCC_Label.Location = new System.Drawing.Point(3, 33);
            this.EmailCC_Label.Name = "EmailCC_Label";
            this.EmailCC_Label.Size = new System.Drawing.Size(21, 15);
            this.EmailCC_Label.TabIndex = 1;
            this.EmailCC_Label.Text = "Cc";
            // 
            // EmailSubject_Label
            // 
            this.EmailSubject_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EmailSubject_Label.AutoSize = true;
            this.EmailSubject_Label.Location = new System.Drawing.Point(3, 60);
            this.EmailSubject_Label.Name = "EmailSubject_Label";
            this.EmailSubject_Label.Size = new System.Drawing.Size(48, 15);
            this.EmailSubject_Label.TabIndex = 2;
            this.EmailSubject_Label.Text = "Subject";
            // 
            // EmailBody_Label
            // 
            this.EmailBody_Label.AutoSize = true;
            this.EmailBody_Label.Location = new System.Drawing.Point(3, 84);
            this.EmailBody_Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.EmailBody_Label.Name = "EmailBody_Label";
            this.EmailBody_Label.Size = new System.Drawing.Size(58, 15);
            this.EmailBody_Label.TabIndex = 3;
            this.EmailBody_Label.Text = "Message";
            // 
            // Identifiers_Tab
            // 
            this.Identifiers_Tab.BackColor = System.Drawing.SystemColors.Control;
            this.Identifiers_Tab.Controls.Add(this.DocumentIds_TableLayoutPanel);
            this.Identifiers_Tab.Location = new System.Drawing.Point(4, 24);
            this.Identifiers_Tab.Name = "Identifiers_Tab";
            this.Identifiers_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Identifiers_Tab.Size = new System.Drawing.Size(708, 452);
            this.Identifiers_Tab.TabIndex = 13;
            this.Identifiers_Tab.Text = "Identifiers";
            this.Identifiers_Tab.Enter += new System.EventHandler(this.Identifiers_Tab_Enter);
            // 
            // DocumentIds_TableLayoutPanel
            // 
            this.DocumentIds_TableLayoutPanel.AutoSize = true;
            this.DocumentIds_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DocumentIds_TableLayoutPanel.ColumnCount = 5;
            this.DocumentIds_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DocumentIds_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DocumentIds_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DocumentIds_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DocumentIds_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.BatchPrefix_TextBox, 2, 2);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.Prefix_Label, 1, 2);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.LastBatchDocID_Box, 2, 3);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.LastBatchDocID_Label, 1, 3);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.DisplayIdentifiersAtBatchStart_CheckBox, 1, 4);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.IncrementingSuffix_Label, 3, 2);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.IncrementingSuffix_TextBox, 4, 2);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.StartBatchDocIDAt_Box, 4, 3);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.StartBatchDocIDAt_Label, 3, 3);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.NoBatchIDs_Radio, 0, 0);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.LocalBatchIDs_Radio, 0, 1);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.ServerBatchIDs_Radio, 0, 6);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.ServerBatchIDCounter_Label, 1, 7);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.ServerDocIDCounter_Label, 1, 8);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.ServerBatchIDCounter_Combo, 2, 7);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.ServerDocIDCounter_Combo, 2, 8);
            this.DocumentIds_TableLayoutPanel.Controls.Add(this.ServerIDCounterMessage_Label, 2, 9);
            this.DocumentIds_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentIds_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.DocumentIds_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.DocumentIds_TableLayoutPanel.Name = "DocumentIds_TableLayoutPanel";
            this.DocumentIds_TableLayoutPanel.RowCount = 11;
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocumentIds_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DocumentIds_TableLayoutPanel.Size = new System.Drawing.Size(702, 446);
            this.DocumentIds_TableLayoutPanel.TabIndex = 24;
            // 
            // Prefix_Label
            // 
            this.Prefix_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Prefix_Label.AutoSize = true;
            this.Prefix_Label.Enabled = false;
            this.Prefix_Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Prefix_Label.Location = new System.Drawing.Point(55, 64);
            this.Prefix_Label.Margin = new System.Windows.Forms.Padding(30, 0, 3, 0);
            this.Prefix_Label.Name = "Prefix_Label";
            this.Prefix_Label.Size = new System.Drawing.Size(71, 15);
            this.Prefix_Label.TabIndex = 20;
            this.Prefix_Label.Text = "Batch prefix";
            // 
            // LastBatchDocID_Label
            // 
            this.LastBatchDocID_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LastBatchDocID_Label.AutoSize = true;
            this.LastBatchDocID_Label.Location = new System.Drawing.Point(23, 91);
            this.LastBatchDocID_Label.Margin = new System.Windows.Forms.Padding(3);
            this.LastBatchDocID_Label.Name = "LastBatchDocID_Label";
            this.LastBatchDocID_Label.Size = new System.Drawing.Size(103, 15);
            this.LastBatchDocID_Label.TabIndex = 4;
            this.LastBatchDocID_Label.Text = "Next document Id";
            // 
            // IncrementingSuffix_Label
            // 
            this.IncrementingSuffix_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.IncrementingSuffix_Label.AutoSize = true;
            this.IncrementingSuffix_Label.Enabled = false;
            this.IncrementingSuffix_Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.IncrementingSuffix_Label.Location = new System.Drawing.Point(308, 64);
            this.IncrementingSuffix_Label.Name = "IncrementingSuffix_Label";
            this.IncrementingSuffix_Label.Size = new System.Drawing.Size(110, 15);
            this.IncrementingSuffix_Label.TabIndex = 22;
            this.IncrementingSuffix_Label.Text = "Incrementing suffix";
            // 
            // StartBatchDocIDAt_Label
            // 
            this.StartBatchDocIDAt_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.StartBatchDocIDAt_Label.AutoSize = true;
            this.StartBatchDocIDAt_Label.Location = new System.Drawing.Point(288, 91);
            this.StartBatchDocIDAt_Label.Margin = new System.Windows.Forms.Padding(3);
            this.StartBatchDocIDAt_Label.Name = "StartBatchDocIDAt_Label";
            this.StartBatchDocIDAt_Label.Size = new System.Drawing.Size(130, 15);
            this.StartBatchDocIDAt_Label.TabIndex = 3;
            this.StartBatchDocIDAt_Label.Text = "Restart document Id at";
            // 
            // NoBatchIDs_Radio
            // 
            this.NoBatchIDs_Radio.AutoSize = true;
            this.DocumentIds_TableLayoutPanel.SetColumnSpan(this.NoBatchIDs_Radio, 4);
            this.NoBatchIDs_Radio.Location = new System.Drawing.Point(3, 3);
            this.NoBatchIDs_Radio.Name = "NoBatchIDs_Radio";
            this.NoBatchIDs_Radio.Size = new System.Drawing.Size(284, 19);
            this.NoBatchIDs_Radio.TabIndex = 25;
            this.NoBatchIDs_Radio.TabStop = true;
            this.NoBatchIDs_Radio.Text = "Do not generate batch and document identifiers";
            this.NoBatchIDs_Radio.UseVisualStyleBackColor = true;
            this.NoBatchIDs_Radio.CheckedChanged += new System.EventHandler(this.BatchID_Radio_CheckedChanged);
            // 
            // LocalBatchIDs_Radio
            // 
            this.LocalBatchIDs_Radio.AutoSize = true;
            this.DocumentIds_TableLayoutPanel.SetColumnSpan(this.LocalBatchIDs_Radio, 4);
            this.LocalBatchIDs_Radio.Location = new System.Drawing.Point(3, 28);
            this.LocalBatchIDs_Radio.Name = "LocalBatchIDs_Radio";
            this.LocalBatchIDs_Radio.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.LocalBatchIDs_Radio.Size = new System.Drawing.Size(351, 27);
            this.LocalBatchIDs_Radio.TabIndex = 26;
            this.LocalBatchIDs_Radio.TabStop = true;
            this.LocalBatchIDs_Radio.Text = "Generate batch and document identifiers on this workstation";
            this.LocalBatchIDs_Radio.UseVisualStyleBackColor = true;
            this.LocalBatchIDs_Radio.CheckedChanged += new System.EventHandler(this.BatchID_Radio_CheckedChanged);
            // 
            // ServerBatchIDs_Radio
            // 
            this.ServerBatchIDs_Radio.AutoSize = true;
            this.DocumentIds_TableLayoutPanel.SetColumnSpan(this.ServerBatchIDs_Radio, 4);
            this.ServerBatchIDs_Radio.Location = new System.Drawing.Point(3, 140);
            this.ServerBatchIDs_Radio.Name = "ServerBatchIDs_Radio";
            this.ServerBatchIDs_Radio.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.ServerBatchIDs_Radio.Size = new System.Drawing.Size(314, 27);
            this.ServerBatchIDs_Radio.TabIndex = 27;
            this.ServerBatchIDs_Radio.TabStop = true;
            this.ServerBatchIDs_Radio.Text = "Use server-generated batch and document identifiers";
            this.ServerBatchIDs_Radio.UseVisualStyleBackColor = true;
            this.ServerBatchIDs_Radio.CheckedChanged += new System.EventHandler(this.BatchID_Radio_CheckedChanged);
            // 
            // ServerBatchIDCounter_Label
            // 
            this.ServerBatchIDCounter_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ServerBatchIDCounter_Label.AutoSize = true;
            this.ServerBatchIDCounter_Label.Location = new System.Drawing.Point(73, 177);
            this.ServerBatchIDCounter_Label.Name = "ServerBatchIDCounter_Label";
            this.ServerBatchIDCounter_Label.Size = new System.Drawing.Size(53, 15);
            this.ServerBatchIDCounter_Label.TabIndex = 28;
            this.ServerBatchIDCounter_Label.Text = "Batch ID";
            // 
            // ServerDocIDCounter_Label
            // 
            this.ServerDocIDCounter_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ServerDocIDCounter_Label.AutoSize = true;
            this.ServerDocIDCounter_Label.Location = new System.Drawing.Point(47, 206);
            this.ServerDocIDCounter_Label.Name = "ServerDocIDCounter_Label";
            this.ServerDocIDCounter_Label.Size = new System.Drawing.Size(79, 15);
            this.ServerDocIDCounter_Label.TabIndex = 29;
            this.ServerDocIDCounter_Label.Text = "Document ID";
            // 
            // ServerBatchIDCounter_Combo
            // 
            this.DocumentIds_TableLayoutPanel.SetColumnSpan(this.ServerBatchIDCounter_Combo, 2);
            this.ServerBatchIDCounter_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServerBatchIDCounter_Combo.FormattingEnabled = true;
            this.ServerBatchIDCounter_Combo.Location = new System.Drawing.Point(132, 173);
            this.ServerBatchIDCounter_Combo.Name = "ServerBatchIDCounter_Combo";
            this.ServerBatchIDCounter_Combo.Size = new System.Drawing.Size(222, 23);
            this.ServerBatchIDCounter_Combo.TabIndex = 30;
            // 
            // ServerDocIDCounter_Combo
            // 
            this.DocumentIds_TableLayoutPanel.SetColumnSpan(this.ServerDocIDCounter_Combo, 2);
            this.ServerDocIDCounter_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServerDocIDCounter_Combo.FormattingEnabled = true;
            this.ServerDocIDCounter_Combo.Location = new System.Drawing.Point(132, 202);
            this.ServerDocIDCounter_Combo.Name = "ServerDocIDCounter_Combo";
            this.ServerDocIDCounter_Combo.Size = new System.Drawing.Size(222, 23);
            this.ServerDocIDCounter_Combo.TabIndex = 31;
            // 
            // ServerIDCounterMessage_Label
            // 
            this.ServerIDCounterMessage_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ServerIDCounterMessage_Label.AutoSize = true;
            this.DocumentIds_TableLayoutPanel.SetColumnSpan(this.ServerIDCounterMessage_Label, 3);
            this.ServerIDCounterMessage_Label.Location = new System.Drawing.Point(132, 234);
            this.ServerIDCounterMessage_Label.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.ServerIDCounterMessage_Label.Name = "ServerIDCounterMessage_Label";
            this.ServerIDCounterMessage_Label.Size = new System.Drawing.Size(131, 15);
            this.ServerIDCounterMessage_Label.TabIndex = 32;
            this.ServerIDCounterMessage_Label.Text = "(ID counter messages)";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel12.ColumnCount = 6;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.JobName_Combo, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.EditNotes_Button, 5, 0);
            this.tableLayoutPanel12.Controls.Add(this.DeleteJob_Button, 4, 0);
            this.tableLayoutPanel12.Controls.Add(this.NewJob_Button, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.RenameJob_Button, 3, 0);
            this.tableLayoutPanel12.Controls.Add(this.CopyJob_Button, 2, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.Size = new System.Drawing.Size(716, 34);
            this.tableLayoutPanel12.TabIndex = 7;
            // 
            // Buttons_TableLayoutPanel
            // 
            this.Buttons_TableLayoutPanel.AutoSize = true;
            this.Buttons_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Buttons_TableLayoutPanel.ColumnCount = 3;
            this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Buttons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Buttons_TableLayoutPanel.Controls.Add(this.flowLayoutPanel46, 2, 0);
            this.Buttons_TableLayoutPanel.Controls.Add(this.flowLayoutPanel44, 0, 0);
            this.Buttons_TableLayoutPanel.Controls.Add(this.flowLayoutPanel45, 1, 0);
            this.Buttons_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Buttons_TableLayoutPanel.Location = new System.Drawing.Point(0, 645);
            this.Buttons_TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Buttons_TableLayoutPanel.Name = "Buttons_TableLayoutPanel";
            this.Buttons_TableLayoutPanel.RowCount = 1;
            this.Buttons_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Buttons_TableLayoutPanel.Size = new System.Drawing.Size(734, 64);
            this.Buttons_TableLayoutPanel.TabIndex = 22;
            // 
            // flowLayoutPanel46
            // 
            this.flowLayoutPanel46.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel46.AutoSize = true;
            this.flowLayoutPanel46.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel46.Controls.Add(this.Close_Button);
            this.flowLayoutPanel46.Controls.Add(this.Save_Button);
            this.flowLayoutPanel46.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel46.Location = new System.Drawing.Point(610, 0);
            this.flowLayoutPanel46.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel46.Name = "flowLayoutPanel46";
            this.flowLayoutPanel46.Size = new System.Drawing.Size(124, 64);
            this.flowLayoutPanel46.TabIndex = 21;
            this.flowLayoutPanel46.WrapContents = false;
            // 
            // flowLayoutPanel44
            // 
            this.flowLayoutPanel44.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanel44.AutoSize = true;
            this.flowLayoutPanel44.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel44.Controls.Add(this.ClearWorkingFolder_Button);
            this.flowLayoutPanel44.Controls.Add(this.LoadDocuments_Button);
            this.flowLayoutPanel44.Controls.Add(this.Reload_Button);
            this.flowLayoutPanel44.Controls.Add(this.ShowHide_Button);
            this.flowLayoutPanel44.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel44.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel44.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel44.Name = "flowLayoutPanel44";
            this.flowLayoutPanel44.Size = new System.Drawing.Size(248, 64);
            this.flowLayoutPanel44.TabIndex = 21;
            this.flowLayoutPanel44.WrapContents = false;
            // 
            // flowLayoutPanel45
            // 
            this.flowLayoutPanel45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanel45.AutoSize = true;
            this.flowLayoutPanel45.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel45.Controls.Add(this.Commit_Button);
            this.flowLayoutPanel45.Controls.Add(this.Scan_Button);
            this.flowLayoutPanel45.Controls.Add(this.ImportFolder_Button);
            this.flowLayoutPanel45.Controls.Add(this.ImportFile_Button);
            this.flowLayoutPanel45.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel45.Location = new System.Drawing.Point(248, 0);
            this.flowLayoutPanel45.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel45.Name = "flowLayoutPanel45";
            this.flowLayoutPanel45.Size = new System.Drawing.Size(296, 64);
            this.flowLayoutPanel45.TabIndex = 21;
            this.flowLayoutPanel45.WrapContents = false;
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.AutoSize = true;
            this.tableLayoutPanel21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel21.ColumnCount = 2;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel21.Controls.Add(this.ScanOptions_Panel, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.flowLayoutPanel16, 1, 0);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(0, 572);
            this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(734, 27);
            this.tableLayoutPanel21.TabIndex = 23;
            // 
            // ScanOptions_Panel
            // 
            this.ScanOptions_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ScanOptions_Panel.AutoSize = true;
            this.ScanOptions_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ScanOptions_Panel.Controls.Add(this.ScanOrAppend_Radio);
            this.ScanOptions_Panel.Controls.Add(this.Insert_Radio);
            this.ScanOptions_Panel.Controls.Add(this.Replace_Radio);
            this.ScanOptions_Panel.Location = new System.Drawing.Point(0, 2);
            this.ScanOptions_Panel.Margin = new System.Windows.Forms.Padding(0);
            this.ScanOptions_Panel.Name = "ScanOptions_Panel";
            this.ScanOptions_Panel.Size = new System.Drawing.Size(220, 25);
            this.ScanOptions_Panel.TabIndex = 18;
            this.ScanOptions_Panel.WrapContents = false;
            // 
            // flowLayoutPanel16
            // 
            this.flowLayoutPanel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel16.AutoSize = true;
        }
    }
}
