/*
 * Runs a modal dialog that edits one ECM settings file: the ODBC connection details, the document
 * fields, the note templates and the search profiles. ShowForm creates a fresh EcmSettingsFile,
 * sets the path and shows the dialog. The Load handler fills the ODBC boxes, and the path if it is
 * blank, from PluginSettings.CurrentJob. The Shown handler then reads the file into
 * CurrentSettings and refreshes the three lists, and FormClosing writes the ODBC values and the
 * path back to the job. The Update buttons replace Fields or NoteTemplates from an ODBC query, and
 * the profile buttons change the SearchFormProfiles array. Edits stay in CurrentSettings until the
 * Save button writes them to a file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Plugins.VelviNixECM.Settings;
using PriraTor.Plugins.VelviNixECM.RenbeVia;
using PriraTor.PluginUtils.Common;
using System.Data.Odbc;
using System.ComponentModel;

namespace PriraTor.Plugins.VelviNixECM
{
	/// <summary>
	/// Every list and profile button reads from or writes to the one EcmSettingsFile held in
	/// CurrentSettings for the length of a ShowForm call.
	/// </summary>
	internal class EcmSettings_Form : BaseForm
    {
        private Connection _connection;

        #region Controls

        /// <summary>
        /// Owns the ToolTip, so disposing it in Dispose also releases the tooltip.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel OdbcSettings_TableLayoutPanel;
        private TextBox Password_TextBox;
        private TextBox Username_TextBox;
        private Label DSN_Label;
        private Label Username_Label;
        private Label Password_Label;
        private TextBox DSN_TextBox;
        private GroupBox OdbcSettings_GroupBox;
        private TableLayoutPanel GeneralSettings_TableLayoutPanel;
        private Label OutputPath_Label;
        private Button Close_Button;
        private Button Save_Button;
        private TextBox FileName_TextBox;
        private Button Open_Button;
        private TabControl Main_TabControl;
        private TabPage OdbcSettings_TabPage;
        private TabPage FieldInfo_TabPage;
        private GroupBox DocumentFields_GroupBox;
        private Button UpdateFields_Button;
        private ListBox DocumentFields_ListBox;
        private TabPage NoteTemplates_TabPage;
        private GroupBox NoteTemplates_GroupBox;
        private ListBox NoteTemplates_ListBox;
        private Button UpdateNoteTemplates_Button;
        private TableLayoutPanel NoteTemplates_TableLayoutPanel;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolTip Main_ToolTip;
        private TabPage SearchProfiles_TabPage;
        private GroupBox SearchProfiles_GroupBox;
        private TableLayoutPanel SearchProfiles_TableLayoutPanel;
        private ListBox SearchProfiles_ListBox;
        private Button AddProfile_Button;
        private Button CopyProfile_Button;
        private Button EditProfile_Button;
        private Button DeleteProfile_Button;
        private Button RenameProfile_Button;

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// The connection is kept so it can be passed on to EditSearchProfile_Form.
        /// </summary>
        public EcmSettings_Form(Connection connection)
            : base(connection)
		{
			// Must run before anything else: it creates the controls and attaches the Load, Shown
			// and FormClosing handlers.
			InitializeComponent();

			_connection = connection;
		}

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, and only if
            // InitializeComponent created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

		#region Properties

        /// <summary>
        /// Backed by a read-only text box, so only code and the Open and Save dialogs change the
        /// path.
        /// </summary>
        private string SettingsFilePath
        {
            get { return FileName_TextBox.Text; }
            set { FileName_TextBox.Text = value; }
        }

        /// <summary>
        /// Null until ShowForm runs; the list refresh methods check for null, but the ODBC update
        /// and profile handlers dereference it directly and so depend on ShowForm having run.
        /// </summary>
        private EcmSettingsFile CurrentSettings { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true and updates file_path only when the dialog ends with OK. On an exception it
        /// logs, returns false and leaves file_path unchanged.
        /// </summary>
        internal bool ShowForm( ref string file_path )
		{
			var form_ok = false;
			try
			{
                // A fresh settings object is used on each call, so nothing from an earlier showing
                // carries over.
                CurrentSettings = new EcmSettingsFile();
			    // Set before ShowDialog so that Load sees a non-blank path and keeps it, and Shown
			    // loads this file.
			    this.SettingsFilePath = file_path;

                Connection.Logger.LogInfoNormal("Showing GetDocumentSchema_Form");

				// Blocks until the form closes; Load, Shown and FormClosing all fire inside this
				// call.
				var dlg_result = this.ShowDialog();
				if (dlg_result == DialogResult.OK)
				{
                    // Picks up any path chosen through Open or Save while the dialog was open.
                    file_path = this.SettingsFilePath;
					form_ok = true;
				}
			}
			catch (Exception ex)
			{
				// Errors are only logged, so the caller gets false, just as it would after a
				// cancel.
				Connection.Logger.LogException(ex);
			}

			return form_ok;
		}

        private void LoadSchemaFile(string file_path)
        {
            try
            {
                // This reads SettingsFilePath rather than the argument, so callers must set
                // SettingsFilePath before calling.
                CurrentSettings.Load(SettingsFilePath);

                // The lists are refreshed only after a successful load, so they match the file
                // just read; the buttons are updated last because the rebind can change the
                // selection.
                this.UpdateDocumentFieldsList();
                this.UpdateNoteTemplatesList();
                this.UpdateSearchProfilesList();
                this.UpdateSearchProfileButtons();
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                // Because the refresh calls are skipped on failure, the lists keep showing
                // whatever they held before.
                MessageBox.Show(this, ex.Message, "Load file failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The saved path is used only when the caller supplied none, so an explicit path always
        /// wins.
        /// </summary>
        private void LoadOdbcSettings()
        {
            try
            {
                Connection.Logger.LogInfoNormal("Loading ODBC settings");
                // These values were written by SaveOdbcSettings when the form last closed.
                DSN_TextBox.Text = PluginSettings.CurrentJob.LastDocumentSchemaDataSourceName;
                Username_TextBox.Text = PluginSettings.CurrentJob.LastDocumentSchemaUsername;
                Password_TextBox.Text = PluginSettings.CurrentJob.LastDocumentSchemaPassword;
                if (string.IsNullOrWhiteSpace(SettingsFilePath))
                {
                    SettingsFilePath = PluginSettings.CurrentJob.LastDocumentSchemaFilePath;
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the text boxes unchanged and tells the user nothing; only the
                // log records it.
                Connection.Logger.LogException(ex);
            }
        }

        private void SaveSchemaFile(string file_path)
        {
            try
            {
                // Writes to the argument; the caller updates the displayed path separately.
                CurrentSettings.Save(file_path);
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                MessageBox.Show(this, ex.Message, "Save file failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		private void SaveOdbcSettings()
		{
            try
            {
                Connection.Logger.LogInfoNormal("Saving ODBC settings");
                PluginSettings.CurrentJob.LastDocumentSchemaDataSourceName = DSN_TextBox.Text;
                PluginSettings.CurrentJob.LastDocumentSchemaUsername = Username_TextBox.Text;
                PluginSettings.CurrentJob.LastDocumentSchemaPassword = Password_TextBox.Text;
                // Stores whatever path the text box holds, including one chosen with Open that
                // failed to load.
                PluginSettings.CurrentJob.LastDocumentSchemaFilePath = SettingsFilePath;
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
            }
		}
        #endregion


        #region Event Handlers

        /// <summary>
        /// Load runs before Shown. When the caller passed a blank path, this fills it from the last
        /// job settings, and Shown then loads that file.
        /// </summary>
        private void GetDocumentSchema_Form_Load(object sender, EventArgs e)
        {
            this.LoadOdbcSettings();
            // No profiles are bound yet at this point, so this starts the four profile buttons
            // disabled.
            this.UpdateSearchProfileButtons();
        }

		/// <summary>
		/// The file is loaded only once the form is visible, so a load error's message box has the
		/// form as its owner.
		/// </summary>
		private void GetDocumentSchema_Form_Shown(object sender, EventArgs e)
		{
            // With a blank or whitespace path (none passed and none saved), CurrentSettings stays
            // empty and the lists stay blank.
            if (!string.IsNullOrWhiteSpace(SettingsFilePath))
            {
                this.LoadSchemaFile(SettingsFilePath);
            }
		}

		/// <summary>
		/// Runs on every close, whatever the dialog result, so the last DSN, username, password and
		/// path are written to the current job settings even after a cancel.
		/// </summary>
		private void GetDocumentSchema_Form_FormClosing(object sender, FormClosingEventArgs e)
		{
            // The close is never cancelled here, so it always goes ahead after the settings are
            // stored.
            this.SaveOdbcSettings();
		}

        /// <summary>
        /// Only the DSN is required; a blank username or password is passed to ODBC as entered.
        /// </summary>
        private bool ValidateOdbcSettings()
        {
            // A DSN made only of whitespace is rejected as well.
            if (string.IsNullOrWhiteSpace(DSN_TextBox.Text))
            {
                MessageBox.Show(this, "The DSN field must not be blank.", "Validate ODBC settings failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void Open_Button_Click(object sender, EventArgs e)
        {
            using (var file_dlg = new OpenFileDialog())
            {
                file_dlg.AddExtension = true;
                file_dlg.AutoUpgradeEnabled = true;
                // The dialog accepts the name of a file that does not exist, which leaves
                // LoadSchemaFile to deal with it.
                file_dlg.CheckFileExists = false;
                file_dlg.CheckPathExists = true;
                file_dlg.DefaultExt = ".xml";
                file_dlg.Filter = "ECM Settings File|*.xml";
                file_dlg.FilterIndex = 0;
                file_dlg.Multiselect = false;
                file_dlg.Title = "Open File";

                if (file_dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Must come before LoadSchemaFile, which loads from SettingsFilePath.
                    SettingsFilePath = file_dlg.FileName;
                // SettingsFilePath keeps the new name even if this load fails.
                this.LoadSchemaFile(file_dlg.FileName);
                }
            }
        }

        private void Save_Button_Click(object sender, EventArgs e)
        {
            using (var file_dlg = new SaveFileDialog())
            {
                file_dlg.AddExtension = true;
                file_dlg.AutoUpgradeEnabled = true;
                file_dlg.CheckFileExists = false;
                file_dlg.CheckPathExists = true;
                file_dlg.DefaultExt = ".xml";
                file_dlg.Filter = "ECM Settings File|*.xml";
                file_dlg.FilterIndex = 0;
                file_dlg.Title = "Save File";

                if (file_dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The path is updated before the save, so if the save fails the text box, and
                    // ShowForm's result, still carry the new name.
                    FileName_TextBox.Text = file_dlg.FileName;

                    this.SaveSchemaFile(file_dlg.FileName);
                }
			}
		}

        /// <summary>
        /// Setting OK here overrides the button's own Cancel result. ShowForm copies
        /// SettingsFilePath back to its caller only on OK, so closing with this button (or Escape,
        /// through CancelButton) hands the current path back.
        /// </summary>
        private void Cancel_Button_Click(object sender, EventArgs e)
		{
            DialogResult = DialogResult.OK;
			// Close raises FormClosing, which stores the ODBC settings before the dialog returns.
			Close();
		}

        #endregion


        #region Methods

        private void UpdateDocumentFieldsList()
        {
            // Cleared first so that a missing Fields array leaves no captions from an earlier
            // load.
            DocumentFields_ListBox.Items.Clear();

            // Both lists are display-only (SelectionMode.None), so a null Fields array simply
            // leaves the list empty.
            if (CurrentSettings != null && CurrentSettings.Fields != null)
            {
                // One caption per field, kept in array order; for example, three fields give three
                // captions and are not sorted, unlike the note templates.
                string[] fieldCaptions = Array.ConvertAll(CurrentSettings.Fields, field => field.DefaultCaption);
                DocumentFields_ListBox.Items.AddRange(fieldCaptions);
            }
        }

        private void UpdateNoteTemplatesList()
        {
            NoteTemplates_ListBox.Items.Clear();

            if (CurrentSettings != null && CurrentSettings.NoteTemplates != null)
            {
                // Each template becomes the text that PluginHelper_Class.GetTemplateDescription
                // returns for it.
                string[] noteTemplates = Array.ConvertAll(CurrentSettings.NoteTemplates, note => PluginHelper_Class.GetTemplateDescription(note));
                NoteTemplates_ListBox.Items.AddRange(noteTemplates);
                // Setting Sorted keeps the descriptions in alphabetical order, not in the order
                // the server returned them.
                NoteTemplates_ListBox.Sorted = true;
            }
        }

        private void UpdateSearchProfilesList()
        {
            // Unbinding first makes the rebind below re-read the profiles even when the array
            // instance is unchanged, as after a rename or an edit in place.
            SearchProfiles_ListBox.DataSource = null;

            // With a null array the list stays unbound and empty, which also clears the selection.
            if (CurrentSettings != null && CurrentSettings.SearchFormProfiles != null)
            {
                // Makes the list show each profile's Name property instead of the item's ToString
                // result.
                SearchProfiles_ListBox.DisplayMember = "Name";
                SearchProfiles_ListBox.DataSource = CurrentSettings.SearchFormProfiles;
            }
        }
        #endregion

        private void UpdateFields_Button_Click(object sender, EventArgs e)
        {
            // Checked before the boxes are read, so a blank DSN never reaches the ODBC call.
            if (this.ValidateOdbcSettings() == false)
            {
                return;
            }

            // The text box values are read once here and passed as they are.
            var dsn = DSN_TextBox.Text;
            var username = Username_TextBox.Text;
            var password = Password_TextBox.Text;
            try
			{
                // Fields is assigned only if the query returns. On an exception the previously
                // loaded fields stay in place.
                CurrentSettings.Fields = PluginHelper_Class.GetFieldPropertiesUsingOdbc(dsn, username, password);
                // The list is rebuilt only after a successful query.
                UpdateDocumentFieldsList();
			}
			catch (Exception ex)
			{
                MessageBox.Show(this, ex.Message, "Update document fields failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Connection.Logger.LogException(ex);
            }
        }

        private void UpdateNoteTemplates_Button_Click(object sender, EventArgs e)
        {
            if (this.ValidateOdbcSettings() == false)
            {
                return;
            }

            var dsn = DSN_TextBox.Text;
            var username = Username_TextBox.Text;
            var password = Password_TextBox.Text;
            try
            {
                // As with the fields, the earlier templates remain if this query throws.
                CurrentSettings.NoteTemplates = NotesCode.GetNoteTemplatesUsingOdbc(dsn, username, password);
                UpdateNoteTemplatesList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Update note templates failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Connection.Logger.LogException(ex);
            }
        }

        #region Edit Search Profiles Tab

        private SearchFormProfile SelectedSearchFormProfile
        {
            // Null when nothing is selected or the list is unbound; the as cast also gives null
            // for any item that is not a SearchFormProfile.
            get { return SearchProfiles_ListBox.SelectedItem as SearchFormProfile; }
        }

        /// <summary>
        /// The array is replaced through the ref call, so the result must be written back to
        /// CurrentSettings for the change to be kept.
        /// </summary>
        private void AddSearchFormProfile(SearchFormProfile new_profile)
        {
            SearchFormProfile[] profiles = CurrentSettings.SearchFormProfiles;
            // For example, with profiles [A, B], appending C leaves profiles holding [A, B, C],
            // which the next line stores.
            ArrayCode.Append(ref profiles, new_profile);
            CurrentSettings.SearchFormProfiles = profiles;
        }

        /// <summary>
        /// Same write-back rule as AddSearchFormProfile.
        /// </summary>
        private void DeleteSearchFormProfile(SearchFormProfile delete_profile)
        {
            SearchFormProfile[] profiles = CurrentSettings.SearchFormProfiles;
            ArrayCode.Delete(ref profiles, delete_profile);
            CurrentSettings.SearchFormProfiles = profiles;
        }

        /// <summary>
        /// Names compare case-insensitively under the current culture, so "Invoices" and "INVOICES"
        /// collide. The profile being renamed counts too, so keeping its own name or changing only
        /// its case keeps the rename prompt open.
        /// </summary>
        private bool SearchFormProfileExists(string profile_name)
        {
            if (CurrentSettings != null && CurrentSettings.SearchFormProfiles != null)
            {
                // Calls Equals on each stored Name, so every profile in the array needs a non-null
                // Name.
                Predicate<SearchFormProfile> match = item => item.Name.Equals(profile_name, StringComparison.CurrentCultureIgnoreCase);
                return Array.Exists(CurrentSettings.SearchFormProfiles, match);
            }

            // With no settings or no profile array, every name counts as free.
            return false;
        }

        private void SearchProfiles_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateSearchProfileButtons();
        }

        /// <summary>
        /// Repeats until the user cancels or enters a name that is non-blank and not already used.
        /// A blank name reopens the prompt without a message. The text entered last is offered
        /// again as the starting value.
        /// </summary>
        private bool PromptForNewProfileName(string prompt, string title, ref string new_profile_name)
        {
            // This starting value is always overwritten, because the do-while shows the input box
            // at least once.
            DialogResult result = DialogResult.Cancel;

            do
            {
                result = InputBox_Dialog.InputBox(prompt, title, ref new_profile_name);
                // Only a duplicate name gets a message; a blank name loops back silently through
                // the while condition.
                if (result == DialogResult.OK && this.SearchFormProfileExists(new_profile_name))
                {
                    var message = "The search profile name '" + new_profile_name + "' is already in use. Please try another name.";
                    MessageBox.Show(this, message, "Name already in use", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            // For example, OK with "  " asks again, OK with a name already in use warns and asks
            // again, and Cancel leaves the loop whatever was typed.
            while (result == DialogResult.OK &&
                    (string.IsNullOrWhiteSpace(new_profile_name) || this.SearchFormProfileExists(new_profile_name)));

            // On false, new_profile_name still holds the last text typed; the callers use it only
            // when this returns true.
            return (result == DialogResult.OK);
        }

        /// <summary>
        /// All four buttons act on SelectedSearchFormProfile, so they are enabled only while a
        /// profile is selected.
        /// </summary>
        private void UpdateSearchProfileButtons()
        {
            CopyProfile_Button.Enabled = (SelectedSearchFormProfile != null);
            EditProfile_Button.Enabled = (SelectedSearchFormProfile != null);
            RenameProfile_Button.Enabled = (SelectedSearchFormProfile != null);
            DeleteProfile_Button.Enabled = (SelectedSearchFormProfile != null);
        }

        private void AddProfile_Button_Click(object sender, EventArgs e)
        {
            // The name offered by default; if a profile already uses it, in any case, pressing OK
            // straight away brings the warning.
            var new_profile_name = "new search profile";
            if (PromptForNewProfileName("Enter a name for the new search profile", "Enter new search profile name", ref new_profile_name))
            {
                // The new profile goes to the end of the array, and the rebind makes it appear in
                // the list.
                AddSearchFormProfile(new SearchFormProfile(new_profile_name));
                this.UpdateSearchProfilesList();
            }
        }

        /// <summary>
        /// Needs a selected profile; UpdateSearchProfileButtons keeps this button disabled when
        /// none is selected.
        /// </summary>
        private void CopyProfile_Button_Click(object sender, EventArgs e)
        {
            // For example, a selected profile named "Invoices" offers "copy of Invoices" as the
            // starting name.
            var new_profile_name = "copy of " + SelectedSearchFormProfile.Name;
            if (PromptForNewProfileName("Enter a name for the new search profile", "Enter new search profile name", ref new_profile_name))
            {
                // The name is changed on the clone only, so the source profile keeps its name.
                SearchFormProfile new_profile = SelectedSearchFormProfile.Clone();
                new_profile.Name = new_profile_name;

                // The clone goes to the end of the array, after the profile it came from.
                AddSearchFormProfile(new_profile);
                this.UpdateSearchProfilesList();
            }
        }

        /// <summary>
        /// The selected profile is passed to the edit form, and the list is rebound afterwards so
        /// any name change shows.
        /// </summary>
        private void EditProfile_Button_Click(object sender, EventArgs e)
        {
            // The using block disposes the edit form once its modal call returns.
            using (var edit_profile_form = new Forms.EditSearchProfile_Form(_connection))
            {
                // The dialog result is not checked, so the list is rebound however the edit form
                // closes.
                edit_profile_form.ShowDialog(this.Handle, SelectedSearchFormProfile);
                this.UpdateSearchProfilesList();
            }
        }

        private void DeleteProfile_Button_Click(object sender, EventArgs e)
        {
            // There is no confirmation: the profile leaves CurrentSettings at once and leaves the
            // file only when Save is used.
            DeleteSearchFormProfile(SelectedSearchFormProfile);
            this.UpdateSearchProfilesList();
        }

        /// <summary>
        /// Renames the selected profile in place; no new array is needed, only a rebind.
        /// </summary>
        private void RenameProfile_Button_Click(object sender, EventArgs e)
        {
            var new_profile_name = SelectedSearchFormProfile.Name;
            if (PromptForNewProfileName("Enter a name for this search profile", "Rename search profile as", ref new_profile_name))
            {
                // The selected object is changed directly, so the array needs no write-back, only
                // the rebind below.
                SelectedSearchFormProfile.Name = new_profile_name;
                this.UpdateSearchProfilesList();
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and attaches every event handler. Close_Button is also the form's
        /// CancelButton, so Escape runs the same handler. FileName_TextBox is read-only, and the
        /// field and template lists allow no selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EcmSettings_Form));
            this.OdbcSettings_TableLayoutPanel = new TableLayoutPanel();
            this.Password_TextBox = new TextBox();
            this.Username_TextBox = new TextBox();
            this.DSN_Label = new Label();
            this.Username_Label = new Label();
            this.Password_Label = new Label();
            this.DSN_TextBox = new TextBox();
            this.OdbcSettings_GroupBox = new GroupBox();
            this.GeneralSettings_TableLayoutPanel = new TableLayoutPanel();
            this.FileName_TextBox = new TextBox();
            this.OutputPath_Label = new Label();
            this.Save_Button = new Button();
            this.Close_Button = new Button();
            this.Open_Button = new Button();
            this.Main_TabControl = new TabControl();
            this.OdbcSettings_TabPage = new TabPage();
            this.FieldInfo_TabPage = new TabPage();
            this.DocumentFields_GroupBox = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.UpdateFields_Button = new Button();
            this.DocumentFields_ListBox = new ListBox();
            this.NoteTemplates_TabPage = new TabPage();
            this.NoteTemplates_GroupBox = new GroupBox();
            this.NoteTemplates_TableLayoutPanel = new TableLayoutPanel();
            this.NoteTemplates_ListBox = new ListBox();
            this.UpdateNoteTemplates_Button = new Button();
            this.SearchProfiles_TabPage = new TabPage();
            this.SearchProfiles_GroupBox = new GroupBox();
            this.SearchProfiles_TableLayoutPanel = new TableLayoutPanel();
            this.SearchProfiles_ListBox = new ListBox();
            this.AddProfile_Button = new Button();
            this.CopyProfile_Button = new Button();
            this.EditProfile_Button = new Button();
            this.DeleteProfile_Button = new Button();
            this.RenameProfile_Button = new Button();
            this.Main_ToolTip = new ToolTip(this.components);
            this.OdbcSettings_TableLayoutPanel.SuspendLayout();
            this.OdbcSettings_GroupBox.SuspendLayout();
            this.GeneralSettings_TableLayoutPanel.SuspendLayout();
            this.Main_TabControl.SuspendLayout();
            this.OdbcSettings_TabPage.SuspendLayout();
            this.FieldInfo_TabPage.SuspendLayout();
            this.DocumentFields_GroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.NoteTemplates_TabPage.SuspendLayout();
            this.NoteTemplates_GroupBox.SuspendLayout();
            this.NoteTemplates_TableLayoutPanel.SuspendLayout();
            this.SearchProfiles_TabPage.SuspendLayout();
            this.SearchProfiles_GroupBox.SuspendLayout();
            this.SearchProfiles_TableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // OdbcSettings_TableLayoutPanel
            //
            this.OdbcSettings_TableLayoutPanel.AutoSize = true;
            this.OdbcSettings_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.OdbcSettings_TableLayoutPanel.ColumnCount = 3;
            this.OdbcSettings_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.OdbcSettings_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.OdbcSettings_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.OdbcSettings_TableLayoutPanel.Controls.Add(this.Password_TextBox, 1, 2);
            this.OdbcSettings_TableLayoutPanel.Controls.Add(this.Username_TextBox, 1, 1);
            this.OdbcSettings_TableLayoutPanel.Controls.Add(this.DSN_Label, 0, 0);
            this.OdbcSettings_TableLayoutPanel.Controls.Add(this.Username_Label, 0, 1);
            this.OdbcSettings_TableLayoutPanel.Controls.Add(this.Password_Label, 0, 2);
            this.OdbcSettings_TableLayoutPanel.Controls.Add(this.DSN_TextBox, 1, 0);
            this.OdbcSettings_TableLayoutPanel.Dock = DockStyle.Fill;
            this.OdbcSettings_TableLayoutPanel.Location = new Point(3, 19);
            this.OdbcSettings_TableLayoutPanel.Name = "OdbcSettings_TableLayoutPanel";
            this.OdbcSettings_TableLayoutPanel.Padding = new Padding(3);
            this.OdbcSettings_TableLayoutPanel.RowCount = 4;
            this.OdbcSettings_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.OdbcSettings_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.OdbcSettings_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.OdbcSettings_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.OdbcSettings_TableLayoutPanel.Size = new Size(488, 261);
            this.OdbcSettings_TableLayoutPanel.TabIndex = 0;
            //
            // Password_TextBox
            //
            this.Password_TextBox.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.Password_TextBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Password_TextBox.Location = new Point(75, 64);
            this.Password_TextBox.MinimumSize = new Size(200, 4);
            this.Password_TextBox.Name = "Password_TextBox";
            this.Password_TextBox.PasswordChar = '*';
            this.Password_TextBox.Size = new Size(244, 23);
            this.Password_TextBox.TabIndex = 5;
            //
            // Username_TextBox
            //
            this.Username_TextBox.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.Username_TextBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Username_TextBox.Location = new Point(75, 35);
            this.Username_TextBox.MinimumSize = new Size(200, 4);
            this.Username_TextBox.Name = "Username_TextBox";
            this.Username_TextBox.Size = new Size(244, 23);
            this.Username_TextBox.TabIndex = 3;
            //
            // DSN_Label
            //
            this.DSN_Label.Anchor = AnchorStyles.Left;
            this.DSN_Label.AutoSize = true;
            this.DSN_Label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DSN_Label.Location = new Point(6, 10);
            this.DSN_Label.Name = "DSN_Label";
            this.DSN_Label.Size = new Size(33, 15);
            this.DSN_Label.TabIndex = 0;
            this.DSN_Label.Text = "DSN:";
            //
            // Username_Label
            //
            this.Username_Label.Anchor = AnchorStyles.Left;
            this.Username_Label.AutoSize = true;
            this.Username_Label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Username_Label.Location = new Point(6, 39);
            this.Username_Label.Name = "Username_Label";
            this.Username_Label.Size = new Size(63, 15);
            this.Username_Label.TabIndex = 2;
            this.Username_Label.Text = "Username:";
            //
            // Password_Label
            //
            this.Password_Label.Anchor = AnchorStyles.Left;
            this.Password_Label.AutoSize = true;
            this.Password_Label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Password_Label.Location = new Point(6, 68);
            this.Password_Label.Name = "Password_Label";
            this.Password_Label.Size = new Size(60, 15);
            this.Password_Label.TabIndex = 4;
            this.Password_Label.Text = "Password:";
            //
            // DSN_TextBox
            //
            this.DSN_TextBox.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.DSN_TextBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DSN_TextBox.Location = new Point(75, 6);
            this.DSN_TextBox.MinimumSize = new Size(200, 4);
            this.DSN_TextBox.Name = "DSN_TextBox";
            this.DSN_TextBox.Size = new Size(244, 23);
            this.DSN_TextBox.TabIndex = 1;
            //
            // OdbcSettings_GroupBox
            //
            this.OdbcSettings_GroupBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.OdbcSettings_GroupBox.Controls.Add(this.OdbcSettings_TableLayoutPanel);
            this.OdbcSettings_GroupBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OdbcSettings_GroupBox.Location = new Point(6, 6);
            this.OdbcSettings_GroupBox.Name = "OdbcSettings_GroupBox";
            this.OdbcSettings_GroupBox.Size = new Size(494, 283);
            this.OdbcSettings_GroupBox.TabIndex = 0;
            this.OdbcSettings_GroupBox.TabStop = false;
            this.OdbcSettings_GroupBox.Text = "ODBC Connection Settings";
            //
            // GeneralSettings_TableLayoutPanel
            //
            this.GeneralSettings_TableLayoutPanel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GeneralSettings_TableLayoutPanel.ColumnCount = 2;
            this.GeneralSettings_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.GeneralSettings_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.GeneralSettings_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.GeneralSettings_TableLayoutPanel.Controls.Add(this.FileName_TextBox, 1, 0);
            this.GeneralSettings_TableLayoutPanel.Controls.Add(this.OutputPath_Label, 0, 0);
            this.GeneralSettings_TableLayoutPanel.Location = new Point(12, 12);
            this.GeneralSettings_TableLayoutPanel.Name = "GeneralSettings_TableLayoutPanel";
            this.GeneralSettings_TableLayoutPanel.RowCount = 1;
            this.GeneralSettings_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.GeneralSettings_TableLayoutPanel.Size = new Size(512, 36);
            this.GeneralSettings_TableLayoutPanel.TabIndex = 0;
            //
            // FileName_TextBox
            //
            this.FileName_TextBox.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.FileName_TextBox.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FileName_TextBox.Location = new Point(64, 6);
            this.FileName_TextBox.Name = "FileName_TextBox";
            this.FileName_TextBox.ReadOnly = true;
            this.FileName_TextBox.Size = new Size(445, 23);
            this.FileName_TextBox.TabIndex = 1;
            //
            // OutputPath_Label
            //
            this.OutputPath_Label.Anchor = AnchorStyles.Left;
            this.OutputPath_Label.AutoSize = true;
            this.OutputPath_Label.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OutputPath_Label.Location = new Point(3, 10);
            this.OutputPath_Label.Name = "OutputPath_Label";
            this.OutputPath_Label.Size = new Size(55, 15);
            this.OutputPath_Label.TabIndex = 0;
            this.OutputPath_Label.Text = "File Path:";
            //
            // Save_Button
            //
            this.Save_Button.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Save_Button.AutoSize = true;
            this.Save_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Save_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Save_Button.Location = new Point(307, 390);
            this.Save_Button.MinimumSize = new Size(105, 35);
            this.Save_Button.Name = "Save_Button";
            this.Save_Button.Size = new Size(105, 35);
            this.Save_Button.TabIndex = 2;
            this.Save_Button.Text = "&Save";
            this.Main_ToolTip.SetToolTip(this.Save_Button, "Save the current settings to file");
            this.Save_Button.UseVisualStyleBackColor = true;
            this.Save_Button.Click += new EventHandler(this.Save_Button_Click);
            //
            // Close_Button
            //
            this.Close_Button.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Close_Button.AutoSize = true;
            this.Close_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Close_Button.DialogResult = DialogResult.Cancel;
            this.Close_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Close_Button.Location = new Point(419, 390);
            this.Close_Button.MinimumSize = new Size(105, 35);
            this.Close_Button.Name = "Close_Button";
            this.Close_Button.Size = new Size(105, 35);
            this.Close_Button.TabIndex = 3;
            this.Close_Button.Text = "&Close";
            this.Close_Button.UseVisualStyleBackColor = true;
            this.Close_Button.Click += new EventHandler(this.Cancel_Button_Click);
            //
            // Open_Button
            //
            this.Open_Button.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Open_Button.AutoSize = true;
            this.Open_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Open_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Open_Button.Location = new Point(195, 390);
            this.Open_Button.MinimumSize = new Size(105, 35);
            this.Open_Button.Name = "Open_Button";
            this.Open_Button.Size = new Size(105, 35);
            this.Open_Button.TabIndex = 5;
            this.Open_Button.Text = "&Open";
            this.Main_ToolTip.SetToolTip(this.Open_Button, "Open an existing settings file");
            this.Open_Button.UseVisualStyleBackColor = true;
            this.Open_Button.Click += new EventHandler(this.Open_Button_Click);
            //
            // Main_TabControl
            //
            this.Main_TabControl.Controls.Add(this.OdbcSettings_TabPage);
            this.Main_TabControl.Controls.Add(this.FieldInfo_TabPage);
            this.Main_TabControl.Controls.Add(this.NoteTemplates_TabPage);
            this.Main_TabControl.Controls.Add(this.SearchProfiles_TabPage);
            this.Main_TabControl.Location = new Point(12, 61);
            this.Main_TabControl.Name = "Main_TabControl";
            this.Main_TabControl.SelectedIndex = 0;
            this.Main_TabControl.Size = new Size(514, 323);
            this.Main_TabControl.TabIndex = 6;
            //
            // OdbcSettings_TabPage
            //
            this.OdbcSettings_TabPage.Controls.Add(this.OdbcSettings_GroupBox);
            this.OdbcSettings_TabPage.Location = new Point(4, 24);
            this.OdbcSettings_TabPage.Name = "OdbcSettings_TabPage";
            this.OdbcSettings_TabPage.Padding = new Padding(3);
            this.OdbcSettings_TabPage.Size = new Size(506, 295);
            this.OdbcSettings_TabPage.TabIndex = 0;
            this.OdbcSettings_TabPage.Text = "ODBC Settings";
            this.OdbcSettings_TabPage.UseVisualStyleBackColor = true;
            //
            // FieldInfo_TabPage
            //
            this.FieldInfo_TabPage.Controls.Add(this.DocumentFields_GroupBox);
            this.FieldInfo_TabPage.Location = new Point(4, 24);
            this.FieldInfo_TabPage.Name = "FieldInfo_TabPage";
            this.FieldInfo_TabPage.Padding = new Padding(3);
            this.FieldInfo_TabPage.Size = new Size(506, 295);
            this.FieldInfo_TabPage.TabIndex = 1;
            this.FieldInfo_TabPage.Text = "Document Fields";
            this.FieldInfo_TabPage.UseVisualStyleBackColor = true;
            //
            // DocumentFields_GroupBox
            //
            this.DocumentFields_GroupBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DocumentFields_GroupBox.Controls.Add(this.tableLayoutPanel1);
            this.DocumentFields_GroupBox.Location = new Point(6, 6);
            this.DocumentFields_GroupBox.Name = "DocumentFields_GroupBox";
            this.DocumentFields_GroupBox.Size = new Size(494, 283);
            this.DocumentFields_GroupBox.TabIndex = 3;
            this.DocumentFields_GroupBox.TabStop = false;
            this.DocumentFields_GroupBox.Text = "Document Fields";
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.UpdateFields_Button, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.DocumentFields_ListBox, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(3);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(488, 261);
            this.tableLayoutPanel1.TabIndex = 4;
            //
            // UpdateFields_Button
            //
            this.UpdateFields_Button.AutoSize = true;
            this.UpdateFields_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.UpdateFields_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UpdateFields_Button.Location = new Point(256, 6);
            this.UpdateFields_Button.MinimumSize = new Size(105, 35);
            this.UpdateFields_Button.Name = "UpdateFields_Button";
            this.UpdateFields_Button.Size = new Size(105, 35);
            this.UpdateFields_Button.TabIndex = 2;
            this.UpdateFields_Button.Text = "Update";
            this.Main_ToolTip.SetToolTip(this.UpdateFields_Button, "Click this to retrieve field properties from the ECM Server using an ODBC connection");
            this.UpdateFields_Button.UseVisualStyleBackColor = true;
            this.UpdateFields_Button.Click += new EventHandler(this.UpdateFields_Button_Click);
            //
            // DocumentFields_ListBox
            //
            this.DocumentFields_ListBox.Dock = DockStyle.Fill;
            this.DocumentFields_ListBox.FormattingEnabled = true;
            this.DocumentFields_ListBox.ItemHeight = 15;
            this.DocumentFields_ListBox.Location = new Point(6, 6);
            this.DocumentFields_ListBox.Name = "DocumentFields_ListBox";
            this.DocumentFields_ListBox.SelectionMode = SelectionMode.None;
            this.DocumentFields_ListBox.Size = new Size(244, 249);
            this.DocumentFields_ListBox.TabIndex = 3;
            //
            // NoteTemplates_TabPage
            //
            this.NoteTemplates_TabPage.Controls.Add(this.NoteTemplates_GroupBox);
            this.NoteTemplates_TabPage.Location = new Point(4, 24);
            this.NoteTemplates_TabPage.Name = "NoteTemplates_TabPage";
            this.NoteTemplates_TabPage.Padding = new Padding(3);
            this.NoteTemplates_TabPage.Size = new Size(506, 295);
            this.NoteTemplates_TabPage.TabIndex = 2;
            this.NoteTemplates_TabPage.Text = "Note Templates";
            this.NoteTemplates_TabPage.UseVisualStyleBackColor = true;
            //
            // NoteTemplates_GroupBox
            //
            this.NoteTemplates_GroupBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.NoteTemplates_GroupBox.Controls.Add(this.NoteTemplates_TableLayoutPanel);
            this.NoteTemplates_GroupBox.Location = new Point(6, 6);
            this.NoteTemplates_GroupBox.Name = "NoteTemplates_GroupBox";
            this.NoteTemplates_GroupBox.Size = new Size(494, 283);
            this.NoteTemplates_GroupBox.TabIndex = 4;
            this.NoteTemplates_GroupBox.TabStop = false;
            this.NoteTemplates_GroupBox.Text = "Note Templates";
            //
            // NoteTemplates_TableLayoutPanel
            //
            this.NoteTemplates_TableLayoutPanel.ColumnCount = 2;
            this.NoteTemplates_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.NoteTemplates_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.NoteTemplates_TableLayoutPanel.Controls.Add(this.NoteTemplates_ListBox, 0, 0);
            this.NoteTemplates_TableLayoutPanel.Controls.Add(this.UpdateNoteTemplates_Button, 1, 0);
            this.NoteTemplates_TableLayoutPanel.Dock = DockStyle.Fill;
            this.NoteTemplates_TableLayoutPanel.Location = new Point(3, 19);
            this.NoteTemplates_TableLayoutPanel.Name = "NoteTemplates_TableLayoutPanel";
            this.NoteTemplates_TableLayoutPanel.Padding = new Padding(3);
            this.NoteTemplates_TableLayoutPanel.RowCount = 1;
            this.NoteTemplates_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.NoteTemplates_TableLayoutPanel.Size = new Size(488, 261);
            this.NoteTemplates_TableLayoutPanel.TabIndex = 4;
            //
            // NoteTemplates_ListBox
            //
            this.NoteTemplates_ListBox.Dock = DockStyle.Fill;
            this.NoteTemplates_ListBox.FormattingEnabled = true;
            this.NoteTemplates_ListBox.ItemHeight = 15;
            this.NoteTemplates_ListBox.Location = new Point(6, 6);
            this.NoteTemplates_ListBox.Name = "NoteTemplates_ListBox";
            this.NoteTemplates_ListBox.SelectionMode = SelectionMode.None;
            this.NoteTemplates_ListBox.Size = new Size(244, 249);
            this.NoteTemplates_ListBox.TabIndex = 3;
            //
            // UpdateNoteTemplates_Button
            //
            this.UpdateNoteTemplates_Button.AutoSize = true;
            this.UpdateNoteTemplates_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.UpdateNoteTemplates_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UpdateNoteTemplates_Button.Location = new Point(256, 6);
            this.UpdateNoteTemplates_Button.MinimumSize = new Size(105, 35);
            this.UpdateNoteTemplates_Button.Name = "UpdateNoteTemplates_Button";
            this.UpdateNoteTemplates_Button.Size = new Size(105, 35);
            this.UpdateNoteTemplates_Button.TabIndex = 2;
            this.UpdateNoteTemplates_Button.Text = "Update";
            this.Main_ToolTip.SetToolTip(this.UpdateNoteTemplates_Button, "Click this to retrieve note templates from the ECM Server using an ODBC connection");
            this.UpdateNoteTemplates_Button.UseVisualStyleBackColor = true;
            this.UpdateNoteTemplates_Button.Click += new EventHandler(this.UpdateNoteTemplates_Button_Click);
            //
            // SearchProfiles_TabPage
            //
            this.SearchProfiles_TabPage.Controls.Add(this.SearchProfiles_GroupBox);
            this.SearchProfiles_TabPage.Location = new Point(4, 24);
            this.SearchProfiles_TabPage.Name = "SearchProfiles_TabPage";
            this.SearchProfiles_TabPage.Padding = new Padding(3);
            this.SearchProfiles_TabPage.Size = new Size(506, 295);
            this.SearchProfiles_TabPage.TabIndex = 3;
            this.SearchProfiles_TabPage.Text = "Search Profiles";
            this.SearchProfiles_TabPage.UseVisualStyleBackColor = true;
            //
            // SearchProfiles_GroupBox
            //
            this.SearchProfiles_GroupBox.Controls.Add(this.SearchProfiles_TableLayoutPanel);
            this.SearchProfiles_GroupBox.Location = new Point(6, 6);
            this.SearchProfiles_GroupBox.Name = "SearchProfiles_GroupBox";
            this.SearchProfiles_GroupBox.Size = new Size(494, 283);
            this.SearchProfiles_GroupBox.TabIndex = 0;
            this.SearchProfiles_GroupBox.TabStop = false;
            this.SearchProfiles_GroupBox.Text = "Search Profiles";
            //
            // SearchProfiles_TableLayoutPanel
            //
            this.SearchProfiles_TableLayoutPanel.ColumnCount = 2;
            this.SearchProfiles_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.SearchProfiles_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.SearchProfiles_TableLayoutPanel.Controls.Add(this.SearchProfiles_ListBox, 0, 0);
            this.SearchProfiles_TableLayoutPanel.Controls.Add(this.AddProfile_Button, 1, 0);
            this.SearchProfiles_TableLayoutPanel.Controls.Add(this.CopyProfile_Button, 1, 1);
            this.SearchProfiles_TableLayoutPanel.Controls.Add(this.EditProfile_Button, 1, 2);
            this.SearchProfiles_TableLayoutPanel.Controls.Add(this.DeleteProfile_Button, 1, 4);
            this.SearchProfiles_TableLayoutPanel.Controls.Add(this.RenameProfile_Button, 1, 3);
            this.SearchProfiles_TableLayoutPanel.Dock = DockStyle.Fill;
            this.SearchProfiles_TableLayoutPanel.Location = new Point(3, 19);
            this.SearchProfiles_TableLayoutPanel.Name = "SearchProfiles_TableLayoutPanel";
            this.SearchProfiles_TableLayoutPanel.Padding = new Padding(3);
            this.SearchProfiles_TableLayoutPanel.RowCount = 5;
            this.SearchProfiles_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.SearchProfiles_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.SearchProfiles_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.SearchProfiles_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.SearchProfiles_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.SearchProfiles_TableLayoutPanel.Size = new Size(488, 261);
            this.SearchProfiles_TableLayoutPanel.TabIndex = 0;
            //
            // SearchProfiles_ListBox
            //
            this.SearchProfiles_ListBox.Dock = DockStyle.Fill;
            this.SearchProfiles_ListBox.FormattingEnabled = true;
            this.SearchProfiles_ListBox.ItemHeight = 15;
            this.SearchProfiles_ListBox.Location = new Point(6, 6);
            this.SearchProfiles_ListBox.Name = "SearchProfiles_ListBox";
            this.SearchProfiles_TableLayoutPanel.SetRowSpan(this.SearchProfiles_ListBox, 5);
            this.SearchProfiles_ListBox.Size = new Size(244, 249);
            this.SearchProfiles_ListBox.TabIndex = 4;
            this.SearchProfiles_ListBox.SelectedIndexChanged += new EventHandler(this.SearchProfiles_ListBox_SelectedIndexChanged);
            //
            // AddProfile_Button
            //
            this.AddProfile_Button.AutoSize = true;
            this.AddProfile_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AddProfile_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AddProfile_Button.Location = new Point(256, 6);
            this.AddProfile_Button.MinimumSize = new Size(105, 35);
            this.AddProfile_Button.Name = "AddProfile_Button";
            this.AddProfile_Button.Size = new Size(105, 35);
            this.AddProfile_Button.TabIndex = 5;
            this.AddProfile_Button.Text = "Add";
            this.AddProfile_Button.UseVisualStyleBackColor = true;
            this.AddProfile_Button.Click += new EventHandler(this.AddProfile_Button_Click);
            //
            // CopyProfile_Button
            //
            this.CopyProfile_Button.AutoSize = true;
            this.CopyProfile_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CopyProfile_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CopyProfile_Button.Location = new Point(256, 47);
            this.CopyProfile_Button.MinimumSize = new Size(105, 35);
            this.CopyProfile_Button.Name = "CopyProfile_Button";
            this.CopyProfile_Button.Size = new Size(105, 35);
            this.CopyProfile_Button.TabIndex = 6;
            this.CopyProfile_Button.Text = "Copy";
            this.CopyProfile_Button.UseVisualStyleBackColor = true;
            this.CopyProfile_Button.Click += new EventHandler(this.CopyProfile_Button_Click);
            //
            // EditProfile_Button
            //
            this.EditProfile_Button.AutoSize = true;
            this.EditProfile_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.EditProfile_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EditProfile_Button.Location = new Point(256, 88);
            this.EditProfile_Button.MinimumSize = new Size(105, 35);
            this.EditProfile_Button.Name = "EditProfile_Button";
            this.EditProfile_Button.Size = new Size(105, 35);
            this.EditProfile_Button.TabIndex = 9;
            this.EditProfile_Button.Text = "Edit";
            this.EditProfile_Button.UseVisualStyleBackColor = true;
            this.EditProfile_Button.Click += new EventHandler(this.EditProfile_Button_Click);
            //
            // DeleteProfile_Button
            //
            this.DeleteProfile_Button.AutoSize = true;
            this.DeleteProfile_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.DeleteProfile_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DeleteProfile_Button.Location = new Point(256, 170);
            this.DeleteProfile_Button.MinimumSize = new Size(105, 35);
            this.DeleteProfile_Button.Name = "DeleteProfile_Button";
            this.DeleteProfile_Button.Size = new Size(105, 35);
            this.DeleteProfile_Button.TabIndex = 8;
            this.DeleteProfile_Button.Text = "Delete";
            this.DeleteProfile_Button.UseVisualStyleBackColor = true;
            this.DeleteProfile_Button.Click += new EventHandler(this.DeleteProfile_Button_Click);
            //
            // RenameProfile_Button
            //
            this.RenameProfile_Button.AutoSize = true;
            this.RenameProfile_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.RenameProfile_Button.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RenameProfile_Button.Location = new Point(256, 129);
            this.RenameProfile_Button.MinimumSize = new Size(105, 35);
            this.RenameProfile_Button.Name = "RenameProfile_Button";
            this.RenameProfile_Button.Size = new Size(105, 35);
            this.RenameProfile_Button.TabIndex = 7;
            this.RenameProfile_Button.Text = "Rename";
            this.RenameProfile_Button.UseVisualStyleBackColor = true;
            this.RenameProfile_Button.Click += new EventHandler(this.RenameProfile_Button_Click);
            //
            // EcmSettings_Form
            //
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.Close_Button;
            this.ClientSize = new Size(538, 438);
            this.Controls.Add(this.Main_TabControl);
            this.Controls.Add(this.GeneralSettings_TableLayoutPanel);
            this.Controls.Add(this.Open_Button);
            this.Controls.Add(this.Close_Button);
            this.Controls.Add(this.Save_Button);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(522, 39);
            this.Name = "EcmSettings_Form";
            this.Text = "VelviNix ECM Settings";
            this.FormClosing += new FormClosingEventHandler(this.GetDocumentSchema_Form_FormClosing);
            this.Load += new EventHandler(this.GetDocumentSchema_Form_Load);
            this.Shown += new EventHandler(this.GetDocumentSchema_Form_Shown);
            this.OdbcSettings_TableLayoutPanel.ResumeLayout(false);
            this.OdbcSettings_TableLayoutPanel.PerformLayout();
            this.OdbcSettings_GroupBox.ResumeLayout(false);
            this.OdbcSettings_GroupBox.PerformLayout();
            this.GeneralSettings_TableLayoutPanel.ResumeLayout(false);
            this.GeneralSettings_TableLayoutPanel.PerformLayout();
            this.Main_TabControl.ResumeLayout(false);
            this.OdbcSettings_TabPage.ResumeLayout(false);
            this.FieldInfo_TabPage.ResumeLayout(false);
            this.DocumentFields_GroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.NoteTemplates_TabPage.ResumeLayout(false);
            this.NoteTemplates_GroupBox.ResumeLayout(false);
            this.NoteTemplates_TableLayoutPanel.ResumeLayout(false);
            this.NoteTemplates_TableLayoutPanel.PerformLayout();
            this.SearchProfiles_TabPage.ResumeLayout(false);
            this.SearchProfiles_GroupBox.ResumeLayout(false);
            this.SearchProfiles_TableLayoutPanel.ResumeLayout(false);
            this.SearchProfiles_TableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
