/*
 * Hosts the administration dialog for KFI setups, covering template alignment, the fields grid,
 * field groups, the EDRMS integration, output index files, viewer options and exception routing.
 * The internal ShowDialog overload stores the restriction type, the document processing info and
 * the progress manager, then passes SetupForm as a callback to the base dialog. SetupForm unlocks
 * the imaging control, checks the licence, restores the last tab and, only when licensed, calls
 * LoadAllSettings. LoadAllSettings builds the grid, combo boxes, encoding mapper and index-file
 * menu, then loads values and applies restrictions. Closing the form saves the output splitter
 * position, which SetSplitterDistances reads back.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.Collections;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.Imaging;
using GalmeVik.Integrations;
using GalmeVik.ProcessingInfo;
using JobKfi = PriraTor.Models.Kfi;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Form handling KFI setup, including loading for
    /// editing and saving using specified form.
    /// </summary>
    public partial class KFI_Form : OIForm
    {
        /// <summary>
        /// KFI setup currently being edited.
        /// </summary>
        private JobKfi _kfiCopy;

        /// <summary>
        /// Processing info handed in through ShowDialog and kept for the life of the dialog.
        /// </summary>
        private DocumentKfi _kfiProcessingInfo;
        /// <summary>
        /// Progress manager handed in through ShowDialog alongside the processing info.
        /// </summary>
        private IProgressManager _progressManager;

        /// <summary>
        /// Flags to ensure events are ignored during setup
        /// </summary>
        private bool _ignoreKFIChange;

        /// <summary>
        /// Flag to cancel event when adding a KFI setup.
        /// </summary>
        private bool _addingNewKFI;

        private bool _kfiSettingsChanged;
        private bool _kfiFieldPositionsAltered;

        /// <summary>
        /// Set When an imported or pasted kfi has a unknown mapping (unfixable according to current licenses)
        /// </summary>
        private bool _warnAboutChangedMapping;

        /// <summary>
        /// Set when KFI settings have been changed
        /// </summary>
        private bool _kfiChanged;

        /// <summary>
        /// Used for cycling through the fields that are available
        /// to filter language
        /// Provides faster access than looping though the DataGridView
        /// </summary>
        private int _currentField;

        /// <summary>
        /// Restriction Type determines whether we are: starting a new KFI,
        /// editing the existing KFI or copying from
        /// one KFI to another
        /// </summary>
        private RestrictionTypes _restrictionType;

        private bool _resettingFields;

        private bool _templateMissingWarningShown;
        private bool _isLoading;
        /// <summary>
        /// Path of a debug image, reset to an empty string whenever the form closes.
        /// </summary>
        private string _debugImageFilePath;

        private IIntegrationWrapper _currentIntegration;
        private IIntegrationSettings _currentConnectionSettings;
        private IIntegrationSettings _globalConnectionSettings;
        private IIntegrationSettings _kfiConnectionSettings;

        /// <summary>
        /// Index-file menu entries built in LoadAllSettings and appended to
        /// IndexFile_DropDownButton; the separator and Delete start hidden and Add starts visible.
        /// </summary>
        private ToolStripMenuItem _addIndexFileMenuItem;
        private ToolStripMenuItem _deleteIndexFileMenuItem;
        private ToolStripSeparator _indexFileMenuSeparator;

        /// <summary>
        /// Display choices for how a combined index file is named when no custom name is supplied,
        /// as described by DEFAULT_COMBINED_INDEX_DESCRIPTION.
        /// </summary>
        private readonly string[] COMBINED_FILENAME_SOURCES =
        {
            "Use KFI name",
            "Prompt",
            "Prompt (default to Batch Suffix)",
            "Filename of the Source Document"
        };

        private bool _isLoadingIndexFile;

        /// <summary>
        /// Pairs IndexFileEncoding.Default with "Default" and IndexFileEncoding.UTF8 with "UTF8";
        /// it stays null until LoadAllSettings runs, which happens only when the licence check
        /// passes.
        /// </summary>
        private ValueMapper<IndexFileEncoding, String> _encodingMapper;

        /// <summary>
        /// Starts at -1 before any index file has been selected.
        /// </summary>
        private int _selectedIndexFile = -1;

        /// <summary>
        /// Identifiers of the connection property and its category, used to pick out connection
        /// settings by id rather than by display text.
        /// </summary>
        private const string GLOBAL_CONNECTION_PROPERTY_ID = "UseGlobalConnection";
        private const string CONNECTION_CATEGORY_ID = "Connection";
        private const string DEFAULT_FIELD_NAME = "(new)";
        private const string DEFAULT_EDRMS_NAME = "(None)";
        /// <summary>
        /// Despite the _INDEX suffix, these four constants hold column name strings, not numeric
        /// positions.
        /// </summary>
        private const string FIELD_NAME_COLUMN_INDEX = "FIELD_NAME_COLUMN";
        private const string DEFAULT_VALUE_COLUMN_INDEX = "DEFAULT_VALUE_COLUMN";
        private const string MANDATORY_COLUMN_INDEX = "MANDATORY_COLUMN";
        private const string PROPERTIES_COLUMN_INDEX = "PROPERTIES_COLUMN";

        private DataGridViewTextBoxColumn _fieldNameColumn;

        /// <summary>
        /// Display text for the three options controlling when reused field values are cleared.
        /// </summary>
        private const string DONT_CLEAR = "Don't Clear";
        private const string CLEAR_ON_BATCH_START = "On Batch Start";
        private const string CLEAR_ON_JOB_START = "On Job Start";

        /// <summary>
        /// Each index-file setting is described by an ID, a display NAME and a DESCRIPTION
        /// constant, with the ID used as the key; the category itself has only an ID and an empty
        /// description.
        /// </summary>
        private const string INDEX_FILE_SETTINGS_ID = "Index File";
        private const string INDEX_FILE_SETTINGS_DESCRIPTION = "";
        private const string FILE_FORMAT_ID = "FileType";
        private const string FILE_FORMAT_NAME = "Type";
        private const string FILE_FORMAT_DESCRIPTION = "Select the index file type";
        private const string FILE_ENCODING_ID = "TextEncoding";
        private const string FILE_ENCODING_NAME = "Encoding";
        private const string FILE_ENCODING_DESCRIPTION = "Select the index file text encoding";
        private const string USE_CUSTOM_FORMAT_ID = "CustomFormat";
        private const string USE_CUSTOM_FORMAT_NAME = "Custom Format";
        private const string USE_CUSTOM_FORMAT_DESCRIPTION = "Use a custom output format, otherwise the default format will be used";
        private const string FILE_EXTENSION_ID = "FileExtension";
        private const string FILE_EXTENSION_NAME = "Extension";
        private const string FILE_EXTENSION_DESCRIPTION = "The file extension to use";
        private const string FILE_ENABLED_ID = "FileEnabled";
        private const string FILE_ENABLED_NAME = "Enabled";
        private const string FILE_ENABLED_DESCRIPTION = "Whether the file will be output";
        private const string COMBINED_OUTPUT_ID = "CombinedOutput";
        private const string COMBINED_OUTPUT_NAME = "Combined Output";
        private const string COMBINED_OUTPUT_DESCRIPTION = "Whether the output will be combined in to a single index file";
        private const string USE_CUSTOM_NAME_ID = "UseCustomName";
        private const string USE_CUSTOM_NAME_NAME = "Use Custom Name";
        private const string USE_CUSTOM_NAME_DESCRIPTION = "Whether to name the file using the custom name setting";
        private const string CUSTOM_NAME_ID = "CustomName";
        private const string CUSTOM_NAME_NAME = "Custom Name";
        private const string CUSTOM_NAME_DESCRIPTION = "The custom file name (excluding extension)";
        private const string IGNORE_SUB_FOLDER_ID = "IgnoreSubFolders";
        private const string IGNORE_SUB_FOLDER_NAME = "Force to Top Level";
        private const string IGNORE_SUB_FOLDER_DESCRIPTION = "Force KFI output index file into top level output directory, whereas the images may be nested into subdirectories";
        private const string BACKUP_ID = "SaveBackup";
        private const string BACKUP_NAME = "Backup";
        private const string BACKUP_DESCRIPTION = "Create a backup copy of the index file (backup will be copied to the target folder and '_bak' will be appended to the filename)";
        private const string OUTPUT_FOLDER_ID = "OutputFolder";
        private const string OUTPUT_FOLDER_NAME = "Output Folder";
        private const string OUTPUT_FOLDER_DESCRIPTION = "Optional output directory for this output index file (leave blank to use the job's output directory)";
        private const string CSV_FIXED_WIDTH_ID = "FixedWidth";
        private const string CSV_FIXED_WIDTH_NAME = "Fixed Width";
        private const string CSV_FIXED_WIDTH_DESCRIPTION = "Use Fixed Width Columns";
        private const string CSV_SEPARATOR_ID = "CsvSeparator";
        private const string CSV_SEPARATOR_NAME = "Separator";
        private const string CSV_SEPARATOR_DESCRIPTION = "The character used to separate columns (e.g ',' or '|' or '\\t')";
        private const string CSV_APPLY_QUOTES_ID = "CsvApplyQuotes";
        private const string CSV_APPLY_QUOTES_NAME = "Quote Values";
        private const string CSV_APPLY_QUOTES_DESCRIPTION = "Automatically apply quotes around all column values (note: quotes will be hidden in the editor whilst columns are shown)";
        private const string CSV_GROUP_SEPARATOR_ID = "CsvGroupSeparator";
        private const string CSV_GROUP_SEPARATOR_NAME = "Group Separator";
        private const string CSV_GROUP_SEPARATOR_DESCRIPTION = "The character used to separate group values (e.g ',' or '|' or '\\t')";
        private const string CSV_LEGACY_FIXES_ID = "CsvLegacyFixes";
        private const string CSV_LEGACY_FIXES_NAME = "Legacy Fixes";
        private const string CSV_LEGACY_FIXES_DESCRIPTION = "";
        private const string CSV_USE_UPLOAD_HEADERS_ID = "CsvUseUploadHeaders";
        private const string CSV_USE_UPLOAD_HEADERS_NAME = "Use Header for Upload";
        private const string CSV_USE_UPLOAD_HEADERS_DESCRIPTION = "Use when the custom header contains the column names to be used by Upload";
        private const string XML_EXCLUDE_BLANKS_ID = "XmlExcludeBlanks";
        private const string XML_EXCLUDE_BLANKS_NAME = "Exclude Blanks";
        private const string XML_EXCLUDE_BLANKS_DESCRIPTION = "Exclude blank fields from the XML output";
        private const string DISCARD_INDEX_FILE_ID = "DiscardIndex";
        private const string DISCARD_INDEX_FILE_NAME = "Discard";
        private const string DISCARD_INDEX_FILE_DESCRIPTION = "Discards the KFI output index file (normally used when creating files in subdirectories)";

        /// <summary>
        /// Same ID, NAME and DESCRIPTION layout for settings that apply to the output document
        /// rather than the index file.
        /// </summary>
        private const string DOCUMENT_SETTINGS_ID = "Document";
        private const string DOCUMENT_SETTINGS_DESCRIPTION = "";
        private const string DISCARD_DOCUMENT_ID = "DiscardDocument";
        private const string DISCARD_DOCUMENT_NAME = "Discard";
        private const string DISCARD_DOCUMENT_DESCRIPTION = "Discards the KFI output image file (normally used when capturing field data only)";
        private const string BACKUP_DELETED_DOCUMENT_ID = "BackupDeletedDocument";
        private const string BACKUP_DELETED_DOCUMENT_NAME = "Backup Deleted Documents";
        private const string BACKUP_DELETED_DOCUMENT_DESCRIPTION = "Backup deleted documents to a \\Deleted subdirectory under the output folder";
        private const string DUAL_FORMAT_DOCUMENT_ID = "DualFormatDocument";
        private const string DUAL_FORMAT_DOCUMENT_NAME = "Output Single & Multipage";
        private const string DUAL_FORMAT_DOCUMENT_DESCRIPTION = "Output pages in multipage and single page TIF format";
        private const string FILENAME_FIELD_DELIMITER_ID = "FilenameFieldDelimiter";
        private const string FILENAME_FIELD_DELIMITER_NAME = "Filename field delimiter";
        private const string FILENAME_FIELD_DELIMITER_DESCRIPTION = "Delimiter used to separate field values used as part of the document's output filename";

        /// <summary>
        /// In this group the ID string also serves as the visible label, so renaming an ID changes
        /// what the user sees.
        /// </summary>
        private const string OTHER_SETTINGS_ID = "Other Settings";
        private const string OTHER_SETTINGS_DESCRIPTION = "";
        private const string DEFAULT_COMBINED_INDEX_ID = "Default Combined Index Filename";
        private const string DEFAULT_COMBINED_INDEX_DESCRIPTION = "Combined index files will be named using this method if no custom name is provided";
        private const string SUPPRESS_MESSAGES_ID = "Suppress Messages";
        private const string SUPPRESS_MESSAGES_DESCRIPTION = "Suppress KFI success dialogs during profiling";
        private const string REPLACE_DATETIME_ID = "Replace System Date/Time with File Date/Time";
        private const string REPLACE_DATETIME_DESCRIPTION = "Replace any System Date/Time with File Date/Time Values";
        private const string RUN_VALIDATION_FIRST_ID = "Run Field Validation First";
        private const string RUN_VALIDATION_FIRST_DESCRIPTION = "Run field validation before re-routing or deleting";
        private const string UPLOAD_ID = "Upload";
        private const string UPLOAD_DESCRIPTION = "Select an Upload to run when there is no Upload set on a Job";
        private const string SECONDARY_KFI_ID = "Secondary KFI";
        private const string SECONDARY_KFI_DESCRIPTION = "Select a secondary KFI (only used when saving a file twice using a Job)";

        private const int INDEX_MENU_OFFSET = 1;

        /// <summary>
        /// Designer-style component container and control fields; in the standard WinForms pattern
        /// the InitializeComponent call in the constructor is what instantiates them, so they are
        /// null before that call.
        /// </summary>
        private IContainer components;
        private GroupBox SelectModifyKFIType_GroupBox;
        private FlowLayoutPanel Buttons_FlowLayoutPanel;
        private TableLayoutPanel KFI_TableLayoutPanel;
        private IconButton Delete_Button;
        private IconButton Rename_Button;
        private IconButton Copy_Button;
        private ComboBox KFI_ComboBox;
        private IconButton New_Button;
        private TabControl Main_TabControl;
        private TabPage Template_TabPage;
        private GroupBox TemplateSettings_GroupBox;
        private TableLayoutPanel TemplateSettings_TableLayoutPanel;
        private GroupBox PageAlignmentOptions_GroupBox;
        private TableLayoutPanel PageAlignmentOptions_TableLayoutPanel;
        private Label TemplateImage_Label;
        private Button LoadDebug_Button;
        private GroupBox AlignmentOptions_GroupBox;
        private TableLayoutPanel PageAlignmentSettings_TableLayoutPanel;
        private GroupBox Margins_GroupBox;
        private Button GetMargins_Button;
        private Label LeftMargin_Label;
        private TextBox LeftMargin_TextBox;
        private Label TopMargin_Label;
        private TextBox TopMargin_TextBox;
        private FlowLayoutPanel RegoPoints_FlowLayoutPanel;
        private Label MinimumPointsRequired_Label;
        private TextBox MinimumPointsRequired_TextBox;
        private Button SaveAlignment_Button;
        private Label SelectPage_Label;
        private Label ImagePath_Label;
        private ComboBox TemplatePageNumber_ComboBox;
        private Button DefineTemplate_Button;
        private Label HR_Label;
        private TextBox HR_TextBox;
        private Label VR_Label;
        private TextBox VR_TextBox;
        private Button Resize_Button;
        private Label ChooseTemplate_Label;
        private TextBox TemplateName_TextBox;
        private Button ChooseTemplateBrowse_Button;
        private Button ResetTemplate_Button;
        private TabPage EDRMS_TabPage;
        private TabPage Fields_TapPage;
        private TabPage Groups_TapPage;
        private TabPage Output_TapPage;
        private TabPage Viewer_TapPage;
        private TabPage Exceptions_TabPage;
        private GroupBox ExceptionSettings_GroupBox;
        private TableLayoutPanel tableLayoutPanel2;
        private Label JobTypesToRerouteData_Label;
        private Button EditExceptionJobData_Button;
        private CheckBox AutoRerouteDataExceptionsOnFirstError_CheckBox;
        private CheckBox HideZones_CheckBox;
        private CheckBox AutoRerouteDataExceptionsOnSubmit_CheckBox;
        private CheckBox EmailExceptionMessages_CheckBox;
        private TextBox EmailExceptionAddresses_TextBox;
        private Label JobTypesToRerouteRegoPoints_Label;
        private Button EditJobExceptionRego_Button;
        private CheckBox AutoRerouteRegoExceptionsOnFirstError_CheckBox;
        private CheckBox AudibleAlert_CheckBox;
        private Button Cancel_Button;
        private Button Apply_Button;
        private Button OK_Button;
        private Label LicenseStatus_Label;
        private GroupBox EDRMSSettings_GroupBox;
        private TableLayoutPanel EDRMS_TableLayoutPanel;
        private Label ChooseAnEDRMS_Label;
        private ComboBox EDRMS_ComboBox;
        private GroupBox Fields_GroupBox;
        private GalmeVik.DataGridView.DoubleBufferedDataGridView Fields_DataGridView;
        private GroupBox FieldGroupsSettings_GroupBox;
        private TableLayoutPanel Groups_TableLayoutPanel;
        private Button EditGroup_Button;
        private Button NewGroup_Button;
        private Button EditAllGroups_Button;
        private Button DeleteGroup_Button;
        private ListView OMRGroups_ListView;
        private CheckBox EnableGroupZoneOmrNAValues_CheckBox;
        private GroupBox OutputSettings_GroupBox;
        private TableLayoutPanel Output_TableLayoutPanel;
        private GroupBox OutputFileFormat_GroupBox;
        private GroupBox ViewerSettings_GroupBox;
        private TableLayoutPanel Viewer_TableLayoutPanel;
        private Label EditLineFontSize_Label;
        private ComboBox FontSize_ComboBox;
        private CheckBox DisplaySummaryFrame_CheckBox;
        private CheckBox ShowHiddenFields_CheckBox;
        private CheckBox DisablePrint_CheckBox;
        private CheckBox DisableEmail_CheckBox;
        private CheckBox DisableDelete_CheckBox;
        private CheckBox DisableRoute_CheckBox;
        private CheckBox IgnoreSubmitUntilLastField_CheckBox;
        private Label DefaultViewerImagePosition_Label;
        private ComboBox DefaultViewerImagePosition_ComboBox;
        private Button ApplyFieldFlowAutomation_Button;
        private Button RemoveFieldFlowAutomation_Button;
        private ListView DataExceptions_ListView;
        private ListView RegoExceptions_ListView;
        /// <summary>
        /// Imaging control unlocked through LicenseUtil in UnlockControls at the start of
        /// SetupForm, before any image is shown in Template_ImageXView.
        /// </summary>
        private ImagXpress ImagXpress_Control;
        private ImageXView Template_ImageXView;
        private GroupBox PluginsServerSettings_GroupBox;
        private GalmeVik.Controls.PropertyGrid Plugins_PropertyGrid;
        private RadioButton AlignmentNone_RadioButton;
        private RadioButton AlignmentUsePageMargins_RadioButton;
        private RadioButton AlignmentUseRegoPoints_RadioButton;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private ColumnHeader OMRGroups_Column;
        private ToolTip Main_ToolTip;
        private ContextMenuStrip Fields_ContextMenuStrip;
        private ToolStripMenuItem insertANewFieldToolStripMenuItem;
        private ToolStripMenuItem duplicateFieldToolStripMenuItem;
        private ToolStripMenuItem duplicateFieldsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem deleteFieldToolStripMenuItem;
        private ToolStripMenuItem deleteAllFieldsToolStripMenuItem;
        private ToolStripMenuItem resetFieldSettingsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem moveFieldUpToolStripMenuItem;
        private ToolStripMenuItem moveFieldDownToolStripMenuItem;
        private ToolStripMenuItem moveFieldToFieldNumberToolStripMenuItem;
        private ColumnHeader DataExceptions_Column;
        private ColumnHeader RegoExceptions_Column;
        private FlowLayoutPanel EmailExceptions_FlowLayoutPanel;
        private TableLayoutPanel Main_TableLayoutPanel;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem arkAllFieldsMandatoryToolStripMenuItem;
        private ToolStripMenuItem markAllFieldsNotMandatoryToolStripMenuItem;
        private Label MinimumFormRecognitionPoints_Label;
        private TextBox MinimumFormRecognitionPoints_TextBox;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox FormRecognitionSettings_GroupBox;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox EnablePageMargins_CheckBox;
        private CheckBox SkipMarkupWhenRouting_CheckBox;
        private ToolStripMenuItem markSelectedFieldsMandatoryToolStripMenuItem;
        private ToolStripMenuItem markSelectedFieldsNotMandatoryToolStripMenuItem;
        private TableLayoutPanel SummaryFrameLocation_TableLayoutPanel;
        private Label SummaryFrameLocation_Label;
        private ComboBox SummaryFrameLocation_ComboBox;
        private FlowLayoutPanel ViewerSettings1_FlowLayoutPanel;
        private FlowLayoutPanel ViewerSettings2_FlowLayoutPanel;
        private TableLayoutPanel ProcessingMode_TableLayoutPanel;
        private ComboBox ProcessingMode_ComboBox;
        private Label ProcessingMode_Label;
        private Label ClearResueFields_Label;
        private ComboBox ClearReuseFields_ComboBox;
        private FlowLayoutPanel FontSize_FlowLayoutPanel;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button EditNotes_Button;
        private ToolStripMenuItem CopyFields_ToolStripMenuItem;
        private ToolStripMenuItem PasteFields_ToolStripMenuItem;
        private GalmeVik.Controls.PropertyGrid Output_PropertyGrid;
        private TableLayoutPanel IndexName_TableLayoutPanel;
        private GalmeVik.Controls.DropDownButton IndexFile_DropDownButton;
        private Label IndexName_Label;
        private Button EditIndexFileNotes_Button;
        private TextBox Name_TextBox;
        private GalmeVik.Controls.TablessTabControl Output_TablessTabs;
        private TabPage Csv_TabPage;
        private TabPage Xml_TabPage;
        private GalmeVik.Controls.CustomXmlEditor CustomXml_Editor;
        private GalmeVik.Controls.CustomCsvEditor CustomCsv_Editor;
        private GrabHandleSplitContainer Output_HSplitContainer;
        private FlowLayoutPanel LabelFontSize_FlowLayoutPanel;
        private Label LabelFontSize_Label;
        private ComboBox LabelFontSize_ComboBox;
        private CheckBox DisplayGroupNames_CheckBox;
        private CheckBox HighlightQuestionableValues_CheckBox;
        private CheckBox DisableShowButton_CheckBox;
        private CheckBox HideAddZonesButton_CheckBox;
        private CheckBox HidePerformRecognitionButton_CheckBox;
        private Label ExceptionOutputFiles_Label;
        private ComboBox ExceptionOutputFiles_ComboBox;
        private CheckBox MaintainViewedPage_CheckBox;
        
        public KFI_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index of the template page chosen in the page combo box; a WinForms ComboBox reports -1
        /// when nothing is selected, so callers must handle that before using it as a page index.
        /// </summary>
        private int CurrentPageIndex
        {
            get { return TemplatePageNumber_ComboBox.SelectedIndex; }
        }

        /// <summary>
        /// Persists the output splitter position to user settings on close so that
        /// SetSplitterDistances can restore it the next time the dialog opens.
        /// </summary>
        private void KFI_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the debug image path so a later opening of this form instance starts without
            // one.
            _debugImageFilePath = "";

            UserSettings.KfiOutputSplitterDistance = Output_HSplitContainer.SplitterDistance;
        }

        /// <summary>
        /// Applies the saved splitter distance again once the form is shown, in addition to the
        /// call in LoadAllSettings, so that the restored value is applied to the displayed layout.
        /// </summary>
        private void KFI_Form_Shown(object sender, EventArgs e)
        {
            SetSplitterDistances();
        }

        /// <summary>
        /// Unlock failures are logged and swallowed, so setup continues even if the imaging control
        /// cannot be unlocked.
        /// </summary>
        private void UnlockControls()
        {
            try
            {
                LicenseUtil.UnlockImagXpressControl(ImagXpress_Control);
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }
        }

        /// <summary>
        /// Stores the three arguments before calling the base dialog so that SetupForm, passed as
        /// the callback, can use them; after the dialog returns, the template image is closed
        /// whatever the result.
        /// </summary>
        internal DialogResult ShowDialog(IWin32Window owner, AppContext context, RestrictionTypes restriction_type,
            DocumentKfi kfi_processing_info, IProgressManager progress_manager)
        {
            _restrictionType = restriction_type;

            _kfiProcessingInfo = kfi_processing_info;

            _progressManager = progress_manager;

            // The base overload takes the context, owner and SetupForm as the setup callback and
            // returns the dialog result that this method passes back.
            var dr = ShowDialog(context, owner, SetupForm);

            // Releases the image loaded in the template viewer once the dialog has ended.
            ImageUtil.CloseCurrentImage(Template_ImageXView);

            return dr;
        }

        /// <summary>
        /// Returns true when setup completes, even if the licence check fails and settings are
        /// skipped; returns false only after logging an exception thrown during setup.
        /// </summary>
        private bool SetupForm()
        {
            try
            {
                // Raised for the whole setup so loading code can tell programmatic changes from
                // user edits.
                _isLoading = true;
                UnlockControls();

                // Produces a title such as "AppName - KFI Admin", built from the application name.
                Text = string.Format("{0} - {1}", ApplicationInstance.ApplicationName, "KFI Admin");

                // The licence result decides below whether any KFI settings are loaded; without it
                // the form opens with empty controls.
                var has_license = ApplyLicenseSettings();

                // Restores the last tab only for stored values from 1 to TabCount - 1. A stored 0
                // already matches the default tab, and an out-of-range value is ignored; for
                // example, with 7 tabs a stored 7 leaves the first tab selected.
                if(UserSettings.LastKfiTab > 0 && UserSettings.LastKfiTab < Main_TabControl.TabCount)
                    Main_TabControl.SelectedIndex = UserSettings.LastKfiTab;

                if (has_license)
                    LoadAllSettings();

                _isLoading = false;
                return true;
            }
            catch (Exception eError)
            {
                MireTo.DebugError(eError);
                return false;
            }
            
        }



        /// <summary>
        /// Reloads the current KFI with _isLoading raised, so control updates made by LoadKFI are
        /// treated as loading rather than edits.
        /// </summary>
        private void ReloadSettings()
        {
            _isLoading = true;

            LoadKFI();

            _isLoading = false;
        }

        /// <summary>
        /// Loads settings onto the appropriate controls after the form is initialized
        /// Must be called after the viewer has been initialized.
        /// </summary>
        private void LoadAllSettings()
        {

            // The grid columns and combo box lists are built first because the later selection and
            // LoadSettings calls fill them with values.
            SetupFieldsGrid();

            FillComboBoxes();

            // Builds the encoding mapper fluently; each Add returns the mapper so the pairs can be
            // chained.
            _encodingMapper = new ValueMapper<IndexFileEncoding, string>()
	            .Add(IndexFileEncoding.Default, "Default")
	            .Add(IndexFileEncoding.UTF8, "UTF8");
                


            // Guard raised around selecting the last-used KFI so that selection-change handling
            // that honours the flag ignores this programmatic selection.
            _ignoreKFIChange = true;
            // Name of the KFI last used, read from user settings and selected by its text in the
            // KFI combo box.
            var last_form = UserSettings.CurrentKfiName;

            FormUtil.SafeComboBoxTextSelect(KFI_ComboBox, last_form);

            _ignoreKFIChange = false;

            // Shares the form's tooltip with the drop-down button so the menu items' ToolTipText
            // values are displayed.
            IndexFile_DropDownButton.ToolTipManager = Main_ToolTip;

            _indexFileMenuSeparator = new ToolStripSeparator();
            // Mnemonic "&Add" gives Alt+A; the click is handled by AddIndexFile_Clicked.
            _addIndexFileMenuItem = new ToolStripMenuItem("&Add", null, AddIndexFile_Clicked);

            _addIndexFileMenuItem.ToolTipText = "Add a new index file";

            // Mnemonic "&Delete" gives Alt+D; the click is handled by DeleteIndexFile_Clicked.
            _deleteIndexFileMenuItem = new ToolStripMenuItem("&Delete", null, DeleteIndexFile_Clicked);
            _deleteIndexFileMenuItem.ToolTipText = "Delete the currently selected index file";

            // The separator, Add and Delete are appended in that order after whatever entries the
            // button already holds.
            IndexFile_DropDownButton.AddItem(_indexFileMenuSeparator);
            IndexFile_DropDownButton.AddItem(_addIndexFileMenuItem);
            IndexFile_DropDownButton.AddItem(_deleteIndexFileMenuItem);

            // Only Add is visible at first; the separator and Delete stay hidden until they are
            // shown elsewhere.
            _indexFileMenuSeparator.Visible = false;
            _deleteIndexFileMenuItem.Visible = false;

            // Both custom output editors are initialised with the shared context before
            // LoadSettings places any index-file content in them.
            CustomCsv_Editor.Initialise(_context, true);
            CustomXml_Editor.Initialise(_context, false, null, true);


            // Restores the saved splitter position during setup; KFI_Form_Shown applies it again
            // once the form is displayed.
            SetSplitterDistances();
            
            // Settings are loaded before restrictions are applied, so the restrictions act on
            // controls that already hold the loaded values.
            LoadSettings();
            ApplyRestrictions();


            
        }

        /// <summary>
        /// A stored value of -1 means no position has been saved, so the designer's distance is
        /// kept; any value of 0 or more is applied, so a saved 250 sets the splitter to 250.
        /// </summary>
        private void SetSplitterDistances()
        {
            if(UserSettings.KfiOutputSplitterDistance > -1)
                Output_HSplitContainer.SplitterDistance = UserSettings.KfiOutputSplitterDistance;
        }
    }
}
