namespace GalmeVik.Dialogs
{
    public partial class Job_Form : OIForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Main_ToolTip = new System.Windows.Forms.ToolTip(components);
            HideDetails_Checkbox = new System.Windows.Forms.CheckBox();
            EnableScannerProcessing_CheckBox = new System.Windows.Forms.CheckBox();
            NewScanProfile_Button = new System.Windows.Forms.Button();
            CopyScanProfile_Button = new System.Windows.Forms.Button();
            RenameScanProfile_Button = new System.Windows.Forms.Button();
            DeleteScanProfile_Button = new System.Windows.Forms.Button();
            ScanningEnhancementProfile_Combo = new System.Windows.Forms.ComboBox();
            ScanningEnhancementProfile_Link = new System.Windows.Forms.LinkLabel();
            ScannerTypeTWAIN_Radio = new System.Windows.Forms.RadioButton();
            ScannerTypeISIS_Radio = new System.Windows.Forms.RadioButton();
            ScannerTypeWIA_Radio = new System.Windows.Forms.RadioButton();
            SelectScanner_Button = new System.Windows.Forms.Button();
            Scanner_Box = new System.Windows.Forms.TextBox();
            ClearScanner_Button = new System.Windows.Forms.Button();
            CustomX_TextBox = new System.Windows.Forms.TextBox();
            CustomY_TextBox = new System.Windows.Forms.TextBox();
            Contrast_UpDown = new System.Windows.Forms.NumericUpDown();
            Brightness_UpDown = new System.Windows.Forms.NumericUpDown();
            Threshold_UpDown = new System.Windows.Forms.NumericUpDown();
            Dropout_Combo = new System.Windows.Forms.ComboBox();
            UseColour_Combo = new System.Windows.Forms.ComboBox();
            HalfTones_Combo = new System.Windows.Forms.ComboBox();
            Density_Combo = new System.Windows.Forms.ComboBox();
            PaperSize_Combo = new System.Windows.Forms.ComboBox();
            CustomHeight_Box = new System.Windows.Forms.TextBox();
            CustomWidth_Box = new System.Windows.Forms.TextBox();
            UseScannerDynamicThreshold_CheckBox = new System.Windows.Forms.CheckBox();
            EnableJpegTransferScanMode_CheckBox = new System.Windows.Forms.CheckBox();
            ScannerJpegQualityFactor_UpDown = new System.Windows.Forms.NumericUpDown();
            UseScannerScanAhead_CheckBox = new System.Windows.Forms.CheckBox();
            ISISScannerSpeed_Combo = new System.Windows.Forms.ComboBox();
            AdvancedScannerSettings_Button = new System.Windows.Forms.Button();
            UseLandscape_CheckBox = new System.Windows.Forms.CheckBox();
            DuplexFlipRearPage_CheckBox = new System.Windows.Forms.CheckBox();
            UseDuplex_CheckBox = new System.Windows.Forms.CheckBox();
            UseADF_CheckBox = new System.Windows.Forms.CheckBox();
            DisplayScanCount_CheckBox = new System.Windows.Forms.CheckBox();
            DisplayScanFormIfUsingJobButtons_CheckBox = new System.Windows.Forms.CheckBox();
            DisplayImagesForHighSpeedQA_CheckBox = new System.Windows.Forms.CheckBox();
            UseFastQARendering_CheckBox = new System.Windows.Forms.CheckBox();
            QAEveryNthImage_UpDown = new System.Windows.Forms.NumericUpDown();
            UseNMFD_CheckBox = new System.Windows.Forms.CheckBox();
            UseUISettings_CheckBox = new System.Windows.Forms.CheckBox();
            ScanDelaySeconds_UpDown = new System.Windows.Forms.NumericUpDown();
            AutoAppend_CheckBox = new System.Windows.Forms.CheckBox();
            CloseTwainAfterScan_CheckBox = new System.Windows.Forms.CheckBox();
            ScanProfile_Combo = new System.Windows.Forms.ComboBox();
            NewEnhancementProfile_Button = new System.Windows.Forms.Button();
            CopyEnhancementProfile_Button = new System.Windows.Forms.Button();
            RenameEnhancementProfile_Button = new System.Windows.Forms.Button();
            DeleteEnhancementProfile_Button = new System.Windows.Forms.Button();
            UseAutoRotateEnhanced_CheckBox = new System.Windows.Forms.CheckBox();
            Rotate_Combo = new System.Windows.Forms.ComboBox();
            RotatePagesAdvancedAll_Radio = new System.Windows.Forms.RadioButton();
            RotatePagesAdvancedFPO_Radio = new System.Windows.Forms.RadioButton();
            RotatePagesAdvancedFOP_Radio = new System.Windows.Forms.RadioButton();
            RotateFirstPageCount_UpDown = new System.Windows.Forms.NumericUpDown();
            CropBorderPixels_UpDown = new System.Windows.Forms.NumericUpDown();
            CropBorder_CheckBox = new System.Windows.Forms.CheckBox();
            EraseBorder_CheckBox = new System.Windows.Forms.CheckBox();
            EraseBorderPixels_UpDown = new System.Windows.Forms.NumericUpDown();
            Binarise_Combo = new System.Windows.Forms.ComboBox();
            AutoBinariseThreshold_UpDown = new System.Windows.Forms.NumericUpDown();
            MinBorderFillPercent_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            DeskewType_Combo = new System.Windows.Forms.ComboBox();
            AdjustBrightness_UpDown = new System.Windows.Forms.NumericUpDown();
            Despeckle3_CheckBox = new System.Windows.Forms.CheckBox();
            Despeckle1_CheckBox = new System.Windows.Forms.CheckBox();
            DespeckleBitonalImagesOnly_CheckBox = new System.Windows.Forms.CheckBox();
            Negate_CheckBox = new System.Windows.Forms.CheckBox();
            Resize_CheckBox = new System.Windows.Forms.CheckBox();
            RemoveExtraSeparators_CheckBox = new System.Windows.Forms.CheckBox();
            ResizeImageSettings_Button = new System.Windows.Forms.Button();
            Mirror_CheckBox = new System.Windows.Forms.CheckBox();
            DeleteBlankPages_CheckBox = new System.Windows.Forms.CheckBox();
            BlankPageWhitePercent_UpDown = new System.Windows.Forms.NumericUpDown();
            BlankPageVerticalAreaPercent_UpDown = new System.Windows.Forms.NumericUpDown();
            BlankPageHorizontalAreaPercent_UpDown = new System.Windows.Forms.NumericUpDown();
            SplitPages_CheckBox = new System.Windows.Forms.CheckBox();
            SplitSettings_Button = new System.Windows.Forms.Button();
            PageOrder_Combo = new System.Windows.Forms.ComboBox();
            UpdateImageViewerDuringImageEnhancement_CheckBox = new System.Windows.Forms.CheckBox();
            UseAutoProfiling_CheckBox = new System.Windows.Forms.CheckBox();
            SuppressProfileMessages_CheckBox = new System.Windows.Forms.CheckBox();
            EnableMarkupToolsDuringProfiling_CheckBox = new System.Windows.Forms.CheckBox();
            DisableSave_CheckBox = new System.Windows.Forms.CheckBox();
            DisablePrint_CheckBox = new System.Windows.Forms.CheckBox();
            DisableDelete_CheckBox = new System.Windows.Forms.CheckBox();
            ShowJobTypeInKFIRouteList_CheckBox = new System.Windows.Forms.CheckBox();
            CombineDocuments_CheckBox = new System.Windows.Forms.CheckBox();
            ForceQA_CheckBox = new System.Windows.Forms.CheckBox();
            ReturnToJobForm_CheckBox = new System.Windows.Forms.CheckBox();
            ViewerEnhancementProfile_Combo = new System.Windows.Forms.ComboBox();
            ViewerEnhancementProfile_Link = new System.Windows.Forms.LinkLabel();
            UpdateAuditDatabase_CheckBox = new System.Windows.Forms.CheckBox();
            RunAuditReport_CheckBox = new System.Windows.Forms.CheckBox();
            Reports_Combo = new System.Windows.Forms.ComboBox();
            AutoProfileOnScan_CheckBox = new System.Windows.Forms.CheckBox();
            AutoProfileDisabled_Label = new System.Windows.Forms.Label();
            AutoProfileOnImportFile_CheckBox = new System.Windows.Forms.CheckBox();
            AutoProfileOnImportFolder_CheckBox = new System.Windows.Forms.CheckBox();
            UseBatchScanning_CheckBox = new System.Windows.Forms.CheckBox();
            BarcodeType_Button = new System.Windows.Forms.Button();
            Barcode2Type_Button = new System.Windows.Forms.Button();
            BatchHeaderBarcodeType_Button = new System.Windows.Forms.Button();
            BatchDocFixedPageCount_Radio = new System.Windows.Forms.RadioButton();
            BatchDocSeparatorPages_Radio = new System.Windows.Forms.RadioButton();
            BatchDocBarcode_Radio = new System.Windows.Forms.RadioButton();
            BatchDocFormsRecognition_Radio = new System.Windows.Forms.RadioButton();
            SeparatorPageSearchArea_UpDown = new System.Windows.Forms.NumericUpDown();
            SeparatorPageWhitePercent_UpDown = new System.Windows.Forms.NumericUpDown();
            FixedPageCount_Box = new System.Windows.Forms.NumericUpDown();
            PromptForFixedPageCount_CheckBox = new System.Windows.Forms.CheckBox();
            DiscardBatchHeaderPage_CheckBox = new System.Windows.Forms.CheckBox();
            DeleteAfterSave_CheckBox = new System.Windows.Forms.CheckBox();
            ProfileFileType_Combo = new System.Windows.Forms.ComboBox();
            OutputImageOptions_Button = new System.Windows.Forms.Button();
            ImageBaseNumberFillZeros_UpDown = new System.Windows.Forms.NumericUpDown();
            ImageBaseFilename_Box = new System.Windows.Forms.TextBox();
            ImageBaseNumber_UpDown = new System.Windows.Forms.NumericUpDown();
            UseAutoNaming_CheckBox = new System.Windows.Forms.CheckBox();
            RetainImportFilename_CheckBox = new System.Windows.Forms.CheckBox();
            PromptForJobOutputSettings_CheckBox = new System.Windows.Forms.CheckBox();
            UseDateAsBaseFileName_CheckBox = new System.Windows.Forms.CheckBox();
            UseMD5_AsFilename_CheckBox = new System.Windows.Forms.CheckBox();
            RetainImportSubdirectory_CheckBox = new System.Windows.Forms.CheckBox();
            ForceTitleCaseFilename_CheckBox = new System.Windows.Forms.CheckBox();
            FileNaming_Combo = new System.Windows.Forms.ComboBox();
            DiscardFirstPage_CheckBox = new System.Windows.Forms.CheckBox();
            DiscardNumberOfPages_UpDown = new System.Windows.Forms.NumericUpDown();
            OutputDensityH_UpDown = new System.Windows.Forms.NumericUpDown();
            OutputDensityV_UpDown = new System.Windows.Forms.NumericUpDown();
            KFI_Combo = new System.Windows.Forms.ComboBox();
            Upload_Combo = new System.Windows.Forms.ComboBox();
            IntegrationAdvancedOptions_Button = new System.Windows.Forms.Button();
            IntegrationType_Combo = new System.Windows.Forms.ComboBox();
            OutputDirectory_Button = new System.Windows.Forms.Button();
            OutputDirectory_Box = new System.Windows.Forms.TextBox();
            OCREachDocument_CheckBox = new System.Windows.Forms.CheckBox();
            DiscardQuestionableWords_CheckBox = new System.Windows.Forms.CheckBox();
            OCREngine_Combo = new System.Windows.Forms.ComboBox();
            OCRConfidenceThreshold_UpDown = new System.Windows.Forms.NumericUpDown();
            DiscardQuestionablePages_CheckBox = new System.Windows.Forms.CheckBox();
            QuestionablePagePercentage_UpDown = new System.Windows.Forms.NumericUpDown();
            OCRDictionary_Combo = new System.Windows.Forms.ComboBox();
            OCRLanguages_ListView = new System.Windows.Forms.ListView();
            Languages_Column = new System.Windows.Forms.ColumnHeader();
            ClosePluginTab_Button = new System.Windows.Forms.Button();
            EmailClientTypeSMTP_Radio = new System.Windows.Forms.RadioButton();
            EmailClientTypeMAPI_Radio = new System.Windows.Forms.RadioButton();
            CloseEmailTab_Button = new System.Windows.Forms.Button();
            AutoSendEmail_CheckBox = new System.Windows.Forms.CheckBox();
            EmailTo_Box = new System.Windows.Forms.TextBox();
            EmailCC_Box = new System.Windows.Forms.TextBox();
            EmailSubject_Box = new System.Windows.Forms.TextBox();
            EmailBody_Box = new System.Windows.Forms.TextBox();
            DisplayIdentifiersAtBatchStart_CheckBox = new System.Windows.Forms.CheckBox();
            BatchPrefix_TextBox = new System.Windows.Forms.TextBox();
            LastBatchDocID_Box = new System.Windows.Forms.TextBox();
            IncrementingSuffix_TextBox = new System.Windows.Forms.TextBox();
            StartBatchDocIDAt_Box = new System.Windows.Forms.TextBox();
            JobName_Combo = new System.Windows.Forms.ComboBox();
            EditNotes_Button = new System.Windows.Forms.Button();
            DeleteJob_Button = new System.Windows.Forms.IconButton();
            NewJob_Button = new System.Windows.Forms.IconButton();
            RenameJob_Button = new System.Windows.Forms.IconButton();
            CopyJob_Button = new System.Windows.Forms.IconButton();
            Close_Button = new System.Windows.Forms.IconButton();
            Save_Button = new System.Windows.Forms.IconButton();
            ClearWorkingFolder_Button = new System.Windows.Forms.IconButton();
            LoadDocuments_Button = new System.Windows.Forms.IconButton();
            Reload_Button = new System.Windows.Forms.IconButton();
            ShowHide_Button = new System.Windows.Forms.IconButton();
            Commit_Button = new System.Windows.Forms.IconButton();
            Scan_Button = new System.Windows.Forms.IconButton();
            ImportFolder_Button = new System.Windows.Forms.IconButton();
            ImportFile_Button = new System.Windows.Forms.IconButton();
            ScanOrAppend_Radio = new System.Windows.Forms.RadioButton();
            Insert_Radio = new System.Windows.Forms.RadioButton();
            Replace_Radio = new System.Windows.Forms.RadioButton();
            PagesToScan_UpDown = new System.Windows.Forms.NumericUpDown();
            StartingPage_UpDown = new System.Windows.Forms.NumericUpDown();
            Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            Job_Frame = new System.Windows.Forms.GroupBox();
            JobSettings_Table = new System.Windows.Forms.TableLayoutPanel();
            Job_Tabs = new GalmeVik.Controls.OITabControl();
            Scan_Tab = new System.Windows.Forms.TabPage();
            ScanTab_Table = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel31 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            ScanningEnhancementProfile_Label = new System.Windows.Forms.Label();
            ScanProfile_Frame = new System.Windows.Forms.GroupBox();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            ScanningInterface_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            ScannerType_Label = new System.Windows.Forms.Label();
            ScanTabAlert_Label = new System.Windows.Forms.Label();
            flowLayoutPanel37 = new System.Windows.Forms.FlowLayoutPanel();
            UISettings_Frame = new System.Windows.Forms.GroupBox();
            UISettings_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel25 = new System.Windows.Forms.FlowLayoutPanel();
            CustomY_Label = new System.Windows.Forms.Label();
            CustomX_Label = new System.Windows.Forms.Label();
            Colour_Label = new System.Windows.Forms.Label();
            Density_Label = new System.Windows.Forms.Label();
            Contrast_Label = new System.Windows.Forms.Label();
            PaperSize_Label = new System.Windows.Forms.Label();
            CustomHeight_Label = new System.Windows.Forms.Label();
            flowLayoutPanel41 = new System.Windows.Forms.FlowLayoutPanel();
            CustomWidth_Label = new System.Windows.Forms.Label();
            SizeUnits_Label = new System.Windows.Forms.Label();
            HalfTones_Label = new System.Windows.Forms.Label();
            Dropout_Label = new System.Windows.Forms.Label();
            Threshold_Label = new System.Windows.Forms.Label();
            Brightness_Label = new System.Windows.Forms.Label();
            tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            AdvancedScanSettings_Label = new System.Windows.Forms.Label();
            Special_Frame = new System.Windows.Forms.GroupBox();
            flowLayoutPanel24 = new System.Windows.Forms.FlowLayoutPanel();
            Speed_Frame = new System.Windows.Forms.GroupBox();
            flowLayoutPanel23 = new System.Windows.Forms.FlowLayoutPanel();
            ISISScannerSpeed_Label = new System.Windows.Forms.Label();
            tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            DisplayOptions_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            QAEveryNthImage_Label = new System.Windows.Forms.Label();
            ScanDelay_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            ScanProfile_Table = new System.Windows.Forms.TableLayoutPanel();
            ScanProfile_Label = new System.Windows.Forms.Label();
            Import_Tab = new System.Windows.Forms.TabPage();
            ImportSettings_Table = new System.Windows.Forms.TableLayoutPanel();
            ImportSettings_VerticalNavbar = new GalmeVik.Controls.VerticalNavbar();
            ImportSettings_PropertyGrid = new GalmeVik.Controls.PropertyGrid();
            Enhance_Tab = new System.Windows.Forms.TabPage();
            EnhancementTab_Table = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel26 = new System.Windows.Forms.FlowLayoutPanel();
            EnhancementProfile_Label = new System.Windows.Forms.Label();
            EnhancementProfile_Combo = new System.Windows.Forms.ComboBox();
            EnhanceSettings_Frame = new System.Windows.Forms.GroupBox();
            flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            EnhanceRow1_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            Rotate_Label = new System.Windows.Forms.Label();
            CropBorderPixels_Label = new System.Windows.Forms.Label();
            EraseBorderPixels_Label = new System.Windows.Forms.Label();
            EnhanceRow2_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            Binarise_Label = new System.Windows.Forms.Label();
            AutoBinariseThreshold_Label = new System.Windows.Forms.Label();
            MinBorderFillPercent_Label = new System.Windows.Forms.Label();
            EnhanceRow5_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            DeskewType_Label = new System.Windows.Forms.Label();
            AdjustBrightness_Label = new System.Windows.Forms.Label();
            tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            EnhanceRow7_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            ResizeSettings_Label = new System.Windows.Forms.Label();
            EnhanceRow8_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            ImproveBlankColouredPageDeletion_CheckBox = new System.Windows.Forms.CheckBox();
            EnhanceRow9_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            WhiteAreaPercent_Label = new System.Windows.Forms.Label();
            VAreaPercent_Label = new System.Windows.Forms.Label();
            HAreaPercent_Label = new System.Windows.Forms.Label();
            EnhanceRow10_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            EnhanceRow11_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            PageOrder_Label = new System.Windows.Forms.Label();
            EnhanceSettingsFrame_Table = new System.Windows.Forms.TableLayoutPanel();
            Despeckle_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            ResizeImage_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            SplitPages_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            WhiteFill_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            Deskew_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            DeleteBlankPages_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel35 = new System.Windows.Forms.FlowLayoutPanel();
            Profile_Tab = new System.Windows.Forms.TabPage();
            Profiling_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            Disable_Frame = new System.Windows.Forms.GroupBox();
            ProfileTabDisabling_Table = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            ViewerEnhancementProfile_Label = new System.Windows.Forms.Label();
            ProfileTabAlert_Label = new System.Windows.Forms.Label();
            flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            AutoStartProfiling_Frame = new System.Windows.Forms.GroupBox();
            flowLayoutPanel30 = new System.Windows.Forms.FlowLayoutPanel();
            BatchDetection_Frame = new System.Windows.Forms.GroupBox();
            BatchDetectionSettings_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            BarcodeSettings_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            SeparatorSettings_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            SeparatorPageSearchArea_Label = new System.Windows.Forms.Label();
            SeparatorPageWhitePercent_Label = new System.Windows.Forms.Label();
            tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            Output_Tab = new System.Windows.Forms.TabPage();
            Output_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            OutputOptions_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            OutputOptions_Label = new System.Windows.Forms.Label();
            FileType_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            FileOptions_Box = new System.Windows.Forms.TextBox();
            NamingOptions_Label = new System.Windows.Forms.Label();
            BaseName_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            ImageBaseNumber_Label = new System.Windows.Forms.Label();
            ImageBaseNumberFillZeros_Label = new System.Windows.Forms.Label();
            ImageBaseFilename_Label = new System.Windows.Forms.Label();
            ProfileFileType_Label = new System.Windows.Forms.Label();
            FileNaming_Label = new System.Windows.Forms.Label();
            flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            OutputDensityH_Label = new System.Windows.Forms.Label();
            OutputDensityV_Label = new System.Windows.Forms.Label();
            flowLayoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
            OtherDestination_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            UploadType_Label = new System.Windows.Forms.Label();
            OutputTabAlert_Label = new System.Windows.Forms.Label();
            IntegrationType_Label = new System.Windows.Forms.Label();
            KFIType_Label = new System.Windows.Forms.Label();
            OutputFolder_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            OutputDirectory_Label = new System.Windows.Forms.Label();
            OCR_Tab = new System.Windows.Forms.TabPage();
            OCRTab_Table = new System.Windows.Forms.TableLayoutPanel();
            OCREngine_Label = new System.Windows.Forms.Label();
            GalvelorOCROptions_Label = new System.Windows.Forms.Label();
            OCRConfidenceThreshold_Label = new System.Windows.Forms.Label();
            OCRLanguage_Label = new System.Windows.Forms.Label();
            SearchablePDFOptions_Label = new System.Windows.Forms.Label();
            OCRTabAlert_Label = new System.Windows.Forms.Label();
            flowLayoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
            OCRLanguageCombo_FlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            Plugin_Tab = new System.Windows.Forms.TabPage();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            Plugin_PropertyGrid = new GalmeVik.Controls.PropertyGrid();
            Email_Tab = new System.Windows.Forms.TabPage();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            EmailClientType_Panel = new System.Windows.Forms.FlowLayoutPanel();
            EmailDefaults_Frame = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            EmailTo_Label = new System.Windows.Forms.Label();
            EmailCC_Label = new System.Windows.Forms.Label();
            EmailSubject_Label = new System.Windows.Forms.Label();
            EmailBody_Label = new System.Windows.Forms.Label();
            Identifiers_Tab = new System.Windows.Forms.TabPage();
            DocumentIds_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            Prefix_Label = new System.Windows.Forms.Label();
            LastBatchDocID_Label = new System.Windows.Forms.Label();
            IncrementingSuffix_Label = new System.Windows.Forms.Label();
            StartBatchDocIDAt_Label = new System.Windows.Forms.Label();
            NoBatchIDs_Radio = new System.Windows.Forms.RadioButton();
            LocalBatchIDs_Radio = new System.Windows.Forms.RadioButton();
            ServerBatchIDs_Radio = new System.Windows.Forms.RadioButton();
            ServerBatchIDCounter_Label = new System.Windows.Forms.Label();
            ServerDocIDCounter_Label = new System.Windows.Forms.Label();
            ServerBatchIDCounter_Combo = new System.Windows.Forms.ComboBox();
            ServerDocIDCounter_Combo = new System.Windows.Forms.ComboBox();
            ServerIDCounterMessage_Label = new System.Windows.Forms.Label();
            tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            Buttons_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            flowLayoutPanel46 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel44 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel45 = new System.Windows.Forms.FlowLayoutPanel();
            tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            ScanOptions_Panel = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
            PagesToScan_Label = new System.Windows.Forms.Label();
            StartingPage_Label = new System.Windows.Forms.Label();
            ExtractPdfText_CheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)Contrast_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Brightness_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Threshold_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScannerJpegQualityFactor_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)QAEveryNthImage_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScanDelaySeconds_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RotateFirstPageCount_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CropBorderPixels_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EraseBorderPixels_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AutoBinariseThreshold_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MinBorderFillPercent_NumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AdjustBrightness_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BlankPageWhitePercent_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BlankPageVerticalAreaPercent_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BlankPageHorizontalAreaPercent_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SeparatorPageSearchArea_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SeparatorPageWhitePercent_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FixedPageCount_Box).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImageBaseNumberFillZeros_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImageBaseNumber_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DiscardNumberOfPages_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OutputDensityH_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OutputDensityV_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OCRConfidenceThreshold_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)QuestionablePagePercentage_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PagesToScan_UpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StartingPage_UpDown).BeginInit();
            Main_TableLayoutPanel.SuspendLayout();
            Job_Frame.SuspendLayout();
            JobSettings_Table.SuspendLayout();
            Job_Tabs.SuspendLayout();
            Scan_Tab.SuspendLayout();
            ScanTab_Table.SuspendLayout();
            flowLayoutPanel31.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ScanProfile_Frame.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ScanningInterface_FlowLayoutPanel.SuspendLayout();
            flowLayoutPanel37.SuspendLayout();
            UISettings_Frame.SuspendLayout();
            UISettings_TableLayoutPanel.SuspendLayout();
            flowLayoutPanel25.SuspendLayout();
            flowLayoutPanel41.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            Special_Frame.SuspendLayout();
            flowLayoutPanel24.SuspendLayout();
            Speed_Frame.SuspendLayout();
            flowLayoutPanel23.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            DisplayOptions_TableLayoutPanel.SuspendLayout();
            ScanDelay_TableLayoutPanel.SuspendLayout();
            ScanProfile_Table.SuspendLayout();
            Import_Tab.SuspendLayout();
            ImportSettings_Table.SuspendLayout();
            Enhance_Tab.SuspendLayout();
            EnhancementTab_Table.SuspendLayout();
            flowLayoutPanel26.SuspendLayout();
            EnhanceSettings_Frame.SuspendLayout();
            flowLayoutPanel11.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            EnhanceRow1_FlowLayoutPanel.SuspendLayout();
            EnhanceRow2_FlowLayoutPanel.SuspendLayout();
            EnhanceRow5_FlowLayoutPanel.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            EnhanceRow7_FlowLayoutPanel.SuspendLayout();
            EnhanceRow8_FlowLayoutPanel.SuspendLayout();
            EnhanceRow9_FlowLayoutPanel.SuspendLayout();
            EnhanceRow10_FlowLayoutPanel.SuspendLayout();
            EnhanceRow11_FlowLayoutPanel.SuspendLayout();
            EnhanceSettingsFrame_Table.SuspendLayout();
            Despeckle_TableLayoutPanel.SuspendLayout();
            Profile_Tab.SuspendLayout();
            Profiling_TableLayoutPanel.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            Disable_Frame.SuspendLayout();
            ProfileTabDisabling_Table.SuspendLayout();
            flowLayoutPanel10.SuspendLayout();
            flowLayoutPanel9.SuspendLayout();
            AutoStartProfiling_Frame.SuspendLayout();
            flowLayoutPanel30.SuspendLayout();
            BatchDetection_Frame.SuspendLayout();
            BatchDetectionSettings_TableLayoutPanel.SuspendLayout();
            BarcodeSettings_TableLayoutPanel.SuspendLayout();
            SeparatorSettings_TableLayoutPanel.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            Output_Tab.SuspendLayout();
            Output_TableLayoutPanel.SuspendLayout();
            OutputOptions_TableLayoutPanel.SuspendLayout();
            FileType_FlowLayoutPanel.SuspendLayout();
            BaseName_FlowLayoutPanel.SuspendLayout();
            flowLayoutPanel12.SuspendLayout();
            flowLayoutPanel13.SuspendLayout();
            OtherDestination_TableLayoutPanel.SuspendLayout();
            OutputFolder_TableLayoutPanel.SuspendLayout();
            OCR_Tab.SuspendLayout();
            OCRTab_Table.SuspendLayout();
            flowLayoutPanel17.SuspendLayout();
            OCRLanguageCombo_FlowPanel.SuspendLayout();
            Plugin_Tab.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            Email_Tab.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            EmailClientType_Panel.SuspendLayout();
            EmailDefaults_Frame.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            Identifiers_Tab.SuspendLayout();
            DocumentIds_TableLayoutPanel.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            Buttons_TableLayoutPanel.SuspendLayout();
            flowLayoutPanel46.SuspendLayout();
            flowLayoutPanel44.SuspendLayout();
            flowLayoutPanel45.SuspendLayout();
            tableLayoutPanel21.SuspendLayout();
            ScanOptions_Panel.SuspendLayout();
            flowLayoutPanel16.SuspendLayout();
            this.SuspendLayout();
            // 
            // HideDetails_Checkbox
            // 
            HideDetails_Checkbox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            HideDetails_Checkbox.AutoSize = true;
            HideDetails_Checkbox.Location = new System.Drawing.Point(3, 525);
            HideDetails_Checkbox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            HideDetails_Checkbox.Name = "HideDetails_Checkbox";
            HideDetails_Checkbox.Size = new System.Drawing.Size(166, 19);
            HideDetails_Checkbox.TabIndex = 0;
            HideDetails_Checkbox.Text = "Hide job details by default";
            Main_ToolTip.SetToolTip(HideDetails_Checkbox, "When checked, hide the detailed settings when this job is selected");
            HideDetails_Checkbox.UseVisualStyleBackColor = true;
            // 
            // EnableScannerProcessing_CheckBox
            // 
            EnableScannerProcessing_CheckBox.AutoSize = true;
            EnableScannerProcessing_CheckBox.Location = new System.Drawing.Point(0, 0);
            EnableScannerProcessing_CheckBox.Margin = new System.Windows.Forms.Padding(0);
            EnableScannerProcessing_CheckBox.Name = "EnableScannerProcessing_CheckBox";
            EnableScannerProcessing_CheckBox.Size = new System.Drawing.Size(210, 19);
            EnableScannerProcessing_CheckBox.TabIndex = 4;
            EnableScannerProcessing_CheckBox.Text = "Enable scanning using this profile";
            Main_ToolTip.SetToolTip(EnableScannerProcessing_CheckBox, "Enables scanning for the current job");
            EnableScannerProcessing_CheckBox.UseVisualStyleBackColor = true;
            EnableScannerProcessing_CheckBox.CheckedChanged += EnableScannerProcessing_CheckBox_CheckedChanged;
            // 
            // NewScanProfile_Button
            // 
            NewScanProfile_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            NewScanProfile_Button.AutoSize = true;
            NewScanProfile_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            NewScanProfile_Button.Location = new System.Drawing.Point(6, 4);
            NewScanProfile_Button.Margin = new System.Windows.Forms.Padding(6, 4, 3, 3);
            NewScanProfile_Button.Name = "NewScanProfile_Button";
            NewScanProfile_Button.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            NewScanProfile_Button.Size = new System.Drawing.Size(50, 25);
            NewScanProfile_Button.TabIndex = 4;
            NewScanProfile_Button.Text = "New";
            Main_ToolTip.SetToolTip(NewScanProfile_Button, "Create a new scan profile using the default settings");
            NewScanProfile_Button.UseVisualStyleBackColor = true;
            NewScanProfile_Button.Click += NewScanProfile_Button_Click;
            // 
            // CopyScanProfile_Button
            // 
            CopyScanProfile_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CopyScanProfile_Button.AutoSize = true;
            CopyScanProfile_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            CopyScanProfile_Button.Location = new System.Drawing.Point(62, 4);
            CopyScanProfile_Button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            CopyScanProfile_Button.Name = "CopyScanProfile_Button";
            CopyScanProfile_Button.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            CopyScanProfile_Button.Size = new System.Drawing.Size(52, 25);
            CopyScanProfile_Button.TabIndex = 5;
            CopyScanProfile_Button.Text = "Copy";
            Main_ToolTip.SetToolTip(CopyScanProfile_Button, "Create a new scan profile based on the current one");
            CopyScanProfile_Button.UseVisualStyleBackColor = true;
            CopyScanProfile_Button.Click += CopyScanProfile_Button_Click;
            // 
            // RenameScanProfile_Button
            // 
            RenameScanProfile_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            RenameScanProfile_Button.AutoSize = true;
            RenameScanProfile_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            RenameScanProfile_Button.Location = new System.Drawing.Point(120, 4);
            RenameScanProfile_Button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            RenameScanProfile_Button.Name = "RenameScanProfile_Button";
            RenameScanProfile_Button.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            RenameScanProfile_Button.Size = new System.Drawing.Size(73, 25);
            RenameScanProfile_Button.TabIndex = 6;
            RenameScanProfile_Button.Text = "Rename";
            Main_ToolTip.SetToolTip(RenameScanProfile_Button, "Rename this scan profile");
            RenameScanProfile_Button.UseVisualStyleBackColor = true;
            RenameScanProfile_Button.Click += RenameScanProfile_Button_Click;
            // 
            // DeleteScanProfile_Button
            // 
            DeleteScanProfile_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DeleteScanProfile_Button.AutoSize = true;
            DeleteScanProfile_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DeleteScanProfile_Button.Location = new System.Drawing.Point(199, 4);
            DeleteScanProfile_Button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            DeleteScanProfile_Button.Name = "DeleteScanProfile_Button";
            DeleteScanProfile_Button.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            DeleteScanProfile_Button.Size = new System.Drawing.Size(61, 25);
            DeleteScanProfile_Button.TabIndex = 7;
            DeleteScanProfile_Button.Text = "Delete";
            Main_ToolTip.SetToolTip(DeleteScanProfile_Button, "Delete this scan profile");
            DeleteScanProfile_Button.UseVisualStyleBackColor = true;
            DeleteScanProfile_Button.Click += DeleteScanProfile_Button_Click;
            // 
            // ScanningEnhancementProfile_Combo
            // 
            ScanningEnhancementProfile_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ScanningEnhancementProfile_Combo.FormattingEnabled = true;
            ScanningEnhancementProfile_Combo.Location = new System.Drawing.Point(262, 3);
            ScanningEnhancementProfile_Combo.Name = "ScanningEnhancementProfile_Combo";
            ScanningEnhancementProfile_Combo.Size = new System.Drawing.Size(230, 23);
            ScanningEnhancementProfile_Combo.TabIndex = 1;
            Main_ToolTip.SetToolTip(ScanningEnhancementProfile_Combo, "Choose which enhancement settings to use when scanning");
            ScanningEnhancementProfile_Combo.SelectedIndexChanged += UpdateScanTabWhenControlChanged;
            // 
            // ScanningEnhancementProfile_Link
            // 
            ScanningEnhancementProfile_Link.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ScanningEnhancementProfile_Link.AutoSize = true;
            ScanningEnhancementProfile_Link.Location = new System.Drawing.Point(498, 8);
            ScanningEnhancementProfile_Link.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            ScanningEnhancementProfile_Link.Name = "ScanningEnhancementProfile_Link";
            ScanningEnhancementProfile_Link.Size = new System.Drawing.Size(28, 15);
            ScanningEnhancementProfile_Link.TabIndex = 2;
            ScanningEnhancementProfile_Link.TabStop = true;
            ScanningEnhancementProfile_Link.Text = "Edit";
            Main_ToolTip.SetToolTip(ScanningEnhancementProfile_Link, "Quick link to edit the enhancement settings for scanning");
            ScanningEnhancementProfile_Link.LinkClicked += ScanningEnhancementProfile_Link_LinkClicked;
            // 
            // ScannerTypeTWAIN_Radio
            // 
            ScannerTypeTWAIN_Radio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ScannerTypeTWAIN_Radio.AutoSize = true;
            ScannerTypeTWAIN_Radio.Location = new System.Drawing.Point(109, 2);
            ScannerTypeTWAIN_Radio.Margin = new System.Windows.Forms.Padding(2);
            ScannerTypeTWAIN_Radio.Name = "ScannerTypeTWAIN_Radio";
            ScannerTypeTWAIN_Radio.Size = new System.Drawing.Size(62, 19);
            ScannerTypeTWAIN_Radio.TabIndex = 15;
            ScannerTypeTWAIN_Radio.TabStop = true;
            ScannerTypeTWAIN_Radio.Text = "TWAIN";
            Main_ToolTip.SetToolTip(ScannerTypeTWAIN_Radio, "Use a TWAIN scanner driver");
            ScannerTypeTWAIN_Radio.UseVisualStyleBackColor = true;
            ScannerTypeTWAIN_Radio.CheckedChanged += UpdateScanTabWhenControlChanged;
            // 
            // ScannerTypeISIS_Radio
            // 
            ScannerTypeISIS_Radio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ScannerTypeISIS_Radio.AutoSize = true;
            ScannerTypeISIS_Radio.Location = new System.Drawing.Point(175, 2);
            ScannerTypeISIS_Radio.Margin = new System.Windows.Forms.Padding(2);
            ScannerTypeISIS_Radio.Name = "ScannerTypeISIS_Radio";
            ScannerTypeISIS_Radio.Size = new System.Drawing.Size(47, 19);
            ScannerTypeISIS_Radio.TabIndex = 16;
            ScannerTypeISIS_Radio.TabStop = true;
            ScannerTypeISIS_Radio.Text = "ISIS";
            Main_ToolTip.SetToolTip(ScannerTypeISIS_Radio, "Use an ISIS scanner driver");
            ScannerTypeISIS_Radio.UseVisualStyleBackColor = true;
            ScannerTypeISIS_Radio.CheckedChanged += UpdateScanTabWhenControlChanged;
            // 
            // ScannerTypeWIA_Radio
            // 
            ScannerTypeWIA_Radio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ScannerTypeWIA_Radio.AutoSize = true;
            ScannerTypeWIA_Radio.Location = new System.Drawing.Point(226, 2);
            ScannerTypeWIA_Radio.Margin = new System.Windows.Forms.Padding(2);
            ScannerTypeWIA_Radio.Name = "ScannerTypeWIA_Radio";
            ScannerTypeWIA_Radio.Size = new System.Drawing.Size(46, 19);
            ScannerTypeWIA_Radio.TabIndex = 18;
            ScannerTypeWIA_Radio.TabStop = true;
            ScannerTypeWIA_Radio.Text = "WIA";
            Main_ToolTip.SetToolTip(ScannerTypeWIA_Radio, "Use a WIA (Windows Image Acquisition) scanner driver");
            ScannerTypeWIA_Radio.UseVisualStyleBackColor = true;
            ScannerTypeWIA_Radio.CheckedChanged += UpdateScanTabWhenControlChanged;
            // 
            // SelectScanner_Button
            // 
            SelectScanner_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            SelectScanner_Button.AutoSize = true;
            SelectScanner_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            SelectScanner_Button.Location = new System.Drawing.Point(3, 3);
            SelectScanner_Button.Name = "SelectScanner_Button";
            SelectScanner_Button.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            SelectScanner_Button.Size = new System.Drawing.Size(108, 25);
            SelectScanner_Button.TabIndex = 1;
            SelectScanner_Button.Text = "Select Scanner";
            Main_ToolTip.SetToolTip(SelectScanner_Button, "Choose a different scanner");
            SelectScanner_Button.UseVisualStyleBackColor = true;
            SelectScanner_Button.Click += SelectScanner_Button_Click;
            // 
            // Scanner_Box
            // 
            Scanner_Box.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Scanner_Box.BackColor = System.Drawing.SystemColors.Window;
            Scanner_Box.Location = new System.Drawing.Point(117, 5);
            Scanner_Box.Name = "Scanner_Box";
            Scanner_Box.ReadOnly = true;
            Scanner_Box.Size = new System.Drawing.Size(187, 21);
            Scanner_Box.TabIndex = 2;
            Main_ToolTip.SetToolTip(Scanner_Box, "This is your currently-selected scanner");
            // 
            // ClearScanner_Button
            // 
            ClearScanner_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ClearScanner_Button.AutoSize = true;
            ClearScanner_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ClearScanner_Button.Location = new System.Drawing.Point(310, 3);
            ClearScanner_Button.Name = "ClearScanner_Button";
            ClearScanner_Button.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ClearScanner_Button.Size = new System.Drawing.Size(54, 25);
            ClearScanner_Button.TabIndex = 3;
            ClearScanner_Button.Text = "Clear";
            Main_ToolTip.SetToolTip(ClearScanner_Button, "Resets the currently-selected scanner to NONE");
            ClearScanner_Button.UseVisualStyleBackColor = true;
            ClearScanner_Button.Click += ClearScanner_Button_Click;
            // 
            // CustomX_TextBox
            // 
            CustomX_TextBox.Location = new System.Drawing.Point(3, 3);
            CustomX_TextBox.Name = "CustomX_TextBox";
            CustomX_TextBox.Size = new System.Drawing.Size(46, 21);
            CustomX_TextBox.TabIndex = 12;
            CustomX_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(CustomX_TextBox, "Custom paper height in inches");
            CustomX_TextBox.KeyPress += ValidateKeyPressAsDecimal;
            // 
            // CustomY_TextBox
            // 
            CustomY_TextBox.Location = new System.Drawing.Point(72, 3);
            CustomY_TextBox.Name = "CustomY_TextBox";
            CustomY_TextBox.Size = new System.Drawing.Size(46, 21);
            CustomY_TextBox.TabIndex = 13;
            CustomY_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(CustomY_TextBox, "Custom paper width in inches");
            CustomY_TextBox.KeyPress += ValidateKeyPressAsDecimal;
            // 
            // Contrast_UpDown
            // 
            Contrast_UpDown.Location = new System.Drawing.Point(540, 110);
            Contrast_UpDown.Margin = new System.Windows.Forms.Padding(2);
            Contrast_UpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            Contrast_UpDown.Name = "Contrast_UpDown";
            Contrast_UpDown.Size = new System.Drawing.Size(50, 21);
            Contrast_UpDown.TabIndex = 30;
            Contrast_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(Contrast_UpDown, "Contrast adjustment. Enter a value between 1 and 255 (default is 128), or 0 to disable this option");
            // 
            // Brightness_UpDown
            // 
            Brightness_UpDown.Location = new System.Drawing.Point(540, 83);
            Brightness_UpDown.Margin = new System.Windows.Forms.Padding(2);
            Brightness_UpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            Brightness_UpDown.Name = "Brightness_UpDown";
            Brightness_UpDown.Size = new System.Drawing.Size(50, 21);
            Brightness_UpDown.TabIndex = 30;
            Brightness_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(Brightness_UpDown, "Brightness adjustment. Enter a value between 1 and 255 (default is 128), or 0 to disable this option");
            // 
            // Threshold_UpDown
            // 
            Threshold_UpDown.Location = new System.Drawing.Point(540, 56);
            Threshold_UpDown.Margin = new System.Windows.Forms.Padding(2);
            Threshold_UpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            Threshold_UpDown.Name = "Threshold_UpDown";
            Threshold_UpDown.Size = new System.Drawing.Size(50, 21);
            Threshold_UpDown.TabIndex = 30;
            Threshold_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(Threshold_UpDown, "Black & white threshold adjustment. Enter a value between 1 and 255 (default is 128), or 0 to disable this option");
            // 
            // Dropout_Combo
            // 
            Dropout_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Dropout_Combo.FormattingEnabled = true;
            Dropout_Combo.Location = new System.Drawing.Point(540, 29);
            Dropout_Combo.Margin = new System.Windows.Forms.Padding(2);
            Dropout_Combo.Name = "Dropout_Combo";
            Dropout_Combo.Size = new System.Drawing.Size(130, 23);
            Dropout_Combo.TabIndex = 19;
            Main_ToolTip.SetToolTip(Dropout_Combo, "Select the dropout colour filter type. If not supported by your scanner, choose (None)");
            // 
            // UseColour_Combo
            // 
            UseColour_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            UseColour_Combo.FormattingEnabled = true;
            UseColour_Combo.Location = new System.Drawing.Point(200, 2);
            UseColour_Combo.Margin = new System.Windows.Forms.Padding(2);
            UseColour_Combo.Name = "UseColour_Combo";
            UseColour_Combo.Size = new System.Drawing.Size(130, 23);
            UseColour_Combo.TabIndex = 5;
            Main_ToolTip.SetToolTip(UseColour_Combo, "Select which colour mode to use for scanning");
            UseColour_Combo.SelectedIndexChanged += Colour_Combo_SelectedIndexChanged;
            // 
            // HalfTones_Combo
            // 
            HalfTones_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            HalfTones_Combo.FormattingEnabled = true;
            HalfTones_Combo.Location = new System.Drawing.Point(540, 2);
            HalfTones_Combo.Margin = new System.Windows.Forms.Padding(2);
            HalfTones_Combo.Name = "HalfTones_Combo";
            HalfTones_Combo.Size = new System.Drawing.Size(130, 23);
            HalfTones_Combo.TabIndex = 18;
            Main_ToolTip.SetToolTip(HalfTones_Combo, "Select the halftone filter type. If not supported by your scanner, choose (None)");
            HalfTones_Combo.SelectedIndexChanged += HalfTones_Combo_SelectedIndexChanged;
            // 
            // Density_Combo
            // 
            Density_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Density_Combo.FormattingEnabled = true;
            Density_Combo.Location = new System.Drawing.Point(200, 29);
            Density_Combo.Margin = new System.Windows.Forms.Padding(2);
            Density_Combo.Name = "Density_Combo";
            Density_Combo.Size = new System.Drawing.Size(130, 23);
            Density_Combo.TabIndex = 6;
            Main_ToolTip.SetToolTip(Density_Combo, "Select scanning resolution in dots per inch (dpi)");
            // 
            // PaperSize_Combo
            // 
            PaperSize_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            PaperSize_Combo.FormattingEnabled = true;
            PaperSize_Combo.Location = new System.Drawing.Point(200, 56);
            PaperSize_Combo.Margin = new System.Windows.Forms.Padding(2);
            PaperSize_Combo.Name = "PaperSize_Combo";
            PaperSize_Combo.Size = new System.Drawing.Size(130, 23);
            PaperSize_Combo.TabIndex = 7;
            Main_ToolTip.SetToolTip(PaperSize_Combo, "Select paper size. Choose Custom to specify a custom size below");
            PaperSize_Combo.SelectedIndexChanged += PaperSize_Combo_SelectedIndexChanged;
            // 
            // CustomHeight_Box
            // 
            CustomHeight_Box.Location = new System.Drawing.Point(3, 3);
            CustomHeight_Box.Name = "CustomHeight_Box";
            CustomHeight_Box.Size = new System.Drawing.Size(46, 21);
            CustomHeight_Box.TabIndex = 12;
            CustomHeight_Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(CustomHeight_Box, "Custom paper height in inches");
            CustomHeight_Box.KeyPress += ValidateKeyPressAsDecimal;
            // 
            // CustomWidth_Box
            // 
            CustomWidth_Box.Location = new System.Drawing.Point(74, 3);
            CustomWidth_Box.Name = "CustomWidth_Box";
            CustomWidth_Box.Size = new System.Drawing.Size(46, 21);
            CustomWidth_Box.TabIndex = 13;
            CustomWidth_Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(CustomWidth_Box, "Custom paper width in inches");
            CustomWidth_Box.KeyPress += ValidateKeyPressAsDecimal;
            // 
            // UseScannerDynamicThreshold_CheckBox
            // 
            UseScannerDynamicThreshold_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            UseScannerDynamicThreshold_CheckBox.AutoSize = true;
            UseScannerDynamicThreshold_CheckBox.Location = new System.Drawing.Point(1, 2);
            UseScannerDynamicThreshold_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            UseScannerDynamicThreshold_CheckBox.Name = "UseScannerDynamicThreshold_CheckBox";
            UseScannerDynamicThreshold_CheckBox.Size = new System.Drawing.Size(42, 19);
            UseScannerDynamicThreshold_CheckBox.TabIndex = 28;
            UseScannerDynamicThreshold_CheckBox.Text = "DT";
            Main_ToolTip.SetToolTip(UseScannerDynamicThreshold_CheckBox, "Dynamic threshold: Check to enable inbuilt scanner dynamic threshold");
            UseScannerDynamicThreshold_CheckBox.UseVisualStyleBackColor = true;
            // 
            // EnableJpegTransferScanMode_CheckBox
            // 
            EnableJpegTransferScanMode_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            EnableJpegTransferScanMode_CheckBox.AutoSize = true;
            EnableJpegTransferScanMode_CheckBox.Location = new System.Drawing.Point(45, 2);
            EnableJpegTransferScanMode_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            EnableJpegTransferScanMode_CheckBox.Name = "EnableJpegTransferScanMode_CheckBox";
            EnableJpegTransferScanMode_CheckBox.Size = new System.Drawing.Size(39, 19);
            EnableJpegTransferScanMode_CheckBox.TabIndex = 30;
            EnableJpegTransferScanMode_CheckBox.Text = "JT";
            Main_ToolTip.SetToolTip(EnableJpegTransferScanMode_CheckBox, "JPEG Transfer: Check to enable JPEG compression during the transfer of grayscale/colour images between the scanner and PriraTor");
            EnableJpegTransferScanMode_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ScannerJpegQualityFactor_UpDown
            // 
            ScannerJpegQualityFactor_UpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ScannerJpegQualityFactor_UpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            ScannerJpegQualityFactor_UpDown.Location = new System.Drawing.Point(86, 1);
            ScannerJpegQualityFactor_UpDown.Margin = new System.Windows.Forms.Padding(1);
            ScannerJpegQualityFactor_UpDown.Name = "ScannerJpegQualityFactor_UpDown";
            ScannerJpegQualityFactor_UpDown.Size = new System.Drawing.Size(41, 21);
            ScannerJpegQualityFactor_UpDown.TabIndex = 30;
            ScannerJpegQualityFactor_UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Main_ToolTip.SetToolTip(ScannerJpegQualityFactor_UpDown, "JPEG quality factor, between 0 (lowest quality, highly compressed) and 100 (highest quality, no compression). 75 is a reasonable default setting");
            // 
            // UseScannerScanAhead_CheckBox
            // 
            UseScannerScanAhead_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            UseScannerScanAhead_CheckBox.AutoSize = true;
            UseScannerScanAhead_CheckBox.Location = new System.Drawing.Point(3, 4);
            UseScannerScanAhead_CheckBox.Margin = new System.Windows.Forms.Padding(1);
            UseScannerScanAhead_CheckBox.Name = "UseScannerScanAhead_CheckBox";
            UseScannerScanAhead_CheckBox.Size = new System.Drawing.Size(41, 19);
            UseScannerScanAhead_CheckBox.TabIndex = 0;
            UseScannerScanAhead_CheckBox.Text = "SA";
            Main_ToolTip.SetToolTip(UseScannerScanAhead_CheckBox, "Check to allow the scanner to scan ahead (if supported by your scanner)");
            UseScannerScanAhead_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ISISScannerSpeed_Combo
            // 
            ISISScannerSpeed_Combo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ISISScannerSpeed_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ISISScannerSpeed_Combo.FormattingEnabled = true;
            ISISScannerSpeed_Combo.Location = new System.Drawing.Point(70, 2);
            ISISScannerSpeed_Combo.Margin = new System.Windows.Forms.Padding(0);
            ISISScannerSpeed_Combo.Name = "ISISScannerSpeed_Combo";
            ISISScannerSpeed_Combo.Size = new System.Drawing.Size(30, 23);
            ISISScannerSpeed_Combo.TabIndex = 2;
            Main_ToolTip.SetToolTip(ISISScannerSpeed_Combo, "Sets the scanner speed on ISIS scanners (supported on Colortrac and Velneto Alaris scanners)");
            // 
            // AdvancedScannerSettings_Button
            // 
            AdvancedScannerSettings_Button.AutoSize = true;
            AdvancedScannerSettings_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            AdvancedScannerSettings_Button.Dock = System.Windows.Forms.DockStyle.Top;
            AdvancedScannerSettings_Button.Location = new System.Drawing.Point(248, 10);
            AdvancedScannerSettings_Button.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            AdvancedScannerSettings_Button.Name = "AdvancedScannerSettings_Button";
            AdvancedScannerSettings_Button.Size = new System.Drawing.Size(70, 25);
            AdvancedScannerSettings_Button.TabIndex = 31;
            AdvancedScannerSettings_Button.Text = "Advanced";
            Main_ToolTip.SetToolTip(AdvancedScannerSettings_Button, "Modify scanner custom capabilities");
            AdvancedScannerSettings_Button.UseVisualStyleBackColor = true;
            AdvancedScannerSettings_Button.Click += CustomCapsOrTags_Button_Click;
            // 
            // UseLandscape_CheckBox
            // 
            UseLandscape_CheckBox.AutoSize = true;
            UseLandscape_CheckBox.Location = new System.Drawing.Point(2, 71);
            UseLandscape_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            UseLandscape_CheckBox.Name = "UseLandscape_CheckBox";
            UseLandscape_CheckBox.Size = new System.Drawing.Size(112, 19);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
