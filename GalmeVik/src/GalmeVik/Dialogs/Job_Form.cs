/*
 * Defines part of a Windows Forms dialog class. It holds the captions, combo-box entries, tooltips
 * and property-grid identifiers the dialog shows, the state its tabs share while it is open, and
 * the control fields for its tabs. Three small handlers route a change on any attached control to
 * a re-enable pass over the Profile, Output or OCR tab. The constructor must first build the
 * controls and only then wrap the two server-counter combo boxes in managers, because the managers
 * take those combo controls as arguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Extensions;
using GalmeVik.Integrations;
using GalmeVik.Scanning;

namespace GalmeVik.Dialogs
{
	/// <summary>
	/// Form to manage workstation jobs
	/// </summary>
	public partial class Job_Form : OIForm
	{
		#region Constants

		/// <summary>
		/// Composite format string with two slots. {0} fills the word before "workstation" and {1}
		/// takes the highest job count still allowed. If it is passed to string.Format with fewer
		/// than two arguments, string.Format throws a FormatException.
		/// </summary>
		private const string LITE_JOB_LIMIT_WARNING = "This {0} workstation is running on a LITE license and has more than the maximum allowed number of jobs. Running jobs has been disabled.\r\n\r\nTo fix this problem, please delete jobs until there are {1} or less, or re-license the workstation.";
		/// <summary>
		/// Caption to show with the job-limit warning text above it.
		/// </summary>
		private const string LITE_JOB_LIMIT_CAPTION = "Job limit exceeded";

		/// <summary>
		/// Two button captions, Show and Hide. This block does not tie them to any particular
		/// control.
		/// </summary>
		private const string BUTTON_SHOW = "Show";
		private const string BUTTON_HIDE = "Hide";

		// Button captions

		private const string SCAN_CAPTION = "Scan";
		/// <summary>
		/// Has the same text as FILE_NAMING_APPEND but is a separate constant, so editing one
		/// caption does not change the other.
		/// </summary>
		private const string APPEND_CAPTION = "Append";

		// Tooltips

		private const string DEFAULT_SCANNER_TOOLTIP = "A default scanner is set in Workstation Options and is overriding any scanner selection for this job";
		/// <summary>
		/// Long tooltip texts are kept as constants so the wording can be changed without touching
		/// the code that assigns them.
		/// </summary>
		private const string NO_SCAN_PROFILES_TOOLTIP = "Scan profiles let you save and re-use different scanner settings with a job. You can enable scan profiles on the Jobs tab of the Workstation Options form";

		// Warning messages

		private const string ENABLED_FOR_EVALUATION_MSG = "Enabled for evaluation";
		/// <summary>
		/// Short status texts. Each is a single line, so it fits a label without wrapping.
		/// </summary>
		private const string NOT_LICENSED_MSG = "DISABLED: license required";

		// Input source

		private const string INPUTSOURCE_NONE = "(None)";
		/// <summary>
		/// Each input-source value is display text for a list entry. Any code that compares a
		/// selection against these strings must use the same exact text and case.
		/// </summary>
		private const string INPUTSOURCE_VERIFY_KFI = "Verify KFI";
		private const string INPUTSOURCE_TEXT_CSV = "Text/CSV";
		private const string INPUTSOURCE_XML = "XML";
		private const string INPUTSOURCE_XST = "XST";
		private const string INPUTSOURCE_INI = "INI";
		private const string INPUTSOURCE_HPS = "HPS";

		/// <summary>
		/// DESKEW_NONE, ROTATE_NONE, BINARISE_NONE and INPUTSOURCE_NONE all hold "(None)". A
		/// selected text of "(None)" alone therefore does not show which list it came from.
		/// </summary>
		private const string DESKEW_NONE = "(None)";
		private const string DESKEW_NORMAL = "Normal";
		private const string DESKEW_FAX = "Fax";

		private const string ROTATE_NONE = "(None)";
		/// <summary>
		/// Angles are counted clockwise. ROTATE_270 is captioned "Left 90" because 270 degrees
		/// clockwise ends in the same position as 90 degrees anticlockwise. ROTATE_90 is the
		/// clockwise quarter turn.
		/// </summary>
		private const string ROTATE_90 = "Right 90";			    	// Clock-wise
		private const string ROTATE_180 = "180";			        // Upside down
		private const string ROTATE_270 = "Left 90";			        // Anti-clock
		/// <summary>
		/// These four entries depend on the page's current shape: each names a target orientation
		/// and which side ends up on top. The fixed-angle entries above turn every page by the same
		/// amount.
		/// </summary>
		private const string ROTATE_PORTRAIT_LEFT = "Portrait Left";    // Rotate landscape to portrait - upside left
		private const string ROTATE_PORTRAIT_RIGHT = "Portrait Right";  // Rotate landscape to portrait - upside right
		private const string ROTATE_LANDSCAPE_LEFT = "Landscape Left";  // Rotate portrait to landscape - upside left
		private const string ROTATE_LANDSCAPE_RIGHT = "Landscape Right";// Rotate portrait to landscape - upside right

		/// <summary>
		/// Rotation entries where the recognition method decides the turn, instead of the caption
		/// giving a fixed angle.
		/// </summary>
		private const string ROTATE_OCR = "Using OCR";
		private const string ROTATE_BCR = "Using BCR";
		
		/// <summary>
		/// Binarisation choices. "Auto" and "Force" are separate entries from "(None)".
		/// </summary>
		private const string BINARISE_NONE = "(None)";
		private const string BINARISE_AUTO = "Auto";
		private const string BINARISE_FORCE = "Force";

		// default value is the keyword ... it is not the name of the file or profile to be used
		private const string KFI_DEFAULT = "_Default";

		// File Types - string appears in combo box so don't change
		private const string FILE_TYPE_TIF = "TIF";
		/// <summary>
		/// Each value is an extension in upper case with no leading dot. Path.GetExtension returns
		/// the dot and the file's own case, so its result has to be trimmed and compared ignoring
		/// case to match these values.
		/// </summary>
		private const string FILE_TYPE_PDF = "PDF";
		private const string FILE_TYPE_BMP = "BMP";
		private const string FILE_TYPE_GIF = "GIF";
		private const string FILE_TYPE_JPG = "JPG";
		private const string FILE_TYPE_JP2 = "JP2";
		private const string FILE_TYPE_PNG = "PNG";
		private const string FILE_TYPE_RTF = "RTF";
		private const string FILE_TYPE_TXT = "TXT";
		private const string FILE_TYPE_XLS = "XLS";
		private const string FILE_TYPE_XLSX = "XLSX";
		private const string FILE_TYPE_DOC = "DOC";
		private const string FILE_TYPE_DOCX = "DOCX";

		private const string FILE_NAMING_OVERWRITE = "Overwrite";               // Overwrite previous document if it exists
		private const string FILE_NAMING_SUBVERSION = "Sub-Version";            // Save new document as a sub-review (e.g. pdf exists then save a new file as <file>.SUB.001.pdf)
		private const string FILE_NAMING_PROMPT = "Prompt";                     // Ask what to do
		/// <summary>
		/// Has the same text as APPEND_CAPTION. The append and prepend entries describe adding
		/// pages to the end or the start of an existing document; they do not create a new file.
		/// </summary>
		private const string FILE_NAMING_APPEND = "Append";                     // Add to end of previous document
		private const string FILE_NAMING_PREPEND = "Prepend";                   // Add to start of previous document

		// Property Grid Category IDs
		private const string CONNECTION_CATEGORY_ID = "Connection";
		/// <summary>
		/// The singular and plural category IDs differ only by a trailing "s". Mixing them up
		/// selects a different category without any error.
		/// </summary>
		private const string IMPORT_DOCUMENT_CATEGORY_ID = "Import Document";
		private const string IMPORT_DOCUMENTS_CATEGORY_ID = "Import Documents";
		private const string OUTPUT_DOCUMENT_CATEGORY_ID = "Output Document";

		// Property Grid Item IDs
		private const string CONNECTION_SETTING_PREFIX = "Connection.";
		/// <summary>
		/// Every prefix ends with a dot. For example, joining CONNECTION_SETTING_PREFIX and
		/// GLOBAL_CONNECTION_PROPERTY_ID gives "Connection.UseGlobalConnection".
		/// </summary>
		private const string IMPORT_DOCUMENT_SETTING_PREFIX = "ImportDocument.";
		/// <summary>
		/// Differs from IMPORT_DOCUMENT_SETTING_PREFIX by one letter, as the two category IDs above
		/// do.
		/// </summary>
		private const string IMPORT_DOCUMENTS_SETTING_PREFIX = "ImportDocuments.";
		private const string OUTPUT_DOCUMENT_SETTING_PREFIX = "OutputDocument.";

		/// <summary>
		/// Property ID with no paired description constant, unlike the ID and description pairs
		/// that follow.
		/// </summary>
		private const string GLOBAL_CONNECTION_PROPERTY_ID = "UseGlobalConnection";

		/// <summary>
		/// Each ID below is followed by its description text; the two together describe one grid
		/// entry.
		/// </summary>
		private const string IMPORT_SOURCE_PROPERTY_ID = "ImportSource";
		private const string IMPORT_SOURCE_DESCRIPTION = "Select an import source to download files from and save into the import folder.";

		/// <summary>
		/// The ID is the key for the entry and the description is the help text shown for it;
		/// changing one does not change the other.
		/// </summary>
		private const string PROFILE_NAME_PROPERTY_ID = "ProfileName";
		private const string PROFILE_NAME_DESCRIPTION = "Enter a name for this profile";

		/// <summary>
		/// The connector-name ID and description are a pair in the same way as the profile-name
		/// pair above.
		/// </summary>
		private const string CONNECTOR_NAME_PROPERTY_ID = "ConnectorName";
		private const string CONNECTOR_NAME_DESCRIPTION = "Select a connector to use for this profile.";

		/// <summary>
		/// This is the only property ID at the end of the block without a matching description
		/// constant.
		/// </summary>
		private const string CONNECTOR_ACTION_PROPERTY_ID = "ConnectorAction";

		#endregion
        
		#region Variables

		/// <summary>
		/// The backup of the current Job
		/// </summary>
		private Job _currentJob = null;

		/// <summary>
		/// Values the tabs keep while the form is open: the last scanner and colour mode seen, the
		/// pages to scan for each scan mode, and the name of the enhancement profile being edited.
		/// </summary>
		private string _previousScannerAndMode;
		/// <summary>
		/// Has no initializer, so it is null until first assigned.
		/// </summary>
		private string _previousImageBaseFilename;
		/// <summary>
		/// One page count is kept for each scan mode: Append (ScanOrAppend_Radio), Insert and
		/// Replace. Each starts at 0, the int default.
		/// </summary>
		private int _pagesToScanAppend;
		private int _pagesToScanInsert;
		private int _pagesToScanReplace;
		/// <summary>
		/// Starts at -1 rather than 0, so it differs from every non-negative page count until it is
		/// first assigned.
		/// </summary>
		private int _previousADFPagesToScan = -1;
		private string _currentEnhancementProfile;

		/// <summary>
		/// System.Drawing.Color is a struct, not a primitive, so it cannot be const; static
		/// readonly gives one shared value fixed at type initialisation.
		/// </summary>
		private static readonly System.Drawing.Color ALERT_MESSAGE_COLOUR = System.Drawing.Color.Red;

		/// <summary>
		/// A control on the tab changed: the tab's dependent controls are enabled again from the
		/// current values.
		/// </summary>
		private void UpdateProfileTabWhenControlChanged(object sender, EventArgs e)
		{
			// Ignores sender and e, so the same handler can be attached to any number of controls
			// on the tab. Each change triggers a full pass with true.
			EnableProfileTabControls(true);
		}

		/// <summary>
		/// Same pattern as the Profile tab handler: any attached control change re-runs the Output
		/// tab enable pass with true.
		/// </summary>
		private void UpdateOutputTabWhenControlChanged(object sender, EventArgs e)
		{
			EnableOutputTabControls(true);
		}

		/// <summary>
		/// Same pattern again for the OCR tab: it passes true regardless of which attached control
		/// fired.
		/// </summary>
		private void UpdateOCRTabWhenControlChanged(object sender, EventArgs e)
		{
			EnableOCRTabControls(true);
		}

        #endregion

        /// <summary>
        /// These two view-mode flags start false, so the full form is the default until something
        /// sets them.
        /// </summary>
        private bool _showCurrentJobOnly = false;

        private bool _showRestrictedScanTabOnly = false;

        /// <summary>
        /// Has no initializer, so it starts false, the bool default.
        /// </summary>
        private bool _hideDetails;

        /// <summary>
        /// Document and processing modes both start at their "none" values, so no action is pending
        /// when the form opens.
        /// </summary>
        private DocumentAction_Enum _documentAction = DocumentAction_Enum.ActionNone;

        private Actions _processingAction = Actions.None;

        /// <summary>
        /// Defaults to 1, not 0, so the first page counts as page 1.
        /// </summary>
        private int _startingPage = 1;

		/// <summary>
		/// Starts false: no document is treated as loaded until something sets this.
		/// </summary>
		private bool _documentIsLoaded = false;

		/// <summary>
		/// The viewer and progress interfaces are not set here, so both are null until assigned.
		/// </summary>
		private IMainViewer _mainViewer;
        private IProgressManager _progressManager;

        /// <summary>
        /// Created up front, so it is never null when the form starts, unlike the interface fields
        /// around it.
        /// </summary>
        private ImportFileDetails _importFileDetails = new ImportFileDetails();

        /// <summary>
        /// The current integration and its two providers start null, so any use must check for null
        /// until an integration is chosen.
        /// </summary>
        private IIntegrationWrapper _currentIntegration = null;
        private IIntegrationJobOutputProvider _outputProvider = null;
        private IIntegrationJobImportProvider _importFromEdrmsProvider = null;

        /// <summary>
        /// Starts false. Raising it while connector properties are filled in lets change handlers
        /// tell programmatic updates apart from user edits.
        /// </summary>
        private bool _loadingConnectorProperties = false;

        /// <summary>
        /// One current connection settings reference, explicitly null, alongside four settings
        /// objects for connection, global connection, import document and output document. The four
        /// have no initializer, so they also start null.
        /// </summary>
        private IIntegrationSettings _currentConnectionSettings = null;
        private IIntegrationSettings _integrationConnectionSettings;
        private IIntegrationSettings _integrationGlobalConnectionSettings;
        private IIntegrationSettings _integrationImportDocumentSettings;
        private IIntegrationSettings _integrationOutputDocumentSettings;

		/// <summary>
		/// Both start false and only change when set elsewhere in the class.
		/// </summary>
		private bool _firstJobHasLoaded = false;

		private bool _popupSettingsHaveChanged = false;

		/// <summary>
		/// Starts false, so the default-scanner state is off until set.
		/// </summary>
		private bool _usingDefaultScanner = false;

		/// <summary>
		/// Created up front so resize settings exist before any dialog edits them.
		/// </summary>
		private ResizeSettings _currentResizeSettings = new ResizeSettings();

        #region Variables -> Flags

		/// <summary>
		/// Both flags start false. Because they are flags, every path that raises one must lower it
		/// again, including exception paths, or later events stay suppressed.
		/// </summary>
		private bool _processingEvent = false;
		private bool _updatingPagesToScan = false;

		#endregion

        /// <summary>
        /// Has no initializer, so it is null until assigned, unlike _rowSplits and _columnSplits
        /// below, which start as empty lists.
        /// </summary>
        private List<string> _recognitionJobs;

		/// <summary>
		/// Starts false, the bool default.
		/// </summary>
		private bool _rotateWhileRecognising;

		/// <summary>
		/// The custom paper size values are doubles that start at 0. _paperSizeWasSetToCustom
		/// starts false.
		/// </summary>
		private double _customPaperSizeHeight;
		private double _customPaperSizeWidth;
		private double _customPaperSizeY;
		private double _customPaperSizeX;
		private bool _paperSizeWasSetToCustom;

		/// <summary>
		/// Split positions are stored as decimal, the same type as NumericUpDown.Value, so values
		/// move between the two without conversion. Both lists start empty.
		/// </summary>
		private List<decimal> _rowSplits = new List<decimal>();
		private List<decimal> _columnSplits = new List<decimal>();

		/// <summary>
		/// Has no initializer, so it is null until scanner details are set.
		/// </summary>
		private ScannerDetails _currentScannerDetails;

        #region Variables -> NavbarItems
        /// <summary>
        /// The three navbar items are unassigned here and stay null until created.
        /// </summary>
        private NavbarItem _importFileSourcesItem;
        private NavbarItem _importFileFromEdrmsItem;
        private NavbarItem _importFolderSourcesItem;

        #endregion

        #region Variables -> PropertyGridPropertyCollections

        /// <summary>
        /// All four property collections are created when the form object is built, so they can be
        /// filled before the grid shows them.
        /// </summary>
        private PropertyGridPropertyCollection _importProperties = new PropertyGridPropertyCollection();
        private PropertyGridPropertyCollection _fileImportProperties = new PropertyGridPropertyCollection();
        private PropertyGridPropertyCollection _importFromEdrmsProperties = new PropertyGridPropertyCollection();
        private PropertyGridPropertyCollection _folderImportProperties = new PropertyGridPropertyCollection();

        #endregion

        /// <summary>
        /// The control fields below have no initializers, so they are null until
        /// InitializeComponent assigns them. Building the managers before that call would give them
        /// null controls.
        /// </summary>
        public Job_Form()
        {
            // Must stay first in the constructor; see the constructor comment above for why.
            InitializeComponent();

            // As in Options_Form: each manager wraps its combo with a "(none)" entry.
            _serverBatchIDCombo = new ComboBoxManager(ServerBatchIDCounter_Combo, "(none)");
            // The batch and document counter combos each get their own manager, and both use the
            // same "(none)" text.
            _serverDocIDCombo = new ComboBoxManager(ServerDocIDCounter_Combo, "(none)");
        }

        /// <summary>
        /// In the standard Forms designer pattern, this container collects components such as
        /// tooltips so they can be disposed with the form. It stays null until InitializeComponent
        /// creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.IconButton Reload_Button;
		private System.Windows.Forms.ToolTip Main_ToolTip;
		private System.Windows.Forms.IconButton LoadDocuments_Button;
		private System.Windows.Forms.IconButton ClearWorkingFolder_Button;
		private System.Windows.Forms.IconButton ImportFile_Button;
		private System.Windows.Forms.IconButton ImportFolder_Button;
		private System.Windows.Forms.IconButton Scan_Button;
		private System.Windows.Forms.IconButton Commit_Button;
		private System.Windows.Forms.IconButton Save_Button;
		private System.Windows.Forms.IconButton Close_Button;
		private System.Windows.Forms.GroupBox Job_Frame;
		/// <summary>
		/// The job tabs use the custom OITabControl rather than the standard TabControl.
		/// </summary>
		private OITabControl Job_Tabs;
		private System.Windows.Forms.TabPage Scan_Tab;
		private System.Windows.Forms.TabPage Import_Tab;
		/// <summary>
		/// Job selector combo; the job-level buttons sit alongside it.
		/// </summary>
		private System.Windows.Forms.ComboBox JobName_Combo;
		private System.Windows.Forms.TabPage Enhance_Tab;
		private System.Windows.Forms.TabPage Profile_Tab;
		private System.Windows.Forms.TabPage Output_Tab;
		private System.Windows.Forms.TabPage OCR_Tab;
        private System.Windows.Forms.TabPage Plugin_Tab;
        private System.Windows.Forms.TabPage Email_Tab;

        private CheckBox HideDetails_Checkbox;
        private Label PagesToScan_Label;
        private Label StartingPage_Label;
        /// <summary>
        /// The three scan-mode radio buttons line up with _pagesToScanReplace, _pagesToScanInsert
        /// and _pagesToScanAppend. Only one radio in the group can be checked at a time.
        /// </summary>
        private RadioButton Replace_Radio;
        private RadioButton Insert_Radio;
        private RadioButton ScanOrAppend_Radio;
        private CheckBox EnableScannerProcessing_CheckBox;
        private CheckBox UpdateImageViewerDuringImageEnhancement_CheckBox;
        private GroupBox EnhanceSettings_Frame;
        private CheckBox CropBorder_CheckBox;
        private CheckBox EraseBorder_CheckBox;
        private Label EraseBorderPixels_Label;
        private Label CropBorderPixels_Label;
        private Label DeskewType_Label;
        private ComboBox DeskewType_Combo;
        private CheckBox Mirror_CheckBox;
        private CheckBox Negate_CheckBox;
        private CheckBox Despeckle3_CheckBox;
        private CheckBox Despeckle1_CheckBox;
        private CheckBox DeleteBlankPages_CheckBox;
        private Label VAreaPercent_Label;
        private Label HAreaPercent_Label;
        private Label WhiteAreaPercent_Label;
        private CheckBox RemoveExtraSeparators_CheckBox;
        private CheckBox Resize_CheckBox;
        private ComboBox PageOrder_Combo;
        private Label PageOrder_Label;
        private CheckBox SplitPages_CheckBox;
        /// <summary>
        /// The three blank-page thresholds are NumericUpDown controls, so their values are decimals
        /// clamped to each control's Minimum and Maximum.
        /// </summary>
        private NumericUpDown BlankPageWhitePercent_UpDown;
        private NumericUpDown BlankPageHorizontalAreaPercent_UpDown;
        private NumericUpDown BlankPageVerticalAreaPercent_UpDown;
        private NumericUpDown CropBorderPixels_UpDown;
        private NumericUpDown EraseBorderPixels_UpDown;
        private CheckBox UseBatchScanning_CheckBox;
        private GroupBox BatchDetection_Frame;
        private RadioButton BatchDocSeparatorPages_Radio;
        private RadioButton BatchDocFixedPageCount_Radio;
        private RadioButton BatchDocFormsRecognition_Radio;
        private RadioButton BatchDocBarcode_Radio;
        private Label SeparatorPageWhitePercent_Label;
        private NumericUpDown SeparatorPageWhitePercent_UpDown;
        private Label SeparatorPageSearchArea_Label;
        private NumericUpDown SeparatorPageSearchArea_UpDown;
        /// <summary>
        /// Despite its _Box suffix, this is a NumericUpDown, not a TextBox.
        /// </summary>
        private NumericUpDown FixedPageCount_Box;
        private CheckBox UseAutoProfiling_CheckBox;
        private Button BatchHeaderBarcodeType_Button;
        private Button Barcode2Type_Button;
        private Button BarcodeType_Button;
        private CheckBox SuppressProfileMessages_CheckBox;
        private CheckBox CombineDocuments_CheckBox;
        private CheckBox EnableMarkupToolsDuringProfiling_CheckBox;
        private Label ProfileTabAlert_Label;
        private CheckBox ForceQA_CheckBox;
        private CheckBox ShowJobTypeInKFIRouteList_CheckBox;
        private CheckBox UpdateAuditDatabase_CheckBox;
        private GroupBox Disable_Frame;
        private CheckBox ReturnToJobForm_CheckBox;
        private Button OutputDirectory_Button;
        private Label OutputDirectory_Label;
        private TextBox OutputDirectory_Box;
        private ComboBox IntegrationType_Combo;
        private ComboBox Upload_Combo;
        private ComboBox KFI_Combo;
        private Label IntegrationType_Label;
        private Label UploadType_Label;
        private Label KFIType_Label;
        private Button IntegrationAdvancedOptions_Button;
        private Label NamingOptions_Label;
        private CheckBox PromptForJobOutputSettings_CheckBox;
        private CheckBox UseAutoNaming_CheckBox;
        private CheckBox ForceTitleCaseFilename_CheckBox;
        private CheckBox RetainImportSubdirectory_CheckBox;
        private CheckBox UseDateAsBaseFileName_CheckBox;
        private CheckBox RetainImportFilename_CheckBox;
        private CheckBox UseMD5_AsFilename_CheckBox;
        private ComboBox FileNaming_Combo;
        private Label FileNaming_Label;
        private TextBox ImageBaseFilename_Box;
        /// <summary>
        /// The only field in this block that uses the unqualified IconButton name.
        /// </summary>
        private IconButton ShowHide_Button;
        private Label ImageBaseFilename_Label;
        private Label ImageBaseNumberFillZeros_Label;
        private Label ImageBaseNumber_Label;
        private Label ProfileFileType_Label;
        private ComboBox ProfileFileType_Combo;
        private TextBox FileOptions_Box;
        private Button OutputImageOptions_Button;
        private CheckBox DiscardFirstPage_CheckBox;
        private CheckBox DiscardBatchHeaderPage_CheckBox;
        private Label OutputOptions_Label;
        private CheckBox DeleteAfterSave_CheckBox;
        private Label OutputDensityV_Label;
        private Label OutputDensityH_Label;
        private Label OutputTabAlert_Label;
        private ComboBox OCREngine_Combo;
        private Label OCRTabAlert_Label;
        private Label OCREngine_Label;
        private NumericUpDown OCRConfidenceThreshold_UpDown;
        private Label OCRConfidenceThreshold_Label;
        private Label SearchablePDFOptions_Label;
        private Label OCRLanguage_Label;
        private Label GalvelorOCROptions_Label;
        private CheckBox DiscardQuestionableWords_CheckBox;
        private NumericUpDown QuestionablePagePercentage_UpDown;
        private CheckBox DiscardQuestionablePages_CheckBox;
        private CheckBox OCREachDocument_CheckBox;
        private TableLayoutPanel OCRTab_Table;
        private FlowLayoutPanel ScanOptions_Panel;
        private FlowLayoutPanel EmailClientType_Panel;
        private RadioButton EmailClientTypeSMTP_Radio;
        private RadioButton EmailClientTypeMAPI_Radio;
        private GroupBox EmailDefaults_Frame;
        private TableLayoutPanel tableLayoutPanel2;
        private Label EmailTo_Label;
        private Label EmailCC_Label;
        private Label EmailSubject_Label;
        private Label EmailBody_Label;
        private CheckBox AutoSendEmail_CheckBox;
        private Button CloseEmailTab_Button;
        private TextBox EmailTo_Box;
        private TextBox EmailCC_Box;
        private TextBox EmailSubject_Box;
        private TextBox EmailBody_Box;
        private FlowLayoutPanel flowLayoutPanel16;
        private FlowLayoutPanel flowLayoutPanel17;
        private TableLayoutPanel tableLayoutPanel4;
        private Button ClosePluginTab_Button;
        /// <summary>
        /// Fully qualified because both System.Windows.Forms and GalmeVik.Controls are imported. A
        /// bare PropertyGrid would be ambiguous, and the compiler would reject it.
        /// </summary>
        private GalmeVik.Controls.PropertyGrid Plugin_PropertyGrid;
        private NumericUpDown ImageBaseNumber_UpDown;
        private NumericUpDown ImageBaseNumberFillZeros_UpDown;
        /// <summary>
        /// PagesToScan_UpDown and StartingPage_UpDown hold decimal values, while _pagesToScan* and
        /// _startingPage are ints, so moving values between them needs a conversion.
        /// </summary>
        private NumericUpDown PagesToScan_UpDown;
        private NumericUpDown StartingPage_UpDown;
        private ComboBox Reports_Combo;
        private CheckBox RunAuditReport_CheckBox;
        private FlowLayoutPanel OCRLanguageCombo_FlowPanel;
        private ComboBox OCRDictionary_Combo;
        private FlowLayoutPanel flowLayoutPanel15;
        private TableLayoutPanel tableLayoutPanel5;
        private GroupBox AutoStartProfiling_Frame;
        private FlowLayoutPanel flowLayoutPanel30;
        private CheckBox AutoProfileOnScan_CheckBox;
        private CheckBox AutoProfileOnImportFile_CheckBox;
        private CheckBox AutoProfileOnImportFolder_CheckBox;
        private Label AutoProfileDisabled_Label;
        /// <summary>
        /// A ListView with a single column header, Languages_Column.
        /// </summary>
        private ListView OCRLanguages_ListView;
        private ColumnHeader Languages_Column;
        private IconButton DeleteJob_Button;
        private IconButton RenameJob_Button;
        private IconButton CopyJob_Button;
        private IconButton NewJob_Button;
        private TableLayoutPanel ScanTab_Table;
        private ComboBox ScanProfile_Combo;
        private FlowLayoutPanel flowLayoutPanel31;
        private Button NewScanProfile_Button;
        private Button CopyScanProfile_Button;
        private Button RenameScanProfile_Button;
        private Button DeleteScanProfile_Button;
        private FlowLayoutPanel flowLayoutPanel35;
        private CheckBox ImproveBlankColouredPageDeletion_CheckBox;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label ScanningEnhancementProfile_Label;
        private ComboBox ScanningEnhancementProfile_Combo;
        /// <summary>
        /// LinkLabel controls raise LinkClicked rather than Click, so handlers for them use a
        /// different event.
        /// </summary>
        private LinkLabel ScanningEnhancementProfile_Link;
        private FlowLayoutPanel ScanningInterface_FlowLayoutPanel;
        private RadioButton ScannerTypeTWAIN_Radio;
        private RadioButton ScannerTypeISIS_Radio;
        private RadioButton ScannerTypeWIA_Radio;
        private Label ScanTabAlert_Label;
        private Label ScannerType_Label;
        private CheckBox UseFastQARendering_CheckBox;
        private Label QAEveryNthImage_Label;
        private Button SelectScanner_Button;
        private NumericUpDown QAEveryNthImage_UpDown;
        private TextBox Scanner_Box;
        private Button ClearScanner_Button;
        private CheckBox UseUISettings_CheckBox;
        private Label SizeUnits_Label;
        private Button AdvancedScannerSettings_Button;
        private NumericUpDown Contrast_UpDown;
        private NumericUpDown Threshold_UpDown;
        private NumericUpDown Brightness_UpDown;
        private Label CustomHeight_Label;
        private ComboBox Dropout_Combo;
        private ComboBox HalfTones_Combo;
        /// <summary>
        /// The custom width and height are free-text boxes, so their text must be parsed before it
        /// can be stored in the double fields above.
        /// </summary>
        private TextBox CustomWidth_Box;
        private TextBox CustomHeight_Box;
        private ComboBox PaperSize_Combo;
        private ComboBox Density_Combo;
        private ComboBox UseColour_Combo;
        private CheckBox UseLandscape_CheckBox;
        private CheckBox DuplexFlipRearPage_CheckBox;
        private CheckBox UseDuplex_CheckBox;
        private CheckBox UseADF_CheckBox;
        private GroupBox Speed_Frame;
        private FlowLayoutPanel flowLayoutPanel23;
        private CheckBox UseScannerScanAhead_CheckBox;
        private Label ISISScannerSpeed_Label;
        private ComboBox ISISScannerSpeed_Combo;
        private Label Contrast_Label;
        private Label CustomWidth_Label;
        private Label PaperSize_Label;
        private Label Density_Label;
        private Label Colour_Label;
        private NumericUpDown ScanDelaySeconds_UpDown;
        private CheckBox CloseTwainAfterScan_CheckBox;
        private CheckBox DisplayImagesForHighSpeedQA_CheckBox;
        private CheckBox UseNMFD_CheckBox;
        private CheckBox DisplayScanCount_CheckBox;
        private CheckBox AutoAppend_CheckBox;
        private CheckBox DisplayScanFormIfUsingJobButtons_CheckBox;
        private GroupBox ScanProfile_Frame;
        private TableLayoutPanel tableLayoutPanel6;
        private FlowLayoutPanel flowLayoutPanel37;
        private GroupBox UISettings_Frame;
        private TableLayoutPanel UISettings_TableLayoutPanel;
        private FlowLayoutPanel flowLayoutPanel41;
        private Label HalfTones_Label;
        private Label Dropout_Label;
        private Label Threshold_Label;
        private Label Brightness_Label;
        private TableLayoutPanel Main_TableLayoutPanel;
        private FlowLayoutPanel flowLayoutPanel46;
        private FlowLayoutPanel flowLayoutPanel45;
        private FlowLayoutPanel flowLayoutPanel44;
        private TableLayoutPanel JobSettings_Table;
        private ComboBox EnhancementProfile_Combo;
        private Label EnhancementProfile_Label;
        private FlowLayoutPanel flowLayoutPanel26;
        private Button NewEnhancementProfile_Button;
        private Button CopyEnhancementProfile_Button;
        private Button RenameEnhancementProfile_Button;
        private Button DeleteEnhancementProfile_Button;
        private ComboBox ViewerEnhancementProfile_Combo;
        private Label ViewerEnhancementProfile_Label;
        private FlowLayoutPanel flowLayoutPanel9;
        private FlowLayoutPanel flowLayoutPanel10;
        private LinkLabel ViewerEnhancementProfile_Link;
        private TableLayoutPanel EnhancementTab_Table;
        private TableLayoutPanel EnhanceSettingsFrame_Table;
        private TableLayoutPanel Despeckle_TableLayoutPanel;
        private Button SplitSettings_Button;
        private Button ResizeImageSettings_Button;
        private TableLayoutPanel ScanProfile_Table;
        private Label ScanProfile_Label;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel ImportSettings_Table;
        private TableLayoutPanel Profiling_TableLayoutPanel;
        private TableLayoutPanel BatchDetectionSettings_TableLayoutPanel;
        private TableLayoutPanel BarcodeSettings_TableLayoutPanel;
        private TableLayoutPanel SeparatorSettings_TableLayoutPanel;
        private TableLayoutPanel Output_TableLayoutPanel;
        private TableLayoutPanel OutputOptions_TableLayoutPanel;
        private FlowLayoutPanel FileType_FlowLayoutPanel;
        private FlowLayoutPanel BaseName_FlowLayoutPanel;
        private TableLayoutPanel OtherDestination_TableLayoutPanel;
        private TableLayoutPanel OutputFolder_TableLayoutPanel;
        private TableLayoutPanel DisplayOptions_TableLayoutPanel;
        private TableLayoutPanel ScanDelay_TableLayoutPanel;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel Buttons_TableLayoutPanel;
        private TableLayoutPanel tableLayoutPanel21;
        private TableLayoutPanel SplitPages_TableLayoutPanel;
        private TableLayoutPanel WhiteFill_TableLayoutPanel;
        private TableLayoutPanel Deskew_TableLayoutPanel;
        private TableLayoutPanel ResizeImage_TableLayoutPanel;
        private TableLayoutPanel DeleteBlankPages_TableLayoutPanel;
        private TableLayoutPanel tableLayoutPanel25;
        /// <summary>
        /// The rotate count NumericUpDown sits with three radio buttons that share one group, so
        /// only one of those radios can be checked at a time.
        /// </summary>
        private NumericUpDown RotateFirstPageCount_UpDown;
        private RadioButton RotatePagesAdvancedFOP_Radio;
        private RadioButton RotatePagesAdvancedFPO_Radio;
        private RadioButton RotatePagesAdvancedAll_Radio;
        private ComboBox Rotate_Combo;
        private Label Rotate_Label;
        private NumericUpDown AdjustBrightness_UpDown;
        private Label AdjustBrightness_Label;
        private NumericUpDown AutoBinariseThreshold_UpDown;
        private Label AutoBinariseThreshold_Label;
        private ComboBox Binarise_Combo;
        private Label Binarise_Label;
        private FlowLayoutPanel flowLayoutPanel11;
        private FlowLayoutPanel EnhanceRow1_FlowLayoutPanel;
        private FlowLayoutPanel EnhanceRow2_FlowLayoutPanel;
        private FlowLayoutPanel EnhanceRow5_FlowLayoutPanel;
        private FlowLayoutPanel EnhanceRow7_FlowLayoutPanel;
        private FlowLayoutPanel EnhanceRow8_FlowLayoutPanel;
        private FlowLayoutPanel EnhanceRow9_FlowLayoutPanel;
        private FlowLayoutPanel EnhanceRow10_FlowLayoutPanel;
        private FlowLayoutPanel EnhanceRow11_FlowLayoutPanel;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private Label ResizeSettings_Label;
        private FlowLayoutPanel flowLayoutPanel12;
        private NumericUpDown DiscardNumberOfPages_UpDown;
        private FlowLayoutPanel flowLayoutPanel13;
        private NumericUpDown OutputDensityH_UpDown;
        private NumericUpDown OutputDensityV_UpDown;
        private CheckBox DespeckleBitonalImagesOnly_CheckBox;
        private TableLayoutPanel tableLayoutPanel10;
        private CheckBox PromptForFixedPageCount_CheckBox;
        private Label AdvancedScanSettings_Label;
        private GroupBox Special_Frame;
        private FlowLayoutPanel flowLayoutPanel24;
        private CheckBox UseScannerDynamicThreshold_CheckBox;
        private CheckBox EnableJpegTransferScanMode_CheckBox;
        private NumericUpDown ScannerJpegQualityFactor_UpDown;
        private FlowLayoutPanel flowLayoutPanel25;
        /// <summary>
        /// The custom X and Y offsets are also free-text boxes, and their text needs parsing before
        /// it can go into _customPaperSizeX and _customPaperSizeY.
        /// </summary>
        private TextBox CustomX_TextBox;
        private Label CustomY_Label;
        private TextBox CustomY_TextBox;
        private Label CustomX_Label;
        private TableLayoutPanel ProfileTabDisabling_Table;
        private CheckBox DisableSave_CheckBox;
        private CheckBox DisablePrint_CheckBox;
        private CheckBox DisableDelete_CheckBox;
        private CheckBox UseAutoRotateEnhanced_CheckBox;
        private Label MinBorderFillPercent_Label;
        private NumericUpDown MinBorderFillPercent_NumericUpDown;
        private Button EditNotes_Button;
        private TabPage Identifiers_Tab;
        private TableLayoutPanel DocumentIds_TableLayoutPanel;
        private Label StartBatchDocIDAt_Label;
        private TextBox StartBatchDocIDAt_Box;
        private TextBox LastBatchDocID_Box;
        private Label LastBatchDocID_Label;
        private TextBox BatchPrefix_TextBox;
        private Label Prefix_Label;
        private TextBox IncrementingSuffix_TextBox;
        private Label IncrementingSuffix_Label;
        private CheckBox DisplayIdentifiersAtBatchStart_CheckBox;
        private VerticalNavbar ImportSettings_VerticalNavbar;
        /// <summary>
        /// Fully qualified for the same reason as Plugin_PropertyGrid: the PropertyGrid name exists
        /// in both imported namespaces.
        /// </summary>
        private GalmeVik.Controls.PropertyGrid ImportSettings_PropertyGrid;
        /// <summary>
        /// The three batch-ID radio buttons form one group, so exactly one batch-ID mode is checked
        /// once any of them has been set.
        /// </summary>
        private RadioButton NoBatchIDs_Radio;
        private RadioButton LocalBatchIDs_Radio;
        private RadioButton ServerBatchIDs_Radio;
        private Label ServerBatchIDCounter_Label;
        private Label ServerDocIDCounter_Label;
        /// <summary>
        /// These are the two combos that the constructor wraps in _serverBatchIDCombo and
        /// _serverDocIDCombo.
        /// </summary>
        private ComboBox ServerBatchIDCounter_Combo;
        private ComboBox ServerDocIDCounter_Combo;
        private Label ServerIDCounterMessage_Label;
        /// <summary>
        /// Declared last among the controls, and like the others it is null until
        /// InitializeComponent runs.
        /// </summary>
        private CheckBox ExtractPdfText_CheckBox;

        // ReSharper disable once InconsistentNaming        
        private ComboBoxManager _serverBatchIDCombo;

        // ReSharper disable once InconsistentNaming
        private ComboBoxManager _serverDocIDCombo;
    }
}
