using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Controls;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;
using JobButton = PriraTor.Controls.JobButton;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Dialog showing job buttons
    /// </summary>
    public partial class JobButtons_Form : Form
    {
        #region Private Fields

        /// <summary>
        /// Page number reserved for the menu page. Button pages start at 1, which is why per-page
        /// offsets into the flat column and button lists use (page - 1), while _pageColours keeps
        /// slot 0 for this page.
        /// </summary>
        private const int MENU_PAGE = 0;

        /// <summary>
        /// Settings section passed into ShowJobButtons; it holds the current page, the selected
        /// index, the button models and the persisted lists that LoadSettings copies out and
        /// SaveSettings writes back.
        /// </summary>
        private JobButtons _jobButtonSection;
        private AppContext _context;
        private IProgressManager _progressManager;
        private IMainViewer _mainViewer;

        /// <summary>
        /// The on-screen button controls for one page, created once in InitControls and rebound to
        /// other models as pages change. They are added column by column, so with 7 rows entry 7 is
        /// the top button of the second column.
        /// </summary>
        private List<JobButton> _jobButtons;
        /// <summary>
        /// One title text box per column inside Title_Panel; entry i pairs with entry i of
        /// _columnTitleBorders, and both lists are shown, hidden and positioned together.
        /// </summary>
        private List<TextBox> _columnTitles;
        private List<ControlBorder> _columnTitleBorders;
        /// <summary>
        /// One picture box per column inside Logo_Panel. The full-size images loaded into them are
        /// kept in _columnLogoImages so they can be disposed separately from any shrunken copy
        /// being displayed.
        /// </summary>
        private List<PictureBox> _columnLogos;
        private List<ComboBox> _columnComboBoxes;
        private List<Label> _columnComboLabels;
        /// <summary>
        /// Recomputed by ShowColumnLogos on every DrawPage; together with _showingCommonHeaderLogo
        /// it feeds ShowingAnyLogo, which decides whether Logo_Panel is visible on regular pages.
        /// </summary>
        private bool _showingColumnLogos;
        /// <summary>
        /// Return value of ShowCommonHeaderLogo, refreshed at start-up, whenever assign mode is
        /// toggled and after a cancel; the menu page shows Logo_Panel only when this is set.
        /// </summary>
        private bool _showingCommonHeaderLogo;
        /// <summary>
        /// Toggled by Assign_Button_Click. While set, DrawPage draws the editing layout,
        /// UpdateWaitingFileCounts skips counting, and TextBox_Block_KeyPress lets column titles be
        /// typed into.
        /// </summary>
        private bool _assignMode;
        /// <summary>
        /// Copies of the button models taken when assign mode starts, so Cancel can put them back.
        /// </summary>
        private List<PriraTor.Models.JobButton> _assignModeButtonsBackup;
        /// <summary>
        /// Set alongside the return value of ShowCommonHeaderLogo. ShowColumnLogos checks it so a
        /// header image suppresses all column images, and ResizeForm re-centres the header picture
        /// only while it is set.
        /// </summary>
        private bool _commonHeaderLogoDisplayed;
        /// <summary>
        /// Resize events can arrive before ShowJobButtons has built the control lists; ResizeForm
        /// does nothing until this is set just before the first DrawPage.
        /// </summary>
        private bool _readyToDraw;
        /// <summary>
        /// Set only by the Close caption of MainMenu_Button, so FormClosing can tell that path
        /// apart from the window close box, which it turns into an Abort result.
        /// </summary>
        private bool _closeButtonClicked;
        /// <summary>
        /// Re-entrancy guard for ColumnComboBox_SelectedIndexChanged, which itself changes
        /// SelectedIndex and rebuilds item lists and would otherwise raise its own event again.
        /// </summary>
        private bool _updatingDropdowns;

        /// <summary>
        /// These captions double as state: MainMenu_Button_Click switches on the button's current
        /// text, so the strings must stay distinct and match what the draw methods assign.
        /// </summary>
        private const string BUTTON_MENU = "Main Menu";
        private const string BUTTON_CLOSE = "Close";
        private const string BUTTON_CANCEL = "Cancel";
        private const string BUTTON_ASSIGN = "Assign";
        private const string BUTTON_SAVE = "Save";
        private const string MAIN_MENU_TITLE = "Main Job Menu";
        /// <summary>
        /// Sentinel entries placed first and last in every image combo box; the handlers compare
        /// Text against them. NONE_ITEM is also the value ColourPicked receives when no colour is
        /// chosen.
        /// </summary>
        private const string BROWSE_ITEM = "Browse...";
        private const string NONE_ITEM = "(None)";

        /// <summary>
        /// Full paths built in LoadSettings by joining the common data folder with the two relative
        /// constants below; both folders are created if missing.
        /// </summary>
        private string _commonHeaderLogoDirectory;
        private string _columnLogoDirectory;
        private const string COMMON_HEADER_LOGO_DIRECTORY = @"Job Buttons\Pages";
        private const string COLUMN_LOGO_DIRECTORY = @"Job Buttons\Columns";
        /// <summary>
        /// Filter for the open-file dialogs, with the first entry preselected. After a file is
        /// picked the extension is checked again against _imageFileTypes.
        /// </summary>
        private const string DIALOG_IMAGE_FILES_FILTER = "All supported image files|*.gif;*.jpg;*.jpeg;*.png;*.bmp|GIF files|*.gif|JPEG files|*.jpg;*.jpeg|Bitmap files|*.bmp";

        /// <summary>
        /// Full-size header image loaded by ShowCommonHeaderLogo. The picture box may show a
        /// shrunken copy made from it, so this one is disposed on its own in assign mode and on
        /// close.
        /// </summary>
        private Image _commonHeaderLogoImage;
        private Image[] _columnLogoImages;

        /// <summary>
        /// Working copies of the persisted lists. Edits land here first and reach the settings
        /// section only through SaveSettings, so a Cancel can throw them away by calling
        /// LoadSettings again.
        /// </summary>
        private List<string> _columnNames;
        private List<string> _jobButtonColumnLogos;
        private List<string> _pageColours;
        /// <summary>
        /// HTML colour strings offered by the page and button colour pickers, taken from settings
        /// or from COLOUR_PICKER_COLOURS when settings hold none.
        /// </summary>
        private List<string> _colourPickerColours;

        /// <summary>
        /// Window geometry copied in from ShowJobButtons' ref arguments, applied in the Shown
        /// handler, updated in FormClosing and copied back out when ShowJobButtons returns.
        /// </summary>
        private int _windowState;
        private Rectangle _windowRect;
        /// <summary>
        /// Absolute index into Buttons of the last assigned button clicked in normal mode; the
        /// caller reads it through SelectedIndex after the dialog returns OK.
        /// </summary>
        private int _selectedIndex;

        /// <summary>
        /// A WinForms timer, so its Tick runs on the UI thread and can touch controls directly.
        /// ShowJobButtons sets the interval; only UpdateWaitingFileCounts enables it.
        /// </summary>
        private System.Windows.Forms.Timer _buttonUpdateTimer;
        
        // Layout constants.
        private int _singleTitleIndex = -1;
        /// <summary>
        /// Pixel offsets shared by ResizeForm, ShowColumnLogos and CalcButtonWidth; changing them
        /// moves controls but does not affect which page or button is shown.
        /// </summary>
        private int _sidePadding = 8;
        private int _bottomPadding = 60;
        private int _verticalPadding = 12;
        private int _horizontalPadding = 12;
        private int _colourPickerWidth = 50;
        private int _columnLogoTopPadding = 10;
        /// <summary>
        /// Point size of the bold column title font set in InitControls; SetEditableAppearance then
        /// derives the title box height from that font.
        /// </summary>
        private float _titleFontSize = 14;
        private int _logoPanelTopPadding = 6;
        /// <summary>
        /// Height of the header picture box before an image is shrunk into it, and the fixed
        /// Logo_Panel height used in assign mode.
        /// </summary>
        private int _logoPanelDefaultHeight = 80;
        private int _titlePanelTopPadding = 12;
        private int _buttonsTableTopPadding = 8;
        private int _buttonsTableSidePadding = 12;
        private int _comboTopPadding = 6;
        private int _labelTopPadding = 10;
        private int _labelToControlPadding = 6;
        /// <summary>
        /// Full path of the header image, with an empty string meaning none. Set from settings and
        /// from the header combo box handler, and written back by SaveSettings.
        /// </summary>
        private string _commonHeaderLogoPath = "";

        /// <summary>
        /// Upper-case extensions with their leading dot, matching what Path.GetExtension returns
        /// once upper-cased in FileIsValidType.
        /// </summary>
        private string[] _imageFileTypes = new string[] { ".GIF", ".JPEG", ".JPG", ".PNG", ".BMP" };
        private Color WINDOW_DEFAULT_COLOUR = SystemColors.Control;
        /// <summary>
        /// Parsed once per form from an HTML string; used for footer buttons and as the fallback
        /// colour of menu-page buttons.
        /// </summary>
        private Color BUTTON_DEFAULT_COLOUR = ColorTranslator.FromHtml("#DEDEDE");
        private Color TEXT_DEFAULT_COLOUR = SystemColors.WindowText;
        private Color EDITABLE_TEXTBOX_DEFAULT_COLOUR = SystemColors.Window;
        /// <summary>
        /// Fallback palette used when the settings section has no picker colours; LoadSettings also
        /// copies it into the section so it is persisted on the next save.
        /// </summary>
        private string[] COLOUR_PICKER_COLOURS = new string[]
        {
            "#FFFFFF",  //Black Text1, White Background1	0 Lumination	      	2.6413	-16.8200	7.1760
            "#D8D8D8",  //White Background1, Darker 5%	-0.05 Lumination	  89.0868	0.2852	-1.4788	
            "#BFBFBF",  //White Background1, Darker 25%	-0.25 Lumination	  75.7090	0.2424	-1.2565	
            "#A5A5A5",  //White Background1, Darker 35%	-0.35 Lumination	  66.0905	0.2116	-1.0960	
            "#7F7F7F",  //White Background1, Darker 50%	-0.5  Lumination	  52.6840	0.1685	-0.8726	
            "#C6D9F0",  //Blue-Gray 2, Lighter 80%	    0.8   Lumination   	85.6857	-3.3445	-9.9849	
            "#8DB3E2",  //Blue-Gray 2, Lighter 60%	    0.6   Lumination   	70.3530	-8.2349	-8.7805	
            "#95B3D7",  //Blue-Gray 2, Lighter 50%	    0.4   Lumination   	68.9616	-9.0448	-11.0894
            "#548DD4",  //Blue-Gray 2, Darker 25%	        -0.4 Lumination	    54.3690	-15.0023	23.0699	
            "#DBEEF3",  //Blue-Gray 2, Lighter 80%	    0.8 Lumination	    91.3627	-3.7978	-3.7929	
            "#B7DDE8",  //Aqua, Accent 5, Lighter 60%	    0.6 Lumination	    82.0315	-8.3660	-5.2496	
            "#92CDDC",  //Aqua, Accent 5, Lighter 40%	    0.4 Lumination	    74.7000	-11.1115	-7.0482	
            "#EBF1DD",  //Light Olive, Background 2	    0 Lumination	    93.6470	-2.1434	0.3930	
            "#D7E3BC",  //Light Olive, Accent 3, Lighter 60%	0.6 Lumination	89.2031	-3.9945	2.9376	
            "#C3D69B",  //Light Olive, Accent 3, Lighter 40%	0.4 Lumination	81.9718	-6.5572	5.5534	
            "#9BBB59",  //Light Olive, Accent 3	        0 Lumination	    69.8303	-9.6982	11.4152	
            "#EEECE1",  //Tan, Background 2	            0 Lumination	    94.3291	-0.9327	2.488	
            "#DDD9C3",  //Tan, Background 2, Darker 10%	-0.1 Lumination	    87.4307	-0.6597	4.7131	
            "#C4BD97",  //Tan, Background 2, Darker 25%	-0.25 Lumination	79.3407	-1.0474	9.2010	
            "#938953",  //Tan, Background 2, Darker 50%	-0.5	Lumination  47.1964	3.2895	19.2710	
            "#F2DCDB",  //Rose, Background 2	            0 Lumination	    91.4826	3.8056	1.9114	
            "#E5B9B7",  //Rose, Background 2, Darker 10%	-0.1 Lumination	    81.3453	8.8748	7.6171	
            "#D99694",  //Rose, Accent 1, Lighter 40%	    0.4 Lumination	    66.0603	17.2624	13.5863	
            "#F1706C",
            "#E62F2F",
            "#FDEADA",  //Orange, Background 2	            0 Lumination	    93.3186	6.7668	9.5961	
            "#FBD5B5",  //Orange, Background 2, Darker 10%	-0.1 Lumination	    85.3808	9.6005	16.2389	
            "#FAC08F",  //Orange, Accent 6, Lighter 40%	0.4 Lumination	    75.9315	11.8901	19.9211	
            "#FFFFCC",  //Lemon Chiffon
            "#FFFF99",  //Golden Yellow
            "#FFFF66",  //Gold
            "#E5E0EC",  //Lavender
            "#CCC1D9",  //Blue Violet
            "#B2A2C7"   //Medium Purple
        };

        #endregion Private Fields

        #region Private Properties

        /// <summary>
        /// Defaults kept when settings hold out-of-range values. DrawMenuPage shows one on-screen
        /// button per page, which is why LoadSettings keeps _maxJobButtonPages equal to
        /// _buttonsPerPage.
        /// </summary>
        private int _columnsPerPage = 2;
        private int _buttonsPerPage = 14;
        private int _maxJobButtonPages = 14;
        /// <summary>
        /// Row count of the button table, replaced in LoadSettings by _buttonsPerPage /
        /// _columnsPerPage; the defaults give 14 / 2 = 7.
        /// </summary>
        private int _buttonsPerColumn = 7;

        /// <summary>
        /// Index of the currently selected button
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
        }

        /// <summary>
        /// Vertical space the logo panel takes including its top padding, or 0 when hidden;
        /// ResizeForm stacks the title panel and the button table below it. An 80-pixel panel gives
        /// 86.
        /// </summary>
        private int LogoPanelHeight
        {
            get
            {
                if (!Logo_Panel.Visible)
                {
                    return 0;
                }

                return Logo_Panel.Height + _logoPanelTopPadding;
            }
        }

        /// <summary>
        /// Same idea for the title panel: its height plus 12 pixels of padding, or 0 when hidden.
        /// </summary>
        private int TitlePanelHeight
        {
            get
            {
                if (!Title_Panel.Visible)
                {
                    return 0;
                }

                return Title_Panel.Height + _titlePanelTopPadding;
            }
        }

        /// <summary>
        /// True when either a header image or at least one column image is in use on the current
        /// page.
        /// </summary>
        private bool ShowingAnyLogo
        {
            get { return _showingCommonHeaderLogo || _showingColumnLogos; }
        }

        #endregion Private Properties

        #region Constructor

        /// <summary>
        /// Only the designer controls exist after construction; the form is not usable until
        /// ShowJobButtons has loaded settings and built the button grid.
        /// </summary>
        public JobButtons_Form()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Private Methods


        /// <summary>
        /// Applies the shared form setup from FormUtil when the form loads.
        /// </summary>
        private void JobButtons_Form_Load(object sender, EventArgs e)
        {
            FormUtil.SetupPriraTorForm(this);
        }

        /// <summary>
        /// Shows the job button dialog
        /// </summary>
        /// <param name="job_buttons"></param>
        /// <param name="owner"></param>
        /// <param name="window_pixel_rect"></param>
        /// <param name="window_state"></param>
        /// <param name="context"></param>
        /// <param name="main_viewer"></param>
        /// <param name="progress_manager"></param>
        /// <returns></returns>
        internal DialogResult ShowJobButtons(JobButtons job_buttons, IWin32Window owner, ref Rectangle window_pixel_rect, ref int window_state, AppContext context, IMainViewer main_viewer, IProgressManager progress_manager)
        {
            // Kept for the lifetime of the dialog; every draw, click and save handler reads or
            // changes these.
            _jobButtonSection = job_buttons;
            _context = context;
            _progressManager = progress_manager;
            _mainViewer = main_viewer;

            // With the menu page turned off, page 0 is not a valid start page, so the dialog opens
            // on page 1 instead.
            if ((_jobButtonSection.JobButtonPage == MENU_PAGE) && (!_jobButtonSection.UseJobButtonMenuPage))
            {
                _jobButtonSection.JobButtonPage++; //so if the button page isn't bigger than zero, increase it by one
            }

            MireTo.DebugMessage("Job buttons: Starting up", MessageSeverity.InfoDetail);

            // Must run before InitControls, because the page, column and row counts it settles
            // decide how many controls InitControls creates.
            LoadSettings();

            // Sanity check, preserving the height and width set in JobButtons_Form
            this.Height = window_pixel_rect.Bottom - window_pixel_rect.Top;
            // Size comes from the passed rectangle, for example Left 100 and Right 902 give a
            // width of 802; the position is applied later in the Shown handler.
            this.Width = window_pixel_rect.Right - window_pixel_rect.Left;
            // Saved so the Shown handler can restore position and maximised state once the window
            // exists on screen.
            _windowState = window_state;
            _windowRect = window_pixel_rect;

            this.Text = ApplicationInstance.ApplicationName;

            // Builds titles, borders, the button grid and the column image controls, all sized
            // from the counts LoadSettings just set.
            InitControls();

            // Refresh period in seconds from settings; anything below 10, including 0 and negative
            // values, is raised to 10, so a setting of 3 gives an interval of 10000 ms.
            int seconds = _jobButtonSection.ButtonUpdateSeconds;

            if (seconds < 10)
            {
                MireTo.DebugMessage(string.Format("Setting job button update frequency to the minimum 10 seconds; it was {0}", seconds), MessageSeverity.WarnNormal);
                seconds = 10;
            }

            // Created disabled and before the first DrawPage, which stops it unconditionally;
            // UpdateWaitingFileCounts turns it on only when some button on the page shows a file
            // count.
            _buttonUpdateTimer = new System.Windows.Forms.Timer();
            _buttonUpdateTimer.Interval = seconds * 1000; // interval is in milliseconds
            _buttonUpdateTimer.Tick += ButtonUpdateTimer_Tick;
            _buttonUpdateTimer.Enabled = false;

            // When returning to a button page with MoveToNextJobButton set, the selection steps to
            // the next assigned button below the last one used, before the page is drawn and
            // focused.
            if (_jobButtonSection.JobButtonPage != MENU_PAGE && _jobButtonSection.MoveToNextJobButton)
            {
                _jobButtonSection.JobButtonIndex = GetNextJobButtonIndex();
            }

            // Set just before drawing so the ResizeForm call inside DrawPage performs layout.
            _readyToDraw = true;

            DrawPage();
            // Blocks until the dialog closes; the DialogResult set by the click and close handlers
            // is what ShowJobButtons returns.
            DialogResult result = FormUtil.ShowDialog(this, owner, DialogResult.Cancel);

            MireTo.DebugMessage("Stopping button update timer", MessageSeverity.InfoDetail);
            // Stopped so no Tick can run against the closed form.
            _buttonUpdateTimer.Stop();

            // Settings are saved on every exit whatever the result, which keeps the current page
            // and selected index for the next opening.
            SettingsUtil.SerialiseAndSaveAppSettings(context);

            // Hands the geometry recorded in FormClosing back to the caller through the ref
            // parameters.
            window_state = _windowState;
            window_pixel_rect = _windowRect;

            return result;
        }

        /// <summary>
        /// Initialises job buttons and column titles
        /// </summary>
        private void InitControls()
        {
            // Any exception here goes to MireTo.DebugError and can leave later control lists
            // unbuilt.
            try
            {
                // Loaded first because it sizes Logo_Panel and sets _commonHeaderLogoDisplayed,
                // which ShowColumnLogos checks when the first page is drawn.
                _showingCommonHeaderLogo = ShowCommonHeaderLogo();

                _columnTitles = new List<TextBox>(_columnsPerPage);
                _columnTitleBorders = new List<ControlBorder>(_columnsPerPage);
                // Title fields
                for (int index = 0; index < _columnsPerPage; ++index)
                {
                    // Titles stay text boxes in both modes; they are kept from being typed into
                    // outside assign mode by TextBox_Block_KeyPress rather than by ReadOnly.
                    var colTitle = new TextBox();

                    colTitle.BorderStyle = BorderStyle.FixedSingle;
                    colTitle.BackColor = this.BackColor;
                    colTitle.Font = new Font(colTitle.Font.FontFamily, _titleFontSize, FontStyle.Bold);
                    colTitle.TextAlign = HorizontalAlignment.Center;

                    // Starts in display appearance: multiline with an explicit height taken from
                    // the title font.
                    SetEditableAppearance(colTitle, false);

                    colTitle.KeyPress += TextBox_Block_KeyPress;

                    this._columnTitles.Add(colTitle);
                    Title_Panel.Controls.Add(colTitle);

                    // Each title gets a border whose colour is reset to the form background every
                    // time a page is drawn or a page colour is picked.
                    var title_border = new ControlBorder();
                    title_border.Color = this.BackColor;
                    this._columnTitleBorders.Add(title_border);
                    Title_Panel.Controls.Add(title_border);
                }

                // Only display paging buttons on pro
                if(!_context.License.IsPro)
                {
                    // Without a pro licence the paging controls are hidden, and DrawPage also
                    // forces page 1 on every draw.
                    PrevPage_Button.Hide();
                    NextPage_Button.Hide();
                    PageNumber_Box.Hide();
                }

                // ID 0 is the only ID ColourPicked reacts to, so this picker must keep it.
                this.Background_ColourPicker.ID = 0;
                this.Background_ColourPicker.ColourPicked += new ColourPickedHandler(ColourPicked);
                // Replaces the designer's placeholder list with the loaded palette and fixes the
                // picker width.
                this.Background_ColourPicker.Colours = _colourPickerColours;
                this.Background_ColourPicker.Width = _colourPickerWidth;
                this.tooltip.SetToolTip(this.Background_ColourPicker, "Set the background colour for this page.");
                this.tooltip.SetToolTip(this.BackgroundColourPicker_Label, "Set the background colour for this page.");
                // Picker and its label stay hidden until DrawAssignModePage shows them.
                this.Background_ColourPicker.Hide();
                this.BackgroundColourPicker_Label.Hide();

                // Create buttons in layout panel
                Buttons_Table.Controls.Clear();
                // The designer's two-column, one-row styles are dropped and rebuilt from the
                // counts loaded from settings.
                Buttons_Table.ColumnStyles.Clear();
                Buttons_Table.RowStyles.Clear();

                Buttons_Table.ColumnCount = _columnsPerPage;
                Buttons_Table.RowCount = _buttonsPerColumn;

                //Fill columns and rows evenly (distribute 100% free space between them)
                for (int i = 0; i < Buttons_Table.ColumnCount; i++)
                {
                    // Splits the width evenly: 3 columns get 33.33 percent each, and the row loop
                    // below gives 7 rows 14.29 percent each.
                    Buttons_Table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f/Buttons_Table.ColumnCount));
                }
                for (int i = 0; i < Buttons_Table.RowCount; i++)
                {
                    Buttons_Table.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f/Buttons_Table.RowCount));
                }

                //Create buttons and place in layout
                _jobButtons = new List<JobButton>(_buttonsPerPage);
                // Columns in the outer loop make _jobButtons column-major, matching the order in
                // which page models are assigned to controls in DrawRegularPage.
                for (int column_index = 0; column_index < Buttons_Table.ColumnCount; column_index++)
                {
                    for (int row_index = 0; row_index < Buttons_Table.RowCount; row_index++)
                    {
                        // Each control takes the app context; its Model is set later by
                        // DrawRegularPage, while the menu page reuses it as a plain page link.
                        var button = new JobButton(_context);
                        button.Click += new EventHandler(this.JobButton_Click);
                        button.Dock = DockStyle.Fill;

                        _jobButtons.Add(button);
                        Buttons_Table.Controls.Add(button, column_index, row_index);
                    }
                }

                // Column logos
                _columnLogos = new List<PictureBox>(_columnsPerPage);
                // One slot per column, all null until ShowColumnLogos loads images into them.
                _columnLogoImages = new Image[_columnsPerPage];
                for (int i = 0; i < _columnsPerPage; i++)
                {
                    // Hidden until ShowColumnLogos finds an image for that column on a regular
                    // page.
                    var colLogo = new PictureBox();
                    colLogo.Hide();
                    Logo_Panel.Controls.Add(colLogo);
                    _columnLogos.Add(colLogo);
                }

                // Column logo dropdowns
                this._columnComboBoxes = new List<ComboBox>(_columnsPerPage);
                this._columnComboLabels = new List<Label>(_columnsPerPage);
                for (int i = 0; i < _columnsPerPage; i++)
                {
                    // DropDownList limits the box to its items; its Text is later set to stored
                    // file names or NONE_ITEM.
                    var colCombo = new ComboBox();
                    colCombo.DropDownStyle = ComboBoxStyle.DropDownList;
                    // SelectedIndexChanged handles the Browse entry, and Enter records the
                    // selection beforehand so a cancelled browse can restore it.
                    colCombo.SelectedIndexChanged += ColumnComboBox_SelectedIndexChanged;
                    colCombo.Enter += ColumnComboBox_Enter;
                    this.tooltip.SetToolTip(colCombo, "The column image will be shown only on this page.");
                    colCombo.Hide();
                    Logo_Panel.Controls.Add(colCombo);
                    _columnComboBoxes.Add(colCombo);
                
                    var colLabel = new Label();
                    colLabel.Text = "Column image";
                    this.tooltip.SetToolTip(colLabel, "The column image will be shown only on this page.");
                    colLabel.Hide();
                    Logo_Panel.Controls.Add(colLabel);
                    _columnComboLabels.Add(colLabel);
                }
            }
            catch (Exception err)
            {
                // A failure while building controls is passed to MireTo.DebugError instead of
                // stopping the dialog from opening.
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// This function sets up the job button form depending on what has been established: whether it's assign mode, menu, or the buttons, or just the buttons.
        /// </summary>
        private void DrawPage()
        {
            try
            {
                MireTo.DebugMessage("Stopping button update timer", MessageSeverity.InfoDetail);
                // Stopped at the start of every draw; only UpdateWaitingFileCounts, reached from
                // DrawRegularPage, restarts it, so menu and assign pages never refresh counts.
                _buttonUpdateTimer.Stop();

                // Without a pro licence every draw shows page 1 whatever page was stored or
                // requested.
                if (_context.License.IsPro == false)
                {
                    _jobButtonSection.JobButtonPage = 1;
                }

                // Pads the working lists before any drawing indexes them; on page 3 with 2 columns
                // names and column images reach 6 entries and page colours reach 4.
                ResizeArrays();
                // Decided per page and after the header state, because column images are
                // suppressed in assign mode, on the menu page and while a header image is
                // displayed.
                _showingColumnLogos = ShowColumnLogos();
 
                // Assign mode wins over the menu page check; Assign_Button is disabled on the menu
                // page, so assign mode is entered from a button page.
                if (_assignMode)
                {
                    DrawAssignModePage();
                }
                else
                {
                    if (_jobButtonSection.JobButtonPage == MENU_PAGE)
                    {
                        DrawMenuPage();
                    }
                    else
                    {
                        DrawRegularPage();
                    }
                }

                // Layout runs after drawing because it depends on which panels and titles the draw
                // methods made visible and on the chosen single title.
                ResizeForm();
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Draws the page in Assign mode - assign buttons, colours, and column titles and logos
        /// </summary>
        private void DrawAssignModePage()
        {
            MireTo.DebugMessage("Drawing assign mode page: " + _jobButtonSection.JobButtonPage, MessageSeverity.InfoDetail);
            try
            {
                // -1 makes ResizeForm lay every title out side by side, since all titles are
                // editable in assign mode.
                _singleTitleIndex = -1;
                // Both panels are shown even when empty so the image combo boxes and editable
                // titles have somewhere to sit.
                Logo_Panel.Show();
                Title_Panel.Show();

                // Colour the page background using saved colour, or the default if there isn't one
                this.BackColor = ColourFromRGBSetting(_pageColours[_jobButtonSection.JobButtonPage], WINDOW_DEFAULT_COLOUR);

                // Borders take the page colour so they match whatever background was just applied.
                foreach (var title_border in _columnTitleBorders)
                {
                    title_border.Color = this.BackColor;
                }

                // Save and Cancel captions: Assign_Button_Click saves when leaving assign mode,
                // and MainMenu_Button_Click treats the Cancel caption as discard.
                this.Assign_Button.Text = BUTTON_SAVE;
                this.Assign_Button.Enabled = true;
                this.Assign_Button.BackColor = BUTTON_DEFAULT_COLOUR; 

                // The third footer button becomes Cancel, whose handler asks for confirmation
                // before restoring the backup.
                this.MainMenu_Button.Text = BUTTON_CANCEL;
                this.MainMenu_Button.Enabled = true;
                this.MainMenu_Button.BackColor = BUTTON_DEFAULT_COLOUR; 

                // Clear Page exists only in assign mode; DrawRegularPage and DrawMenuPage hide it.
                this.ClearPage_Button.Show();
                this.ClearPage_Button.BackColor = BUTTON_DEFAULT_COLOUR;

                // Paging is disabled during assign mode because SaveSettings writes only the
                // current page's titles and column images from the on-screen controls; the
                // disabled buttons take the form colour.
                this.PrevPage_Button.Enabled = false;
                this.PrevPage_Button.BackColor = this.BackColor;
                this.NextPage_Button.Enabled = false;
                this.NextPage_Button.BackColor = this.BackColor;

                // Only show a background picker when in assign mode
                if (string.IsNullOrEmpty(_pageColours[_jobButtonSection.JobButtonPage]))
                {
                    // Empty selection when the page has no saved colour; otherwise the picker
                    // shows the colour just parsed into BackColor.
                    this.Background_ColourPicker.SelectedColour = Color.Empty;
                }
                else
                {
                    this.Background_ColourPicker.SelectedColour = this.BackColor;
                }

                // The background picker and its label are shown only here; every other draw path
                // hides them.
                this.Background_ColourPicker.Show();
                this.BackgroundColourPicker_Label.Show();

                // In assign display mode a click opens the button editor instead of running the
                // job.
                foreach (var button in _jobButtons)
                {
                    button.ButtonMode = JobButtonDisplayMode_Enum.Assign;
                }

                // Item lists are rebuilt first so the stored file names assigned to Text below
                // exist as items.
                RefreshColumnLogoComboBoxes();

                // Column titles
                for (int i = 0; i < _columnTitles.Count; i++)
                {
                    // Editable appearance makes the box single-line; display mode switches it back
                    // to multiline.
                    SetEditableAppearance(_columnTitles[i], true);
                    _columnTitles[i].Show();
                    _columnTitles[i].BringToFront();
                    // Editable titles get the window colour rather than the page colour so they
                    // stand out as input fields.
                    _columnTitles[i].BackColor = EDITABLE_TEXTBOX_DEFAULT_COLOUR;
                    _columnTitleBorders[i].Show();
                    _columnTitleBorders[i].BringToFront();

                    // Column images are hidden in assign mode and their loaded sources are
                    // disposed; ShowColumnLogos loads them again when a regular page is drawn.
                    _columnLogos[i].Hide();
                    if (_columnLogoImages[i] != null) _columnLogoImages[i].Dispose();

                    // Flat index of this column's image name: page 2 with 2 columns gives 2 for
                    // column 0 and 3 for column 1.
                    int page_index = (_jobButtonSection.JobButtonPage - 1) * _columnsPerPage + i;

                    // A missing or blank entry shows as (None), which SaveColumnLogos later stores
                    // back as an empty string.
                    if (_jobButtonColumnLogos.Count > page_index && !string.IsNullOrEmpty(_jobButtonColumnLogos[page_index]))
                    {
                        _columnComboBoxes[i].Text = _jobButtonColumnLogos[((_jobButtonSection.JobButtonPage - 1) * _columnsPerPage) + i];
                    }
                    else
                    {
                        //column button is not assigned an image
                        _columnComboBoxes[i].Text = NONE_ITEM;
                    }
                    // The combo boxes and their labels are placed by ResizeForm in a row below the
                    // header controls.
                    _columnComboBoxes[i].Show();
                    _columnComboLabels[i].Show();
                }

                // Hide the common header logo if showing (it overwrites column assignment).
                // Repositon controls under where the common header logo would be
                CommonHeaderLogo_PictureBox.Hide();
                // The header picture is replaced by its selector, so the panel drops back to the
                // fixed default height.
                Logo_Panel.Height = _logoPanelDefaultHeight;
                // The header source image is disposed while hidden; ShowCommonHeaderLogo reloads
                // it when assign mode ends.
                if (_commonHeaderLogoImage != null) _commonHeaderLogoImage.Dispose();

                // Rebuilding the list and selecting the current file raises
                // PageLogo_ComboBox_SelectedIndexChanged, which also enables the column boxes only
                // when no header path is set.
                RefreshCommonHeaderLogoComboBox();
                // Header label at the left edge and its combo box one padding gap to its right,
                // both near the top of the panel.
                CommonHeaderLogo_Label.Top = _labelTopPadding;
                CommonHeaderLogo_ComboBox.Top = _comboTopPadding;
                CommonHeaderLogo_Label.Left = _sidePadding;
                CommonHeaderLogo_ComboBox.Left = _sidePadding + CommonHeaderLogo_Label.Width + _sidePadding;
                CommonHeaderLogo_Label.Show();
                CommonHeaderLogo_ComboBox.Show();
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Draw a regular (button) page
        /// </summary>
        private void DrawRegularPage()
        {
            // Draws the buttons of JobButtonPage in normal mode, binding each on-screen control to
            // the model at that page's absolute index.
            MireTo.DebugMessage("Drawing regular page: " + _jobButtonSection.JobButtonPage, MessageSeverity.InfoDetail);
            try
            {
                // Page colour from _pageColours, or the system control colour when the entry is
                // empty.
                this.BackColor = ColourFromRGBSetting(_pageColours[_jobButtonSection.JobButtonPage], WINDOW_DEFAULT_COLOUR);

                foreach (var title_border in _columnTitleBorders)
                {
                    title_border.Color = this.BackColor;
                }

                // Normal-mode footer: Assign caption and paging enabled with the default button
                // colour.
                this.Assign_Button.Text = BUTTON_ASSIGN;
                this.Assign_Button.Enabled = true;
                this.Assign_Button.BackColor = BUTTON_DEFAULT_COLOUR;
                this.PrevPage_Button.Enabled = true;
                this.PrevPage_Button.BackColor = BUTTON_DEFAULT_COLOUR;
                this.NextPage_Button.Enabled = true;
                this.NextPage_Button.BackColor = BUTTON_DEFAULT_COLOUR;

                // Shows the page number only; the box ignores key presses so it cannot be edited.
                this.PageNumber_Box.Text = _jobButtonSection.JobButtonPage.ToString();
                // Main Menu appears only with a pro licence and the menu page enabled; otherwise
                // the button reads Close, and MainMenu_Button_Click acts on that caption.
                this.MainMenu_Button.Text = (_context.License.IsPro && _jobButtonSection.UseJobButtonMenuPage) ? BUTTON_MENU : BUTTON_CLOSE;
                this.MainMenu_Button.Enabled = true;
                this.MainMenu_Button.BackColor = BUTTON_DEFAULT_COLOUR;
                // All assign-mode editors are hidden: Clear Page, column and header image
                // selectors and the background picker.
                this.ClearPage_Button.Hide();

                foreach (var column_combo in _columnComboBoxes)
                {
                    column_combo.Hide();
                }
                foreach (var column_label in _columnComboLabels)
                {
                    column_label.Hide();
                }
                Background_ColourPicker.Hide();
                BackgroundColourPicker_Label.Hide();

                CommonHeaderLogo_ComboBox.Hide();
                CommonHeaderLogo_Label.Hide();

                // Counts blank titles and remembers the last non-blank one; titles "" and "Scans"
                // give blank_count 1 and _singleTitleIndex 1.
                int blank_count = 0;
                _singleTitleIndex = -1;
                for (int index = 0; index < _columnTitles.Count; index++)
                {
                    // Flat index into _columnNames: page 2 with 2 columns reads entries 2 and 3.
                    _columnTitles[index].Text = _columnNames[((_jobButtonSection.JobButtonPage - 1) * _columnsPerPage) + index];

                    if (_columnTitles[index].Text == "")
                    {
                        blank_count += 1;
                    }
                    else
                    {
                        _singleTitleIndex = index;
                    }
                }
                // A single title is used only when exactly one title is non-blank; with both set
                // blank_count is 0, not 1, so the index is reset to -1 and all titles show.
                if (blank_count != _columnTitles.Count - 1)
                {
                    _singleTitleIndex = -1;
                }

                // All titles show when there is no single title; otherwise only the single one,
                // which ResizeForm stretches across the full width.
                for (int index = 0; index < _columnTitles.Count; index++)
                {
                    if (_singleTitleIndex == -1 || _singleTitleIndex == index)
                    {
                        _columnTitles[index].BackColor = this.BackColor;
                        SetEditableAppearance(_columnTitles[index], false);
                        _columnTitles[index].Show();
                        _columnTitles[index].BringToFront();
                        _columnTitleBorders[index].Show();
                        _columnTitleBorders[index].BringToFront();
                    }
                    else
                    {
                        _columnTitles[index].Hide();
                        _columnTitleBorders[index].Hide();
                    }
                }

                // The logo panel appears only when some image is in use, and the title panel is
                // hidden when every title on the page is blank.
                Logo_Panel.Visible = ShowingAnyLogo;
                Title_Panel.Visible = blank_count != _columnTitles.Count;

                // Set Job Buttons
                for (int index = 0; index < _buttonsPerPage; index++)
                {
                    // Absolute model index: page 2 with 14 buttons per page gives 14 + index, so
                    // the fourth control shows model 17.
                    int button_index = ((_jobButtonSection.JobButtonPage - 1) * _buttonsPerPage) + index;

                    // ElementAtOrDefault gives null past the end of Buttons; a default model is
                    // then created and appended, so the list grows as pages are visited.
                    PriraTor.Models.JobButton button = _jobButtonSection.Buttons.ElementAtOrDefault(button_index);
                    if (button == null)
                    {
                        button = PriraTor.Models.JobButton.Default();
                        _jobButtonSection.Buttons.Add(button);
                    }

                    // Per-button try, so one failing model does not stop the remaining buttons
                    // from being bound.
                    try
                    {
                        // A scanner button without a document source gets the default source for
                        // its job name from ScanImportUtil.
                        if ((button.ButtonType == JobButtonTypes.Scanner) && (button.JobAction == DocumentSources.None))
                        {
                            button.JobAction = ScanImportUtil.GetJobDefaultSource(button.Name.NonNull(), _context);
                        }

                        // Rebinding the control shows this model; ButtonNumber is the 1-based
                        // absolute position used for display.
                        _jobButtons[index].Model = button;
                        _jobButtons[index].ButtonNumber = button_index + 1;
                        _jobButtons[index].ButtonMode = JobButtonDisplayMode_Enum.Normal;
                    }
                    catch (Exception err)
                    {
                        MireTo.DebugError(err);
                    }
                }

                // Refreshes file counts and restarts the timer if any button on this page shows a
                // count.
                UpdateWaitingFileCounts();
                // Focuses the control at the stored index modulo buttons per page.
                FocusSelectedButton();
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Menu page: draw the previously selected job buttons as a menu page.
        /// </summary>
        private void DrawMenuPage()
        {
            // Turns the button grid into page links: each on-screen control at index n leads to
            // page n + 1, labelled with that page's titles.
            MireTo.DebugMessage("Drawing menu page", MessageSeverity.InfoDetail);
            try
            {
                // The menu page has no number, so the box is cleared.
                this.PageNumber_Box.Text = "";
                this.MainMenu_Button.Text = BUTTON_CLOSE; // Disable the 'Main menu' button, the background colour of the menu page, and the text of the main menu button
                // Assign mode cannot start from the menu page.
                this.Assign_Button.Enabled = false;
                this.ClearPage_Button.Hide();
                this.Background_ColourPicker.Hide();
                this.BackgroundColourPicker_Label.Hide();

                // The menu page uses its own colour at _pageColours[0].
                this.BackColor = ColourFromRGBSetting(_pageColours[_jobButtonSection.JobButtonPage], WINDOW_DEFAULT_COLOUR);
                foreach(var title_border in _columnTitleBorders)
                {
                    title_border.Color = this.BackColor;
                }

                // Only the header image can appear here; ShowColumnLogos never shows column images
                // on the menu page.
                Title_Panel.Show();
                Logo_Panel.Visible = _showingCommonHeaderLogo;
                // Column titles
                _columnTitles[0].Text = MAIN_MENU_TITLE;
                // The first title box carries the fixed menu heading and the other titles are
                // hidden; ResizeForm stretches it across the full width.
                _columnTitles[0].BackColor = this.BackColor;
                _columnTitles[0].Show();
                _columnTitles[0].BringToFront();
                SetEditableAppearance(_columnTitles[0], false);
                _columnTitleBorders[0].Show();
                _columnTitleBorders[0].BringToFront();
                // Titles after the first have no use on the menu page.
                for (int i = 1; i < _columnTitles.Count; i++)
                {
                    _columnTitles[i].Hide();
                    _columnTitleBorders[i].Hide();
                }

                // Job buttons
                for (int button_index = 0; button_index < _maxJobButtonPages; button_index++)
                {
                    // Default label for the link: control 0 reads "Page 1".
                    string button_title = "Page " + (button_index + 1);

                    // Collects the non-blank titles for the linked page.
                    var columnTitlesForButton = new List<string>();
                        
                    // Get all column titles for button, if it has any
                    for (int i = 0; i < _columnsPerPage; i++)
                    {
                        // Titles at flat indexes page * columnsPerPage + i: "Invoices" and "" give
                        // "Invoices", while "Invoices" and "Receipts" join into "Invoices -
                        // Receipts".
                        if (_columnNames.Count > (button_index * _columnsPerPage) + i && !string.IsNullOrEmpty(_columnNames[(button_index * _columnsPerPage) + i]))
                        {
                            columnTitlesForButton.Add(_columnNames[(button_index * _columnsPerPage) + i]);
                        }
                    }

                    if (columnTitlesForButton.Count > 0)
                    {
                        // Titles joined with " - " replace the default "Page n" label.
                        button_title = string.Join(" - ", columnTitlesForButton.ToArray());
                    }
                    else
                    {
                        // Hide buttons assigned to page
                        bool None_Assigned = true;
                        // Without titles, the page's model range is checked; the third page with
                        // 14 buttons per page covers models 28 to 41, and the link is blanked when
                        // none has a type other than None.
                        for (int i = button_index * _buttonsPerPage; i < (button_index + 1) * _buttonsPerPage; ++i)
                        {
                            // Sometimes after a kiosk mode reload settings, this code gets run before the buttons are loaded ( _jobButtonSection.Buttons isn't initialised). So return to empty button for that page
                            if (i >= _jobButtonSection.Buttons.Count)
                            {
                                // A range that runs past the end of Buttons counts as unassigned,
                                // so the link is blanked.
                                None_Assigned = true;
                                break;
                            }
                            if (_jobButtonSection.Buttons[i].ButtonType != JobButtonTypes.None)
                            {
                                None_Assigned = false;
                                break;
                            }
                        }
                        if (None_Assigned)
                        {
                            button_title = "";
                        }
                    }

                    // ClearButton resets the control before it is reused as a page link.
                    _jobButtons[button_index].ClearButton();
                    if (button_title != "")
                    {
                        // The link takes the colour of the page it leads to, _pageColours[n + 1],
                        // or the default button colour when that entry is missing or empty.
                        _jobButtons[button_index].BackColor = (_pageColours.Count > (button_index + 1)) ? ColourFromRGBSetting(_pageColours[button_index + 1], BUTTON_DEFAULT_COLOUR) : BUTTON_DEFAULT_COLOUR;
                        _jobButtons[button_index].Text = button_title;
                        _jobButtons[button_index].Enabled = true;
                    }
                    else
                    {
                        // Links to empty pages are disabled, blank and coloured like the form.
                        _jobButtons[button_index].BackColor = this.BackColor;
                        _jobButtons[button_index].Text = "";
                        _jobButtons[button_index].Enabled = false;
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Draws the job buttons after another page is accessed.
        /// </summary>
        private void ResizeForm()
        {
            // Lays out every panel, title, image box and footer control from the current client
            // size; Resize and Shown call it directly, and DrawPage calls it after each draw.
            try
            {
                // Nothing is laid out until ShowJobButtons has built the control lists.
                if (_readyToDraw)
                {
                    int form_height = this.ClientSize.Height;
                    int form_width = this.ClientSize.Width;
                    // Read before Buttons_Table is resized further down, so it reflects the
                    // current table layout.
                    int button_width = this._jobButtons[0].Width;

                    // The table, and later the panels, span the client width minus the side
                    // padding on each side.
                    this.Buttons_Table.Left = this._buttonsTableSidePadding;
                    this.Buttons_Table.Width = form_width - (2 * _buttonsTableSidePadding);

                    // On the menu page only the first title is used, stretched to full width.
                    if (_jobButtonSection.JobButtonPage == MENU_PAGE)
                    {
                        if (_columnTitles.Count > 0)
                        {
                            this._columnTitles[0].Top = 0;
                            this._columnTitles[0].Left = 0;
                            this._columnTitles[0].Width = this.ClientSize.Width;
                            this._columnTitleBorders[0].Top = _columnTitles[0].Top;
                            this._columnTitleBorders[0].Left = _columnTitles[0].Left;
                            this._columnTitleBorders[0].Width = _columnTitles[0].Width;
                            this._columnTitleBorders[0].Height = _columnTitles[0].Height;
                        }
                    }
                    else if (_singleTitleIndex != -1)
                    {
                        // A single title spans the whole client width, with its border matched to
                        // the box.
                        this._columnTitles[_singleTitleIndex].Top = 0;
                        this._columnTitles[_singleTitleIndex].Left = 0;
                        this._columnTitles[_singleTitleIndex].Width = this.ClientSize.Width;
                        this._columnTitleBorders[_singleTitleIndex].Top = _columnTitles[_singleTitleIndex].Top;
                        this._columnTitleBorders[_singleTitleIndex].Left = _columnTitles[_singleTitleIndex].Left;
                        this._columnTitleBorders[_singleTitleIndex].Width = _columnTitles[_singleTitleIndex].Width;
                        this._columnTitleBorders[_singleTitleIndex].Height = _columnTitles[_singleTitleIndex].Height;
                    }
                    else
                    {
                        // Titles sit above their columns: left = margin.Left + i * (margin.Left +
                        // width + margin.Right), so margins of 3 and a width of 370 put column 1
                        // at 379.
                        for (int i = 0; i < _columnsPerPage; i++)
                        {
                            this._columnTitles[i].Top = 0;
                            this._columnTitles[i].Left = this._jobButtons[0].Margin.Left + (i * (this._jobButtons[0].Margin.Left + button_width + this._jobButtons[0].Margin.Right));
                            this._columnTitles[i].Width = button_width;
                            this._columnTitleBorders[i].Top = _columnTitles[i].Top;
                            this._columnTitleBorders[i].Left = _columnTitles[i].Left;
                            this._columnTitleBorders[i].Width = _columnTitles[i].Width;
                            this._columnTitleBorders[i].Height = _columnTitles[i].Height;
                        }
                    }

                    // The logo panel sits at the top and shares the table's left edge and width.
                    Logo_Panel.Top = _logoPanelTopPadding;
                    Logo_Panel.Left = Buttons_Table.Left;
                    Logo_Panel.Width = Buttons_Table.Width;

                    // The title panel sits below the logo panel; an 80-pixel visible logo gives 86
                    // + 12 = 98, and a hidden one gives 12.
                    Title_Panel.Top = LogoPanelHeight + _titlePanelTopPadding;
                    Title_Panel.Left = Buttons_Table.Left;
                    Title_Panel.Height = _columnTitles[0].Height;
                    Title_Panel.Width = Buttons_Table.Width;

                    // The header picture is re-centred: a client width of 800 and an image 300
                    // wide give a left of 250.
                    if(_commonHeaderLogoDisplayed)
                    {
                        CommonHeaderLogo_PictureBox.Left = (ClientSize.Width / 2) - (CommonHeaderLogo_PictureBox.Width / 2);
                    }

                    // In assign mode each column's image selector and label sit at fixed offsets
                    // under the header controls; otherwise the column image boxes are spaced by
                    // button width.
                    for (int i = 0; i < _columnsPerPage; i++)
                    {
                        if (_assignMode)
                        {
                            _columnComboLabels[i].Top = 40;
                            _columnComboLabels[i].Left = _sidePadding + i * button_width + i * _verticalPadding;
                            _columnComboBoxes[i].Top = 36;
                            _columnComboBoxes[i].Left = _sidePadding + i * button_width + i * _verticalPadding + (CommonHeaderLogo_Label.Width + 8); //line up combo box and common header label by drawing the box to the right of the header label
                        }
                        else
                        {
                            // Column image boxes line up with their columns: left = 8 + i *
                            // (button width + 12).
                            _columnLogos[i].Left = _sidePadding + i * button_width + i * _verticalPadding;
                            _columnLogos[i].Width = button_width;
                        }
                    }

                    // Default, applies to menu page and single title button
                    Buttons_Table.Top = LogoPanelHeight + TitlePanelHeight + _buttonsTableTopPadding;
                    // The table fills down to the bottom padding: a client height of 590 with the
                    // table top at 150 gives 590 - 150 - 60 = 380.
                    Buttons_Table.Height = form_height - Buttons_Table.Top - _bottomPadding;

                    // Suggestions from every button are combined so all buttons end up with one
                    // margin and one font size.
                    int suggested_min_width = 0;
                    int suggested_min_height = 0;
                    float suggested_max_fontsize = 9999;
                    Padding suggested_margin = _jobButtons[0].SuggestedMargin;

                    foreach(var button in _jobButtons)
                    {
                        if(button.IsMinimumWidth)
                        {
                            // When any button reports it is at its minimum width, the suggestion
                            // becomes the form's current Width; height works the same way below.
                            suggested_min_width = Width;
                        }

                        if (button.IsMinimumHeight)
                        {
                            suggested_min_height = Height;
                        }

                        // N.B. - Must set button margin before font size
                        // Set font size for all buttons to that of the largest button that still fits
                        if (button.SuggestedFontSize < suggested_max_fontsize)
                        {
                            // Keeps the smallest suggested size across all buttons, so every label
                            // uses a size the tightest button can fit.
                            suggested_max_fontsize = button.SuggestedFontSize;
                        }
                    }


                    // Margin is applied before font size, as the earlier note requires.
                    foreach (var button in _jobButtons)
                    {
                        button.Margin = suggested_margin;
                        button.ForceFontSize = suggested_max_fontsize;
                    }

                    // When no button reports a minimum both values stay 0, which leaves the form
                    // with no minimum size.
                    this.MinimumSize = new Size(suggested_min_width, suggested_min_height);

                    // Buttons at the bottom of the form
                    Assign_Button.Left = Buttons_Table.Left;
                    // Footer row: form height - 60 + 12, so a client height of 590 puts the footer
                    // buttons at 542.
                    Assign_Button.Top = form_height - _bottomPadding + _horizontalPadding;
                    // The background label follows the Assign button and the picker follows the
                    // label, each vertically offset to line up with the button.
                    BackgroundColourPicker_Label.Left = Assign_Button.Right + _verticalPadding;
                    BackgroundColourPicker_Label.Top = Assign_Button.Top + _labelTopPadding;
                    Background_ColourPicker.Left = BackgroundColourPicker_Label.Right + _labelToControlPadding;
                    Background_ColourPicker.Top = Assign_Button.Top + _comboTopPadding;

                    // Clear Page only gets its vertical position here; its horizontal position is
                    // left as it is.
                    ClearPage_Button.Top = form_height - _bottomPadding + _horizontalPadding;

                    PrevPage_Button.Top = form_height - _bottomPadding + _horizontalPadding;
                    NextPage_Button.Top = form_height - _bottomPadding + _horizontalPadding;
                    PageNumber_Box.Top = form_height - _bottomPadding + _horizontalPadding;
                    MainMenu_Button.Top = form_height - _bottomPadding + _horizontalPadding;
                    // Main Menu is right-aligned with the same side padding the table uses on the
                    // left.
                    MainMenu_Button.Left = form_width - Buttons_Table.Left - MainMenu_Button.Width;
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Ensures certain arrays are large enough to accommodate new elements
        /// </summary>
        private void ResizeArrays()
        {
            // Pads the working lists so the current page can be indexed; page 3 with 2 columns
            // needs 6 names and column images and 4 colours, and page 0 needs one colour.
            try
            {
                int required_size = _jobButtonSection.JobButtonPage * _columnsPerPage;
                int required_page_size = _jobButtonSection.JobButtonPage + 1;
                // New slots are empty strings, which every reader treats as no title, no image or
                // no colour.
                while (required_size > _columnNames.Count)
                {
                    _columnNames.Add("");
                }
                while (required_size > _jobButtonColumnLogos.Count)
                {
                    _jobButtonColumnLogos.Add("");
                }
                while (required_page_size > _pageColours.Count)
                {
                    _pageColours.Add("");
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Gets the next job button index.
        /// N.B. Job button index is absolute, not relative to page.
        /// Use (index % buttons per page) to get the index on the current page.
        /// </summary>
        /// <returns></returns>
        private int GetNextJobButtonIndex()
        {
            // Result is absolute, and 0 on any error.
            int job_button_index = 0;

            try
            {
                // The stored index is reduced modulo buttons per page and moved onto the current
                // page: page 2, 14 per page and a stored 5 give 14 + 5 = 19.
                job_button_index = ((_jobButtonSection.JobButtonPage - 1) * _buttonsPerPage) + (_jobButtonSection.JobButtonIndex % _buttonsPerPage);
                MireTo.DebugMessage("Selected button index is " + job_button_index, MessageSeverity.InfoDetail);

                // Locate the next button below us with a job assigned
                if (((job_button_index + 1) % _buttonsPerPage != 0) && (_jobButtonSection.Buttons[job_button_index + 1].ButtonType != JobButtonTypes.None))
                {
                    // Moves down one only when the next slot is still on this page and its model
                    // has a type; from 19 it checks 20 % 14 != 0 and Buttons[20], while 27 stays
                    // because 28 starts the next page.
                    ++job_button_index;
                }

                MireTo.DebugMessage("New selected button index is " + job_button_index, MessageSeverity.InfoDetail);
            }
            catch (Exception err)
            {
                // Any exception, such as Buttons holding no model after the current one, falls
                // back to index 0.
                job_button_index = 0;
                MireTo.DebugError(err);
            }
            return job_button_index;
        }

        /// <summary>
        /// Selects the current button and focusses on the form
        /// </summary>
        private void FocusSelectedButton()
        {
            // Focuses the control matching the stored index on the current page.
            try
            {
                // The modulo works for absolute and page-relative values alike: 19 % 14 and 5 % 14
                // both give 5, the sixth control counting down the first column.
                int index = _jobButtonSection.JobButtonIndex % _buttonsPerPage;
                MireTo.DebugMessage("Focussing on button " + index, MessageSeverity.InfoDetail);
                this._jobButtons[index].Select();
                this._jobButtons[index].Focus();
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Load the job button settings
        /// </summary>
        private void LoadSettings()
        {
            // Copies counts and lists out of the settings section into the working fields; called
            // at start-up and again on Cancel to discard unsaved edits.
            MireTo.DebugMessage("Job buttons: Loading settings and button assignments", MessageSeverity.InfoDetail);

            try
            {
                // Header and column images live in separate folders under the common data folder.
                _commonHeaderLogoDirectory = PathUtil.Combine(_context.CommonDataFolder, COMMON_HEADER_LOGO_DIRECTORY);
                _columnLogoDirectory = PathUtil.Combine(_context.CommonDataFolder, COLUMN_LOGO_DIRECTORY);

                // CreateDirectory returns without error when the folder already exists.
                Directory.CreateDirectory(_commonHeaderLogoDirectory);
                Directory.CreateDirectory(_columnLogoDirectory);

                // Accepted only from 1 to 98; anything else, including 0, keeps the current value
                // and is logged.
                int buttons_per_page = _jobButtonSection.ButtonsPerPage;
                if (buttons_per_page > 0 && buttons_per_page < 99)
                {
                    _buttonsPerPage = buttons_per_page;
                    _maxJobButtonPages = buttons_per_page; //the enough-button-pages setting is the same as the no-of-buttons-per-page setting; to be safe
                }
                else
                {
                    MireTo.DebugMessage("Job buttons: Overriding setting for ButtonsPerPage: " + buttons_per_page, MessageSeverity.WarnNormal);
                }

                int columns_per_page = _jobButtonSection.ColumnsPerPage;
                // Accepted only from 1 to 9; otherwise the current value stays.
                if (columns_per_page > 0 && columns_per_page < 10)
                {
                    _columnsPerPage = columns_per_page;
                }
                else
                {
                    MireTo.DebugMessage("Job buttons: Overriding setting for ColumnsPerPage: " + columns_per_page, MessageSeverity.WarnNormal);
                }

                // Integer division: 14 buttons over 3 columns gives 4 rows, holding 12 controls.
                _buttonsPerColumn = _buttonsPerPage / _columnsPerPage;

                // Divisibility is tested by multiplying back: 14 / 3 * 3 = 12, which differs from
                // 14, so only a warning is written.
                if ((_buttonsPerPage / _columnsPerPage * _columnsPerPage) != _buttonsPerPage)
                {
                    MireTo.DebugMessage("Job buttons: ButtonsPerPage doesn't evenly divide by ColumnsPerPage", MessageSeverity.WarnNormal);
                }

                // Null lists become empty and null entries become empty strings, and ToList makes
                // copies so edits do not reach the section until SaveSettings.
                _columnNames = _jobButtonSection.ColumnNames.NonNull().ReplaceNullsWithEmpty().ToList();
                _commonHeaderLogoPath = _jobButtonSection.CommonHeaderLogoPath.NonNull();
                _jobButtonColumnLogos = _jobButtonSection.ColumnLogoPaths.NonNull().ReplaceNullsWithEmpty().ToList();
                _pageColours = _jobButtonSection.PageColours.NonNull().ReplaceNullsWithEmpty().ToList();
                // Null colour entries are dropped rather than blanked, since an empty string is
                // not a colour.
                _colourPickerColours = _jobButtonSection.ColourPickerColours.NonNull().Where(s => s != null).ToList();

                // With no usable colours, the built-in palette is used and copied into the section
                // so it is persisted.
                if (_colourPickerColours.Count == 0)
                {
                    _colourPickerColours = COLOUR_PICKER_COLOURS.ToList();

                    _jobButtonSection.ColourPickerColours = _colourPickerColours?.ToList();
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Save the new job button values
        /// </summary>
        private void SaveSettings()
        {
            MireTo.DebugMessage("Job buttons: Saving settings and button assignments", MessageSeverity.InfoDetail);

            // The step counter records how far saving got; the error log reports the last step
            // reached.
            int section = 0;

            try
            {
                // Counts are written back as well, so values replaced during loading are
                // persisted.
                _jobButtonSection.ButtonsPerPage = _buttonsPerPage;
                section = 1;

                _jobButtonSection.ColumnsPerPage = _columnsPerPage;
                section = 2;

                // Only the current page's titles come from the on-screen boxes: page 2 with 2
                // columns writes entries 2 and 3, and the other pages keep their loaded values.
                for (int i = 0; i < _columnsPerPage; i++)
                {
                    int offset = (_jobButtonSection.JobButtonPage - 1) * _columnsPerPage;
                    _columnNames[i + offset] = _columnTitles[i].Text;                    
                }
                section = 3;
                // Lists are stored as new copies so later edits to the working lists do not change
                // the section.
                _jobButtonSection.ColumnNames = _columnNames?.ToList();

                section = 4;
                _jobButtonSection.PageColours = _pageColours?.ToList();

                section = 5;
                _jobButtonSection.CommonHeaderLogoPath = _commonHeaderLogoPath;

                section = 6;
                // Stores the current page's column image choices and deletes image files no page
                // uses any more.
                SaveColumnLogos();

                section = 7;
                JobButtonsUtil.ApplySelectedItemUidToJobButtons(_context.Settings.UserSettings);

                section = 8;
                // Persists everything written above.
                SettingsUtil.SerialiseAndSaveAppSettings(_context);
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                MireTo.DebugMessage(string.Format("SaveSettings error location: {0}", section), MessageSeverity.InfoNormal);
            }
        }

        /// <summary>
        /// Saves column logos
        /// </summary>
        private void SaveColumnLogos()
        {
            // The step counter is reported in the error log if saving fails.
            int location = 0;
            try
            {
                // Flat index of the first column of the current page.
                int buttons_offset = (_jobButtonSection.JobButtonPage - 1) * _columnsPerPage;
                
                // The list is grown so every column of the current page has a slot.
                while (_jobButtonColumnLogos.Count < buttons_offset + _columnsPerPage)
                {
                    _jobButtonColumnLogos.Add(null);
                }
                location = 1;

                for (int i = 0; i < _columnsPerPage; ++i)
                {
                    if (_columnComboBoxes[i] != null)
                    {
                        // (None) is stored as an empty string; any other choice is the bare file
                        // name inside the column image folder.
                        _jobButtonColumnLogos[buttons_offset + i] = (_columnComboBoxes[i].Text == NONE_ITEM) ? "" :
                            _columnComboBoxes[i].Text;
                    }
                }
                location = 2;

                // Runs after the current page's choices are recorded, so an image just deselected
                // here is removed while images used on any page are kept.
                DeleteUnusedImageFiles();

                location = 3;
                // The updated list is copied into the section.
                _jobButtonSection.ColumnLogoPaths = _jobButtonColumnLogos?.ToList();

                location = 4;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                MireTo.DebugMessage("SaveColumnLogos error location: " + location, MessageSeverity.InfoNormal);
            }
        }

        /// <summary>
        /// Checks whether the existing button is valid based on context.
        /// If not, warns the user
        /// </summary>
        /// <param name="button"></param>
        /// <returns></returns>
        private bool ButtonIsValid(PriraTor.Models.JobButton button)
        {
            // Stays false unless a case confirms the button's target exists; most failing cases
            // also show the user a warning naming the button.
            bool button_is_valid = false;

            // The position in Buttons gives the 1-based number used in messages; a null model or
            // one not in the list gives -1 and the button counts as invalid.
            int index = button == null ? -1 : _jobButtonSection.Buttons.IndexOf(button);
            if (index > -1)
            {
                string button_name = button.Name.NonNull();

                //check the button uses a valid job/report/barcode/upload
                switch (button.ButtonType)
                {
                    case JobButtonTypes.Scanner:
                        if (_context.Settings.UserSettings.Jobs.ContainsName(button_name))
                        {
                            switch (button.JobAction)
                            {
                                case DocumentSources.Scanner:
                                    // Names of the scan profiles of the button's job.
                                    var scan_profile_names = _context.Settings.UserSettings.Jobs[button_name].ScanProfiles.NonNull().Select(profile => profile.Name).ToList();
                                    string scan_profile_name = button.ScanProfileName.NonNull();
                                    // A scanner button with no profile name is given the job's
                                    // first profile, and settings are saved at once.
                                    if (string.IsNullOrEmpty(scan_profile_name) && scan_profile_names.Count > 0)
                                    {
                                        scan_profile_name = scan_profile_names[0];
                                        button.ScanProfileName = scan_profile_name;
                                        SettingsUtil.SerialiseAndSaveAppSettings(_context);

                                        MireTo.DebugMessage(string.Format("Scan profile settings update: Button {0}: '{1}' was assigned scan profile '{2}'.", index + 1, button_name, scan_profile_name), MessageSeverity.InfoNormal);
                                    }

                                    // Profile names match case-insensitively under the current
                                    // culture.
                                    if (scan_profile_names.Contains(scan_profile_name, StringComparer.CurrentCultureIgnoreCase))
                                    {
                                        button_is_valid = true;
                                    }
                                    else
                                    {
                                        MireTo.LogWarningAndShowUser(
                                            string.Format("Button {0}: '{1}' refers to an unknown scan profile '{2}'.\r\nPlease choose another scan profile in the button editor.", index + 1, button_name, scan_profile_name),
                                            "This button has a problem",
                                            MessageSeverity.ErrorSevere
                                        );
                                    }

                                    break;
                                // File and workflow sources need only the job to exist; any other
                                // source, including None, reaches default and is invalid without a
                                // message.
                                case DocumentSources.File:
                                case DocumentSources.Workflow:
                                    button_is_valid = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(
                                string.Format("Button {0} refers to an unknown job '{1}'.\r\nPlease choose another job in the button editor.", index + 1, button_name),
                                "This button has a problem",
                                MessageSeverity.ErrorSevere
                            );
                        }
                        break;

                    // Commit and CSV export buttons need only an existing job of that name.
                    case JobButtonTypes.Commit:
                    case JobButtonTypes.CSVExport:
                        if (_context.Settings.UserSettings.Jobs.ContainsName(button_name))
                        {
                            button_is_valid = true;
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(
                                string.Format("Button {0} refers to an unknown job '{1}'.\r\nPlease choose another job in the button editor.", index + 1, button_name),
                                "This button has a problem",
                                MessageSeverity.ErrorSevere
                            );
                        }
                        break;

                    case JobButtonTypes.Report:
                        // Report buttons are checked against the report names in user settings.
                        if (_context.Settings.UserSettings.Reports.ContainsName(button_name))
                        {
                            button_is_valid = true;
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(
                                string.Format("Button {0} refers to an unknown report '{1}'.\r\nPlease choose another report in the button editor.", index + 1, button_name),
                                "This button has a problem",
                                MessageSeverity.ErrorSevere
                            );
                        }
                        break;

                    case JobButtonTypes.PrintBarcodes:
                        // Barcode buttons are checked against the barcode names in user settings.
                        if (_context.Settings.UserSettings.Barcodes.ContainsName(button_name))
                        {
                            button_is_valid = true;
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(
                                string.Format("Button {0} refers to an unknown barcode '{1}'.\r\nPlease choose another barcode in the button editor.", index + 1, button_name),
                                "This button has a problem",
                                MessageSeverity.ErrorSevere
                            );
                        }
                        break;

                    case JobButtonTypes.Upload:
                        // Upload buttons are checked against the upload names in user settings.
                        if (_context.Settings.UserSettings.Uploads.ContainsName(button_name))
                        {
                            button_is_valid = true;
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(
                                string.Format("Button {0} refers to an unknown upload '{1}'.\r\nPlease choose another upload in the button editor.", index + 1, button_name),
                                "This button has a problem",
                                MessageSeverity.ErrorSevere
                            );
                        }
                        break;

                    case JobButtonTypes.Lookup:
                        // Lookups are loaded before the name check.
                        _context.Lookups.Load(false);
                        if (_context.Lookups.Contains(button_name))
                        {
                            button_is_valid = true;
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(
                                string.Format("Button {0} refers to an unknown lookup '{1}'.\r\nPlease choose another lookup in the button editor.", index + 1, button_name),
                                "This button has a problem",
                                MessageSeverity.ErrorSevere
                            );
                        }
                        break;

                    case JobButtonTypes.ManageIndexes:
                    case JobButtonTypes.ManagePages:
                    case JobButtonTypes.ManageDocuments:
                        // These button types need no named target.
                        button_is_valid = true;
                        break;

                    default:
                        // Any other type, including None, is invalid without a warning.
                        break;
                }
            }
            else
            {
                // Null button or not in job button section? Extremely unlikely
                MireTo.DebugMessage(string.Format("Button {0} is not valid because it is an unknown type of button", index + 1), MessageSeverity.WarnNormal);
            }

            // Callers open the button editor when this is false in normal mode.
            return button_is_valid;
        }

        /// <summary>
        /// Deletes all files in the column logo directory which are not being used
        /// </summary>
        private void DeleteUnusedImageFiles()
        {
            // Every file in the column image folder whose name is not in _jobButtonColumnLogos,
            // across all pages, is deleted; a file that fails to delete is logged and the rest are
            // still processed. The header image folder is not touched.
            try
            {
                string file_to_delete = "";
                var directory_info = new DirectoryInfo(_columnLogoDirectory);
                // "*.*" lists every file, not just image types.
                foreach (var file in directory_info.GetFiles("*.*"))
                {
                    bool file_is_active = false;
                    file_to_delete = file.Name;

                    foreach (string column_logo in _jobButtonColumnLogos)
                    {
                        // Names are compared exactly, so the case must match the stored file name.
                        if (column_logo != null && column_logo == file.Name)
                        {
                            file_is_active = true;
                            break;
                        }
                    }
                    
                    // Deletes only files whose name appears in no page's column image entry.
                    if (!file_is_active && file.Name != "" && File.Exists(Path.Combine(_columnLogoDirectory, file_to_delete)))
                    {
                        try
                        {
                            File.Delete(Path.Combine(_columnLogoDirectory, file_to_delete));
                            MireTo.DebugMessage($"Deleted unused job button column image file {file_to_delete}", MessageSeverity.InfoNormal);

                        }
                        catch (Exception err)
                        {
                            MireTo.DebugMessage($"Unable to delete file {file_to_delete} Error: {err.Message}", MessageSeverity.ErrorSevere);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }

        }

        /// <summary>
        /// Converts an RGB setting into a colour object if it exists, or the default colour if it doesn't
        /// </summary>
        /// <param name="colour_setting"></param>
        /// <param name="default_colour"></param>
        /// <returns></returns>
        private Color ColourFromRGBSetting(string colour_setting, Color default_colour)
        {
            // Null or empty settings give the default colour; any other text goes to
            // ColorTranslator.FromHtml, and an unparseable value raises an exception caught by the
            // calling method's try block.
            return ((colour_setting != null) && (colour_setting != "")) ? ColorTranslator.FromHtml(colour_setting) : default_colour;
        }

        /// <summary>
        /// Calculates the width of a job button based on column and form size
        /// </summary>
        /// <returns></returns>
        private int CalcButtonWidth()
        {
            // A client width of 802, side padding of 8, a 12-pixel gap and 2 columns give (802 -
            // 16 - 12) / 2 = 387; ShowColumnLogos uses this for the column image width.
            return (ClientSize.Width - (2 * _sidePadding) - (_verticalPadding * (_columnsPerPage - 1))) / _columnsPerPage;
        }

        /// <summary>
        /// Sets editability and editability-related text box properties
        /// </summary>
        /// <param name="textbox"></param>
        /// <param name="editable"></param>
        private void SetEditableAppearance(TextBox textbox, bool editable)
        {
            // Properties which must be manually switched between editable and non-editable
            if(editable)
            {
                // Editable titles are single-line.
                textbox.Multiline = false;
                textbox.WordWrap = false;
            }
            else
            {
                // Display titles are multiline with an explicit height and the default text
                // colour.
                textbox.Multiline = true;
                textbox.WordWrap = false;
                textbox.ForeColor = this.TEXT_DEFAULT_COLOUR;

                // This is needed for single-line text boxes, but will not break multi-line text boxes if they appear
                textbox.Height = (int)(textbox.Font.Height * 1.2);
            }
        }

        /// <summary>
        /// Returns true if the filename ends with one of the filetypes passed
        /// </summary>
        /// <param name="valid_filetypes"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        private bool FileIsValidType(string[] valid_filetypes, string filename)
        {
            // Compares the file's extension against each allowed type after upper-casing both, so
            // "photo.Png" matches ".PNG"; a null name or any other exception returns false.
            bool Valid_File = false;

            try
            {
                string file_extension = Path.GetExtension(filename).ToUpperInvariant();

                for (int i = 0; i < valid_filetypes.Length; ++i)
                {
                    if (file_extension == valid_filetypes[i].ToUpperInvariant())
                    {
                        Valid_File = true;
                        break;
                    }
                }
            }
            catch
            {
                return false;
            }

            return Valid_File;
        }

        /// <summary>
        /// Takes in an image and size constraints and returns an image scaled to fit within those constraints, if necessary
        /// </summary>
        /// <param name="image"></param>
        /// <param name="max_size"></param>
        /// <returns></returns>
        private Image ShrinkImage(Image image, Size max_size)
        {
            // Shrinks in two passes, height first then width, keeping the aspect ratio; an image
            // that already fits is returned as is, otherwise a new thumbnail is returned, which
            // callers tell apart by reference when disposing.
            try
            {
                if (image != null)
                {
                    // Aspect ratio as height over width: 400 by 200 gives 0.5.
                    float sourceAspect = (float)image.Height / (float)image.Width;

                    int height, width;

                    if (image.Height > max_size.Height)
                    {
                        height = max_size.Height;
                        width = (int)(height / sourceAspect);
                        // Height pass: 400 by 200 into 300 by 80 becomes 160 by 80, which also
                        // fits the width.
                        image = image.GetThumbnailImage(width, height, null, IntPtr.Zero);
                    }

                    if (image.Width > max_size.Width)
                    {
                        width = max_size.Width;
                        height = (int)(width * sourceAspect);
                        // Width pass: 1000 by 100 into 300 by 80 skips the height pass and becomes
                        // 300 by 30.
                        image = image.GetThumbnailImage(width, height, null, IntPtr.Zero);
                    }

                }
            }
            catch (Exception err)
            {
                // On error the image reached so far is returned.
                MireTo.DebugError(err);
            }

            return image;
        }
        #endregion Private Methods

        #region Events

        private void JobButton_Click(object sender, EventArgs e)
        {
            // Sender is one of the on-screen controls created in InitControls.
            JobButton clickedButton = (JobButton)sender;

            //Get index of button
            int button_index = _jobButtonSection.Buttons.IndexOf(clickedButton.Model);
            // Logs the model's details, or only its position in Buttons when the control is
            // unassigned.
            if (clickedButton.ButtonIsAssigned)
            {
                MireTo.DebugMessage(string.Format("Button index {0} type {1} name '{2}' action '{3}' profile '{4}'", button_index, clickedButton.ButtonType, clickedButton.ButtonName, clickedButton.ButtonJobAction, clickedButton.ButtonScanProfile), MessageSeverity.InfoDetail);
            }
            else
            {
                MireTo.DebugMessage(string.Format("Button index {0} is unassigned", button_index), MessageSeverity.InfoDetail);
            }

            // If the 'home' (menu) page is shown, go to the page the user selected and show that one
            if (_jobButtonSection.JobButtonPage == MENU_PAGE)
            {
                // Get the page to show
                int index = 0;
                // On the menu page the control's position is the target page minus one, so the
                // third control opens page 3.
                while (sender != _jobButtons[index] && index < _jobButtons.Count)
                {
                    ++index;
                }

                MireTo.DebugMessage(string.Format("Assign button: selected '{0}'", index), MessageSeverity.InfoDetail);

                _jobButtonSection.JobButtonPage = index + 1;
                MireTo.DebugMessage(string.Format("Menu button: selected '{0}'", _jobButtonSection.JobButtonPage), MessageSeverity.InfoDetail);

                // Redraws on the chosen page and stops; nothing is run from the menu page.
                DrawPage();

                return;
            }

            // Otherwise show the button editor dialog if in assign mode
            bool assignable = clickedButton.ButtonMode == JobButtonDisplayMode_Enum.Assign;

            // Or the button is invalid (in normal mode)
            bool buttonVerified = assignable ? false : ButtonIsValid(clickedButton.Model);
            // The editor opens for any click in assign mode, or in normal mode when ButtonIsValid
            // fails after showing its warning; validation is skipped in assign mode.
            if (assignable || !buttonVerified)
            {
                //backup the original button for allowing cancel to restore it
                var backup_button = clickedButton.Model.DeepClone();

                // On Cancel, the deep copy taken just before is put back into both Buttons and the
                // control by ReplaceJobButtonModel.
                using (JobButtonEditor_Form editor_form = new JobButtonEditor_Form(_context, clickedButton, _colourPickerColours))
                {
                    bool result = editor_form.ShowDialog(this) == DialogResult.OK;
                    if (result)
                    {
                        // Saving straight away happens only when fixing an invalid button in
                        // normal mode; assign-mode edits wait for Save.
                        if (!assignable && !buttonVerified)
                        {
                            // If assigning a new button to an invalid button, then save
                            // This means invalid buttons from older versions or clean installs are always correctable.
                            SaveSettings();
                        }
                    }
                    else
                    {
                        //no changes to the button
                        ReplaceJobButtonModel(_jobButtonSection.Buttons, clickedButton, backup_button);
                    }
                }

                // The control is redrawn from whichever model it now holds.
                clickedButton.UpdateButton();

                return;
            }

            // In normal mode an assigned button records its absolute index, stores the
            // page-relative index in the section and saves settings before acting.
            if (clickedButton.ButtonIsAssigned)
            {
                // If not assigning buttons, we are either running jobs or accessing menus, so set index of job button
                _selectedIndex = _jobButtonSection.Buttons.IndexOf(clickedButton.Model);

                // Page-relative position: absolute 19 with 14 per page gives 5.
                var modelIndex = _selectedIndex % _buttonsPerPage;

                _jobButtonSection.JobButtonIndex = modelIndex;

                // Persisted before the button acts, so the stored index is already saved when the
                // dialog closes or the commit runs.
                SettingsUtil.SerialiseAndSaveAppSettings(_context);

                MireTo.DebugMessage(string.Format("Job buttons: selected '{0}'", _selectedIndex), MessageSeverity.InfoDetail);

                switch (clickedButton.ButtonType)
                {
                    //Commit records button runs commit records in-line, to keep window open so no save is required
                    case JobButtonTypes.Commit:
                        // Commit runs in place with the dialog left open; every other type closes
                        // the dialog with OK and the caller reads SelectedIndex.
                        RunCommitButton(clickedButton);
                        break;
                    default:
                        this.DialogResult = DialogResult.OK;
                        Close();
                        break;
                }
            }
        }

        /// <summary>
        /// Swaps a model in both places at once: the list slot holding the control's current model
        /// gets the new model, and the control is rebound to it, so the current model must be in
        /// the list.
        /// </summary>
        private static void ReplaceJobButtonModel(List<PriraTor.Models.JobButton> buttons, JobButton button_wrapper, PriraTor.Models.JobButton new_model)
        {
            var position = buttons.IndexOf(button_wrapper.Model);
            buttons[position] = new_model;
            button_wrapper.Model = new_model;
        }

        /// <summary>
        /// Each resize re-runs the full layout.
        /// </summary>
        private void JobButtons_Form_Resize(object sender, EventArgs e)
        {
            ResizeForm();
        }

        /// <summary>
        /// Steps back with wrap-around: from the menu page to the last page, from page 1 to the
        /// menu page when it is enabled or to the last page otherwise, else one page down.
        /// </summary>
        private void PrevPage_Button_Click(object sender, EventArgs e)
        {
            // Scroll backwards, NB. that it wraps around
            switch (_jobButtonSection.JobButtonPage)
            {
                // Previous on the Menu Page should bring you to the last actual button page
                case MENU_PAGE:
                    // With 14 pages, Previous on the menu page opens page 14.
                    _jobButtonSection.JobButtonPage = _maxJobButtonPages;
                    break;
                // Previous on Page 1 should bring you to the Menu Page (if applicable)
                // Otherwise bring you to the last actual button page (i.e. skip the menu page)
                case 1:
                    _jobButtonSection.JobButtonPage = (_jobButtonSection.UseJobButtonMenuPage) ? 
                        MENU_PAGE : _maxJobButtonPages;
                    break;
                default:
                    _jobButtonSection.JobButtonPage -= 1;
                    break;
            }
            // DrawPage draws whichever page was chosen, including the menu page.
            DrawPage();
        }

        /// <summary>
        /// Steps forward: from the last page to the menu page when it is enabled or to page 1, else
        /// one page up.
        /// </summary>
        private void NextPage_Button_Click(object sender, EventArgs e)
        {
            if (_jobButtonSection.JobButtonPage == _maxJobButtonPages)
            {
                _jobButtonSection.JobButtonPage = (_jobButtonSection.UseJobButtonMenuPage) ? MENU_PAGE : 1;
            }
            else
            {
                _jobButtonSection.JobButtonPage += 1;
            }
            DrawPage();
        }

        /// <summary>
        /// The caption set by the draw methods decides the action.
        /// </summary>
        private void MainMenu_Button_Click(object sender, EventArgs e)
        {
            switch (MainMenu_Button.Text)
            {
                case BUTTON_MENU:
                    // Main Menu switches to page 0 and redraws.
                    _jobButtonSection.JobButtonPage = MENU_PAGE;
                    this.DrawPage();
                    break;

                case BUTTON_CLOSE:
                    MireTo.DebugMessage("Job buttons: Canceling", MessageSeverity.InfoDetail);
                    // Flagged so FormClosing keeps the Cancel result instead of turning it into
                    // Abort.
                    _closeButtonClicked = true;
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;

                case BUTTON_CANCEL:
                    // After confirmation, Buttons is refilled from the copies taken on entering
                    // assign mode, the working lists are reloaded from the unchanged section, and
                    // DrawPage rebinds the controls to the restored models.
                    if (MessageBox.Show("Do you want to cancel all changes made on this page?", "Cancel changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        _assignMode = false;
                        if (_assignModeButtonsBackup != null)
                        {
                            _jobButtonSection.Buttons.Clear();
                            _jobButtonSection.Buttons.AddRange(_assignModeButtonsBackup);
                        }
                        LoadSettings();
                        _showingCommonHeaderLogo = ShowCommonHeaderLogo();
                        DrawPage();
                    }
                    break;
            }
        }

        /// <summary>
        /// Toggles assign mode
        /// </summary>
        private void Assign_Button_Click(object sender, EventArgs e)
        {
            // When kiosk mode is enabled (ie only 1 login required at a time)..
            bool output;
            // With kiosk mode on, KioskAdmin access is required first; both entering and leaving
            // assign mode also need Jobs access.
            if (_context.Settings.UserSettings.KioskMode != KioskModes.Off)
            {
                if (!_context.UserSession.ApplyForAccess(AccessTypes.KioskAdmin, _context, this, out output))
                {
                    return;
                }
            }

            if (_context.UserSession.ApplyForAccess(AccessTypes.Jobs, _context, this, out output))
            {
                // save the buttons when exiting assign mode
                if (_assignMode)
                {
                    // Saving happens before the flag flips, while the on-screen titles and image
                    // selectors still hold the edits SaveSettings reads.
                    SaveSettings();
                }
                _assignMode = !_assignMode;
                if (_assignMode)
                {
                    // Entering assign mode deep-copies every model so Cancel can restore them.
                    _assignModeButtonsBackup = _jobButtonSection.Buttons.Select(button => button.DeepClone()).ToList();
                }
                // Re-evaluated because DrawAssignModePage hides and disposes the header image, and
                // leaving assign mode must show it again.
                _showingCommonHeaderLogo = ShowCommonHeaderLogo();
                DrawPage();
            }
        }

        /// <summary>
        /// Blocks editing of the column titles outside assign mode
        /// </summary>
        private void TextBox_Block_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Outside assign mode key presses on titles are swallowed, so titles can only be
            // edited in assign mode.
            if (!_assignMode)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Blocks moving to another page
        /// </summary>
        private void PageNumber_Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press is swallowed, so the page changes only through the paging and menu
            // buttons.
            e.Handled = true;
        }

        /// <summary>
        /// Reacts only to picker ID 0: a colour is stored as its HTML string in the current page's
        /// slot and applied at once, while (None) clears the slot; nothing is persisted until
        /// SaveSettings.
        /// </summary>
        private void ColourPicked(object sender, ColourPickerEventArgs e)
        {
            if (e.ID == 0)
            {
                //The default colour is always first, so that means this is the '(None)'
                if (e.RGB != NONE_ITEM)
                {
                    // Use colour code for background if not (None)
                    _pageColours[_jobButtonSection.JobButtonPage] = e.RGB;

                    // The new colour is applied to the form and the title borders immediately.
                    this.BackColor = ColorTranslator.FromHtml(e.RGB);
                    foreach (var title_border in _columnTitleBorders)
                    {
                        title_border.Color = this.BackColor;
                    }
                }
                else
                {
                    // An empty entry makes later draws fall back to the default window colour.
                    _pageColours[_jobButtonSection.JobButtonPage] = "";
                    this.BackColor = WINDOW_DEFAULT_COLOUR;
                }
            }
        }

        private void JobButtons_Form_Shown(object sender, EventArgs e)
        {
            // Position and maximised state are applied once the form is on screen, then layout
            // runs for the resulting client size.
            this.Left = _windowRect.Left;
            this.Top = _windowRect.Top;

            if (_windowState == (int)FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }

            ResizeForm();
            // The main viewer is hidden while the job buttons are showing.
            _mainViewer.Hide();
        }

        private void JobButtons_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Control+alt+F4 in kiosk mode may allow exit, a password must be entered.
            if (DialogResult == DialogResult.Cancel && _context.Settings.UserSettings.KioskMode != KioskModes.Off)
            {
                //Deny quitting the form if an incorrect password was entered
                if (!_context.UserSession.ApplyForAccess(AccessTypes.AppExit, _context, this, out bool output))
                {
                    e.Cancel = true;
                    return;
                }
            }

            //Dialog results are cancel by default. Other results are returned with right-click>close or alt+F4
            //Right click>close and cancel are treated the same, could be done better.
            if (DialogResult == DialogResult.Cancel && e.CloseReason == CloseReason.UserClosing && !_closeButtonClicked)
            {
                // A close by the window box or a keyboard shortcut gives Abort, so the caller can
                // tell it apart from the Close button's Cancel.
                DialogResult = DialogResult.Abort;
            }

            // Saved on every close, before geometry is recorded.
            SettingsUtil.SerialiseAndSaveAppSettings(_context);

            // store the current window size and location so it can be used when the form is re-opened
            _windowRect = this.WindowState == FormWindowState.Normal ? this.DesktopBounds : this.RestoreBounds;

            // RestoreBounds keeps the normal size while maximised; only Maximized or Normal is
            // stored, so a minimised window reopens as Normal.
            if (this.WindowState == FormWindowState.Maximized)
            {
                _windowState = (int)FormWindowState.Maximized;
            }
            else
            {
                _windowState = (int)FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Receives keys from any child control because the designer sets KeyPreview; Ctrl+Alt with
        /// D, I, L, S or T turns on loggers and startup debug flags, and F5 alone refreshes file
        /// counts.
        /// </summary>
        private void JobButtons_Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.D:
                        MireTo.Instance.SetLoggerEnabled("Screen", true);
                        e.Handled = true;
                        break;
                    case Keys.I:
                        // Also sets the DebugIsis startup flag alongside the screen logger.
                        _context.Startup.DebugIsis = true;
                        MireTo.Instance.SetLoggerEnabled("Screen", true);
                        e.Handled = true;
                        break;
                    case Keys.L:
                        MireTo.Instance.SetLoggerEnabled("Screen", true);
                        // L is the only shortcut that turns on the file logger as well.
                        MireTo.Instance.SetLoggerEnabled("File", true);
                        e.Handled = true;
                        break;
                    case Keys.S:
                        _context.Startup.DebugScanner = true;
                        MireTo.Instance.SetLoggerEnabled("Screen", true);
                        e.Handled = true;
                        break;
                    case Keys.T:
                        _context.Startup.DebugTwain = true;
                        MireTo.Instance.SetLoggerEnabled("Screen", true);
                        e.Handled = true;
                        break;
                }
            }
            else if (e.KeyCode == Keys.F5 && e.Modifiers == Keys.None)
            {
                // Refreshes counts on demand, which also restarts the timer when needed.
                UpdateWaitingFileCounts();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Remembers the selected column image so a cancelled browse can restore it
        /// </summary>
        private void ColumnComboBox_Enter(object sender, EventArgs e)
        {
            // Records the selection on entry so a cancelled or invalid browse can put it back.
            var cmb = (ComboBox)sender;
            _previousSelectedColumnImageIndex = cmb.SelectedIndex;
        }

        /// <summary>
        /// Starts at -1; restoring -1 leaves the box with no selection.
        /// </summary>
        private int _previousSelectedColumnImageIndex = -1; //to recover the previously selected item if the browse is cancelled

        /// <summary>
        /// Acts only on the Browse entry; picking a file name or (None) changes nothing here, and
        /// SaveColumnLogos reads the box's Text when saving.
        /// </summary>
        private void ColumnComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmb = (ComboBox)sender;

            if (!_updatingDropdowns)
            {
                _updatingDropdowns = true;
                try
                {
                    if (cmb.Text == BROWSE_ITEM)
                    {
                        // The file picker starts in the user's Pictures folder with all supported
                        // image types preselected.
                        using (var FileDialog_File = new OpenFileDialog())
                        {
                            FileDialog_File.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                            FileDialog_File.Filter = DIALOG_IMAGE_FILES_FILTER;
                            FileDialog_File.FilterIndex = 1;
                            FileDialog_File.Title = "Select Image";

                            if (FileDialog_File.ShowDialog() == DialogResult.OK)
                            {
                                if (FileDialog_File.FileName != "")
                                {
                                    // The picked name is checked again against _imageFileTypes.
                                    if (FileIsValidType(_imageFileTypes, FileDialog_File.FileName))
                                    {
                                        string selection = Path.GetFileName(FileDialog_File.FileName);
                                        // The image is copied into the column image folder under
                                        // its own name, and only that name is stored.
                                        if (!File.Exists(Path.Combine(_columnLogoDirectory, selection)))
                                        {
                                            File.Copy(FileDialog_File.FileName, Path.Combine(_columnLogoDirectory, selection));
                                        }
                                        else
                                        {   //a file with the specified filename already exists in the collection
                                            // On a name clash, Yes overwrites, No copies under a
                                            // numbered name built by
                                            // CommonFunctions.AddNumericSuffix with the "({0})"
                                            // pattern, and Cancel restores the earlier choice.
                                            switch (MessageBox.Show("A file by this name already exists in the collection. \nDo you want to overwrite it? \n\nClick Yes to overwrite, or No to keep both images.", "Overwrite existing file?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning)) {
                                                case DialogResult.Yes:
                                                    File.Copy(FileDialog_File.FileName, Path.Combine(_columnLogoDirectory, selection), true);
                                                    break;
                                                case DialogResult.No:
                                                    var filename_to_use = CommonFunctions.AddNumericSuffix(Path.Combine(_columnLogoDirectory, selection), "({0})");
                                                    selection = Path.GetFileName(filename_to_use);
                                                    File.Copy(FileDialog_File.FileName, filename_to_use);
                                                    break;
                                                case DialogResult.Cancel:
                                                    cmb.SelectedIndex = _previousSelectedColumnImageIndex;
                                                    selection = cmb.Text;
                                                    break;
                                            }
                                        }

                                        // Every column's box is rebuilt from the folder so the new
                                        // file appears in all of them, each keeping its current
                                        // text.
                                        var image_files = ImageFilesInFolder(_columnLogoDirectory);

                                        foreach (var combo_box in _columnComboBoxes)
                                        {
                                            string combo_text = combo_box.Text; 
                                            combo_box.Items.Clear();
                                            combo_box.Items.Add(NONE_ITEM);
                                            combo_box.Items.AddRange(image_files);
                                            combo_box.Items.Add(BROWSE_ITEM);                                        
                                            combo_box.Text = combo_text;
                                        }
                                        // The imported or restored name is selected in the box
                                        // that started the browse.
                                        cmb.Text = selection;
                                    }
                                    else
                                    {
                                        MessageBox.Show("Only image files can be added.");
                                        // A non-image file puts back the earlier choice.
                                        cmb.SelectedIndex = _previousSelectedColumnImageIndex;
                                    }
                                }
                            }
                            else
                            {
                                // Closing the dialog without a file also puts back the earlier
                                // choice.
                                cmb.SelectedIndex = _previousSelectedColumnImageIndex;
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    // Copy and other import failures are shown to the user.
                    MessageBox.Show(string.Format("Unable to import image file. \nError Message: \n\t{0}", err.Message));
                }

                // Cleared only after all nested selection changes have run.
                _updatingDropdowns = false;
            }
        }

        /// <summary>
        /// Not guarded: the refresh and select calls below raise this handler again, and the nested
        /// call takes the file-name or (None) branch before the outer call stores its own path.
        /// </summary>
        private void PageLogo_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedItem = CommonHeaderLogo_ComboBox.Text;
            switch (selectedItem)
            {
                case BROWSE_ITEM:
                    using (var FileDialog_File = new OpenFileDialog())
                    {
                        FileDialog_File.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                        FileDialog_File.Filter = DIALOG_IMAGE_FILES_FILTER;
                        FileDialog_File.FilterIndex = 1;
                        FileDialog_File.Title = "Select Image";

                        if (FileDialog_File.ShowDialog() == DialogResult.OK)
                        {
                            if (FileIsValidType(_imageFileTypes, FileDialog_File.FileName))
                            {
                                // selection is the bare file name and combineResult the full path
                                // inside the header folder.
                                string selection = Path.GetFileName(FileDialog_File.FileName);  //just the filename
                                string combineResult = Path.Combine(_commonHeaderLogoDirectory, selection); //full file path & name
                                if (!File.Exists(combineResult))
                                {
                                    try
                                    {
                                        // A failed copy is passed to MireTo.DebugError, and the
                                        // path is still stored below.
                                        File.Copy(FileDialog_File.FileName, combineResult);
                                    }
                                    catch (Exception err)
                                    {
                                        MireTo.DebugError(err);
                                    }
                                }
                                else
                                {   //a file with the specified filename already exists in the collection!
                                    // Same clash choices as for column images: overwrite, copy
                                    // under a numbered name, or keep the current header.
                                    switch (MessageBox.Show("A file by this name already exists in the collection. \nDo you want to overwrite it? \n\n Yes to overwrite, or No to keep both images.", "Overwrite existing file?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning)) {
                                        case DialogResult.Yes:
                                            try
                                            {
                                                File.Copy(FileDialog_File.FileName, combineResult, true);
                                            }
                                            catch (Exception err)
                                            {
                                                MireTo.DebugError(err);
                                            }
                                            break;
                                        case DialogResult.No:
                                            combineResult = CommonFunctions.AddNumericSuffix(Path.Combine(_commonHeaderLogoDirectory, selection), "({0})");
                                            selection = Path.GetFileName(combineResult);
                                            File.Copy(FileDialog_File.FileName, combineResult);
                                            break;
                                        case DialogResult.Cancel:
                                            // Cancel keeps the current path and shows its file
                                            // name, or (None) when no header is set.
                                            combineResult = _commonHeaderLogoPath;
                                            selection = string.IsNullOrEmpty(combineResult) ? NONE_ITEM : Path.GetFileName(combineResult); //no selection change
                                            break;
                                    }
                                }

                                RefreshCommonHeaderLogoComboBox();
                                CommonHeaderLogo_ComboBox.Text = selection;
                                // The header is stored as a full path, whereas column images are
                                // stored as bare file names.
                                _commonHeaderLogoPath = combineResult;
                            }
                            else
                            {
                                MessageBox.Show("Only image files can be uploaded.");
                                // A rejected file re-selects the current header in the box.
                                SelectCurrentCommonHeaderLogo();
                            }
                        }
                        else
                        {
                            SelectCurrentCommonHeaderLogo();
                        }
                    }

                    break;
                case NONE_ITEM: //this occurs when there are no images to choose from
                    // Choosing (None) clears the header path.
                    _commonHeaderLogoPath = "";
                    break;
                default:
                    // Any listed file name maps to its full path in the header folder.
                    _commonHeaderLogoPath = Path.Combine(_commonHeaderLogoDirectory, CommonHeaderLogo_ComboBox.Text);
                    break;
            }

            foreach (var combo_box in _columnComboBoxes)
            {
                // Column image selectors are usable only while no header is set, because a
                // displayed header makes ShowColumnLogos hide all column images.
                combo_box.Enabled = _commonHeaderLogoPath == "";
            }
        }


        private void ClearPage_Button_Click(object sender, EventArgs e)
        {
            // After confirmation the current page is cleared in memory and the assign page is
            // redrawn directly, without DrawPage and its layout pass.
            DialogResult result = MessageBox.Show("Do you really want to clear all assignments and settings for this page of buttons?", "Really clear this page?", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                ClearSettingsForPage(_jobButtonSection.JobButtonPage);
                DrawAssignModePage();
            }
        }

        /// <summary>
        /// Blanks the page's colour, unassigns every on-screen button's model and clears the page's
        /// titles, names and column image entries; changes stay in memory until Save, and Cancel
        /// restores the models and reloads the lists.
        /// </summary>
        private void ClearSettingsForPage(int page_number)
        {
            try
            {
                if (page_number > 0 || page_number <= _maxJobButtonPages)
                {
                    MireTo.DebugMessage("Job buttons: Clearing all settings for page " + page_number, MessageSeverity.InfoNormal);

                    // The colour slot is blanked only if the list reaches that page.
                    if (_pageColours.Count > page_number)
                    {
                        _pageColours[page_number] = "";
                    }

                    // The on-screen controls hold the current page's models, so unassigning them
                    // clears this page's buttons.
                    foreach (var button in _jobButtons)
                    {
                        button.UnassignButton();
                    }

                    for (int i = 0; i < _columnsPerPage; ++i)
                    {
                        // Flat column index: page 3 with 2 columns clears entries 4 and 5.
                        int column_index = _columnsPerPage * (page_number - 1) + i;
                        _columnTitles[i].Text = "";
                        if (_columnNames.Count > column_index)
                        {
                            _columnNames[column_index] = "";
                        }

                        if (_jobButtonColumnLogos.Count > column_index)
                        {
                            _jobButtonColumnLogos[column_index] = "";
                        }
                    }
                }
                else
                {
                    MireTo.DebugMessage("ClearSettingsForPage error: page number is not valid: " + page_number, MessageSeverity.WarnNormal);
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);

            }
        }

        /// <summary>
        /// Shows the page logo, and returns the showing state
        /// </summary>
        /// <returns></returns>
        private bool ShowCommonHeaderLogo()
        {
            // Fits the image into a box as wide as Logo_Panel and 80 pixels high, then shrinks the
            // box to the image, centres it and sets the panel height to match; an empty path, a
            // missing file or a load error hides it and returns false.
            if (string.IsNullOrEmpty(_commonHeaderLogoPath) == false && File.Exists(_commonHeaderLogoPath) == true)
            {
                try
                {
                    this.CommonHeaderLogo_PictureBox.Top = 0;
                    this.CommonHeaderLogo_PictureBox.Left = 0;
                    this.CommonHeaderLogo_PictureBox.Width = Logo_Panel.Width;
                    this.CommonHeaderLogo_PictureBox.Height = _logoPanelDefaultHeight;

                    // The full-size source is kept in _commonHeaderLogoImage, and the picture box
                    // shows the possibly shrunken result.
                    _commonHeaderLogoImage = Image.FromFile(_commonHeaderLogoPath);
                    CommonHeaderLogo_PictureBox.Image = ShrinkImage(_commonHeaderLogoImage, CommonHeaderLogo_PictureBox.Size);

                    CommonHeaderLogo_PictureBox.Width = CommonHeaderLogo_PictureBox.Image.Width;
                    CommonHeaderLogo_PictureBox.Height = CommonHeaderLogo_PictureBox.Image.Height;
                    // Centred horizontally in the client area: width 800 and image 300 give left
                    // 250.
                    CommonHeaderLogo_PictureBox.Left = (ClientSize.Width / 2) - (CommonHeaderLogo_PictureBox.Width / 2);
                    Logo_Panel.Height = CommonHeaderLogo_PictureBox.Height;
                    // Sent to the back so the header label and combo box stay on top of it in the
                    // panel.
                    CommonHeaderLogo_PictureBox.SendToBack();
                    CommonHeaderLogo_PictureBox.Show();
                    _commonHeaderLogoDisplayed = true;
                    return true;
                }
                catch (Exception err)
                {
                    // A failed load is logged and falls through to hiding the box.
                    MireTo.DebugMessage("ShowPageLogo: Error loading page logo image: " + _commonHeaderLogoPath, MessageSeverity.WarnNormal);
                    MireTo.DebugMessage("ShowPageLogo: Message is " + err.Message, MessageSeverity.WarnNormal);
                }
            }
            else if (!string.IsNullOrEmpty(_commonHeaderLogoPath))
            {
                // A path that is set but has no file is logged and treated as no header.
                MireTo.DebugMessage("ShowPageLogo error: page logo file not found: " + _commonHeaderLogoPath, MessageSeverity.WarnNormal);
            }

            // Every unsuccessful path ends here with the box hidden and the displayed flag
            // cleared.
            CommonHeaderLogo_PictureBox.Hide();
            _commonHeaderLogoDisplayed = false;
            return false;
        }

        /// <summary>
        /// Shows the column logos and returns the showing state
        /// </summary>
        private bool ShowColumnLogos()
        {
            // Loads the current page's column images into their boxes and reports whether any
            // column has an image set.
            bool showing_any_logos = false;

            try
            {
                // Don't show column columnn logo if showing header, in assign mode or on menu page
                if (_assignMode || _commonHeaderLogoDisplayed  || _jobButtonSection.JobButtonPage == MENU_PAGE)
                {
                    //hide all the logos if in assign mode
                    foreach (var logo_box in _columnLogos)
                    {
                        // Hidden in assign mode, on the menu page and while a header image is
                        // displayed.
                        logo_box.Hide();
                    }

                    showing_any_logos = false;
                }
                else
                {
                    // Box width comes from the client size through CalcButtonWidth rather than
                    // from the table's buttons.
                    int button_width = CalcButtonWidth();
                    int button_index = 0;
                    int logos_found = 0;
                    string column_logo = "";

                    // Do initial check - number of set column logos for page
                    for (int column_index = 0; column_index < _columnsPerPage; ++column_index)
                    {
                        // Flat index into the column image names for this page and column.
                        button_index = ((_jobButtonSection.JobButtonPage - 1) * _columnsPerPage + column_index);
                        if (_jobButtonColumnLogos.Count > button_index && !string.IsNullOrEmpty(_jobButtonColumnLogos[button_index]))
                        {
                            // A set name counts as found even when the file is missing or fails to
                            // load, so the logo panel can be shown with an empty box.
                            ++logos_found;
                            column_logo = Path.Combine(_columnLogoDirectory, _jobButtonColumnLogos[button_index]);
                            if (File.Exists(column_logo))
                            {
                                try
                                {
                                    _columnLogos[column_index].Width = button_width;
                                    _columnLogos[column_index].Top = _columnLogoTopPadding;
                                    // Boxes are spaced one column apart: width 387 puts column 1
                                    // at 8 + (387 + 12) = 407.
                                    _columnLogos[column_index].Left = (_sidePadding + ((_columnLogos[column_index].Width + _verticalPadding) * column_index));

                                    // Old source and displayed images are captured so both can be
                                    // disposed after replacement; the displayed one is disposed
                                    // only when it is a separate shrunken copy, so the same image
                                    // is not disposed twice.
                                    var previous_image = _columnLogoImages[column_index];
                                    var previous_logo = _columnLogos[column_index].Image;
                                    _columnLogoImages[column_index] = Image.FromFile(column_logo);
                                    _columnLogos[column_index].Image = ShrinkImage(_columnLogoImages[column_index], _columnLogos[column_index].Size);
                                    if (previous_logo != null && previous_logo != previous_image) previous_logo.Dispose();
                                    if (previous_image != null) previous_image.Dispose();
                                    _columnLogos[column_index].Show();
                                }
                                catch (Exception err)
                                {
                                    MireTo.DebugMessage("ShowColumnLogos: Error loading column logo image: " + column_logo, MessageSeverity.WarnNormal);
                                    MireTo.DebugMessage("ShowColumnLogos: Message is " + err.Message, MessageSeverity.WarnNormal);
                                }
                            }
                        }
                        else
                        {
                            // Columns without an image name have their box cleared.
                            _columnLogos[column_index].Image = null;
                        }
                    }

                    // No names found hides every box; one or more means the logo panel is needed.
                    switch (logos_found)
                    {
                        case 0:
                            //hide all the image boxes if there are no images
                            foreach (var logo_box in _columnLogos)
                            {
                                logo_box.Hide();
                            }

                            showing_any_logos = false;
                            break;
                        case 1:
                            showing_any_logos = true;
                            break;
                        default:
                            showing_any_logos = true;
                            break;
                    } 
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }

            return showing_any_logos;
        }

        /// <summary>
        /// Refreshes the page logo combobox with whatever images are in the page logo directory
        /// </summary>
        private void RefreshCommonHeaderLogoComboBox()
        {
            // Items are (None), every image file in the header folder, then Browse, and the
            // current header is reselected.
            CommonHeaderLogo_ComboBox.Items.Clear();
            CommonHeaderLogo_ComboBox.Items.Add(NONE_ITEM);
            CommonHeaderLogo_ComboBox.Items.AddRange(ImageFilesInFolder(_commonHeaderLogoDirectory));
            CommonHeaderLogo_ComboBox.Items.Add(BROWSE_ITEM);
            // Selecting the item raises PageLogo_ComboBox_SelectedIndexChanged.
            SelectCurrentCommonHeaderLogo();
        }

        /// <summary>
        /// Selects the current page logo in the page logo combobox
        /// </summary>
        private void SelectCurrentCommonHeaderLogo()
        {
            try
            {
                if (!string.IsNullOrEmpty(_commonHeaderLogoPath))
                {
                    // The box lists bare file names, so the stored full path is reduced to its
                    // file name before selecting.
                    CommonHeaderLogo_ComboBox.SelectedItem = Path.GetFileName(_commonHeaderLogoPath);
                }
                else
                {
                    CommonHeaderLogo_ComboBox.SelectedItem = NONE_ITEM;
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }


        /// <summary>
        /// Refreshes the column logo comboboxes with whatever images are in the column logo directory
        /// </summary>
        private void RefreshColumnLogoComboBoxes()
        {
            try
            {
                // The folder is read once and shared by every column's box.
                string[] image_files = ImageFilesInFolder(_columnLogoDirectory);
                string combo_text; 
                foreach (var combo_box in _columnComboBoxes)
                {
                    // Each box's text is kept across the rebuild so its current choice survives.
                    combo_text = combo_box.Text; 
                    combo_box.Items.Clear();
                    combo_box.Items.Add(NONE_ITEM);
                    combo_box.Items.AddRange(image_files);
                    combo_box.Items.Add(BROWSE_ITEM);
                    combo_box.Text = combo_text;
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Gets an array of all filenames (with no path) with valid dialog image filetypes in the specified folder
        /// </summary>
        /// <param name="folder_path"></param>
        /// <returns></returns>
        private string[] ImageFilesInFolder(string folder_path)
        {
            // Returns bare names of files with a supported image extension; a folder that cannot
            // be read gives whatever was collected before the error, possibly an empty array.
            var file_list = new List<string>();
            try
            {
                var folder = new DirectoryInfo(folder_path);
                string image_filename; 
                foreach (var file in folder.GetFiles())
                {
                    image_filename = Path.GetFileName(file.ToString());
                    if (FileIsValidType(_imageFileTypes, image_filename))
                    {
                        file_list.Add(image_filename);
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }

            return file_list.ToArray();
        }

        /// <summary>
        /// Sets the job button file counts.
        /// <remarks>This method is called at a constant interval by the button update timer. Jobs which have several thousand files queued may impede the performance of this method.</remarks>
        /// </summary>
        private bool UpdateWaitingFileCounts()
        {
            // Turn off the update timer whilst we do this (we don't want it going off when we're already running this code)
            _buttonUpdateTimer.Enabled = false;

            // True when any button on the page shows a file count, even when counting fails; that
            // alone decides whether the timer restarts.
            bool updated_buttons = false;

            // One stopwatch times each button and the other the whole pass, for the log messages.
            Stopwatch sw = new Stopwatch();

            Stopwatch sw_overall = Stopwatch.StartNew();

            // Counting happens only on regular pages outside assign mode; otherwise the timer
            // simply stays off.
            if (!_assignMode && _jobButtonSection.JobButtonPage > MENU_PAGE)
            {
                // Set the wait cursor whilst we update jobs, as this might take a while for large queues
                Cursor cursor = this.Cursor;
                // The wait cursor shows while counting and is restored afterwards.
                this.Cursor = Cursors.WaitCursor;

                foreach (var button in _jobButtons)
                {
                    // Only buttons set to show a file count are counted.
                    if (button.ButtonShowFileCount)
                    {
                        updated_buttons = true;
                        sw.Restart();
                        // The job is looked up by the button's name; an unknown name leaves the
                        // count unchanged.
                        Job selected_job = _context.Settings.UserSettings.Jobs.ItemOrNullByName(button.ButtonName);

                        int index = _jobButtonSection.Buttons.IndexOf(button.Model);

                        if (selected_job != null)
                        {
                            int import_files, workflow_files;
                            // Counts import and workflow files in the job's current input folder
                            // after placeholder replacement; only a successful count updates the
                            // button, for example 3 + 2 shows 5.
                            if(FileSystemEnumerator.CountFilesToProcess(
                                selected_job,
                                JobUtil.CurrentInputFolder(selected_job, new ReplacePlaceholderSettings(_context, selected_job)), 
                                FileCountingMode.CountAllFiles, 
                                _context, 
                                out import_files, 
                                out workflow_files
                            ))
                            {
                                MireTo.DebugMessage(string.Format("Updating Job button {0} '{1}', Import folder file count = {2}, Workflow folder file count = {3}", index, button.ButtonName, import_files, workflow_files), MessageSeverity.InfoNormal);

                                button.ButtonFileCount = import_files + workflow_files;
                                // Repaints the button so the new count appears.
                                button.Invalidate();
                            }
                        }
                        MireTo.DebugMessage(string.Format("Job button {0} name {1} updated in {2}ms", index, button.ButtonName, sw.ElapsedMilliseconds), MessageSeverity.InfoDetail);

                    }
                }

                // The cursor saved before counting is put back.
                this.Cursor = cursor;

                MireTo.DebugMessage(string.Format("Updated all buttons in {0}ms", sw_overall.ElapsedMilliseconds), MessageSeverity.InfoDetail);
            }

            // Restart the button update timer if there are buttons to update on this page
            // It'll be turned off by the next button update, if required
            if (updated_buttons)
            {
                MireTo.DebugMessage(string.Format("Starting button update timer: {0} seconds", _jobButtonSection.ButtonUpdateSeconds), MessageSeverity.InfoDetail);
                // Restarted only when some button showed a count; the next pass decides again.
                _buttonUpdateTimer.Enabled = updated_buttons;
            }
            else
            {
                MireTo.DebugMessage("Button update timer not required on this page - not starting it", MessageSeverity.InfoDetail);
            }

            return updated_buttons;
        }

        /// <summary>
        /// Any failure during a timed refresh stops the timer for the rest of the dialog's life.
        /// </summary>
        private void ButtonUpdateTimer_Tick(object sender, System.EventArgs e)
        {
            try
            {
                MireTo.DebugMessage("Updating job button file counts because the button update timer went off", MessageSeverity.InfoDetail);
                UpdateWaitingFileCounts();
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                MireTo.DebugMessage("Stopping the button update timer because of an error", MessageSeverity.WarnNormal);
                _buttonUpdateTimer.Stop();
            }
        }

        /// <summary>
        /// Disposes the loaded source images when the form has closed.
        /// </summary>
        private void JobButtons_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            MireTo.DebugMessage("Job form cleanup.", MessageSeverity.InfoDetail);

            // Clean up any resources being used.
            if (_commonHeaderLogoImage != null) _commonHeaderLogoImage.Dispose();
            // Column slots that were never loaded are null and skipped.
            foreach (var image in _columnLogoImages)
            {
                if (image != null) image.Dispose();
            }
        }

        /// <summary>
        /// Runs the commit records function as defined in the current settings, in line
        /// </summary>
        /// <param name="job_button"></param>
        private bool RunCommitButton(JobButton job_button)
        {
            // Commits files for the button's job through ImportFolderUtil.CommitFiles with the
            // dialog's progress manager, keeping the dialog open; any exception returns false.
            try
            {
                PriraTor.Models.JobButton jb_model = job_button.Model;
                int button_index = _jobButtonSection.Buttons.IndexOf(jb_model);
                string button_name = jb_model.Name.NonNull();
                MireTo.DebugMessage(String.Format("Selected button index {0}: commit job '{1}'", button_index, button_name), MessageSeverity.InfoNormal);

                // The job is fetched by the button's name from user settings.
                Job job = _context.Settings.UserSettings.Jobs[button_name];

                //call the job's processing commit method with a progress bar managed outside the job engine
                return ImportFolderUtil.CommitFiles(_context, job, _progressManager, this);
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
                return false;
            }
        }
        #endregion Events
    }
}
