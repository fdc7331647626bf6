/*
 * Loads one job's output settings into this dialog's controls and writes them back after checking
 * them. LoadSettings fills the combo boxes, enables or removes tabs by output file type and
 * licence, copies each _job field into its control, and then calls RefreshOCROptions to settle the
 * OCR tab. SaveSettings checks the output folders through CheckFolderPath and the markup font
 * fields before it copies control values back into _job. It skips the TIFF, PDF and OCR fields
 * whose tab is no longer in the tab control. The tab pages left in place by LoadSettings and
 * RefreshOCROptions therefore decide which of those fields a save can change.
 */
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.KFI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class OutputImageOptions_Form : Form
    {
        /// <summary>
        /// Runs before the user edits anything. Tabs and controls are enabled or removed first, and
        /// the job values are copied in afterwards, because several checkboxes are only ticked when
        /// their control is enabled. For example, a Lite licence leaves FastOpen disabled, so a job
        /// with FastOpenPdf set still shows it unticked.
        /// </summary>
        private void LoadSettings(OutputFileTypes_Enum file_type)
        {
            // Despite its name, a true value here enables the OCR controls further down; it is set
            // for the document-type outputs in the switch.
            bool hide_ocr = false;

            string[] paper_sizes = { "None", "Legal", "Letter", "A5", "A4", "A3", "A2", "A1", "A0" };
            string[] ColourSettingsList = { "Default", "Cyan", "Black", "Blue", "Green", "Magenta", "Red", "White", "Yellow" };
            const bool SORTED = true;
            const bool DONT_SORT = false;

            // The version list is sorted, and the job's version is selected later by name with
            // "1.4" as the fallback text.
            FormUtil.FillComboBox(PDFVersion_ComboBox, Common.ApplicationConstants.PDF_VERSIONS, SORTED);
            FormUtil.FillComboBox(PageSize_ComboBox, Common.ApplicationConstants.OCR_PAGE_SIZE_OPTIONS, SORTED);

            // The same naturally sorted barcode names fill both barcode combo boxes, so the
            // integration and markup tabs offer identical choices.
            var barcodes = _context.Settings.UserSettings.Barcodes.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase);
            FormUtil.FillComboBox(Barcodes_ComboBox, barcodes);
            FormUtil.FillComboBox(AuditStampBarcodeName_ComboBox, barcodes);

            var jobs = _context.Settings.UserSettings.Jobs.Names.NaturalSort(StringComparison.CurrentCultureIgnoreCase);
            // "(None)" is added before the unsorted fill so it stays at index 0, which the
            // cascade-job step below selects when the job's cascade target is not found.
            CascadeJobs_ComboBox.Items.Clear();
            CascadeJobs_ComboBox.Items.Add("(None)");
            FormUtil.FillComboBox(CascadeJobs_ComboBox, jobs, DONT_SORT);

            FormUtil.FillComboBox(PaperSize_ComboBox, paper_sizes, SORTED);

            FormUtil.FillComboBox(FontColour_ComboBox, ColourSettingsList);

            //trial and classroom users can't print as barcodes as we are offering limited EDMRS integration
            PrintAsBarcodes_CheckBox.Enabled = (DisplayEDRMSRecordNumberMessage_CheckBox.Checked && !_context.License.IsLite);

            // These flags decide tab removal after the switch. hideTIF removes the PDF tab and
            // hidePDF removes the TIFF tab, so a PDF job keeps only the PDF tab, a TIF job keeps
            // only the TIFF tab, and every other listed type loses both.
            bool hidePDF = false;
            bool hideTIF = false;

            // A file type with no case here enables nothing and removes neither tab.
            switch (file_type)
            {
                case OutputFileTypes_Enum.PDF_Type:
                    PDF_GroupBox.Enabled = true;
                    Multi_RadioButton.Enabled = true;
                    TextSearchable_CheckBox.Enabled = true;
                    PDFA_CheckBox.Enabled = true;
                    JBIG2_CheckBox.Enabled = true;
                    // Lite licences get the basic PDF options but not the fast-open, keyword,
                    // pass-through or password controls.
                    FastOpen_CheckBox.Enabled = !_context.License.IsLite;
                    PDFKeywords_CheckBox.Enabled = !_context.License.IsLite;
                    PassThruPdfDocumentMetadata_CheckBox.Enabled = !_context.License.IsLite;
                    PassThruPdfPages_CheckBox.Enabled = !_context.License.IsLite;
                    //disable password controls for trial and classroom license
                    ShowHidePasswords_Button.Enabled = !_context.License.IsLite && Protected_CheckBox.Checked;
                    OwnerPassword_Label.Enabled = !_context.License.IsLite && Protected_CheckBox.Checked;
                    OwnerPassword_TextBox.Enabled = !_context.License.IsLite && Protected_CheckBox.Checked;
                    UserPassword_Label.Enabled = !_context.License.IsLite && Protected_CheckBox.Checked;
                    UserPassword_TextBox.Enabled = !_context.License.IsLite && Protected_CheckBox.Checked;
                    hidePDF = true;
                    break;
                case OutputFileTypes_Enum.TIF_Type:
                    TIFF_GroupBox.Enabled = true;
                    Multi_RadioButton.Enabled = true;

                    UncompressedColour_CheckBox.Enabled = true;
                    MaintainCreatedDate_CheckBox.Enabled = !_context.License.IsLite;
                    SeparateOutputFile_CheckBox.Enabled = !_context.License.IsLite;
                    hideTIF = true;
                    break;
                case OutputFileTypes_Enum.RTF_Type:
                case OutputFileTypes_Enum.TXT_Type:
                case OutputFileTypes_Enum.XLS_Type:
                case OutputFileTypes_Enum.XLSX_Type:
                case OutputFileTypes_Enum.DOC_Type:
                case OutputFileTypes_Enum.DOCX_Type:
                    Multi_RadioButton.Enabled = true;
                    // Text and office outputs keep only the main options and turn on the OCR
                    // controls.
                    hide_ocr = true;
                    hideTIF = true;
                    hidePDF = true;
                    break;
                case OutputFileTypes_Enum.BMP_Type:
                case OutputFileTypes_Enum.GIF_Type:
                case OutputFileTypes_Enum.JPG_Type:
                case OutputFileTypes_Enum.PNG_Type:
                case OutputFileTypes_Enum.JP2_Type:
                    hideTIF = true;
                    hidePDF = true;
                    break;
            }

            if (hideTIF)
            {
                MireTo.DebugMessage("Removing the PDF tab", MessageSeverity.InfoDetail);
                OutputImagingOptions_TabControl.TabPages.Remove(PDF_TabPage);
            }

            if (hidePDF)
            {
                MireTo.DebugMessage("Removing the TIF tab", MessageSeverity.InfoDetail);
                OutputImagingOptions_TabControl.TabPages.Remove(TIFF_TabPage);
            }

            Multi_RadioButton.Checked = _job.MultiPage;
            // Single is ticked when the job is single-page, or when Multi is disabled because the
            // file type never enabled it. An image output such as PNG therefore always shows
            // single-page.
            Single_RadioButton.Checked = (!_job.MultiPage || !Multi_RadioButton.Enabled);
            PageNumberFormat_TextBox.Text = _job.PageNumberFormat;
            SaveImageTwice_CheckBox.Checked = _job.SaveImageTwice;

            //JBIG2LosslessCompression,LossyLuminance,LossyChrominance should now be generic settings
            UseLosslessCompression_CheckBox.Checked = _job.UseLosslessCompression;
            JpegLuminance_UpDown.Value = _job.JpegLuminance;
            JpegChrominance_UpDown.Value = _job.JpegChrominance;

            // Takes the job's numeric PDF version, turns it into its display name, and selects
            // that entry. It falls back to "1.4" if the name is not in the list.
            FormUtil.SafeComboBoxTextSelect_Deprecated(PDFVersion_ComboBox, Common.CommonFunctions.PdfSpecVersionToName(_job.PdfSpecificationVersion), "1.4", 0, StringComparison.CurrentCultureIgnoreCase);
            TextSearchable_CheckBox.Checked = (_job.UseTextSearchablePdf && TextSearchable_CheckBox.Enabled);
            PDFA_CheckBox.Checked = (_job.UsePdfA && PDFA_CheckBox.Enabled);
            JBIG2_CheckBox.Checked = (_job.CreateSmallerPdf && JBIG2_CheckBox.Enabled);
            FastOpen_CheckBox.Checked = (_job.FastOpenPdf && FastOpen_CheckBox.Enabled);
            PDFKeywords_CheckBox.Checked = (_job.SaveScanEnhanceSettingsInPdfKeywords && PDFKeywords_CheckBox.Enabled);
            PassThruPdfPages_CheckBox.Checked = _job.PassThruPdfPages;
            // Metadata pass-through is only shown ticked when page pass-through is also on.
            // SaveSettings applies the same rule.
            PassThruPdfDocumentMetadata_CheckBox.Checked = (_job.PassThruPdfPages && _job.PassThruPdfDocumentMetadata);
            // This overrides the licence-based enable set in the PDF case, so the box follows the
            // job's page pass-through setting.
            PassThruPdfDocumentMetadata_CheckBox.Enabled = _job.PassThruPdfPages;
            Protected_CheckBox.Checked = (_job.UsePdfProtection && Protected_CheckBox.Enabled);
            OwnerPassword_TextBox.Text = _job.PdfOwnerPassword;
            UserPassword_TextBox.Text = _job.PdfUserPassword;

            //added for DTA-72
            JPEGQuality_TextBox.Text = Convert.ToString(_job.PdfJpegQuality);
            //end DTA-72

            hide_ocr = hide_ocr || TextSearchable_CheckBox.Checked || SeparateOutputFile_CheckBox.Checked;

            CorrectOCRText_CheckBox.Enabled = hide_ocr;
            CorrectOCRText_CheckBox.Checked = _job.CorrectPdfOcrText;
            // Auto-zone is also enabled when the job writes an OCR text file, even if the other
            // OCR controls stay disabled.
            AutoSelectOCRZone_CheckBox.Enabled = hide_ocr || _job.CreateOcrTextfile;
            AutoSelectOCRZone_CheckBox.Checked = _job.AutoZone;
            OcrStartPage_Label.Enabled = hide_ocr;
            OcrStartPage_UpDown.Enabled = hide_ocr;
            OcrStartPage_UpDown.Value = _job.OcrStartPage;
            OcrEndPage_Label.Enabled = hide_ocr;
            OcrEndPage_UpDown.Enabled = hide_ocr;
            OcrEndPage_UpDown.Value = _job.OcrEndPage;
            PageSize_ComboBox.Enabled = hide_ocr;
            PageSize_ComboBox.Text = _job.OcrPageSizeLessThan;
            RecognitionPerformance_Label.Enabled = hide_ocr;
            Slow_RadioButton.Enabled = hide_ocr;
            Fast_RadioButton.Enabled = hide_ocr;
            Slow_RadioButton.Checked = (_job.OcrPerformance == RecognitionPerformanceModes.Accurate);
            Fast_RadioButton.Checked = (_job.OcrPerformance == RecognitionPerformanceModes.Fast);
            UncompressedColour_CheckBox.Checked = (_job.UseUncompressedColourTIFS && UncompressedColour_CheckBox.Enabled);
            MaintainCreatedDate_CheckBox.Checked = (_job.MaintainCreatedDate && MaintainCreatedDate_CheckBox.Enabled);
            // This must be set before RefreshOCROptions, which reads it for TIF output.
            SeparateOutputFile_CheckBox.Checked = (_job.CreateOcrTextfile && SeparateOutputFile_CheckBox.Enabled);
            // Recomputes the OCR controls' Enabled state from _fileType and the two checkboxes
            // above, replacing the values set in the last twenty lines. When OCR does not apply,
            // it also clears the auto-zone and correction ticks and zeroes the page range, which
            // discards the job values loaded just before.
            RefreshOCROptions();

            // The accurate/fast performance choice is only shown for the Omnipage engine. With any
            // other engine the radio buttons stay loaded but hidden.
            bool ocrEngine = (_job.OcrEngine == OcrEngines.Omnipage);
            RecognitionPerformance_Label.Visible = ocrEngine;
            Slow_RadioButton.Visible = ocrEngine;
            Fast_RadioButton.Visible = ocrEngine;

            DisplayOutputCount_CheckBox.Checked = _job.DisplayOutputDocumentCountAtJobCompletion;
            PrintAsBarcodes_CheckBox.Checked = _job.PrintERDMSRecordNumbersAsBarcodes;
            AppendToHeader_CheckBox.Checked = _job.AppendToEdrmsBarcodeHeader;
            AppendedHeader_TextBox.Text = _job.EdrmsBarcodeAppendedHeader;
            Barcodes_ComboBox.Text = _job.EdrmsBarcodeName;
            DisplayFileProperties_CheckBox.Checked = _job.FilePropertiesDialog;

            //Added for DTA=69
            DisplaySavePrompt_CheckBox.Checked = _job.DisplaySaveDuplicatePrompt;
            // Lite licences always see this box unticked and cannot change it.
            DisplayEDRMSRecordNumberMessage_CheckBox.Checked = (_job.DisplayEdrmsRecordNumberMessage && !_context.License.IsLite);
            DisplayEDRMSRecordNumberMessage_CheckBox.Enabled = !_context.License.IsLite; //user can't turn off record number display
            OptionalPrefix_TextBox.Text = _job.EdrmsReturnedDocIdPrefix;
            //end DTA-69

            OutputCopyPath_TextBox.Text = _job.OutputOriginalFolder;
            OriginalDocumentCopy_CheckBox.Checked = _job.OutputOriginalDocument;
            OriginalDocumentOnly_CheckBox.Checked = _job.OutputOriginalDocumentOnly;
            OutputImportedIndexFile_CheckBox.Checked = _job.OutputImportedIndexFile;
            IncludeOutputSubfolders_CheckBox.Checked = _job.OutputIncludeSubfolders;
            // Retaining the original filename only applies when an original document is output,
            // either as a copy or alone.
            RetainFilename_CheckBox.Enabled = OriginalDocumentCopy_CheckBox.Checked || OriginalDocumentOnly_CheckBox.Checked;
            RetainFilename_CheckBox.Checked = _job.RetainOriginalFilename && (OriginalDocumentCopy_CheckBox.Checked || OriginalDocumentOnly_CheckBox.Checked);
            OutputDocumentCopy_CheckBox.Checked = _job.OutputCopyOfDocument;

            CommitOutputPath_TextBox.Text = _job.OutputCommitFolder;
            EnableCommit_CheckBox.Checked = _job.OutputCommitDocument;
            UseVersionNumbers_CheckBox.Checked = _job.VersionCommitedIndexes;
            DontCreatImages_CheckBox.Checked = _job.OutputCommitDontCreateImages;
            PromptForFileName_CheckBox.Checked = _job.OutputCommitPromptForFilename;
            CommandLine_TextBox.Text = _job.OutputCommitCommandLine;

            //cascade job
            try
            {
                // Lists the jobs that can be cascaded to. The job's cascade name is kept only if
                // it is still among them; otherwise "(None)" at index 0 is selected.
                var lookupJobs = _context.Settings.UserSettings.Jobs.RouteToNames().NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToList();

                if (lookupJobs.Contains(_job.CascadedJobName))
                    CascadeJobs_ComboBox.Text = _job.CascadedJobName;
                else //do not cascade the outputted metadata
                    CascadeJobs_ComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A failure here is logged, and the combo box keeps whatever selection it already
                // had.
                MireTo.DebugMessage(ex.Message + " " + ex.StackTrace, MessageSeverity.ErrorSevere);
            }

            DocumentLimit_TextBox.Text = _job.CascadedJobImportDocLimit.ToString();
            //end cascade job

            bool proLicensed = (_context.License.IsProEvaluation || _context.License.LicensedForPublishing);
            GenerateLogfiles_CheckBox.Visible = proLicensed;
            GenerateLogfiles_CheckBox.Enabled = proLicensed;

            if (proLicensed)
            {
                GenerateLogfiles_CheckBox.Checked = _job.GenerateRedactionLogFiles;
            }
            else
            {
                // Without that licence, the job's flag is also cleared here, so it is saved as
                // false even if the dialog is cancelled later.
                _job.GenerateRedactionLogFiles = proLicensed;
                GenerateLogfiles_CheckBox.Checked = false;
            }

            //branding annotations, CR-21 & CR-24
            BrandAnnotations_CheckBox.Checked = _job.BrandAnnotationsIntoImages;
            AllowColourBranding_CheckBox.Checked = _job.BrandAnnotationsAllowColour;
            DisableBranding_CheckBox.Checked = _job.DisableBrandingAnnotations;

            // The redactions button follows the compliance-search licence only.
            Redactions_Button.Enabled = _context.License.LicensedForComplianceSearch;
            //end branding annotions

            None_RadioButton.Checked = _job.AuditStampType == 0;
            // AuditStampType 0, 1 and 2 map to None, Basic and Advanced. SaveSettings writes them
            // back in that order.
            Basic_RadioButton.Checked = _job.AuditStampType == 1;
            Advanced_RadioButton.Checked = _job.AuditStampType == 2;

            // MarkupFontSettings needs at least three semicolon-separated parts, name;size;style.
            // For example, "Arial;12;Bold" fills the three boxes with Arial, 12 and Bold.
            // SaveSettings rebuilds the string in the same format.
            string[] font_items = _job.MarkupFontSettings.Split(new[] { ';' });
            FontName_TextBox.Text = font_items[0];
            FontSize_TextBox.Text = font_items[1];
            FontStyle_TextBox.Text = font_items[2];

            // An unknown colour name leaves the combo box on its current entry rather than putting
            // unlisted text into it.
            if (FontColour_ComboBox.Items.Contains(_job.OutputMarkupColour))
                FontColour_ComboBox.Text = _job.OutputMarkupColour;

            AuditStamp_CheckBox.Checked = _job.AddAuditStamp;
            OpaqueStamp_CheckBox.Checked = _job.OpaqueAuditStamp;
            // The comment is stored in the short placeholder format and shown expanded to the long
            // format for the current KFI. SaveSettings converts it back.
            AddComment_TextBox.Text = KfiUtil.ConvertKFIToLongFormat(_job.AuditComment, _currentKFI);
            Reduction_TextBox.Text = _job.AuditStampReduction.ToString();
            OnPage_TextBox.Text = _job.AuditStampPages.ToString();
            VerticalPageOffset_TextBox.Text = _job.AuditStampVerticalPageOffset.ToString();
            PaperSize_ComboBox.Text = _job.ForceAuditPaperSize;
            // AuditStampTextType works as two bits: 1 adds the index and 2 adds the comment. A
            // value of 3 ticks both boxes, 1 ticks only the index box, and 0 ticks neither.
            AddAZIndex_CheckBox.Checked = _job.AuditStampTextType == 1 || _job.AuditStampTextType == 3;
            AddComment_CheckBox.Checked = _job.AuditStampTextType == 2 || _job.AuditStampTextType == 3;
            // Position1 uses 2 for left and 3 for right. Any other stored value leaves both
            // unticked, and SaveSettings will then write 2.
            IndexLeft_RadioButton.Checked = _job.AuditStampPosition1 == 2;
            IndexRight_RadioButton.Checked = _job.AuditStampPosition1 == 3;
            CommentTop_RadioButton.Checked = _job.AuditStampPosition2 == 0;
            CommentBottom_RadioButton.Checked = _job.AuditStampPosition2 == 1;
            CommentLeft_RadioButton.Checked = _job.AuditStampJustify == 0;
            CommentCentre_RadioButton.Checked = _job.AuditStampJustify == 1;
            CommentRight_RadioButton.Checked = _job.AuditStampJustify == 2;
            // The advanced comment can only be edited when the comment part of the stamp is
            // switched on.
            AdvancedComment_TextBox.Enabled = AddComment_CheckBox.Checked;
            AdvancedComment_TextBox.Text = KfiUtil.ConvertKFIToLongFormat(_job.AuditStampAdvUserDefinedText, _currentKFI);
            AddWatermark_CheckBox.Checked = _job.AuditStampWaterMark;
            AddWatermark_TextBox.Text = KfiUtil.ConvertKFIToLongFormat(_job.AuditStampAdvUserDefinedWatermark, _currentKFI);

            UseAsBarcodeValue_CheckBox.Checked = _job.UseAuditStampTextAsBarcodeValue;
            // Selects the job's barcode name in the markup barcode list, with index 0 as the
            // fallback.
            FormUtil.SafeComboBoxTextSelect(AuditStampBarcodeName_ComboBox, _job.AuditStampBarcodeName, 0);

            //blank deletion settings
            OutputDeleteBlankPages_CheckBox.Checked = _job.OutputDeleteBlankPages;
            OutputDeleteBlankColouredPages_CheckBox.Checked = _job.OutputDeleteBlankColouredPages;
            OutputBlankPageWhitePercent_UpDown.Value = _job.OutputBlankPageWhitePercent;
            OutputBlankPageVerticalPercent_UpDown.Value = _job.OutputBlankPageVerticalPercent;
            OutputBlankPageHorizontalPercent_UpDown.Value = _job.OutputBlankPageHorizontalPercent;
        }

        /// <summary>
        /// Save user user changes to the job
        /// </summary>
        /// <returns>true if settings were saved</returns>
        private bool SaveSettings()
        {
            bool settings_saved = true;

            try
            {
                // The copy folder is only checked when an original or output copy is requested,
                // and its placeholders are replaced first. The commit path below is checked as
                // typed.
                if (OriginalDocumentCopy_CheckBox.Checked || OutputDocumentCopy_CheckBox.Checked)
                    settings_saved = CheckFolderPath("Copy of Document Output Folder", KfiUtil.ReplacePlaceholders(OutputCopyPath_TextBox.Text, _replaceSettings));

                if (settings_saved && EnableCommit_CheckBox.Checked)
                    settings_saved = CheckFolderPath("Commit Document Output Folder", CommitOutputPath_TextBox.Text);

                if (settings_saved)
                {
                    // A blank font size becomes "12" before the check, so only a blank name or
                    // style can fail it.
                    FormUtil.SetTextBoxIfBlank(FontSize_TextBox, "12");

                    if (FontName_TextBox.Text == "" || FontSize_TextBox.Text == "" || FontStyle_TextBox.Text == "")
                    {
                        MireTo.LogWarningAndShowUser("The Markup tab Font settings are invalid. Please correct this problem.", "Invalid font settings", MessageSeverity.WarnNormal);
                        settings_saved = false;
                    }
                }

                if (settings_saved)
                {
                    //Main tab
                    _job.MultiPage = Multi_RadioButton.Checked;
                    _job.PageNumberFormat = PageNumberFormat_TextBox.Text;
                    _job.SaveImageTwice = SaveImageTwice_CheckBox.Checked;

                    //JBIG2LosslessCompression,LossyLuminance,LossyChrominance should now be generic settings
                    _job.UseLosslessCompression = UseLosslessCompression_CheckBox.Checked;
                    _job.JpegLuminance = (int)JpegLuminance_UpDown.Value;
                    _job.JpegChrominance = (int)JpegChrominance_UpDown.Value;

                    //TIFF tab
                    if (OutputImagingOptions_TabControl.Controls.Contains(TIFF_TabPage))
                    {
                        _job.UseUncompressedColourTIFS = UncompressedColour_CheckBox.Checked;
                        _job.MaintainCreatedDate = MaintainCreatedDate_CheckBox.Checked;
                        _job.CreateOcrTextfile = SeparateOutputFile_CheckBox.Checked;
                    }

                    //PDF tab
                    if (OutputImagingOptions_TabControl.Controls.Contains(PDF_TabPage))
                    {
                        _job.PdfSpecificationVersion = CommonFunctions.PdfSpecVersionFromName(PDFVersion_ComboBox.Text);
                        _job.UseTextSearchablePdf = TextSearchable_CheckBox.Checked;
                        _job.UsePdfA = PDFA_CheckBox.Checked;
                        _job.CreateSmallerPdf = JBIG2_CheckBox.Checked;
                        _job.FastOpenPdf = FastOpen_CheckBox.Checked;
                        _job.SaveScanEnhanceSettingsInPdfKeywords = PDFKeywords_CheckBox.Checked;
                        _job.PassThruPdfPages = PassThruPdfPages_CheckBox.Checked;
                        // Matches the rule in LoadSettings: metadata pass-through is stored only
                        // together with page pass-through.
                        _job.PassThruPdfDocumentMetadata = (PassThruPdfPages_CheckBox.Checked && PassThruPdfDocumentMetadata_CheckBox.Checked);
                        _job.UsePdfProtection = Protected_CheckBox.Checked;
                        _job.PdfOwnerPassword = OwnerPassword_TextBox.Text;
                        _job.PdfUserPassword = UserPassword_TextBox.Text;

                        //added for DTA-72
                        int txt_quality;
                        // An empty or non-numeric quality falls back to DEFAULT_JPEG_QUALITY. For
                        // example, "abc" stores the default, while "85" stores 85.
                        if (JPEGQuality_TextBox.Text == "" || !Int32.TryParse(JPEGQuality_TextBox.Text, out txt_quality))
                        {
                            txt_quality = DEFAULT_JPEG_QUALITY;
                        }

                        _job.PdfJpegQuality = txt_quality;
                        //end DTA=72
                    }

                    //OCR tab
                    if (OutputImagingOptions_TabControl.Controls.Contains(OCR_TabPage))
                    {
                        _job.CorrectPdfOcrText = CorrectOCRText_CheckBox.Checked;
                        _job.AutoZone = AutoSelectOCRZone_CheckBox.Checked;
                        _job.OcrStartPage = (int)OcrStartPage_UpDown.Value;
                        _job.OcrEndPage = (int)OcrEndPage_UpDown.Value;
                        _job.OcrPageSizeLessThan = PageSize_ComboBox.Text;
                        // Any state other than Slow ticked is stored as Fast.
                        var recognitionMode = Slow_RadioButton.Checked ? RecognitionPerformanceModes.Accurate : RecognitionPerformanceModes.Fast;
                        _job.OcrPerformance = recognitionMode;
                    }

                    //Integration tab
                    _job.DisplayOutputDocumentCountAtJobCompletion = DisplayOutputCount_CheckBox.Checked;
                    _job.DisplayEdrmsRecordNumberMessage = DisplayEDRMSRecordNumberMessage_CheckBox.Checked;
                    _job.EdrmsReturnedDocIdPrefix = OptionalPrefix_TextBox.Text;
                    _job.PrintERDMSRecordNumbersAsBarcodes = PrintAsBarcodes_CheckBox.Checked;
                    _job.AppendToEdrmsBarcodeHeader = AppendToHeader_CheckBox.Checked;
                    _job.EdrmsBarcodeAppendedHeader = AppendedHeader_TextBox.Text;
                    _job.EdrmsBarcodeName = Barcodes_ComboBox.Text;
                    // The Uid is null when no barcode has the combo box text as its name, for
                    // example when the box is blank.
                    _job.EdrmsBarcodeUid = _context.Settings.UserSettings.Barcodes.ItemOrNullByName(Barcodes_ComboBox.Text)?.Meta.Uid;
                    _job.FilePropertiesDialog = DisplayFileProperties_CheckBox.Checked;

                    //Added for DTA-69
                    _job.DisplaySaveDuplicatePrompt = DisplaySavePrompt_CheckBox.Checked;
                    //end DTA=69

                    //Output tab
                    _job.OutputOriginalDocument = OriginalDocumentCopy_CheckBox.Checked;
                    _job.OutputOriginalDocumentOnly = OriginalDocumentOnly_CheckBox.Checked;
                    _job.RetainOriginalFilename = RetainFilename_CheckBox.Checked;
                    _job.OutputCopyOfDocument = OutputDocumentCopy_CheckBox.Checked;
                    _job.OutputOriginalFolder = OutputCopyPath_TextBox.Text;
                    _job.OutputImportedIndexFile = OutputImportedIndexFile_CheckBox.Checked;
                    _job.OutputIncludeSubfolders = IncludeOutputSubfolders_CheckBox.Checked;

                    //Commit tab
                    _job.OutputCommitDocument = EnableCommit_CheckBox.Checked;
                    _job.OutputCommitFolder = CommitOutputPath_TextBox.Text;
                    _job.VersionCommitedIndexes = UseVersionNumbers_CheckBox.Checked;
                    _job.OutputCommitDontCreateImages = DontCreatImages_CheckBox.Checked;
                    _job.OutputCommitPromptForFilename = PromptForFileName_CheckBox.Checked;
                    _job.OutputCommitCommandLine = CommandLine_TextBox.Text;

                    //Cascade job
                    var job = _context.Settings.UserSettings.Jobs.ItemOrNullByName(CascadeJobs_ComboBox.Text);
                    _job.CascadedJobName = job?.Name;
                    _job.CascadedJobUid = job?.Meta.Uid;
                    // Text that is not an integer throws here. The catch below then returns false,
                    // after the earlier tabs' fields have already been written.
                    _job.CascadedJobImportDocLimit = int.Parse(DocumentLimit_TextBox.Text);

                    //Markup tab
                    if (Advanced_RadioButton.Checked)
                        _job.AuditStampType = 2;
                    else if (Basic_RadioButton.Checked)
                        _job.AuditStampType = 1;
                    else
                        _job.AuditStampType = 0;

                    _job.OutputMarkupColour = FontColour_ComboBox.Text;
                    // Rebuilds the name;size;style string that LoadSettings splits. For example,
                    // Arial, 12 and Bold become "Arial;12;Bold".
                    _job.MarkupFontSettings = string.Format("{0};{1};{2}", FontName_TextBox.Text, FontSize_TextBox.Text, FontStyle_TextBox.Text);
                    _job.AddAuditStamp = AuditStamp_CheckBox.Checked;
                    _job.OpaqueAuditStamp = OpaqueStamp_CheckBox.Checked;
                    _job.AuditComment = KfiUtil.ConvertKFIToShortFormat(AddComment_TextBox.Text.Replace("\"", "\""), _currentKFI);

                    // Blank numeric boxes get defaults of 100, 0 and 0 before parsing. Non-numeric
                    // text still throws into the catch below.
                    FormUtil.SetTextBoxIfBlank(Reduction_TextBox, "100");
                    _job.AuditStampReduction = int.Parse(Reduction_TextBox.Text);

                    FormUtil.SetTextBoxIfBlank(OnPage_TextBox, "0");
                    _job.AuditStampPages = int.Parse(OnPage_TextBox.Text);

                    FormUtil.SetTextBoxIfBlank(VerticalPageOffset_TextBox, "0");
                    _job.AuditStampVerticalPageOffset = int.Parse(VerticalPageOffset_TextBox.Text);

                    _job.ForceAuditPaperSize = PaperSize_ComboBox.Text;
                    // Anything other than Right is stored as left (2).
                    int auditStampPosition1 = (IndexRight_RadioButton.Checked) ? 3 : 2;
                    _job.AuditStampPosition1 = auditStampPosition1;
                    int auditStampPosition2 = CommentTop_RadioButton.Checked ? 0 : 1;
                    _job.AuditStampPosition2 = auditStampPosition2;
                    // Comment adds 2 and index adds 1. Both ticked gives 3 and index alone gives
                    // 1, which matches the decoding in LoadSettings.
                    int auditStampTextType = AddComment_CheckBox.Checked ? 2 : 0;
                    auditStampTextType += AddAZIndex_CheckBox.Checked ? 1 : 0;
                    _job.AuditStampTextType = auditStampTextType;
                    // Left is 0 and Centre is 1. Any other state is stored as right (2).
                    int auditStampJustify = CommentLeft_RadioButton.Checked ? 0 : (CommentCentre_RadioButton.Checked ? 1 : 2);
                    _job.AuditStampJustify = auditStampJustify;

                    //advanced comments (placeholder system)
                    _job.AuditStampAdvUserDefinedText = KfiUtil.ConvertKFIToShortFormat(AdvancedComment_TextBox.Text, _currentKFI);
                    _job.AuditStampWaterMark = AddWatermark_CheckBox.Checked;
                    _job.AuditStampAdvUserDefinedWatermark = KfiUtil.ConvertKFIToShortFormat(AddWatermark_TextBox.Text, _currentKFI);

                    //barcode markup
                    _job.UseAuditStampTextAsBarcodeValue = UseAsBarcodeValue_CheckBox.Checked;
                    _job.AuditStampBarcodeName = AuditStampBarcodeName_ComboBox.Text;

                    //Redactions tab
                    _job.GenerateRedactionLogFiles = GenerateLogfiles_CheckBox.Checked;

                    //Branding tab, CR-24
                    _job.BrandAnnotationsIntoImages = BrandAnnotations_CheckBox.Checked;
                    _job.BrandAnnotationsAllowColour = AllowColourBranding_CheckBox.Checked;
                    _job.DisableBrandingAnnotations = DisableBranding_CheckBox.Checked;

                    //Blank pages tab
                    _job.OutputDeleteBlankPages = OutputDeleteBlankPages_CheckBox.Checked;
                    _job.OutputDeleteBlankColouredPages = OutputDeleteBlankColouredPages_CheckBox.Checked;
                    _job.OutputBlankPageWhitePercent = OutputBlankPageWhitePercent_UpDown.Value;
                    _job.OutputBlankPageVerticalPercent = OutputBlankPageVerticalPercent_UpDown.Value;
                    _job.OutputBlankPageHorizontalPercent = OutputBlankPageHorizontalPercent_UpDown.Value;
                }
                return settings_saved;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns false only for a blank path or when the user cancels. Choosing No leaves the
        /// folder missing but still returns true, and a failed create only shows a warning. The
        /// trimmed value is checked and created, but the text box keeps its original text.
        /// </summary>
        private bool CheckFolderPath(string path_name, string path_value)
        {
            bool settings_saved = true;
            path_value = path_value.Trim();

            if (path_value == "")
            {
                MireTo.LogWarningAndShowUser(
                    string.Format("The {0} must not be blank.", path_name), "", MessageSeverity.WarnNormal);
                settings_saved = false;
            }
            else
            {
                if (!Directory.Exists(path_value))
                {
                    DialogResult dialog_result = DialogResult.Yes;

                    // A missing folder under the job's current output folder is created without
                    // asking. Any other missing folder gets a Yes/No/Cancel prompt.
                    if (!path_value.StartsWith(JobUtil.CurrentOutputFolder(_job, new ReplacePlaceholderSettings(_context, _job, null)), StringComparison.InvariantCultureIgnoreCase))
                        dialog_result = MessageBox.Show(
                            string.Format("The {0} '{1}' does not exist.  Do you want to create it now?", path_name, path_value),
                            "Create Folder?", MessageBoxButtons.YesNoCancel);

                    if (dialog_result != DialogResult.Cancel)
                    {
                        if (dialog_result == DialogResult.Yes)
                        {
                            // Exceptions thrown while creating the folder are not caught here.
                            // They reach the catch in SaveSettings, which returns false.
                            Directory.CreateDirectory(path_value);
                            if (!Directory.Exists(path_value))
                            {
                                MireTo.LogWarningAndShowUser(
                                    string.Format("Failed to create {0} '{1}'\n\n", path_name, path_value), "", MessageSeverity.WarnNormal);
                            }
                        }
                    }
                    else
                    {
                        settings_saved = false;
                    }
                }
            }
            return settings_saved;
        }

        /// <summary>
        /// Reads _fileType, not a parameter, so it must match the type LoadSettings was given.
        /// Enabled state and the OCR tab follow the output type: PDF needs text-searchable, TIF
        /// needs a separate output file, text and office formats always qualify, and image formats
        /// or unlisted types never do.
        /// </summary>
        private void RefreshOCROptions()
        {
            //refresh visibility and enabled only - do not alter tickboxes as this prevents reloading ticked settings
            bool valid = false;

            switch (_fileType)
            {
                case OutputFileTypes_Enum.BMP_Type:
                case OutputFileTypes_Enum.GIF_Type:
                case OutputFileTypes_Enum.JPG_Type:
                case OutputFileTypes_Enum.PNG_Type:
                case OutputFileTypes_Enum.JP2_Type:
                    valid = false;
                    break;
                case OutputFileTypes_Enum.PDF_Type:
                    valid = TextSearchable_CheckBox.Checked;
                    break;
                case OutputFileTypes_Enum.TIF_Type:
                    valid = SeparateOutputFile_CheckBox.Checked;
                    break;
                case OutputFileTypes_Enum.RTF_Type:
                case OutputFileTypes_Enum.TXT_Type:
                case OutputFileTypes_Enum.XLS_Type:
                case OutputFileTypes_Enum.XLSX_Type:
                case OutputFileTypes_Enum.DOC_Type:
                case OutputFileTypes_Enum.DOCX_Type:
                    valid = true;
                    break;
            }

            // Every OCR control is enabled or disabled together, which replaces the separate
            // enables set in LoadSettings.
            OCR_GroupBox.Enabled = valid;
            CorrectOCRText_CheckBox.Enabled = valid;
            AutoSelectOCRZone_CheckBox.Enabled = valid;
            OcrStartPage_Label.Enabled = valid;
            OcrStartPage_UpDown.Enabled = valid;
            OcrEndPage_Label.Enabled = valid;
            OcrEndPage_UpDown.Enabled = valid;
            PageSize_ComboBox.Enabled = valid;
            RecognitionPerformance_Label.Enabled = valid;
            Slow_RadioButton.Enabled = valid;
            Fast_RadioButton.Enabled = valid;

            if (valid)
            {
                if (!OutputImagingOptions_TabControl.TabPages.Contains(OCR_TabPage))
                    OutputImagingOptions_TabControl.TabPages.Insert(1, OCR_TabPage);
            }
            else
            {
                // When OCR does not apply, its ticks and page range are cleared and the tab is
                // removed. SaveSettings then skips the OCR fields, so the job keeps its stored OCR
                // values.
                CorrectOCRText_CheckBox.Checked = false;
                AutoSelectOCRZone_CheckBox.Checked = false;
                OcrStartPage_UpDown.Value = 0;
                OcrEndPage_UpDown.Value = 0;

                OutputImagingOptions_TabControl.TabPages.Remove(OCR_TabPage);
            }
        }
    }
}
