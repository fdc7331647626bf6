using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.SharePoint2013.Library;
using PriraTor.Connectors.SharePoint2013.Controls;
using Tools = PriraTor.Connectors.Sdk.Client.Tools.DialogHelper;
using System.Collections.Generic;

namespace PriraTor.Connectors.SharePoint2013.Forms
{
    /// <summary>
    /// A dialog that allows a user to select a folder and/or document from within a SharePoint site
    /// </summary>
    internal partial class BrowseFolders_Form : Form
    {
        #region Public Members

        /// <summary>
        /// Settings used when initialising the Form
        /// </summary>
        public partial class FormSettings
        {
            /// <summary>
            /// Default Constructor
            /// </summary>
            public FormSettings()
            {
            }

            /// <summary>
            /// Builds a default settings set for the Folder & Document dialog.
            /// </summary>
            /// <returns>A fully populated set of FormSettings</returns>
            public static FormSettings FolderBrowseDefaults()
            {
                // Sites are displayed so the user can move through them, but only folders and
                // libraries can be chosen, and documents are not displayed at all.
                // InitialFolderUrl and both position settings stay null.
                FormSettings settings = new FormSettings();
                settings.Title = "Choose a folder";
                settings.EnableSearch = true;
                settings.DisplayNodeTypes = new SPNodeType[]
                {
                    SPNodeType.Site, SPNodeType.Folder, SPNodeType.Library
                };
                settings.SelectableNodeTypes = new SPNodeType[]
                {
                    SPNodeType.Folder, SPNodeType.Library
                };

                return settings;
            }

            /// <summary>
            /// Gets or sets the title to give the dialog.
            /// </summary>
            /// <value>The title.</value>
            public string Title { get; set; }

            /// <summary>
            /// Gets or sets the initial SharePoint URL used to set the display point.
            /// </summary>
            /// <value>The URL of the intial site or folder to display.</value>
            public string InitialFolderUrl { get; set; }

            /// <summary>
            /// Gets or sets a value indicating whether the Search button is enabled.
            /// </summary>
            /// <value><c>true</c> if the search button should be enabled; otherwise, <c>false</c>.</value>
            public bool EnableSearch { get; set; }

            /// <summary>
            /// Gets or sets the display node types.
            /// </summary>
            /// <value>Node types that are set to be visible in the Site Navigator.</value>
            public IEnumerable<SPNodeType> DisplayNodeTypes { get; set; }

            /// <summary>
            /// Gets or sets the selectable node types.
            /// </summary>
            /// <value>Node types that a user is allowed to select from the Site Navigator.</value>
            public IEnumerable<SPNodeType> SelectableNodeTypes { get; set; }

            /// <summary>
            /// Gets or sets the window position setting.
            /// </summary>
            /// <value>An instance of an ISetting that will be used by the window to save the last position the window was displayed.</value>
            public ISetting PositionSetting { get; set; }

            /// <summary>
            /// Gets or sets the search window position setting.
            /// </summary>
            /// <value>An instance of an ISetting used by the search window to save the last position it was displayed.</value>
            public ISetting SearchFormPositionSetting { get; set; }

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BrowseFolders_Form"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="connection">The SharePoint connection.</param>
        public BrowseFolders_Form(IContext context, SharePointClient connection)
        {
            InitializeComponent();

            _context = context;
            _connection = connection;
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <remarks>Opens the BrowseFolders window</remarks>
        /// <param name="form_settings">The settings used to set up the dialog.</param>
        /// <param name="owner">The owner to show the dialog as a child window of.</param>
        /// <returns>DialogResult.</returns>
        public new DialogResult ShowDialog(FormSettings form_settings, IWin32Window owner)
        {
            // The caller's settings object is kept as is, and an empty InitialFolderUrl is filled
            // in on that same object, so the caller sees the site URL afterwards.
            _formSettings = form_settings;

            // If the InitialFolderUrl has not been set then use the site URL.
            if (String.IsNullOrEmpty(_formSettings.InitialFolderUrl))
                _formSettings.InitialFolderUrl = _connection.SiteUrl;

            // SetupForm is passed to the helper, which applies the title, the navigator setup and
            // the search button state.
            return Tools.ShowDialog(_context, this, _formSettings.PositionSetting, owner,
                WindowStartupLocation.CenterOwner, func_before_show: SetupForm);
        }

        #endregion

        #region Private Members

        private const string OK_BUTTON_FILE_TEXT = "Choose Document";
        private const string OK_BUTTON_FOLDER_TEXT = "Choose Folder";

        private const string LOADING_TEXT = "Loading...";
        private readonly IContext _context;
        private readonly SharePointClient _connection;
        private FormSettings _formSettings;
        private string _chosenUrl;
        private SPNode _selectedNode;

        private IContainer components;
        private ToolTip tooltip;
        private GroupBox groupBox;
        private TableLayoutPanel tableLayoutPanel2;
        private ImageList imageList1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label Status_Label;
        private Button OK_Button;
        private Button Cancel_Button;
        private Button Search_Button;
        private SiteNavigator_Control SPNavigator;

        /// <summary>
        /// Handles the Shown event of the BrowseFolders_Form control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BrowseFolders_Form_Shown(object sender, EventArgs e)
        {
            // Navigation starts once the form is visible, from InitialFolderUrl, which ShowDialog
            // fills with the site URL when it is empty.
            SPNavigator.NavigateTo(_formSettings.InitialFolderUrl);
        }

        private bool SetupForm()
        {
            Text = _formSettings.Title;

            // Configure the site navigator
            SPNavigator.Initialise(_connection, _context);
            // Only the display types reach the navigator; the selectable types are applied by
            // UpdateOKButton.
            SPNavigator.DisplayNodeTypes = _formSettings.DisplayNodeTypes;

            Search_Button.Enabled = _formSettings.EnableSearch;

            return true;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the chosen URL.
        /// </summary>
        /// <value>The chosen URL.</value>
        public string ChosenUrl
        {
            // The URL is decoded on every read, while the stored value stays as the navigator
            // returned it. It is set only when OK is clicked.
            get { return System.Web.HttpUtility.UrlDecode(_chosenUrl); }
        }

        /// <summary>
        /// Gets the selected node.
        /// </summary>
        /// <value>The currently selected node within the Site Navigator</value>
        public SPNode SelectedNode
        {
            get { return _selectedNode; }
        }

        #endregion 

        #region Private Methods and Event Handlers
          
        /// <summary>
        /// Updates the OK button according to the type of content selected in the Navigator.
        /// </summary>
        private void UpdateOKButton()
        {
            if (SPNavigator.SelectedNode == null)
            {
                OK_Button.Text = OK_BUTTON_FOLDER_TEXT;
                // With no node selected, OK is enabled only if Library is a selectable type.
                OK_Button.Enabled = _formSettings.SelectableNodeTypes.Contains(SPNodeType.Library);
            }
            else
            {
                // Only File changes the caption to the document text. Libraries, folders and sites
                // all read as a folder choice, and any other type keeps the previous caption.
                switch (SPNavigator.SelectedNode.Type)
                {
                    case SPNodeType.File:
                        OK_Button.Text = OK_BUTTON_FILE_TEXT;
                        break;
                    case SPNodeType.Library:
                        OK_Button.Text = OK_BUTTON_FOLDER_TEXT;
                        break;
                    case SPNodeType.Folder:
                        OK_Button.Text = OK_BUTTON_FOLDER_TEXT;
                        break;
                    case SPNodeType.Site:
                        OK_Button.Text = OK_BUTTON_FOLDER_TEXT;
                        break;
                }
                // Node types not listed in SelectableNodeTypes keep OK disabled. With the folder
                // defaults, sites can be opened but never chosen.
                OK_Button.Enabled = _formSettings.SelectableNodeTypes.Contains(SPNavigator.SelectedNode.Type);
            }
        }

        /// <summary>
        /// Occurs when the Search button is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the
        /// event data.</param>
        private void Search_Button_Click(object sender, EventArgs e)
        {
            SearchFolders_Form.FormSettings settings = new SearchFolders_Form.FormSettings();
            // The search starts from the folder currently shown in the navigator and keeps its own
            // window position separately from this dialog.
            settings.SearchUrl = SPNavigator.CurrentFolderUrl;
            settings.EnableBrowse = false;
            settings.PositionSetting = _formSettings.SearchFormPositionSetting;
            using (SearchFolders_Form form = new SearchFolders_Form(_context, _connection))
            {
                if (form.ShowDialog(settings, this) == DialogResult.OK)
                {
                    //We allow for a folder to be selected. If a folder was selected
                    //then we need to do the following to the SP Navigator
                    //   1. Navigate to the parent folder of the selected folder.
                    //   2. Highlight the child folder
                    
                    //so we are going to split the seleted url into its parent and child.
                    string sel_url = form.ChosenUrl.TrimEnd('/');
                    // The chosen URL is split at its last '/'. For example, "/sites/a/Docs/Sub/"
                    // is trimmed to "/sites/a/Docs/Sub", giving child "Sub" and parent
                    // "/sites/a/Docs". The trimmed URL must still contain a '/' for the parent
                    // Substring to succeed.
                    string child_name = sel_url.Substring(sel_url.LastIndexOf('/') + 1);
                    string parent_url = sel_url.Substring(0, sel_url.LastIndexOf('/'));

                    //if the current folder of the site navigator is not equal to the parent url then
                    //we can't just select the child. we have to navigate to the parent and then search
                    //the child.
                    if (!SPHelper.IsUrlEqual(parent_url, SPNavigator.CurrentFolderUrl))
                    {
                        _context.LogDebugMessage(LogLevel.Info,"Parent folder has changed. Loading contents into ListView");
                        SPNavigator.NavigateTo(parent_url);
                    }

                    //if the current folder of the site navigator is equal to the found parent url then we can
                    //just seek and select the child
                    _context.LogDebugMessage(LogLevel.Info, "Searching for child node with name: " + child_name);
                    SPNavigator.SelectFolderByName(child_name);                                            
                }
            }
        }

        /// <summary>
        /// Occurs when the OK button is clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the
        /// event data.</param>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Both values are captured before closing so callers can read them after the dialog
            // returns.
            _chosenUrl = SPNavigator.GetSelectedNodeUrl();
            _selectedNode = SPNavigator.SelectedNode;
   
            // Setting DialogResult before Close makes ShowDialog return OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        #endregion
        
        #region Site Navigator Event Handlers

        private void SPNavigator_BeforeNavigate(object sender, EventArgs e)
        {
            // Refresh repaints at once rather than waiting for the message loop, so the status
            // text is visible while the navigator loads.
            Status_Label.Text = LOADING_TEXT;
            this.Refresh();
        }

        private void SPNavigator_AfterNavigate(object sender, EventArgs e)
        {
            Status_Label.Text = string.Empty;
            this.Refresh();
        }

        private void SPNavigator_SelectionChanged(object sender, EventArgs e)
        {
            UpdateOKButton();
        }

        #endregion

        #region Form Event Handlers
        private void BrowseFolders_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            SPNavigator.Cancel(500);
        }       
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
