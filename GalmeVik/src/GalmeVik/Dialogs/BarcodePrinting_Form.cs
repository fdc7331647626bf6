/*
 * Lets the user edit, preview and print named barcode profiles kept in the user settings, and can
 * also return an image path and offset for attaching a barcode as an annotation. The static
 * ShowDialog entry points create a form and call the instance methods, which store the placeholder
 * settings and hand SetupForm to the base dialog as its setup step. SetupForm unlocks the imaging
 * runtimes, builds a sorted and an unsorted list of barcode type names, fills both combo boxes and
 * loads a profile. LoadSettings copies a profile into the controls, and SaveSettings validates the
 * controls and parses them back into the profile before serialising the settings. The flag
 * _showingBarcode marks changes made by code so the profile selection handler ignores them, and
 * _unsavedChanges decides whether switching profiles asks to save.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Windows.WinForms.Controls;
using GalmeVik.Common;
using static GalmeVik.Common.BarcodeUtil;
using GalmeVik.Controls;
using GalmeVik.KFI;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;
namespace GalmeVik.Dialogs
{
    public partial class BarcodePrinting_Form : OIForm
    {
        #region ctor

        /// <summary>
        /// Only builds the controls; nothing is loaded until one of the setup paths runs SetupForm.
        /// </summary>
        public BarcodePrinting_Form()
        {
            InitializeComponent();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Barcode type details as returned by GetSupportedBarcodes, in their original order.
        /// </summary>
        private BarcodeTypeDetails[] _supportedBarcodeTypes;
        /// <summary>
        /// Set to true around changes the code makes to the combo boxes, so
        /// Barcodes_ComboBox_SelectedIndexChanged neither asks to save nor reloads a profile.
        /// </summary>
        private bool _showingBarcode;
        /// <summary>
        /// Name of the profile that LoadSettings last loaded; SaveSettings writes into this
        /// profile, and the selection handler puts the combo text back to it when a save fails.
        /// </summary>
        private string _currentBarcode;
        /// <summary>
        /// Assigned in LoadSettings only when the stored printer number is in range; otherwise it
        /// keeps its previous value.
        /// </summary>
        private Drarivan.PrintProSdk.Printer _barcodePrinter;
        /// <summary>
        /// Set only by SetupStandaloneMode; LoadSettings uses it to hide the attachment group and
        /// show the menu strip.
        /// </summary>
        private bool _standAlone;
        private bool _changesMade;
        /// <summary>
        /// Raised while LoadSettings fills the controls from a profile and lowered after the
        /// preview has been rendered.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Set at the end of SetupForm to the pictures path from BarcodeUtil.
        /// </summary>
        private string _lastSaveLocation;
        private string _invalidCharacterMessage;
        /// <summary>
        /// When true, choosing another profile offers to save first; loading a profile and a
        /// successful save both clear it.
        /// </summary>
        private bool _unsavedChanges;
        private string[] _printerNames;
        private bool _displayingBarcode;
        /// <summary>
        /// Stored before setup runs; the standalone path uses the system-only settings from
        /// KfiUtil.
        /// </summary>
        private ReplacePlaceholderSettings _replaceSettings;
        /// <summary>
        /// Raised by LoadBarcode whenever the caller overrides the value, the header or the suffix.
        /// </summary>
        private bool _suppressMessages;
        private bool _cancelQueryLoad;
        private bool _previewOff;
        /// <summary>
        /// True when the caller names a profile; the Shown handler then prints without waiting for
        /// the user.
        /// </summary>
        private bool _autoPrint;

        /// <summary>
        /// Annotation results, copied from the caller's ref arguments before the dialog opens and
        /// copied back to the caller only when the dialog returns OK.
        /// </summary>
        private bool _barcodeAnnotated;
        private string _barcodeImagePath = "";
        private Point _barcodeOffset;

        /// <summary>
        /// Type names in the order GetSupportedBarcodes returns them; a profile's BarcodeStyle is
        /// an index into this list.
        /// </summary>
        private string[] _unsortedBarcodeTypes;
        /// <summary>
        /// The same names after NaturalSort, in the order shown in BarcodeType_ComboBox; a combo
        /// index is an index into this list.
        /// </summary>
        private string[] _sortedBarcodeTypes;

        #endregion

        #region Properties

        /// <summary>
        /// Profile loaded when no name is passed and no current name is saved; it is also the
        /// fallback selection when the profile combo is filled.
        /// </summary>
        private const string DEFAULT_BARCODE_NAME = "_Default";
        private const string DEFAULT_IMAGE_NAME = "recent_barcode_label.tif";

        #endregion

        #region Components

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Controls

        private TableLayoutPanel Main_TableLayoutPanel;
        private GroupBox BarcodeControls_GroupBox;
        private FlowLayoutPanel BarcodeControls_FlowLayoutPanel;
        private ComboBox Barcodes_ComboBox;
        private IconButton New_Button;
        private IconButton Copy_Button;
        private IconButton Rename_Button;
        private IconButton Delete_Button;
        private GroupBox PrinterSettings_GroupBox;
        private TableLayoutPanel PrinterSettings_TableLayoutPanel;
        private Label BarcodePrinter_Label;
        private TextBox BarcodePrinter_TextBox;
        private Button BrowseForBarcodePrinter_Button;
        private Label Copies_Label;
        private TextBox Copies_TextBox;
        private Label XOffset_Label;
        private Label YOffset_Label;
        private TextBox XOffset_TextBox;
        private TextBox YOffset_TextBox;
        private CheckBox PrintVertically_CheckBox;
        private CheckBox Increment_CheckBox;
        private CheckBox FormFeed_CheckBox;
        private CheckBox Delay_CheckBox;
        private TextBox Delay_TextBox;
        private Label PercentWidthOfPage_Label;
        private TextBox PercentWidthOfPage_TextBox;
        private GroupBox BarcodeSettings_GoupBox;
        private GroupBox AttachmentSettings_GroupBox;
        private TableLayoutPanel AttachmentSettings_TableLayoutPanel;
        private CheckBox AttachBarcode_CheckBox;
        private Label AttachmentXOffset_Label;
        private Label AttachmentYOffset_Label;
        private Button Attach_Button;
        private TextBox AttachmentXOffset_TextBox;
        private TextBox AttachmentYOffset_TextBox;
        private FlowLayoutPanel ImportExportButtons_FlowLayoutPanel;
        private Button Close_Button;
        private Button Save_Button;
        private Button Print_Button;
        private Button Import_Button;
        private Button ExportImage_Button;
        private Button Coversheet_Button;
        private GroupBox Preview_GroupBox;
        private TableLayoutPanel BarcodeSettings_TableLayoutPanel;
        private Label BarcodeType_Label;
        private ComboBox BarcodeType_ComboBox;
        private Label BarcodeValue_Label;
        private TextBox BarcodeValue_TextBox;
        private Label BarcodeHeader_Label;
        private TextBox BarcodeHeader_TextBox;
        private CheckBox EnableChecksum_CheckBox;
        private Label ModuloValue_Label;
        private TextBox ModuloValue_TextBox;
        private Label WeightingMask_Label;
        private TextBox WeightingMask_TextBox;
        private TextBox BarcodePart2_TextBox;
        private TextBox ChecksumValue_TextBox;
        private GroupBox SizingOptions_GroupBox;
        private TablessTabControl BarcodeSettings_TablessTabControl;
        private TabPage Settings1D_TabPage;
        private TableLayoutPanel Settings2D_TableLayoutPanel;
        private TabPage Settings2D_TabPage;
        private TextBox TextFontSize1D_TextBox;
        private TextBox ValueGap1D_TextBox;
        private TextBox MinimumBarSize1D_TextBox;
        private Label Height1D_Label;
        private Label MinimumBarSize1D_Label;
        private Label ValueGap1D_Label;
        private Label TextFontSize1D_Label;
        private TextBox Height1D_TextBox;
        private TableLayoutPanel Settings3D_TableLayoutPanel;
        private TextBox ErrorCorrection2D_TextBox;
        private TextBox Rows2D_TextBox;
        private TextBox Columns2D_TextBox;
        private TextBox Width2D_TextBox;
        private TextBox Height2D_TextBox;
        private TextBox TextFontSize2D_TextBox;
        private Label TextFontSize2D_Label;
        private Label Height2D_Label;
        private Label Width2D_Label;
        private Label Columns2D_Label;
        private Label Rows2D_Label;
        private Label ErrorCorrection2D_Label;
        private ImageXView Preview_ImageXView;
        private ImagXpress ImagXpress_Control;
        private Drarivan.PrintProSdk.PrintPro PrintPro_Control;
        private Drarivan.BarcodeXpressSdk.BarcodeXpress BarcodeXpress_Control;
        private FlowLayoutPanel Buttons_FlowLayoutPanel;
        private MenuStrip Form_MenuStrip;
        private ToolStripMenuItem adminToolStripMenuItem;
        private ToolStripMenuItem licensingToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolTip Main_ToolTip;
        private CheckBox FitToPreview_CheckBox;
        private ComboBox Automation_ComboBox;

        #endregion

        #region Form Event Handlers

        /// <summary>
        /// Sizes the form first and only then auto-prints, so the dialog is on screen before
        /// printing starts.
        /// </summary>
        private void BarcodePrinting_Form_Shown(object sender, EventArgs e)
        {
            FormUtil.SetInitialSizeOfResizableForm(this);

            if (_autoPrint)
            {
                // Prints with the action that LoadSettings restored from the profile through
                // SetAutoPrintAction.
                AutoPrintBarcode(GetAutoPrintAction());
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs setup before showing and passes no setup callback, because SetupForm has already
        /// run; Abort is returned when setup reports failure, and SetupForm returns true whenever
        /// it completes.
        /// </summary>
        internal DialogResult ShowBarcodeDialogStandAlone(AppContext context)
        {
            var result = SetupStandaloneMode(context);
            if (result)
            {
                return ShowDialog(context, null, null, null);
            }
            else
            {
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// _standAlone must be set before SetupForm, because LoadSettings reads it to choose which
        /// groups are visible. The empty arguments leave _autoPrint false and load the saved
        /// current profile or "_Default".
        /// </summary>
        internal bool SetupStandaloneMode(AppContext context)
        {
            _context = context;
            _standAlone = true;
            ShowInTaskbar = true;
            _replaceSettings = KfiUtil.GetSystemOnlyReplaceSettings(context);

            return SetupForm("", "", "", "");
        }

        /// <summary>
        /// Each call builds a new form and disposes it when the dialog closes, so no state carries
        /// over between calls.
        /// </summary>
        public static DialogResult ShowDialog(
            AppContext context,
            IWin32Window owner,
            ReplacePlaceholderSettings replace_settings,
            string barcode_name,
            string barcode_value,
            string barcode_header,
            string header_suffix)
        {
            DialogResult dlg;
            using (var form = new BarcodePrinting_Form())
            {
                dlg = form.ShowBarcodePrintingForm(context, owner, replace_settings, barcode_name, barcode_value, barcode_header, header_suffix);
            }

            return dlg;
        }

        /// <summary>
        /// The lambda captures the caller's arguments, so SetupForm runs with them as the setup
        /// step of the base dialog; the finally block logs the close even when showing throws.
        /// </summary>
        internal DialogResult ShowBarcodePrintingForm(AppContext context, IWin32Window owner, ReplacePlaceholderSettings replace_settings, string barcode_name, string barcode_value, string barcode_header, string header_suffix)
        {
            DialogResult dlg;

            try
            {
                 MireTo.DebugMessage("Showing Barcode Printer Dialog");

                _replaceSettings = replace_settings;
                // _replaceSettings is assigned before this call so that it is already in place
                // when SetupForm runs.
                dlg = ShowDialog(context, owner, () => SetupForm(barcode_name, barcode_value, barcode_header, header_suffix), null);

                return dlg;
            }
            finally 
            { 
                 MireTo.DebugMessage("Barcode Printer Dialog Closed"); 
            }
        }

        /// <summary>
        /// Starts the results as not annotated, the common pictures folder and a zero offset; the
        /// caller gets these defaults back unless the dialog ends with OK.
        /// </summary>
        public static DialogResult ShowDialog(
            AppContext context,
            IWin32Window owner,
            ReplacePlaceholderSettings replace_settings,
            out bool barcode_annotated, out string barcode_image_filepath, out Point barcode_offset)
        {

            barcode_annotated = false;
            barcode_image_filepath = Environment.GetFolderPath(Environment.SpecialFolder.CommonPictures);
            barcode_offset = new Point(0, 0);

            DialogResult dlg;
            using (var form = new BarcodePrinting_Form())
            {
                 dlg = form.ShowBarcodePrintingFormForAnnotation(context, owner, replace_settings, ref barcode_annotated, ref barcode_image_filepath, ref barcode_offset);
            }

            return dlg;
        }

        /// <summary>
        /// Empty profile arguments mean no auto-print and the saved current profile is loaded; the
        /// ref values go into fields and come back only on OK, so Cancel leaves the caller's values
        /// untouched.
        /// </summary>
        internal DialogResult ShowBarcodePrintingFormForAnnotation(
            AppContext context,
            IWin32Window owner,
            ReplacePlaceholderSettings replace_settings,
            ref bool barcode_annotated, ref string barcode_image_filepath, ref Point barcode_offset)
        {

            _barcodeAnnotated = barcode_annotated;
            _barcodeImagePath = barcode_image_filepath;
            _barcodeOffset = barcode_offset;

            DialogResult dlg = ShowBarcodePrintingForm(context, owner, replace_settings, "", "", "", "");

            if (dlg == DialogResult.OK)
            {
                barcode_annotated = _barcodeAnnotated;
                barcode_image_filepath = _barcodeImagePath;
                barcode_offset = _barcodeOffset;
            }

            return dlg;
        }

        /// <summary>
        /// Looks up the profile named by the combo text; any exception from the lookup is logged
        /// and turned into null, so callers must check for null.
        /// </summary>
        Barcode GetCurrentBarcode()
        {
            try
            {
                var current_barcode_name = Barcodes_ComboBox.Text;
                return _context.Settings.UserSettings.Barcodes[current_barcode_name];
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return null;
            }
        }

        #endregion

        #region Private Methods

        private void UnlockRuntimes()
        {
            LicenseUtil.UnlockImagXpressControl(ImagXpress_Control);
            LicenseUtil.UnlockPrintProControl(PrintPro_Control);
            LicenseUtil.UnlockBarcodeXpressControl(BarcodeXpress_Control);
        }

        /// <summary>
        /// Order matters: the runtimes are unlocked before any barcode or printer work, the type
        /// lists exist before the combos are filled, and the combos are filled before a profile
        /// selects entries in them.
        /// </summary>
        private bool SetupForm(string barcode_name, string barcode_value, string barcode_header, string header_suffix)
        {
            ResetFormTitle();

            UnlockRuntimes();

            _supportedBarcodeTypes = GetSupportedBarcodes();
            _unsortedBarcodeTypes = GetBarcodeNamesFromBarcodeTypeDetailsArray(_supportedBarcodeTypes);

            // The sorted copy is only for display; the unsorted list is kept because stored
            // profile indices refer to it. For example, if the unsorted list is {"Code 39",
            // "Aztec"} and sorting puts "Aztec" first, combo index 0 maps to unsorted index 1.
            _sortedBarcodeTypes = _unsortedBarcodeTypes.NaturalSort().ToArray();

            // Guards the fills so that filling the profile combo does not fire a save prompt or a
            // reload.
            _showingBarcode = true;
            FillBarcodeTypesComboBox();
            FillBarcodeProfilesComboBox();
            _showingBarcode = false;
            _previewOff = false;

            // Auto-print applies only when the caller names a profile, not to the saved current or
            // default profile.
            _autoPrint = !string.IsNullOrEmpty(barcode_name);

            // Profile priority is the caller's name, then the saved CurrentBarcodeName, then
            // "_Default".
            if (!string.IsNullOrEmpty(barcode_name))
            {
                LoadBarcode(barcode_name, barcode_value, barcode_header, header_suffix);
          
            }
            else if (!string.IsNullOrEmpty(_context.Settings.UserSettings.CurrentBarcodeName))
            {
                LoadBarcode(_context.Settings.UserSettings.CurrentBarcodeName, barcode_value, barcode_header, header_suffix);

            }
            else
            {
                LoadBarcode(DEFAULT_BARCODE_NAME, barcode_value, barcode_header, header_suffix);

            }

            _lastSaveLocation = BarcodeUtil.PicturesPath(_context);

            return true;
        }

        /// <summary>
        /// An empty name leaves the form unchanged. Otherwise the stored profile is loaded first,
        /// and non-empty caller values then replace its value and header. The suffix is appended to
        /// whatever header is now in the box: a stored header "Box" with the suffix "-07" becomes
        /// "Box-07".
        /// </summary>
        private void LoadBarcode(string barcode_name, string barcode_value, string barcode_header, string header_suffix)
        {
            bool updated = false;
            _showingBarcode = true;
            if (barcode_name != "")
            {
                Barcodes_ComboBox.Text = barcode_name;
                LoadSettings(barcode_name);
                if (barcode_value != "")
                {
                    BarcodeValue_TextBox.Text = barcode_value;
                    updated = true;
                    _suppressMessages = true;
                    // Values supplied by the caller are not counted as user edits, so they do not
                    // trigger a save prompt.
                    _unsavedChanges = false;
                }
                if (barcode_header != "")
                {
                    BarcodeHeader_TextBox.Text = barcode_header;
                    updated = true;
                    _suppressMessages = true;
                    _unsavedChanges = false;
                }
                if (header_suffix != "")
                {
                    BarcodeHeader_TextBox.Text += header_suffix;
                    updated = true;
                    _suppressMessages = true;
                    _unsavedChanges = false;
                }
                // LoadSettings has already rendered the stored profile, so the barcode is rendered
                // again only when an override changed it and there is a value; an empty value
                // clears the preview instead.
                if (updated && BarcodeValue_TextBox.Text != "")
                {
                    ValidateAndDisplayBarcode(GetCurrentBarcodeDetails(), true);
                }
                else if (BarcodeValue_TextBox.Text == "")
                {
                    this.Preview_ImageXView.Image = null;
                }
            }
            _showingBarcode = false;
        }

        private void FillBarcodeTypesComboBox()
        {
            FormUtil.FillComboBox(BarcodeType_ComboBox, _sortedBarcodeTypes);
        }

        /// <summary>
        /// The combo is disabled and its drawing suspended while it is refilled; the finally block
        /// restores both even if the fill throws.
        /// </summary>
        private void FillBarcodeProfilesComboBox(string barcode_name = "")
        {
            try
            {
                Barcodes_ComboBox.SuspendDrawing();
                Barcodes_ComboBox.Enabled = false;

                var barcode_profiles = _context.Settings.UserSettings.Barcodes.Names.NaturalSort();

                FormUtil.FillComboBox(Barcodes_ComboBox, barcode_profiles);

                // Selects barcode_name, with DEFAULT_BARCODE_NAME passed as the fallback; the
                // default empty name relies on that fallback.
                FormUtil.SafeComboBoxTextSelect_Deprecated(Barcodes_ComboBox, barcode_name, DEFAULT_BARCODE_NAME);

            }
            finally
            {
                Barcodes_ComboBox.Enabled = true;
                Barcodes_ComboBox.ResumeDrawing();
            }
        }

        private int GetCurrentBarcodeStyleIndex()
        {
            return GetBarcodeStyleIndex(BarcodeType_ComboBox.SelectedIndex);
        }

        /// <summary>
        /// Maps a combo (sorted) index to the unsorted index stored in profiles, by name. It
        /// returns -1 when the index is negative or out of range, when either list is missing, or
        /// when the name is not found. With sorted {"Aztec", "Code 39"} and unsorted {"Code 39",
        /// "Aztec"}, the input 0 gives 1.
        /// </summary>
        private int GetBarcodeStyleIndex(int barcode_style_index)
        {
            int index = -1;
            if (barcode_style_index > -1 && _unsortedBarcodeTypes != null && _sortedBarcodeTypes != null && barcode_style_index < _unsortedBarcodeTypes.Length &&
                barcode_style_index < _sortedBarcodeTypes.Length)
            {
                var barcode_type_name = _sortedBarcodeTypes[barcode_style_index];
                index = ArrayUtil.IndexOf(_unsortedBarcodeTypes, barcode_type_name);
            }
            return index;
        }

        /// <summary>
        /// Inverse of GetBarcodeStyleIndex: it takes an unsorted (stored) index and selects the
        /// matching sorted combo entry, or warns the user when there is no match. The index must
        /// not be negative, because it is used as an array index; LoadSettings checks this before
        /// calling.
        /// </summary>
        private void SetCurrentBarcodeStyle(int barcode_style_index)
        {
            int sorted_index = -1;
            if (_unsortedBarcodeTypes != null && _sortedBarcodeTypes != null && barcode_style_index < _unsortedBarcodeTypes.Length &&
                barcode_style_index < _sortedBarcodeTypes.Length)
            {
                var barcode_type_name = _unsortedBarcodeTypes[barcode_style_index];
                sorted_index = ArrayUtil.IndexOf(_sortedBarcodeTypes, barcode_type_name);
            }
            if (sorted_index > -1 && sorted_index < BarcodeType_ComboBox.Items.Count)
            {
                BarcodeType_ComboBox.SelectedIndex = sorted_index;
            }
            else
            {
                MireTo.LogWarningAndShowUser($"Barcode Style (ID: {barcode_style_index}) could not be found in the list of supported barcodes");
            }
            
        }

        /// <summary>
        /// Copies every field of the named profile into the controls, then renders the preview; a
        /// missing profile or any exception is only logged, and the controls keep their earlier
        /// contents.
        /// </summary>
        private void LoadSettings(string barcode_name)
        {
            try
            {
                var profile = _context.Settings.UserSettings.Barcodes.ItemOrNullByName(barcode_name);

                if (profile != null)
                {
                    _currentBarcode = profile.Name;

                    _isLoading = true;

                    BarcodeValue_TextBox.Text = profile.BarcodeValue.NonNull();
                    BarcodePart2_TextBox.Text = profile.BarcodeSuffix.NonNull();
                    // The combo holds the sorted list, so its item count equals the number of
                    // types, and the check keeps the stored index within range.
                    if (profile.BarcodeStyle > -1 && profile.BarcodeStyle < BarcodeType_ComboBox.Items.Count)
                    {
                        SetCurrentBarcodeStyle(profile.BarcodeStyle);
                    }
                    else
                    {
                        // A stored index that is out of range falls back to the first sorted type.
                        BarcodeType_ComboBox.SelectedIndex = 0;
                    }
                    BarcodeHeader_TextBox.Text = profile.BarcodeDescription;

                    ModuloValue_TextBox.Text = profile.ModuloValue;
                    WeightingMask_TextBox.Text = profile.ModuloWeightingMask;

                    // The checksum is treated as enabled exactly when a modulo value is stored;
                    // ToggleChecksumControls then enables the fields or clears them to match.
                    EnableChecksum_CheckBox.Checked = ModuloValue_TextBox.Text != "";

                    ToggleChecksumControls();

                    // BarcodeHeight fills both the 1D and the 2D height boxes, but the font size
                    // goes only to the box of the type now selected.
                    Height1D_TextBox.Text = profile.BarcodeHeight.ToString();
                    MinimumBarSize1D_TextBox.Text = profile.BarcodeBarsize.ToString();
                    ValueGap1D_TextBox.Text = profile.BarcodeValueGap.ToString();

                    if (!Using2DBarcode())
                    {
                        TextFontSize1D_TextBox.Text = profile.BarcodeTextFontSize.ToString();
                    }
                    else
                    {
                        TextFontSize2D_TextBox.Text = profile.BarcodeTextFontSize.ToString();
                    }
                    Height2D_TextBox.Text = profile.BarcodeHeight.ToString();
                    Width2D_TextBox.Text = profile.Width2D.ToString();
                    Columns2D_TextBox.Text = profile.Columns2D.ToString();
                    Rows2D_TextBox.Text = profile.Rows2D.ToString();
                    ErrorCorrection2D_TextBox.Text = profile.ErrorCorrection2D.ToString();

                    // Explains the ErrorCorrection2D range of -1 (Auto) through 8 to the user.
                    Main_ToolTip.SetToolTip(ErrorCorrection2D_Label, "The error correction level for the PDF417 ranges from a low of 0 (2 code words of error correction) to a high of 8 (512 code words of error correction).\nA high error correction level should be used in application where symbol damage is expected. \nIt is recomended that the Auto (-1) error correction level be used in most cases.");

                    // The profile stores a printer by its position in the PrintPro printer list,
                    // not by name.
                    var printer_number = profile.BarcodePrinterNumber;
                    if (printer_number >= 0 && printer_number < PrintPro_Control.Printers.Count)
                    {
                        _barcodePrinter = PrintPro_Control.Printers[profile.BarcodePrinterNumber];
                        BarcodePrinter_TextBox.Text = PrintPro_Control.Printers[profile.BarcodePrinterNumber].Name;
                    }
                    else
                    {
                        BarcodePrinter_TextBox.Text = "";
                    }
                    // With -1 and an empty printer box, the label falls through to plain "Barcode
                    // Printer".
                    UpdatePrinterLabel(printer_number);
                    PrintVertically_CheckBox.Checked = profile.BarcodePrintVertically;
                    XOffset_TextBox.Text = profile.BarcodePrinterXOffset.ToString();
                    YOffset_TextBox.Text = profile.BarcodePrinterYOffset.ToString();
                    Copies_TextBox.Text = profile.BarcodePrinterCopies.ToString();
                    Increment_CheckBox.Checked = profile.BarcodeIncrementSuffix;
                    FormFeed_CheckBox.Checked = profile.BarcodePrinterRequiresFormFeed;

                    Delay_CheckBox.Checked = profile.PrintSlowly;
                    // The delay length is loaded only when slow printing is on; otherwise the box
                    // keeps the text from the previous profile.
                    if (Delay_CheckBox.Checked)
                    {
                        Delay_TextBox.Text = profile.DelayLength.ToString();
                    }

                    PercentWidthOfPage_TextBox.Text = profile.PercentWidthOfPage.ToString();

                    AttachmentSettings_GroupBox.Visible = !_standAlone;
                    Form_MenuStrip.Visible = _standAlone;
                    AttachBarcode_CheckBox.Checked = profile.BarcodeAttachAsAnnotation;
                    AttachmentXOffset_TextBox.Text = profile.BarcodeViewerXOffset.ToString();
                    AttachmentYOffset_TextBox.Text = profile.BarcodeViewerYOffset.ToString();

                    FitToPreview_CheckBox.Checked = _context.Settings.UserSettings.BarcodeFitToPreviewPane;

                    SetAutoPrintAction(profile.AutoPrintAction);

                    // Renders first and then clears _unsavedChanges, so the profile just loaded
                    // counts as unchanged.
                    ValidateAndDisplayBarcode(GetCurrentBarcodeDetails(), true);

                    _unsavedChanges = false;
                    _isLoading = false;
                }
                else
                {
                    MireTo.DebugError("Error during setup: Barcode not found.");
                }

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Caches printer names by index; a null printer leaves its slot null, so indices still
        /// line up with PrintPro_Control.Printers.
        /// </summary>
        private void GetPrinterNames()
        {
            int i = -1;
            var count = PrintPro_Control.Printers.Count;

            _printerNames = new string[count];

            for (i = 0; i < count; i++)
            {
                var printer = PrintPro_Control.Printers[i];
                if (printer != null)
                {
                    _printerNames[i] = printer.Name;
                }
            }
        }

        /// <summary>
        /// Returns the index of the first printer whose name matches exactly, or -1 when the name
        /// is empty or not found. The name cache is built on first use and is not rebuilt later; if
        /// it is still empty, the live printer list is scanned instead.
        /// </summary>
        private int GetPrinterIndex(string printer_name)
        {
            int printer_index = -1;

            if (!string.IsNullOrEmpty(printer_name))
            {
                if (_printerNames == null || _printerNames.Length == 0)
                {
                    GetPrinterNames();
                }

                if (_printerNames == null || _printerNames.Length == 0)
                {
                    var count = PrintPro_Control.Printers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        var printer = PrintPro_Control.Printers[i];
                        if (printer != null && printer.Name == printer_name)
                        {
                            printer_index = i;
                            break;
                        }
                    }
                }
                else
                {
                    var count = _printerNames.Length;
                    for (int i = 0; i < count; i++)
                    {
                        if (_printerNames[i] == printer_name)
                        {
                            printer_index = i;
                            break;
                        }
                    }
                }
            }

            return printer_index;
        }

        /// <summary>
        /// A non-negative number is shown as is. Otherwise the index is derived from the printer
        /// name in the box, which yields -1 when no printer matches. Errors are only logged.
        /// </summary>
        private void UpdatePrinterLabel(int printer_number)
        {
            try
            {
                if (printer_number > -1)
                {
                    this.BarcodePrinter_Label.Text = $"Barcode Printer ({printer_number})";
                }
                else if (BarcodePrinter_TextBox.Text != "")
                {
                    this.BarcodePrinter_Label.Text = $"Barcode Printer ({GetPrinterIndex(BarcodePrinter_TextBox.Text)})";
                }
                else
                {
                    this.BarcodePrinter_Label.Text = $"Barcode Printer";
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

        }

        /// <summary>
        /// Validates first so that a bad number writes nothing. Blank boxes are then set to "0", so
        /// that a blank Copies box saves 0. Only the fields of the selected dimension are written,
        /// and the others keep their stored values. Any exception is logged and leaves
        /// _unsavedChanges set, which the selection handler treats as a failed save.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                if (!NumericFieldsParse())
                {
                    MireTo.LogWarningAndShowUser("One or more numeric fields do not contain a valid number. The settings were not saved.");
                    return;
                }

                var profile = _context.Settings.UserSettings.Barcodes.ItemOrNullByName(_currentBarcode);

                profile.BarcodeStyle = GetCurrentBarcodeStyleIndex();
                profile.BarcodeValue = BarcodeValue_TextBox.Text;
                profile.BarcodeSuffix = BarcodePart2_TextBox.Text;
                profile.BarcodeDescription = BarcodeHeader_TextBox.Text;
                profile.ModuloValue = ModuloValue_TextBox.Text;
                profile.ModuloWeightingMask = WeightingMask_TextBox.Text;

                FormUtil.SetTextBoxIfBlank(Height1D_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(MinimumBarSize1D_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(ValueGap1D_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(TextFontSize1D_TextBox, "0");

                FormUtil.SetTextBoxIfBlank(TextFontSize2D_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(Height2D_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(Width2D_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(Columns2D_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(Rows2D_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(ErrorCorrection2D_TextBox, "0");

                if (!Using2DBarcode())
                {
                    profile.BarcodeHeight = Int32.Parse(Height1D_TextBox.Text);
                    profile.BarcodeBarsize = Int32.Parse(MinimumBarSize1D_TextBox.Text);
                    profile.BarcodeValueGap = Int32.Parse(ValueGap1D_TextBox.Text);
                    profile.BarcodeTextFontSize = Int32.Parse(TextFontSize1D_TextBox.Text);
                }
                else
                {
                    profile.BarcodeHeight = Int32.Parse(Height2D_TextBox.Text);
                    profile.Width2D = Int32.Parse(Width2D_TextBox.Text);
                    profile.Columns2D = Int32.Parse(Columns2D_TextBox.Text);
                    profile.Rows2D = Int32.Parse(Rows2D_TextBox.Text);
                    profile.ErrorCorrection2D = Int32.Parse(ErrorCorrection2D_TextBox.Text);
                    profile.BarcodeTextFontSize = Int32.Parse(TextFontSize2D_TextBox.Text);
                }

                // The printer is stored as an index found from its name, so a name with no
                // matching printer stores -1.
                var printer_number = GetPrinterIndex(BarcodePrinter_TextBox.Text);
                profile.BarcodePrinterNumber = printer_number;

                FormUtil.SetTextBoxIfBlank(XOffset_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(YOffset_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(Copies_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(Delay_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(PercentWidthOfPage_TextBox, "0");

                profile.BarcodePrintVertically = PrintVertically_CheckBox.Checked;
                profile.BarcodePrinterXOffset = Int32.Parse(XOffset_TextBox.Text);
                profile.BarcodePrinterYOffset = Int32.Parse(YOffset_TextBox.Text);
                profile.BarcodePrinterCopies = Int32.Parse(Copies_TextBox.Text);
                profile.BarcodeIncrementSuffix = Increment_CheckBox.Checked;
                profile.BarcodePrinterRequiresFormFeed = FormFeed_CheckBox.Checked;
                profile.PrintSlowly = Delay_CheckBox.Checked;
                profile.DelayLength = Decimal.Parse(Delay_TextBox.Text);
                profile.PercentWidthOfPage = Decimal.Parse(PercentWidthOfPage_TextBox.Text);

                FormUtil.SetTextBoxIfBlank(AttachmentXOffset_TextBox, "0");
                FormUtil.SetTextBoxIfBlank(AttachmentYOffset_TextBox, "0");

                profile.BarcodeAttachAsAnnotation = AttachBarcode_CheckBox.Checked;
                profile.BarcodeViewerXOffset = Int32.Parse(AttachmentXOffset_TextBox.Text);
                profile.BarcodeViewerYOffset = Int32.Parse(AttachmentYOffset_TextBox.Text);

                profile.AutoPrintAction = GetAutoPrintAction();

                _context.Settings.UserSettings.BarcodeFitToPreviewPane = FitToPreview_CheckBox.Checked;
                // Records the displayed profile as current, so that SetupForm reopens it next
                // time.
                _context.Settings.UserSettings.CurrentBarcodeName = Barcodes_ComboBox.Text;

                // The flags are cleared only after serialisation returns; an exception skips them.
                SettingsUtil.SerialiseAndSaveAppSettings(_context);

                _changesMade = false;
                _unsavedChanges = false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Checks the same boxes that SaveSettings parses, with the same culture-sensitive parsing.
        /// Blank or whitespace-only boxes pass because SaveSettings fills blanks with "0". For
        /// example, "1.5" fails in an integer box but can pass in the delay box, where decimals are
        /// parsed.
        /// </summary>
        private bool NumericFieldsParse()
        {
            int int_value;
            decimal decimal_value;
            var int_boxes = Using2DBarcode()
                ? new[] { Height2D_TextBox, Width2D_TextBox, Columns2D_TextBox, Rows2D_TextBox, ErrorCorrection2D_TextBox, TextFontSize2D_TextBox }
                : new[] { Height1D_TextBox, MinimumBarSize1D_TextBox, ValueGap1D_TextBox, TextFontSize1D_TextBox };
            return int_boxes.Concat(new[] { XOffset_TextBox, YOffset_TextBox, Copies_TextBox, AttachmentXOffset_TextBox, AttachmentYOffset_TextBox })
                    .All(t => string.IsNullOrWhiteSpace(t.Text) || Int32.TryParse(t.Text, out int_value))
                && new[] { Delay_TextBox, PercentWidthOfPage_TextBox }
                    .All(t => string.IsNullOrWhiteSpace(t.Text) || Decimal.TryParse(t.Text, out decimal_value));
        }

        /// <summary>
        /// The tooltip is updated on every change; the save and load logic runs only for selections
        /// the user makes.
        /// </summary>
        private void Barcodes_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Main_ToolTip.SetToolTip(Barcodes_ComboBox, Barcodes_ComboBox.Text + "\n\nSelect from the list of available barcode profiles");
            if (!_showingBarcode)
            {
                if (_unsavedChanges)
                {
                    // Choosing No drops the pending edits, because the newly selected profile is
                    // loaded over them.
                    var result = MessageBox.Show("Do you want to save your changes?", "", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        SaveSettings();
                        // A save that failed leaves the flag set; the combo is then put back to
                        // the profile being edited, under the guard so this handler does not run
                        // again, and nothing is loaded.
                        if (_unsavedChanges)
                        {
                            _showingBarcode = true;
                            Barcodes_ComboBox.Text = _currentBarcode;
                            _showingBarcode = false;
                            return;
                        }
                    }
                }
                LoadBarcode(Barcodes_ComboBox.Text, "", "", "");
            }
        }

        #endregion
        
        /// <summary>
        /// Enables the checksum fields to match the checkbox. Unchecking also clears the modulo
        /// value and the mask, so the next save stores an empty modulo and the next load starts
        /// with the checksum off.
        /// </summary>
        private void ToggleChecksumControls()
        {
            ModuloValue_Label.Enabled = EnableChecksum_CheckBox.Checked;
            ModuloValue_TextBox.Enabled = EnableChecksum_CheckBox.Checked;
            WeightingMask_Label.Enabled = EnableChecksum_CheckBox.Checked;
            WeightingMask_TextBox.Enabled = EnableChecksum_CheckBox.Checked;
            ChecksumValue_TextBox.Enabled = EnableChecksum_CheckBox.Checked;

            if (EnableChecksum_CheckBox.Checked)
            {
                UpdateChecksum();
            }
            else
            {
                ModuloValue_TextBox.Text = "";
                WeightingMask_TextBox.Text = "";
                ChecksumValue_TextBox.Text = "";
            }
        }
    }
}
