/*
 * Collects how a document is saved to SharePoint: as a new document with a title and folder, or as
 * a new version of an existing document with comments. Callers construct the form, then call
 * ShowDialog with FormSettings, which fills the controls, chooses the mode from whether an
 * imported document URL is given, and shows the form through DialogHelper at the stored position.
 * The radio buttons switch which controls are enabled, and text edits, radio changes, browsing and
 * loading recompute whether OK is enabled. The browse buttons open BrowseFolders_Form with the
 * same context and connection. After it closes, callers read the results through the read-only
 * properties.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.SharePoint2013.Library;

namespace PriraTor.Connectors.SharePoint2013.Forms
{
    partial class OutputProfile_Form : Form
    {
        /// <summary>
        /// Inputs for ShowDialog; the position settings are handed on to DialogHelper and to the
        /// browse dialogs.
        /// </summary>
        public class FormSettings
        {
            public string Title { get; set; }
            public string InitialFolderUrl { get; set; }
            public bool ReuseFolder { get; set; }
            public string ImportedDocumentUrl { get; set; }
            public ISetting PositionSetting { get; set; }
            public ISetting SearchFormPositionSetting { get; set; }
            public ISetting BrowseFormPositionSetting { get; set; }
        }
        /// <summary>
        /// Folder reports an empty string when Folder_Box holds exactly this text, so the prompt
        /// never reaches callers as a folder.
        /// </summary>
        private const string FOLDER_NAG_MESSAGE = "Please choose a folder";
        private readonly IContext _context;
        private readonly SharePointClient _connection;
        /// <summary>
        /// Assigned in ShowDialog; the browse handlers read position settings from it, so they rely
        /// on ShowDialog having run first.
        /// </summary>
        private FormSettings _formSettings;
        public OutputProfile_Form(IContext context, SharePointClient connection)
        {
            InitializeComponent();
            _context = context;
            _connection = connection;
        }
        public DialogResult ShowDialog(FormSettings form_settings, IWin32Window owner)
        {
            _formSettings = form_settings;
            Title_Box.Text = _formSettings.Title;
            Folder_Box.Text = _formSettings.InitialFolderUrl;
            ReuseFolder_Checkbox.Checked = _formSettings.ReuseFolder;
            DocumentURL_Box.Text = _formSettings.ImportedDocumentUrl;
            // Null or empty ImportedDocumentUrl selects new-document mode: Title, Folder and
            // browse-folder are enabled while DocumentURL, its browse button and Comments are
            // disabled. Any other value selects new-version mode. Checking the radio also raises
            // its CheckedChanged handler, which applies the same mode again.
            if (string.IsNullOrEmpty(DocumentURL_Box.Text))
            {
                SetDialogToNewDocumentMode();
                NewDocument_Radio.Checked = true;
            }
            else
            {
                SetDialogToNewVersionMode();
                NewVersion_Radio.Checked = true;
            }
            return DialogHelper.ShowDialog(_context, this, _formSettings.PositionSetting, owner);
        }
        public bool DocumentMode
        {
            get { return this.NewDocument_Radio.Checked; }
        }
        public bool VersionMode
        {
            get { return this.NewVersion_Radio.Checked; }
        }
        public string Title
        {
            get { return this.Title_Box.Text; }
        }
        public string Folder
        {
            get { return this.Folder_Box.Text == FOLDER_NAG_MESSAGE ? "" : this.Folder_Box.Text; }
        }
        public bool ReuseFolder
        {
            get { return ReuseFolder_Checkbox.Checked; }
        }
        public string DocumentURL
        {
            get { return this.DocumentURL_Box.Text; }
        }
        public string Comments
        {
            get { return this.Comments_Box.Text; }
        }
        #region Helpers
        void SetFolderNagMessageOn()
        {
            Folder_Box.ForeColor = Color.Red;
            Folder_Box.Text = FOLDER_NAG_MESSAGE;
        }
        /// <summary>
        /// Only the colour is reset; the caller replaces the text itself.
        /// </summary>
        void SetFolderNagMessageOff()
        {
            Folder_Box.ForeColor = SystemColors.ControlText;
        }
        void SetDialogToNewDocumentMode()
        {
            Title_Box.Enabled = true;
            Folder_Box.Enabled = true;
            BrowseFolder_Button.Enabled = true;
            ReuseFolder_Checkbox.Enabled = true;
            DocumentURL_Box.Enabled = false;
            BrowseFile_Button.Enabled = false;
            Comments_Box.Enabled = false;
        }
        void SetDialogToNewVersionMode()
        {
            DocumentURL_Box.Enabled = true;
            BrowseFile_Button.Enabled = true;
            Comments_Box.Enabled = true;
            Title_Box.Enabled = false;
            Folder_Box.Enabled = false;
            BrowseFolder_Button.Enabled = false;
            ReuseFolder_Checkbox.Enabled = false;
        }
        void SetOKButtonState()
        {
            // New-document mode needs only a non-empty folder box, so a blank title still allows
            // OK. New-version mode needs both URL and comments: URL "a" with empty comments leaves
            // OK disabled.
            OK_Button.Enabled = (this.DocumentMode && this.Folder_Box.Text != "") || (this.VersionMode && this.DocumentURL_Box.Text != "" && this.Comments_Box.Text != "");
        }
        #endregion
        #region Event Handlers
        void BrowseFolder_Button_Click(object sender, EventArgs e)
        {
            var form_settings = BrowseFolders_Form.FormSettings.FolderBrowseDefaults();
            // Browsing starts at the current folder text, or empty when the box shows the prompt.
            form_settings.InitialFolderUrl = Folder;
            form_settings.PositionSetting = _formSettings.BrowseFormPositionSetting;
            form_settings.SearchFormPositionSetting = _formSettings.SearchFormPositionSetting;
            using (var of = new BrowseFolders_Form(_context, _connection))
            {
                if (of.ShowDialog(form_settings, this) == DialogResult.OK)
                {
                    this.SetFolderNagMessageOff();
                    this.Folder_Box.Text = of.ChosenUrl;
                }
            }
            // Runs whether or not a folder was chosen, so cancelling the browse also refreshes the
            // OK state.
            SetOKButtonState();
        }
        void BrowseFile_Button_Click(object sender, EventArgs e)
        {
            var form_settings = BrowseFolders_Form.FormSettings.FileBrowseDefaults();
            form_settings.InitialFolderUrl = Folder;
            form_settings.PositionSetting = _formSettings.BrowseFormPositionSetting;
            // File browsing disables search, so no search form position is passed here.
            form_settings.EnableSearch = false;
            using (var of = new BrowseFolders_Form(_context, _connection))
            {
                if (of.ShowDialog(form_settings, this) == DialogResult.OK)
                    this.DocumentURL_Box.Text = of.ChosenUrl;
            }
            SetOKButtonState();
        }
        private void SPOutputProfileDialog_Load(object sender, EventArgs e)
        {
            this.CenterToParent();
            // Sets the OK state when the form loads, after ShowDialog has filled the controls.
            SetOKButtonState();
        }
        private void NewDocument_Radio_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio raises CheckedChanged on both, so only the newly checked one
            // switches the mode, while both recompute OK.
            if (((RadioButton)sender).Checked)
                SetDialogToNewDocumentMode();
            SetOKButtonState();
        }
        private void NewVersion_Radio_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                SetDialogToNewVersionMode();
            SetOKButtonState();
        }
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            SetOKButtonState();
        }
        #endregion
    }
}
