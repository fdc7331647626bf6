/*
 * Edits one field's ODBC lookup settings in a modal dialog. The settings cover the connection (a
 * DSN with credentials, or a shared lookup), the lookup mode, the SQL statement or table name,
 * image retrieval, an output parameter and a field value override. ShowOdbcForm keeps the caller's
 * objects in fields and opens the dialog with LoadSettings, which fills the controls while
 * _isLoading holds back the change handlers. SaveSettings writes the controls back into the same
 * settings object. Radio and checkbox handlers route through SetupConnectorSettings and the Update
 * methods, which enable or show controls per mode and per caller permission. Test runs the
 * on-screen SQL, Configure Search edits the field's search columns, and OK validates before
 * closing.
 */
using PriraTor.Models;
using PriraTor.Windows.Native;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.Rendering;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.IO;

namespace GalmeVik.Dialogs
{
    using DataGridView = System.Windows.Forms.DataGridView;
    /// <summary>
    /// Derives from OIForm, whose ShowDialog overload takes the context, the owner and a load
    /// callback. Its _owner and _context members are used below for child dialogs and helper calls.
    /// </summary>
    public class KFI_ODBC_Form : OIForm
    {
        /// <summary>
        /// Prefix for this dialog's log messages, so they can be told apart in debug output.
        /// </summary>
        private const string MODULE_NAME = "KFI ODBC Form";
        /// <summary>
        /// Needed to convert the SQL statement and field value override between the short stored
        /// placeholder form and the long displayed form.
        /// </summary>
        private Kfi _currentKfi;
        /// <summary>
        /// The field being configured. OK checks its DbSearch columns, Configure Search rewrites
        /// them, and the image test passes the field to the lookup helper.
        /// </summary>
        private KfiField _currentField;
        private OdbcLookupSettings _lookupSettings;
        /// <summary>
        /// Caller permissions. It must be set before the dialog shows, because ShowOdbcForm reads
        /// FormTitle from it at once, and LoadSettings and SetupConnectorSettings read its other
        /// flags.
        /// </summary>
        private FormSettings _formOptions;
        /// <summary>
        /// Not read here, only passed on to the search configuration dialog and the image lookup.
        /// </summary>
        private ReplacePlaceholderSettings _replaceSettings;
        /// <summary>
        /// Used only by the BLOB-to-TIFF conversion in the image test.
        /// </summary>
        private IProgressManager _progressManager;

        /// <summary>
        /// Taken from context.Lookups in ShowOdbcForm. Test uses its SharedConnection and Edit
        /// Lookups its InvalidLookups. Only Edit Lookups checks it for null.
        /// </summary>
        private Lookups _lookupsCache;
        /// <summary>
        /// True only while LoadSettings fills the controls.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// Owns the tooltip component and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private GroupBox ConnectionDetails_GroupBox;
        private CheckBox UseLookup_CheckBox;
        private Label Password_Label;
        private Label UserID_Label;
        private Label DSN_Label;
        private Button EditLookups_Button;
        private Button Explorer_Button;
        private GroupBox ConnectorOptions_GroupBox;
        private RadioButton ReturnImageByPlaceHolder_RadioButton;
        private RadioButton UrlUncPath_RadioButton;
        private RadioButton Blob_RadioButton;
        private RadioButton UserSearch_RadioButton;
        private RadioButton ReturnValueByPlaceHolder_RadioButton;
        private RadioButton BuildListDocument_RadioButton;
        private RadioButton BuildListKFIStartup_RadioButton;
        private RadioButton BuildListOnce_RadioButton;
        private RadioButton Disabled_RadioButton;
        private Button ConfigureSearch_Button;
        private GroupBox SQLStatement_GroupBox;
        private Button Test_Button;
        private Button Cancel_Button;
        private Button OK_Button;
        private Button Print_Button;
        private Button Hints_Button;
        private TextBox SQLStatement_TextBox;
        private DataGridView Results_DataGridView;
        private TextBox Password_TextBox;
        private TextBox UserID_TextBox;
        private TextBox DSN_TextBox;
        /// <summary>
        /// Besides the designer tips, its tooltips are rewritten at run time: the SQL box per mode
        /// and the result box with each message.
        /// </summary>
        private ToolTip Form_ToolTips;
        private TextBox SQLResults_TextBox;
        private TextBox Fallback_TextBox;
        private TableLayoutPanel ConnectionDetails_TableLayoutPanel;
        private FlowLayoutPanel ImageRetrievalOptions_FlowLayoutPanel;
        private TableLayoutPanel Main_TableLayoutPanel;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private TableLayoutPanel ConnectorOptions_TableLayoutPanel;
        private TableLayoutPanel SQLStatement_TableLayoutPanel;
        private FlowLayoutPanel OdbcParameter_FlowLayoutPanel;
        private CheckBox UseOutputParameter_CheckBox;
        private Label OutputParameterName_Label;
        private TextBox OutputParameterName_TextBox;
        private ComboBox OutputParameterType_ComboBox;
        private NumericUpDown OutputParameterSize_NumericUpDown;
        private Button DsnBrowse_Button;
        private FlowLayoutPanel FieldValue_FlowLayoutPanel;
        private Label FieldValue_Label;
        private TextBox FieldValue_TextBox;

        /// <summary>
        /// Caller-supplied limits on which lookup types, output parameter, fallback search and
        /// field value override this dialog offers.
        /// </summary>
        internal class FormSettings
        {
            /// <summary>
            /// Becomes the window caption in ShowOdbcForm, replacing the designer caption.
            /// </summary>
            public string FormTitle { get; set; }
            /// <summary>
            /// Each lookup radio button is enabled only when its type appears here. Contains is
            /// called on it in LoadSettings, so the array must be set.
            /// </summary>
            public OdbcLookupTypes[] EnableLookupTypes { get; set; }
            /// <summary>
            /// Only enables the output parameter row when the current mode also allows it, which is
            /// placeholder-value mode alone.
            /// </summary>
            public bool EnableOutputParameter { get; set; }
            /// <summary>
            /// Gates both the fallback name box and the placeholder-value route to Configure
            /// Search.
            /// </summary>
            public bool AllowFallbackSearch { get; set; }
            /// <summary>
            /// Shows the field value override row only in the modes that allow it, which are
            /// placeholder-value and User Search.
            /// </summary>
            public bool EnableFieldValueOverride { get; set; }
        }

        /// <summary>
        /// Maps the radio group to a lookup type. The getter takes the first checked button in this
        /// fixed order and falls back to None when none is checked. The setter writes every button,
        /// so exactly one matches the value, and also updates the image options panel and Configure
        /// Search.
        /// </summary>
        private OdbcLookupTypes ConnectorOption
        {
            get
            {
                if (Disabled_RadioButton.Checked) return OdbcLookupTypes.None;
                if (BuildListOnce_RadioButton.Checked) return OdbcLookupTypes.BuildListOnce;
                if (BuildListKFIStartup_RadioButton.Checked) return OdbcLookupTypes.BuildListKfiStartUp;
                if (BuildListDocument_RadioButton.Checked) return OdbcLookupTypes.BuildListNewDocument;
                if (ReturnValueByPlaceHolder_RadioButton.Checked) return OdbcLookupTypes.ReturnValueByPlaceHolder;
                if (UserSearch_RadioButton.Checked) return OdbcLookupTypes.UserSearch;
                if (ReturnImageByPlaceHolder_RadioButton.Checked) return OdbcLookupTypes.ReturnImageByPlaceHolder;
                // A type outside these seven leaves every button unchecked after the setter, so
                // the getter reads it back as None.
                return OdbcLookupTypes.None;
            }
            set
            {
                // Each assignment that changes a button raises its CheckedChanged. Outside
                // loading, that runs SetupConnectorSettings with that button's type, so one set
                // can run it more than once.
                Disabled_RadioButton.Checked = value == OdbcLookupTypes.None;
                BuildListOnce_RadioButton.Checked = value == OdbcLookupTypes.BuildListOnce;
                BuildListKFIStartup_RadioButton.Checked = value == OdbcLookupTypes.BuildListKfiStartUp;
                BuildListDocument_RadioButton.Checked = value == OdbcLookupTypes.BuildListNewDocument;
                ReturnValueByPlaceHolder_RadioButton.Checked = value == OdbcLookupTypes.ReturnValueByPlaceHolder;
                ReturnImageByPlaceHolder_RadioButton.Checked = value == OdbcLookupTypes.ReturnImageByPlaceHolder;
                // LoadSettings overwrites this at once, and UpdateImageRetrievalOptions then sets
                // it again from the checked button.
                ImageRetrievalOptions_FlowLayoutPanel.Enabled = value == OdbcLookupTypes.ReturnImageByPlaceHolder;
                UserSearch_RadioButton.Checked = value == OdbcLookupTypes.UserSearch;
                // SetupConnectorSettings later widens this to placeholder-value mode when a
                // fallback name is allowed and filled in.
                ConfigureSearch_Button.Enabled = value == OdbcLookupTypes.UserSearch;
            }
        }

        /// <summary>
        /// Only builds the controls. Settings are loaded when ShowOdbcForm opens the dialog.
        /// </summary>
        public KFI_ODBC_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validates in order: the connection source, then the SQL text, then the User Search
        /// column roles. Each failure shows a message and leaves the dialog open.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Check if the DSN and SQL statement is not null
            if (!String.IsNullOrEmpty(DSN_TextBox.Text) || (Disabled_RadioButton.Checked || UseLookup_CheckBox.Checked))
            {
                // The Disabled mode needs no SQL text, but a shared lookup still does. For
                // example, with Disabled checked and both boxes empty, both checks pass and the
                // settings are saved.
                if (!String.IsNullOrEmpty(SQLStatement_TextBox.Text) || Disabled_RadioButton.Checked)
                {
                    // Settings are saved before the User Search check. If that check then turns
                    // the lookup off, the None type is saved again and the dialog stays open.
                    SaveSettings();

                    // If Using Field Lookup Check if Search columns have been configured
                    if (ConnectorOption == OdbcLookupTypes.UserSearch)
                    {
                        // Get the allow search record count
                        int searchRecordCounter = 0; // Search Columns counter
                        int resultsCounter = 0;      // Results Grid counter
                        int indexCounter = 0;        // Index Fields counter
                        // User Search needs at least one column that allows searching, one shown
                        // in results and one included in output. One column may fill all three
                        // roles.
                        for (int i = 0; i < _currentField.DbSearch.Columns.Count; i++)
                        {
                            DbSearchColumn searchColumn = _currentField.DbSearch.Columns[i];

                            if (searchColumn.AllowSearching)
                            {
                                searchRecordCounter++;
                            }
                            if (searchColumn.ShowInResults)
                            {
                                resultsCounter++;
                            }
                            if (searchColumn.IncludeInOutput)
                            {
                                indexCounter++;
                            }
                        }

                        //If none of the database fields are configured, then disable the lookup
                        if (ConnectorOption == OdbcLookupTypes.UserSearch)
                        {
                            // Example: three columns where one allows searching and shows in
                            // results but none is included in output give counts of 1, 1 and 0, so
                            // the lookup is disabled.
                            if (searchRecordCounter == 0 || resultsCounter == 0 || indexCounter == 0)
                            {
                                MireTo.DebugMessage(string.Format("{0}: OK_Button_Click - Disabling lookup as search columns are not properly configured", MODULE_NAME),
                                    MessageSeverity.WarnNormal);
                                // The message box is modal, so the mode switch and second save
                                // happen only after the user dismisses it.
                                MessageBox.Show("Disabling lookup as search columns are not properly configured. \nPress Configure Search to set the search columns.", @"Lookup Disabled");
                                // Outside loading, this assignment fires the radio handlers, which
                                // switch the panels to the None layout before the second save.
                                ConnectorOption = OdbcLookupTypes.None;
                                SaveSettings();
                                // Leaves without setting DialogResult, so the user sees the form
                                // again with the lookup now disabled.
                                return;
                            }
                        }
                    }

                    // Setting DialogResult closes the modal form. Every other path leaves it open.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    //SQL statement is null
                    MireTo.DebugMessage(string.Format("{0}: ODBC SQL Statement must not be blank", MODULE_NAME), MessageSeverity.WarnNormal);
                    MessageBox.Show(@"ODBC SQL Statement must not be blank.");
                    // Focus goes back to the box that failed validation so the user can correct
                    // it.
                    SQLStatement_TextBox.Focus();
                }
            }
            else
            {
                //DSN is null
                MireTo.DebugMessage(string.Format("{0}: ODBC DSN must not be blank", MODULE_NAME), MessageSeverity.WarnNormal);
                MessageBox.Show(@"ODBC DSN must not be blank.");
                // The DSN check fails only when the DSN is empty, Disabled is not checked and no
                // shared lookup is used.
                DSN_TextBox.Focus();
            }
        }

        /// <summary>
        /// The guard stops this during LoadSettings, which calls SetupConnectorSettings itself once
        /// at the end. The handler runs on both check and uncheck and passes this button's type
        /// either way.
        /// </summary>
        private void UserSearch_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading) SetupConnectorSettings(OdbcLookupTypes.UserSearch);
        }

        /// <summary>
        /// Same pattern as the other radio handlers: the type passed is this button's, not the
        /// value of ConnectorOption.
        /// </summary>
        private void ReturnImageByPlaceHolder_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading) SetupConnectorSettings(OdbcLookupTypes.ReturnImageByPlaceHolder);
        }

        private void Disabled_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // When another button is checked, this one is unchecked as part of that, so this
            // handler can run before the new button's handler.
            if (!_isLoading) SetupConnectorSettings(OdbcLookupTypes.None);
        }

        private void BuildListOnce_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading) SetupConnectorSettings(OdbcLookupTypes.BuildListOnce);
        }

        private void BuildListKFIStartup_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading) SetupConnectorSettings(OdbcLookupTypes.BuildListKfiStartUp);
        }

        private void BuildListDocument_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading) SetupConnectorSettings(OdbcLookupTypes.BuildListNewDocument);
        }

        private void ReturnValueByPlaceHolder_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading) SetupConnectorSettings(OdbcLookupTypes.ReturnValueByPlaceHolder);
        }

        /// <summary>
        /// Only enabled in User Search mode or in placeholder-value mode with a fallback name.
        /// Because SaveSettings runs before validation, even a rejected click writes the controls
        /// into the caller's settings.
        /// </summary>
        private void ConfigureSearch_Button_Click(object sender, EventArgs e)
        {
            // Saved first so the search settings below are built from what is on screen.
            SaveSettings();

            // With a shared lookup the DSN may be blank.
            if (String.IsNullOrEmpty(DSN_TextBox.Text) && !UseLookup_CheckBox.Checked)
            {
                MessageBox.Show(@"DSN is a mandatory field.");
                DSN_TextBox.Focus();
                return;
            }

            // Either a table or view name in the SQL box or a fallback name is enough.
            if (String.IsNullOrEmpty(SQLStatement_TextBox.Text) && String.IsNullOrEmpty(Fallback_TextBox.Text))
            {
                MessageBox.Show(@"SQL Statement is a mandatory field.");
                SQLStatement_TextBox.Focus();
                return;
            }

            // The effect object wraps this form's handle only while the child dialog is open and
            // is disposed when it closes.
            using (new TransparentWindowEffect(Handle, 0))
            {
                // The search dialog is disposed when the using block ends, after its result has
                // been read.
                using (var searchConfig = new DBSearchConfig_Form())
                {
                    // Convert the settings to DbSearchSettings
                    var searchSettings = DbSearchSettings.CreateFromOdbcLookupSettings(_currentField, _lookupSettings);

                    // Retry signals that the search form could not be built from the table and
                    // connection. Only OK writes the columns back to the field.
                    var result = searchConfig.ShowDialog(_owner, searchSettings, _replaceSettings, _context);

                    if (result == DialogResult.OK)
                    {
                        // Writes back into the field's DbSearch columns, which OK then checks for
                        // the three User Search roles.
                        searchSettings.ApplyToDbSearchColumns(_currentField.DbSearch);
                    }
                    else if (result == DialogResult.Retry)
                    {
                        // Cancel or any other result leaves the columns as they were, with no
                        // message.
                        MessageBox.Show("Unable to display the Configure Search page. \n\nPlease check the supplied table name and ODBC settings.", @"Invalid Table/View", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
            }
        }

        /// <summary>
        /// Switches which connection controls are enabled and rechecks the BLOB option, which is
        /// unavailable with a shared lookup. LoadSettings applies the same effect itself while the
        /// handler is suppressed.
        /// </summary>
        private void UseLookup_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                UpdateConnectionOptions();
                UpdateImageRetrievalOptions();
            }
        }

        /// <summary>
        /// Show the KFI ODBC form and load all settings.
        /// </summary>
        internal bool ShowOdbcForm(
            IWin32Window owner,
            Kfi kfi,
            KfiField current_field,
            OdbcLookupSettings lookup_settings,
            FormSettings form_options,
            ReplacePlaceholderSettings replace_settings,
            GalmeVik.Common.AppContext context,
            IProgressManager progress_manager)
        {
            // All fields are assigned before ShowDialog because LoadSettings, run as the dialog's
            // callback, reads them.
            _currentKfi = kfi;
            _currentField = current_field;
            // This is the caller's object, not a copy. SaveSettings writes into it, and Test and
            // Configure Search call SaveSettings, so edits reach the caller before OK or Cancel is
            // pressed.
            _lookupSettings = lookup_settings;
            _formOptions = form_options;
            _replaceSettings = replace_settings;
            // Cached for Test's shared connection and for the Edit Lookups check.
            _lookupsCache = context.Lookups;
            _progressManager = progress_manager;

            // A null form_options throws here, before the dialog opens.
            Text = _formOptions.FormTitle;

            // LoadSettings is handed to the base ShowDialog as a callback, and its bool result
            // reports whether the controls were filled.
            DialogResult result = ShowDialog(context, owner, LoadSettings);

            // Any result other than Cancel counts as accepted.
            return result != DialogResult.Cancel;
        }

        /// <summary>
        /// Compare the allowed lookup types and the lookup settings, to load form settings from
        /// LookupSettings or allowed options.
        /// </summary>
        private bool LoadSettings()
        {
            // Set before any control is filled so the CheckedChanged handlers do not run
            // SetupConnectorSettings on half-loaded state. The finally block always clears it,
            // even when loading throws.
            _isLoading = true;
            // Restored in the finally block on every path.
            FormUtil.SetWaitCursor(this);

            try
            {
                // The connection fields are loaded even when UseLookup is set, though in that case
                // SaveSettings stored them blank.
                DSN_TextBox.Text = _lookupSettings.DataSourceName;
                UserID_TextBox.Text = _lookupSettings.UserId;
                Password_TextBox.Text = _lookupSettings.Password;
                // The statement is stored in short placeholder form and shown in long form.
                // SaveSettings converts it back, and FieldValueOverride follows the same round
                // trip.
                SQLStatement_TextBox.Text = _lookupSettings.SqlStatement.ConvertKFIToLongFormat(_currentKfi);
                Fallback_TextBox.Text = _lookupSettings.FallbackSearch;
                // Set while _isLoading is true, so its handler does not run.
                // UpdateConnectionOptions below applies its effect instead.
                UseLookup_CheckBox.Checked = _lookupSettings.UseLookup;

                // Add the lookup options
                Disabled_RadioButton.Enabled = _formOptions.EnableLookupTypes.Contains(OdbcLookupTypes.None);
                // A type missing from EnableLookupTypes only disables its button. ConnectorOption
                // below can still check a disabled button when the saved type uses it, because the
                // setter ignores Enabled.
                BuildListOnce_RadioButton.Enabled = _formOptions.EnableLookupTypes.Contains(OdbcLookupTypes.BuildListOnce);
                BuildListKFIStartup_RadioButton.Enabled = _formOptions.EnableLookupTypes.Contains(OdbcLookupTypes.BuildListKfiStartUp);
                BuildListDocument_RadioButton.Enabled = _formOptions.EnableLookupTypes.Contains(OdbcLookupTypes.BuildListNewDocument);
                ReturnValueByPlaceHolder_RadioButton.Enabled = _formOptions.EnableLookupTypes.Contains(OdbcLookupTypes.ReturnValueByPlaceHolder);
                ReturnImageByPlaceHolder_RadioButton.Enabled = _formOptions.EnableLookupTypes.Contains(OdbcLookupTypes.ReturnImageByPlaceHolder);
                UserSearch_RadioButton.Enabled = _formOptions.EnableLookupTypes.Contains(OdbcLookupTypes.UserSearch);

                // Assigned after the Enabled flags. The CheckedChanged handlers it triggers see
                // _isLoading and do nothing.
                ConnectorOption = _lookupSettings.LookupType;
                // Temporary. The final SetupConnectorSettings call ends in
                // UpdateImageRetrievalOptions, which sets this panel from the checked image
                // button.
                ImageRetrievalOptions_FlowLayoutPanel.Enabled = _formOptions.EnableLookupTypes.Contains(OdbcLookupTypes.ReturnImageByPlaceHolder);

                // Setup BLOB and URL options
                Blob_RadioButton.Checked = _lookupSettings.ImageReturnType == OdbcImageReturnTypes.BLOB;
                // For any other stored type both buttons stay unchecked, and SaveSettings later
                // reads that as URL/UNC path.
                UrlUncPath_RadioButton.Checked = _lookupSettings.ImageReturnType == OdbcImageReturnTypes.URLorUNCpath;

                // Setup output parameter using lookup settings
                OutputParameterType_ComboBox.Items.Clear();
                OutputParameterType_ComboBox.Items.AddRange(OdbcUtil.GetParameterTypeNames());
                UseOutputParameter_CheckBox.Checked = _lookupSettings.UseOutputParameter;
                OutputParameterName_TextBox.Text = _lookupSettings.OutputParameterName;
                // NumericUpDown.Value throws when the stored size is outside 0..2000. The catch
                // below then logs it and LoadSettings returns false.
                OutputParameterSize_NumericUpDown.Value = _lookupSettings.OutputParameterSize;
                // The type round-trips by name: ParameterTypeToName picks the list entry here and
                // ParameterTypeFromName reads the combo text back in SaveSettings.
                OutputParameterType_ComboBox.SafeComboBoxTextSelect(_lookupSettings.OutputParameterType.ParameterTypeToName());

                FieldValue_TextBox.Text = _lookupSettings.FieldValueOverride.ConvertKFIToLongFormat(_currentKfi);

                // These two run explicitly because their checkbox handlers were held back while
                // loading.
                UpdateConnectionOptions();
                UpdateOutputParameterOptions();

                // Reads the mode back from the buttons, so a stored type with no button arrives as
                // None. The call also resets the image options panel.
                SetupConnectorSettings(ConnectorOption);

                return true;
            }
            catch (Exception ex)
            {
                // Any exception stops filling at that point. Controls after it keep their designer
                // values, and false goes back through the dialog callback.
                MireTo.DebugError(ex);
                return false;
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
                _isLoading = false;
            }
        }

        /// <summary>
        /// Save any form changes back to Lookup Settings.
        /// </summary>
        private void SaveSettings()
        {
            // An exception is only logged. Properties assigned before it keep their new values and
            // the rest keep their old ones, and callers continue either way.
            FormUtil.SetWaitCursor(this);

            try
            {
                // With a shared lookup, the DSN, user ID and password are saved as blank rather
                // than kept from the text boxes.
                _lookupSettings.DataSourceName = UseLookup_CheckBox.Checked ? "" : DSN_TextBox.Text;
                _lookupSettings.UserId = UseLookup_CheckBox.Checked ? "" : UserID_TextBox.Text;
                _lookupSettings.Password = UseLookup_CheckBox.Checked ? "" : Password_TextBox.Text;
                _lookupSettings.UseLookup = UseLookup_CheckBox.Checked;
                // The long placeholder form shown in the box is converted back to the short form
                // before storing.
                _lookupSettings.SqlStatement = SQLStatement_TextBox.Text.ConvertKFIToShortFormat(_currentKfi);
                // The fallback name is kept only in placeholder-value mode, trimmed. Every other
                // mode saves it blank.
                _lookupSettings.FallbackSearch = ReturnValueByPlaceHolder_RadioButton.Checked ? Fallback_TextBox.Text.Trim() : "";
                // Read from the buttons, so with none checked the type is saved as None.
                _lookupSettings.LookupType = ConnectorOption;

                // Anything other than a checked BLOB button, including neither being checked,
                // saves as URL/UNC path.
                _lookupSettings.ImageReturnType = (Blob_RadioButton.Checked) ? OdbcImageReturnTypes.BLOB : OdbcImageReturnTypes.URLorUNCpath;

                _lookupSettings.UseOutputParameter = UseOutputParameter_CheckBox.Checked;
                _lookupSettings.OutputParameterName = OutputParameterName_TextBox.Text;
                // For a drop-down list, Text is the selected name, or empty with no selection.
                // That string goes to ParameterTypeFromName.
                _lookupSettings.OutputParameterType = OutputParameterType_ComboBox.Text.ParameterTypeFromName();
                // The cast cannot overflow because the control's Maximum is 2000.
                _lookupSettings.OutputParameterSize = (int)OutputParameterSize_NumericUpDown.Value;

                // Same short-form conversion as the SQL statement, so placeholders typed in long
                // form are stored short.
                _lookupSettings.FieldValueOverride = FieldValue_TextBox.Text.ConvertKFIToShortFormat(_currentKfi);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Runs the on-screen SQL once and reports through the result box, the grid or message
        /// boxes. The branch is picked by the text and the mode: INSERT statements, the list and
        /// placeholder-value modes, or image mode. User Search has no branch and falls through
        /// without a message.
        /// </summary>
        private void TestSettings()
        {
            // Declared outside the try so the finally block can delete both temporary files on
            // every path.
            string tempPath = "";
            string tempPath2 = "";

            // Stays null until a branch opens or borrows a connection. The finally block decides
            // ownership from the checkbox.
            DbConnection connection = null;

            try
            {
                // Saved first because the image lookup below reads _lookupSettings, not the text
                // boxes.
                SaveSettings();

                // Set the sql Statement, and clear the ODBC results
                string rawSqlStatement = SQLStatement_TextBox.Text;

                // Clears the previous result before any new message is written.
                SetSqlResultsText("");

                // Only test the settings if an sql statement has been supplied
                if (!String.IsNullOrWhiteSpace(rawSqlStatement))
                {
                    // Decide whether to use dsn connection or shared one
                    if (UseLookup_CheckBox.Checked)
                    {
                        // The shared connection belongs to the lookups cache and is null when
                        // lookups failed to load. The finally block never disposes it.
                        connection = _lookupsCache.SharedConnection;
                        if (connection == null)
                        {
                            SetSqlResultsText("Lookups Load Failed", MessageSeverity.WarnNormal);
                            return;
                        }
                    }
                    else
                    {
                        // Open a temporary connection
                        connection = DatabaseFunctions.OpenOdbcConnection(DSN_TextBox.Text, UserID_TextBox.Text, Password_TextBox.Text, 100, out var connectionErrorMessage);
                        if (connection == null)
                        {
                            SetSqlResultsText(string.Format("Connection Failed: {0}", connectionErrorMessage), MessageSeverity.WarnNormal);
                            return;
                        }
                    }

                    // Check if the SQL Statement is an insert statement
                    if (rawSqlStatement.StartsWith("INSERT INTO", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Execute the Insert SQL
                        DbResult testInsertResult = DatabaseFunctions.ExecuteNonQuery(connection, rawSqlStatement, -1);

                        if (testInsertResult.Succeeded)
                        {
                            SetSqlResultsText("Insert Succeeded.", MessageSeverity.InfoDetail);
                        }
                        else
                        {
                            SetSqlResultsText("Insert Failed: " + testInsertResult.ErrorMessage, MessageSeverity.WarnNormal);
                        }
                    }
                    // Check if any of the  return value or fallback are selected
                    else if (ConnectorOption == OdbcLookupTypes.None || ConnectorOption == OdbcLookupTypes.BuildListOnce ||
                        ConnectorOption == OdbcLookupTypes.BuildListKfiStartUp || ConnectorOption == OdbcLookupTypes.BuildListNewDocument ||
                        ConnectorOption == OdbcLookupTypes.ReturnValueByPlaceHolder)
                    {
                        // Check if the test sql statement contains the F1 placeholder only if using placeholders
                        if (ConnectorOption == OdbcLookupTypes.ReturnValueByPlaceHolder && rawSqlStatement.Contains("<<"))
                        {
                            MessageBox.Show("Unable to test with a placeholder value in the SQL statement.\nTemporarily replace it with a real value and test, \nthen if that works put your placeholder back into the SQL statement.");
                            MireTo.DebugMessage("Unable to test using placeholders", MessageSeverity.WarnNormal);
                        }
                        else
                        {
                            string errorMessage = "";
                            // errorMessage is filled through ref on failure and shown in the
                            // result box.
                            if (FillDataGridViewFromQuery(connection, rawSqlStatement, Results_DataGridView, ref errorMessage))
                            {
                                // RowCount counts only data rows here, because the grid disallows
                                // the extra new-row line.
                                if (Results_DataGridView.RowCount == 0)
                                {
                                    MessageBox.Show(@"Your SQL Query failed to return any rows.");
                                    MireTo.DebugMessage("SQL Query did not return any results", MessageSeverity.WarnNormal);
                                }
                                else
                                {
                                    SetSqlResultsText("Query Succeeded.", MessageSeverity.InfoDetail);
                                }
                            }
                            else
                            {
                                SetSqlResultsText(string.Format("Query Failed: {0}", errorMessage), MessageSeverity.WarnNormal);
                            }
                        }
                    }
                    else if (ConnectorOption == OdbcLookupTypes.ReturnImageByPlaceHolder)
                    {
                        // Image mode goes through the lookup helper with the saved settings
                        // instead of filling the grid directly.
                        MireTo.DebugMessage("Performing ODBC lookup for an image using placeholder field value(s)");

                        if (Blob_RadioButton.Checked)
                        {
                            // A fresh path is generated and any file there deleted, so the lookup
                            // writes a new BLOB file. In URL/UNC mode tempPath stays as
                            // initialised.
                            tempPath = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                            // The lookup writes a new BLOB file at this path.
                            FileUtil.SafeDelete(tempPath);
                            MireTo.DebugMessage(string.Format("Blob File Path: {0}", tempPath));
                        }

                        // The result is disposed when the block ends. tempPath is a BLOB target
                        // only in BLOB mode.
                        using (var result = KfiUtil.ExecuteFieldOdbcLookupReturningPlaceholders(_lookupSettings, _currentField, "", tempPath, _context, _replaceSettings))
                        {
                            // With zero rows only a log line is written, and the grid and result
                            // text stay as they were.
                            if (result.RowsAffected > 0 )
                            {
                                // The first row of text results supplies the column headers. In
                                // URL/UNC mode its first value is also the path to open.
                                var resultArray = result.TextResults.First().ToArray();

                                // A bound grid rejects changes to ColumnCount, so the data source
                                // is dropped first.
                                if (Results_DataGridView.DataSource != null)
                                {
                                    Results_DataGridView.DataSource = null;
                                }
                                // Example: a first row of two values gives two columns named by
                                // those two values, with no data rows.
                                Results_DataGridView.ColumnCount = resultArray.Length;

                                for (int i = 0; i < Results_DataGridView.ColumnCount; i++)
                                {
                                    Results_DataGridView.Columns[i].Name = resultArray[i];
                                }

                                // Check if a BLOB was returned
                                if (Blob_RadioButton.Checked)
                                {
                                    // Second temporary file that receives the converted TIFF shown
                                    // in the secondary viewer. The BLOB file stays in tempPath.
                                    tempPath2 = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                                    FileUtil.SafeDelete(tempPath2);

                                    var convertToImageOptions = new ConvertToTiffOptions();
                                    var fileformat = default(PriraTorFileType);
                                    // Converts the BLOB file in tempPath into a TIFF in tempPath2.
                                    // The detected format is used only in the log line below.
                                    if (ImageUtil.ConvertUndefinedImageTypeToTif(tempPath, tempPath2, convertToImageOptions, _context, _progressManager, this, out fileformat))
                                    {
                                        SetSqlResultsText("Image now loading into secondary viewer.", MessageSeverity.InfoDetail);

                                        // The try block makes sure the loading message is cleared
                                        // once the viewer closes, even if it throws.
                                        try
                                        {
                                            // Show the second form
                                            using (new TransparentWindowEffect(Handle, 0))
                                            {
                                                using (var secondaryViewerForm = new SecondaryViewer_Form())
                                                {
                                                    MireTo.DebugMessage(String.Format("Loading BLOB as image format {0} into 2nd viewer", fileformat));
                                                    // Opens the converted file from page 1. The viewer
                                                    // is modal, so the finally block's file cleanup
                                                    // waits until it closes.
                                                    secondaryViewerForm.ShowSecondaryViewerForm(_context, _owner, tempPath2, 1,
                                                        IntPtr.Zero, true, "", false, false);
                                                }
                                            }
                                        }
                                        finally
                                        {
                                            // Clear message text
                                            SetSqlResultsText("");
                                        }
                                    }
                                    else
                                    {
                                        SetSqlResultsText("Failed to find a blob that could be loaded into the secondary image viewer.", MessageSeverity.WarnNormal);
                                    }
                                }
                                // Else open the URL or UNC
                                else
                                {
                                    // Only the first value of the first row is launched. Trim
                                    // removes padding that often comes back from fixed-width
                                    // columns.
                                    var urlUncPath = resultArray[0].ToString().Trim();
                                    MireTo.DebugMessage(string.Format("Launching URL/UNC path = {0}", urlUncPath));
                                    // The value is handed to the shell, which opens it with
                                    // whatever handler is registered for it.
                                    Process.Start(urlUncPath);
                                }
                            }
                            else
                            {
                                // Nothing else changes, so the grid still shows any earlier
                                // results.
                                MireTo.DebugMessage("Zero rows returned by ODBC query");
                            }
                        }
                    }
                }
                else
                {
                    // Reached for an empty or whitespace-only statement before any connection is
                    // opened.
                    MessageBox.Show(@"Please specify a SQL statement. Then try again.");
                    MireTo.DebugMessage(string.Format("{0}: Error in TestSettings - Missing SQL Statement", MODULE_NAME), MessageSeverity.WarnNormal);
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user. The finally block still disposes an owned
                // connection and removes the temporary files.
                MireTo.LogWarningAndShowUser(string.Format("An error occurred during testing:\n{0}", ex.Message), "An Error Occurred");
            }
            finally
            {
                // Close the db connection without disposing the shared connection
                if (connection != null && !UseLookup_CheckBox.Checked)
                {
                    // Ownership is read from the checkbox again. A connection borrowed from the
                    // lookups cache stays open for other users of the cache.
                    connection.Dispose();
                    connection = null;
                }

                // Runs on every path, including the early returns after a failed connection.
                FileUtil.SafeDelete(tempPath);
                FileUtil.SafeDelete(tempPath2);
            }
        }

        /// <summary>
        /// Fills the grid from a query and returns false on any failure, with the exception message
        /// in error_message where one was thrown.
        /// </summary>
        private bool FillDataGridViewFromQuery(DbConnection database_connection, string sql_statement, DataGridView target_data_grid, ref string error_message)
        {
            // Every failure inside, including a wrong connection cast, lands in the catch and
            // becomes a false result.
            try
            {
                var testDataSet = new DataTable();

                // The provider follows the same checkbox TestSettings used to pick the connection.
                // A shared lookup connection is cast to OleDbConnection, a DSN connection to
                // OdbcConnection, and a mismatched cast throws and is reported through
                // error_message.
                if (!UseLookup_CheckBox.Checked)
                {
                    // The output parameter option applies only to DSN connections and is ignored
                    // for shared lookups.
                    if (UseOutputParameter_CheckBox.Checked)
                    {
                        // Get parameter info
                        var parameterName = OutputParameterName_TextBox.Text;
                        var parameterSize = (int)OutputParameterSize_NumericUpDown.Value;
                        // The combo's name goes to a parameter type and then to the matching
                        // OdbcType for the query call.
                        var odbcType = OdbcUtil.OdbcTypeFromParameterType(OutputParameterType_ComboBox.Text.ParameterTypeFromName());

                        var queryResult = DatabaseFunctions.ExecuteOdbcQueryWithOutputParam((OdbcConnection)database_connection,
                            sql_statement, parameterName, odbcType, parameterSize);

                        // On this path error_message keeps whatever value the caller passed in.
                        if (!queryResult.Succeeded)
                        {
                            return false;
                        }

                        // The helper's table replaces the empty one created above.
                        testDataSet = queryResult.DataTable;
                    }
                    else
                    {
                        using (var dataAdapter = new OdbcDataAdapter(sql_statement, (OdbcConnection)database_connection))
                        {
                            dataAdapter.Fill(testDataSet);
                        }
                    }
                }
                else
                {
                    // The shared lookup connection must be an OleDbConnection for this cast to
                    // succeed.
                    using (var oleDataAdapter = new OleDbDataAdapter(sql_statement, (OleDbConnection)database_connection))
                    {
                        oleDataAdapter.Fill(testDataSet);
                    }
                }

                // Binding the new table replaces any earlier results in the grid.
                target_data_grid.DataSource = testDataSet;
                // Column widths are fitted to every cell, so very wide values widen the grid's
                // scrolling area.
                target_data_grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                error_message = "";
                return true;
            }
            catch (Exception ex)
            {
                // The message reaches TestSettings for the result box, and the full exception goes
                // to the debug log.
                error_message = ex.Message;
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Called by each radio handler with that button's type, and once at the end of
        /// LoadSettings. It reads the argument, _formOptions and the fallback text. Only the final
        /// UpdateImageRetrievalOptions call reads the checked buttons.
        /// </summary>
        private void SetupConnectorSettings(OdbcLookupTypes connector_option)
        {
            // Both panels start off and are switched on only by the modes that allow them.
            var enableOutputParameter = false;
            var enableFieldValue = false;

            // Sets the SQL box caption and tooltip per mode. It also decides whether the output
            // parameter and field value override panels may show. Both still need the caller's
            // FormSettings permission below.
            switch (connector_option)
            {
                case OdbcLookupTypes.None:
                case OdbcLookupTypes.BuildListOnce:
                case OdbcLookupTypes.BuildListKfiStartUp:
                case OdbcLookupTypes.BuildListNewDocument:
                    SQLStatement_GroupBox.Text = @"SQL Statement";
                    Form_ToolTips.SetToolTip(SQLStatement_TextBox, "Enter your properly constructed SQL statement here \n(e.g. select columnnamerequired from tablename)");
                    break;
                case OdbcLookupTypes.ReturnValueByPlaceHolder:
                    SQLStatement_GroupBox.Text = @"SQL Statement";
                    Form_ToolTips.SetToolTip(SQLStatement_TextBox, "Enter your properly constructed SQL statement here (e.g. select columnnamerequired from tablename where columnnamelookupvalue = '<<F1>>')");
                    enableOutputParameter = true;
                    enableFieldValue = true;
                    break;
                // In this mode the SQL box holds a table or view name, so Test is disabled below
                // and Configure Search is the only action.
                case OdbcLookupTypes.UserSearch:
                    SQLStatement_GroupBox.Text = @"Table or View Name";
                    Form_ToolTips.SetToolTip(SQLStatement_TextBox, "Enter the table or view name here");
                    enableFieldValue = true;
                    break;
                case OdbcLookupTypes.ReturnImageByPlaceHolder:
                    SQLStatement_GroupBox.Text = @"SQL Statement";
                    Form_ToolTips.SetToolTip(SQLStatement_TextBox, "Enter your properly constructed SQL statement here (e.g. select columnnameofBLOB from tablename where columnnamelookupvalue = '<<F1>>' ,select columnnameofvalidation, columnnameofBLOB from tablename where columnnameofvalidation = '<<F1>>')");
                    break;
                // An unknown type only logs. The caption and tooltip keep their previous values
                // and both panels stay off.
                default:
                    MireTo.DebugMessage(string.Format("{0}: Error in SetupConnectorSettings - Invalid Connector Option", MODULE_NAME), MessageSeverity.WarnNormal);
                    break;
            }

            // Enabled, not Visible: the output parameter row stays on screen but greyed when not
            // allowed.
            OdbcParameter_FlowLayoutPanel.Enabled = _formOptions.EnableOutputParameter && enableOutputParameter;

            // Example: with AllowFallbackSearch set, only placeholder-value mode shows the box.
            // Any other mode hides it, and SaveSettings then stores the fallback blank.
            Fallback_TextBox.Visible = _formOptions.AllowFallbackSearch && (connector_option == OdbcLookupTypes.ReturnValueByPlaceHolder);
            // Needs both the caller's permission and a mode that allows the override. Otherwise
            // the whole row is hidden.
            FieldValue_FlowLayoutPanel.Visible = _formOptions.EnableFieldValueOverride && enableFieldValue;

            // User Search stores a table or view name rather than a statement, so there is nothing
            // to run.
            Test_Button.Enabled = (connector_option != OdbcLookupTypes.UserSearch);
            // Enabled for User Search, or for placeholder-value mode when fallback search is
            // allowed and a fallback name is filled in.
            ConfigureSearch_Button.Enabled =
                connector_option == OdbcLookupTypes.UserSearch ||
                (connector_option == OdbcLookupTypes.ReturnValueByPlaceHolder 
                 && _formOptions.AllowFallbackSearch
                 && Fallback_TextBox.Text.Trim() != "");

            // Called last so the image options follow the newly chosen mode.
            UpdateImageRetrievalOptions();
        }

        /// <summary>
        /// Called from SetupConnectorSettings and the Use a Lookup handler. It reads the checked
        /// buttons rather than taking an argument.
        /// </summary>
        private void UpdateImageRetrievalOptions()
        {
            // Disables the BLOB and URL/UNC choice in every mode except image mode.
            ImageRetrievalOptions_FlowLayoutPanel.Enabled = ReturnImageByPlaceHolder_RadioButton.Checked;

            // BLOB retrieval is unavailable with a shared lookup. An image lookup that had BLOB
            // selected is switched to URL/UNC path. Outside image mode a checked BLOB button is
            // left checked, though disabled.
            Blob_RadioButton.Enabled = !UseLookup_CheckBox.Checked;
            if (UseLookup_CheckBox.Checked && ReturnImageByPlaceHolder_RadioButton.Checked && Blob_RadioButton.Checked)
            {
                Blob_RadioButton.Checked = false;
                UrlUncPath_RadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Keeps Configure Search in step with typing in placeholder-value mode. The Visible check
        /// keeps a hidden box from enabling the button.
        /// </summary>
        private void Fallback_TextBox_TextChanged(object sender, EventArgs e)
        {
            // Not guarded by _isLoading. SetupConnectorSettings recomputes the same state once
            // loading ends.
            ConfigureSearch_Button.Enabled = Fallback_TextBox.Visible && _formOptions.AllowFallbackSearch && (Fallback_TextBox.Text.Trim() != "");
        }

        /// <summary>
        /// Guarded like the other handlers. LoadSettings calls UpdateOutputParameterOptions itself
        /// after setting the checkbox.
        /// </summary>
        private void UseOutputParameter_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                UpdateOutputParameterOptions();
            }
        }

        /// <summary>
        /// Only Enabled changes here. Values left in the disabled DSN fields stay on screen, and
        /// SaveSettings stores them blank.
        /// </summary>
        private void UpdateConnectionOptions()
        {
            // The DSN fields and Edit Lookups are mutually exclusive: one set is enabled for a
            // DSN, the other for a shared lookup.
            DSN_TextBox.Enabled = !UseLookup_CheckBox.Checked;
            DSN_Label.Enabled = !UseLookup_CheckBox.Checked;
            UserID_TextBox.Enabled = !UseLookup_CheckBox.Checked;
            UserID_Label.Enabled = !UseLookup_CheckBox.Checked;
            Password_TextBox.Enabled = !UseLookup_CheckBox.Checked;
            Password_Label.Enabled = !UseLookup_CheckBox.Checked;
            EditLookups_Button.Enabled = UseLookup_CheckBox.Checked;
        }

        /// <summary>
        /// The checkbox itself stays enabled. The whole row is also gated by the panel's Enabled in
        /// SetupConnectorSettings.
        /// </summary>
        private void UpdateOutputParameterOptions()
        {
            bool pEnabled = UseOutputParameter_CheckBox.Checked;
            OutputParameterName_Label.Enabled = pEnabled;
            OutputParameterName_TextBox.Enabled = pEnabled;
            OutputParameterType_ComboBox.Enabled = pEnabled;
            OutputParameterSize_NumericUpDown.Enabled = pEnabled;
        }

        /// <summary>
        /// The browse dialog is passed the current DSN text and is disposed once it closes.
        /// </summary>
        private void DsnBrowse_Button_Click(object sender, EventArgs e)
        {
            using (var odbcDialog = new OdbcSource_Dialog())
            {
                // The DSN is replaced only when the browse dialog reports a selection.
                if (odbcDialog.ShowDialog(_context, this, DSN_TextBox.Text))
                {
                    DSN_TextBox.Text = odbcDialog.DataSourceName;
                }
            }
        }

        #region Sql Statement Text Box

        private void SQLStatement_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // A multiline Windows Forms TextBox does not select all on Ctrl+A by itself, so it is
            // handled here.
            if (e.Control && e.KeyCode == Keys.A)
            {
                SQLStatement_TextBox.SelectAll();
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// Invalid lookups are reported first, and the editor then opens anyway. The wait cursor is
        /// restored in the finally block, even if the editor throws.
        /// </summary>
        private void EditLookups_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Fetching Cached Lookups");
            FormUtil.SetWaitCursor(this);

            try
            {
                // A null cache means the editor cannot open, so only a warning is logged and
                // shown.
                if (_lookupsCache != null)
                {
                    // Check for invalid lookups
                    if (_lookupsCache.InvalidLookups.Any())
                    {
                        KfiUtil.ShowInvalidLookupsMessage(_lookupsCache.InvalidLookups);
                    }

                    MireTo.DebugMessage("Showing Lookups Form");
                    using (new TransparentWindowEffect(Handle, 0))
                    {
                        using (var lookupsForm = new Lookup_Form())
                        {
                            // The editor's result is not read, and no setting in this dialog
                            // changes afterwards.
                            lookupsForm.ShowDialog(_context, _owner);
                        }
                    }
                }
                else
                {
                    MireTo.LogWarningAndShowUser("Unable to refresh Lookups cache. Lookups Editor could not be opened.");
                }
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Creates the lookups folder if it is missing, then hands the path to the shell to open.
        /// Any failure, including creating the folder, is logged and shown.
        /// </summary>
        private void Explorer_Button_Click(object sender, EventArgs e)
        {
            try
            {
                var directory = AppFolderPaths.Lookups(_context);

                // Check if the directory exists
                if (!System.IO.Directory.Exists(directory))
                {
                    // Create the directory
                    System.IO.Directory.CreateDirectory(directory);
                }

                MireTo.DebugMessage("Opening Lookups folder: " + directory);
                Process.Start(directory);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                MessageBox.Show("Error while opening Explorer:\n" + ex.Message);
            }
        }

        /// <summary>
        /// The hint text is built by appending numbered lines, then shown and logged.
        /// </summary>
        private void Hints_Button_Click(object sender, EventArgs e)
        {
            //Hints message box
            var hints = "1. You must specify a valid ODBC DSN, Userid and password\n\n";
            hints += "2. You must use a valid statement in the SQL Statement\n\n";
            hints += "3. You can test your SQL statement using the TEST button, and scroll down through the results list\n\n";
            hints += "4. If you don't know the table name try 1 of the following SQL Statements (then press the TEST Button)\n";
            hints += "    a. 'sp_tables' - to display a list of SQL Server tables.\n";
            hints += "    b. 'select * from user_tables' - to display a list of Oracle tables.\n\n";
            hints += "5. If you don't know the column names try 1 of the following SQL Statements (then press the TEST Button)\n";
            hints += "    a. 'sp_columns @table_name' - to display a list of SQL Server table columns.\n";
            hints += "    b. 'desc table_name' - to display list of Oracle table columns.\n";
            hints += "    c. 'table_name' - then activate and click the Configure Search button to display list of table columns.\n\n";
            MessageBox.Show(hints);
            // The same text is logged so it appears in debug output.
            MireTo.DebugMessage(String.Format("ODBC Configuration Hints: {0}", hints));
        }

        private void Print_Button_Click(object sender, EventArgs e)
        {
            // Prints the form as it appears, including the current grid results.
            FormPrinter.PrintForm(this);
        }

        private void Test_Button_Click(object sender, EventArgs e)
        {
            // Test is disabled in User Search mode by SetupConnectorSettings, so this runs only
            // for the other modes.
            TestSettings();
        }

        /// <summary>
        /// The result box is a single line, so its tooltip repeats the full message.
        /// </summary>
        private void SetSqlResultsText(string text)
        {
            SQLResults_TextBox.Text = text;
            Form_ToolTips.SetToolTip(SQLResults_TextBox, text);
        }

        /// <summary>
        /// Logs at the given severity, then shows the text.
        /// </summary>
        private void SetSqlResultsText(string text, MessageSeverity severity)
        {
            // Logs first, so the message is recorded even if updating the control fails.
            MireTo.DebugMessage(text, severity);
            SetSqlResultsText(text);
        }

        /// <summary>
        /// components holds the tooltip. Child controls are disposed by base.Dispose as part of the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a three-row main table with the connection and connector groups on top,
        /// the SQL group across both columns, and the button rows at the bottom. Handlers are wired
        /// here, before LoadSettings runs. Cancel closes through its DialogResult property, while
        /// OK closes only through OK_Button_Click. The size box keeps its default Minimum of 0 and
        /// gets a Maximum of 2000, the range LoadSettings must respect.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(KFI_ODBC_Form));
            ConnectionDetails_GroupBox = new GroupBox();
            ConnectionDetails_TableLayoutPanel = new TableLayoutPanel();
            UseLookup_CheckBox = new CheckBox();
            Password_TextBox = new TextBox();
            UserID_TextBox = new TextBox();
            Password_Label = new Label();
            DSN_Label = new Label();
            DSN_TextBox = new TextBox();
            UserID_Label = new Label();
            DsnBrowse_Button = new Button();
            Explorer_Button = new Button();
            EditLookups_Button = new Button();
            ConnectorOptions_GroupBox = new GroupBox();
            ConnectorOptions_TableLayoutPanel = new TableLayoutPanel();
            Disabled_RadioButton = new RadioButton();
            Fallback_TextBox = new TextBox();
            ImageRetrievalOptions_FlowLayoutPanel = new FlowLayoutPanel();
            Blob_RadioButton = new RadioButton();
            UrlUncPath_RadioButton = new RadioButton();
            ConfigureSearch_Button = new Button();
            UserSearch_RadioButton = new RadioButton();
            BuildListOnce_RadioButton = new RadioButton();
            BuildListKFIStartup_RadioButton = new RadioButton();
            ReturnImageByPlaceHolder_RadioButton = new RadioButton();
            BuildListDocument_RadioButton = new RadioButton();
            ReturnValueByPlaceHolder_RadioButton = new RadioButton();
            SQLStatement_GroupBox = new GroupBox();
            SQLStatement_TableLayoutPanel = new TableLayoutPanel();
            SQLStatement_TextBox = new TextBox();
            SQLResults_TextBox = new TextBox();
            Results_DataGridView = new DataGridView();
            OdbcParameter_FlowLayoutPanel = new FlowLayoutPanel();
            UseOutputParameter_CheckBox = new CheckBox();
            OutputParameterName_Label = new Label();
            OutputParameterName_TextBox = new TextBox();
            OutputParameterType_ComboBox = new ComboBox();
            OutputParameterSize_NumericUpDown = new NumericUpDown();
            FieldValue_FlowLayoutPanel = new FlowLayoutPanel();
            FieldValue_Label = new Label();
            FieldValue_TextBox = new TextBox();
            Test_Button = new Button();
            Cancel_Button = new Button();
            OK_Button = new Button();
            Print_Button = new Button();
            Hints_Button = new Button();
            Form_ToolTips = new ToolTip(components);
            flowLayoutPanel1 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            Main_TableLayoutPanel = new TableLayoutPanel();
            ConnectionDetails_GroupBox.SuspendLayout();
            ConnectionDetails_TableLayoutPanel.SuspendLayout();
            ConnectorOptions_GroupBox.SuspendLayout();
            ConnectorOptions_TableLayoutPanel.SuspendLayout();
            ImageRetrievalOptions_FlowLayoutPanel.SuspendLayout();
            SQLStatement_GroupBox.SuspendLayout();
            SQLStatement_TableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)Results_DataGridView).BeginInit();
            OdbcParameter_FlowLayoutPanel.SuspendLayout();
            ((ISupportInitialize)OutputParameterSize_NumericUpDown).BeginInit();
            FieldValue_FlowLayoutPanel.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            Main_TableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // ConnectionDetails_GroupBox
            // 
            ConnectionDetails_GroupBox.AutoSize = true;
            ConnectionDetails_GroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ConnectionDetails_GroupBox.Controls.Add(ConnectionDetails_TableLayoutPanel);
            ConnectionDetails_GroupBox.Dock = DockStyle.Fill;
            ConnectionDetails_GroupBox.Location = new Point(3, 3);
            ConnectionDetails_GroupBox.Name = "ConnectionDetails_GroupBox";
            ConnectionDetails_GroupBox.Size = new Size(325, 261);
            ConnectionDetails_GroupBox.TabIndex = 0;
            ConnectionDetails_GroupBox.TabStop = false;
            ConnectionDetails_GroupBox.Text = "Connection Details";
            // 
            // ConnectionDetails_TableLayoutPanel
            // 
            ConnectionDetails_TableLayoutPanel.AutoSize = true;
            ConnectionDetails_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ConnectionDetails_TableLayoutPanel.ColumnCount = 3;
            ConnectionDetails_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            ConnectionDetails_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            ConnectionDetails_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            ConnectionDetails_TableLayoutPanel.Controls.Add(UseLookup_CheckBox, 0, 3);
            ConnectionDetails_TableLayoutPanel.Controls.Add(Password_TextBox, 1, 2);
            ConnectionDetails_TableLayoutPanel.Controls.Add(UserID_TextBox, 1, 1);
            ConnectionDetails_TableLayoutPanel.Controls.Add(Password_Label, 0, 2);
            ConnectionDetails_TableLayoutPanel.Controls.Add(DSN_Label, 0, 0);
            ConnectionDetails_TableLayoutPanel.Controls.Add(DSN_TextBox, 1, 0);
            ConnectionDetails_TableLayoutPanel.Controls.Add(UserID_Label, 0, 1);
            ConnectionDetails_TableLayoutPanel.Controls.Add(DsnBrowse_Button, 2, 0);
            ConnectionDetails_TableLayoutPanel.Controls.Add(Explorer_Button, 1, 5);
            ConnectionDetails_TableLayoutPanel.Controls.Add(EditLookups_Button, 1, 4);
            ConnectionDetails_TableLayoutPanel.Dock = DockStyle.Fill;
            ConnectionDetails_TableLayoutPanel.Location = new Point(3, 17);
            ConnectionDetails_TableLayoutPanel.Name = "ConnectionDetails_TableLayoutPanel";
            ConnectionDetails_TableLayoutPanel.RowCount = 6;
            ConnectionDetails_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectionDetails_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectionDetails_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectionDetails_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectionDetails_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectionDetails_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            ConnectionDetails_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            ConnectionDetails_TableLayoutPanel.Size = new Size(319, 241);
            ConnectionDetails_TableLayoutPanel.TabIndex = 10;
            // 
            // UseLookup_CheckBox
            // 
            UseLookup_CheckBox.AutoSize = true;
            ConnectionDetails_TableLayoutPanel.SetColumnSpan(UseLookup_CheckBox, 2);
            UseLookup_CheckBox.Location = new Point(3, 88);
            UseLookup_CheckBox.Name = "UseLookup_CheckBox";
            UseLookup_CheckBox.Size = new Size(102, 19);
            UseLookup_CheckBox.TabIndex = 6;
            UseLookup_CheckBox.Text = "Use a Lookup";
            Form_ToolTips.SetToolTip(UseLookup_CheckBox, "Use a Lookup instead of a standard ODBC query");
            UseLookup_CheckBox.UseVisualStyleBackColor = true;
            UseLookup_CheckBox.CheckedChanged += UseLookup_CheckBox_CheckedChanged;
            // 
            // Password_TextBox
            // 
            Password_TextBox.Location = new Point(73, 61);
            Password_TextBox.Name = "Password_TextBox";
            Password_TextBox.PasswordChar = '*';
            Password_TextBox.Size = new Size(129, 21);
            Password_TextBox.TabIndex = 5;
            Form_ToolTips.SetToolTip(Password_TextBox, "Enter the ODBC DSN password here");
            // 
            // UserID_TextBox
            // 
            UserID_TextBox.Location = new Point(73, 34);
            UserID_TextBox.Name = "UserID_TextBox";
            UserID_TextBox.Size = new Size(129, 21);
            UserID_TextBox.TabIndex = 4;
            Form_ToolTips.SetToolTip(UserID_TextBox, "Enter the ODBC DSN User ID here");
            // 
            // Password_Label
            // 
            Password_Label.Anchor = AnchorStyles.Left;
            Password_Label.AutoSize = true;
            Password_Label.Location = new Point(3, 64);
            Password_Label.Name = "Password_Label";
            Password_Label.Size = new Size(64, 15);
            Password_Label.TabIndex = 9;
            Password_Label.Text = "Password:";
            // 
            // DSN_Label
            // 
            DSN_Label.Anchor = AnchorStyles.Left;
            DSN_Label.AutoSize = true;
            DSN_Label.Location = new Point(3, 8);
            DSN_Label.Name = "DSN_Label";
            DSN_Label.Size = new Size(36, 15);
            DSN_Label.TabIndex = 7;
            DSN_Label.Text = "DSN:";
            // 
            // DSN_TextBox
            // 
            DSN_TextBox.Anchor = AnchorStyles.Left;
            DSN_TextBox.Location = new Point(73, 5);
            DSN_TextBox.Margin = new Padding(3, 3, 0, 3);
            DSN_TextBox.Name = "DSN_TextBox";
            DSN_TextBox.Size = new Size(214, 21);
            DSN_TextBox.TabIndex = 3;
            Form_ToolTips.SetToolTip(DSN_TextBox, "Enter the ODBC DSN name here");
            // 
            // UserID_Label
            // 
            UserID_Label.Anchor = AnchorStyles.Left;
            UserID_Label.AutoSize = true;
            UserID_Label.Location = new Point(3, 37);
            UserID_Label.Name = "UserID_Label";
            UserID_Label.Size = new Size(51, 15);
            UserID_Label.TabIndex = 8;
            UserID_Label.Text = "User ID:";
            // 
            // DsnBrowse_Button
            // 
            DsnBrowse_Button.Anchor = AnchorStyles.Left;
            DsnBrowse_Button.AutoSize = true;
            DsnBrowse_Button.ImeMode = ImeMode.NoControl;
            DsnBrowse_Button.Location = new Point(287, 3);
            DsnBrowse_Button.Margin = new Padding(0, 3, 3, 3);
            DsnBrowse_Button.Name = "DsnBrowse_Button";
            DsnBrowse_Button.Size = new Size(26, 25);
            DsnBrowse_Button.TabIndex = 10;
            DsnBrowse_Button.Text = "...";
            DsnBrowse_Button.UseVisualStyleBackColor = true;
            DsnBrowse_Button.Click += DsnBrowse_Button_Click;
            // 
            // Explorer_Button
            // 
            Explorer_Button.AutoSize = true;
            Explorer_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Explorer_Button.Location = new Point(73, 149);
            Explorer_Button.MinimumSize = new Size(95, 30);
            Explorer_Button.Name = "Explorer_Button";
            Explorer_Button.Size = new Size(95, 30);
            Explorer_Button.TabIndex = 2;
            Explorer_Button.Text = "Explorer";
            Form_ToolTips.SetToolTip(Explorer_Button, "Open Windows Explorer");
            Explorer_Button.UseVisualStyleBackColor = true;
            Explorer_Button.Click += Explorer_Button_Click;
            // 
            // EditLookups_Button
            // 
            EditLookups_Button.AutoSize = true;
            EditLookups_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ConnectionDetails_TableLayoutPanel.SetColumnSpan(EditLookups_Button, 2);
            EditLookups_Button.Enabled = false;
            EditLookups_Button.Location = new Point(73, 113);
            EditLookups_Button.MinimumSize = new Size(95, 30);
            EditLookups_Button.Name = "EditLookups_Button";
            EditLookups_Button.Size = new Size(95, 30);
            EditLookups_Button.TabIndex = 7;
            EditLookups_Button.Text = "Edit Lookups";
            Form_ToolTips.SetToolTip(EditLookups_Button, "Setup and edit lookups");
            EditLookups_Button.UseVisualStyleBackColor = true;
            EditLookups_Button.Click += EditLookups_Button_Click;
            // 
            // ConnectorOptions_GroupBox
            // 
            ConnectorOptions_GroupBox.AutoSize = true;
            ConnectorOptions_GroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ConnectorOptions_GroupBox.Controls.Add(ConnectorOptions_TableLayoutPanel);
            ConnectorOptions_GroupBox.Dock = DockStyle.Top;
            ConnectorOptions_GroupBox.Location = new Point(334, 3);
            ConnectorOptions_GroupBox.Name = "ConnectorOptions_GroupBox";
            ConnectorOptions_GroupBox.Size = new Size(326, 261);
            ConnectorOptions_GroupBox.TabIndex = 1;
            ConnectorOptions_GroupBox.TabStop = false;
            ConnectorOptions_GroupBox.Text = "Connector Options";
            // 
            // ConnectorOptions_TableLayoutPanel
            // 
            ConnectorOptions_TableLayoutPanel.AutoSize = true;
            ConnectorOptions_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ConnectorOptions_TableLayoutPanel.ColumnCount = 2;
            ConnectorOptions_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            ConnectorOptions_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            ConnectorOptions_TableLayoutPanel.Controls.Add(Disabled_RadioButton, 0, 0);
            ConnectorOptions_TableLayoutPanel.Controls.Add(Fallback_TextBox, 1, 8);
            ConnectorOptions_TableLayoutPanel.Controls.Add(ImageRetrievalOptions_FlowLayoutPanel, 0, 6);
            ConnectorOptions_TableLayoutPanel.Controls.Add(ConfigureSearch_Button, 0, 8);
            ConnectorOptions_TableLayoutPanel.Controls.Add(UserSearch_RadioButton, 0, 7);
            ConnectorOptions_TableLayoutPanel.Controls.Add(BuildListOnce_RadioButton, 0, 1);
            ConnectorOptions_TableLayoutPanel.Controls.Add(BuildListKFIStartup_RadioButton, 0, 2);
            ConnectorOptions_TableLayoutPanel.Controls.Add(ReturnImageByPlaceHolder_RadioButton, 0, 5);
            ConnectorOptions_TableLayoutPanel.Controls.Add(BuildListDocument_RadioButton, 0, 3);
            ConnectorOptions_TableLayoutPanel.Controls.Add(ReturnValueByPlaceHolder_RadioButton, 0, 4);
            ConnectorOptions_TableLayoutPanel.Dock = DockStyle.Fill;
            ConnectorOptions_TableLayoutPanel.Location = new Point(3, 17);
            ConnectorOptions_TableLayoutPanel.Name = "ConnectorOptions_TableLayoutPanel";
            ConnectorOptions_TableLayoutPanel.RowCount = 9;
            ConnectorOptions_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectorOptions_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectorOptions_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectorOptions_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectorOptions_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectorOptions_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectorOptions_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectorOptions_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectorOptions_TableLayoutPanel.RowStyles.Add(new RowStyle());
            ConnectorOptions_TableLayoutPanel.Size = new Size(320, 241);
            ConnectorOptions_TableLayoutPanel.TabIndex = 20;
            // 
            // Disabled_RadioButton
            // 
            Disabled_RadioButton.AutoSize = true;
            ConnectorOptions_TableLayoutPanel.SetColumnSpan(Disabled_RadioButton, 2);
            Disabled_RadioButton.Location = new Point(3, 3);
            Disabled_RadioButton.Name = "Disabled_RadioButton";
            Disabled_RadioButton.Size = new Size(74, 19);
            Disabled_RadioButton.TabIndex = 8;
            Disabled_RadioButton.TabStop = true;
            Disabled_RadioButton.Text = "Disabled";
            Form_ToolTips.SetToolTip(Disabled_RadioButton, "Select this option to build the list now, and never refresh it");
            Disabled_RadioButton.UseVisualStyleBackColor = true;
            Disabled_RadioButton.CheckedChanged += Disabled_RadioButton_CheckedChanged;
            // 
            // Fallback_TextBox
            // 
            Fallback_TextBox.Anchor = AnchorStyles.Left;
            Fallback_TextBox.Location = new Point(121, 212);
            Fallback_TextBox.Name = "Fallback_TextBox";
            Fallback_TextBox.Size = new Size(203, 21);
            Fallback_TextBox.TabIndex = 18;
            Form_ToolTips.SetToolTip(Fallback_TextBox, "Enter the table or view name to search when no rows are returned by a placeholder query");
            Fallback_TextBox.TextChanged += Fallback_TextBox_TextChanged;
            // 
            // ImageRetrievalOptions_FlowLayoutPanel
            // 
            ConnectorOptions_TableLayoutPanel.SetColumnSpan(ImageRetrievalOptions_FlowLayoutPanel, 2);
            ImageRetrievalOptions_FlowLayoutPanel.Controls.Add(Blob_RadioButton);
            ImageRetrievalOptions_FlowLayoutPanel.Controls.Add(UrlUncPath_RadioButton);
            ImageRetrievalOptions_FlowLayoutPanel.Location = new Point(30, 153);
            ImageRetrievalOptions_FlowLayoutPanel.Margin = new Padding(30, 3, 3, 3);
            ImageRetrievalOptions_FlowLayoutPanel.Name = "ImageRetrievalOptions_FlowLayoutPanel";
            ImageRetrievalOptions_FlowLayoutPanel.Size = new Size(289, 24);
            ImageRetrievalOptions_FlowLayoutPanel.TabIndex = 19;
            // 
            // Blob_RadioButton
            // 
            Blob_RadioButton.AutoSize = true;
            Blob_RadioButton.Location = new Point(3, 3);
            Blob_RadioButton.Name = "Blob_RadioButton";
            Blob_RadioButton.Size = new Size(57, 19);
            Blob_RadioButton.TabIndex = 14;
            Blob_RadioButton.TabStop = true;
            Blob_RadioButton.Text = "BLOB";
            Form_ToolTips.SetToolTip(Blob_RadioButton, "Returned value is a BLOB containing the image");
            Blob_RadioButton.UseVisualStyleBackColor = true;
            // 
            // UrlUncPath_RadioButton
            // 
            UrlUncPath_RadioButton.AutoSize = true;
            UrlUncPath_RadioButton.Location = new Point(66, 3);
            UrlUncPath_RadioButton.Name = "UrlUncPath_RadioButton";
            UrlUncPath_RadioButton.Size = new Size(107, 19);
            UrlUncPath_RadioButton.TabIndex = 15;
            UrlUncPath_RadioButton.TabStop = true;
            UrlUncPath_RadioButton.Text = "URL/UNC Path";
            Form_ToolTips.SetToolTip(UrlUncPath_RadioButton, "Returned value contains an image path URL");
            UrlUncPath_RadioButton.UseVisualStyleBackColor = true;
            // 
            // ConfigureSearch_Button
            // 
            ConfigureSearch_Button.AutoSize = true;
            ConfigureSearch_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ConfigureSearch_Button.Enabled = false;
            ConfigureSearch_Button.Location = new Point(3, 208);
            ConfigureSearch_Button.MinimumSize = new Size(95, 30);
            ConfigureSearch_Button.Name = "ConfigureSearch_Button";
            ConfigureSearch_Button.Size = new Size(112, 30);
            ConfigureSearch_Button.TabIndex = 17;
            ConfigureSearch_Button.Text = "Configure Search";
            Form_ToolTips.SetToolTip(ConfigureSearch_Button, "Configure the database search form");
            ConfigureSearch_Button.UseVisualStyleBackColor = true;
            ConfigureSearch_Button.Click += ConfigureSearch_Button_Click;
            // 
            // UserSearch_RadioButton
            // 
            UserSearch_RadioButton.AutoSize = true;
            ConnectorOptions_TableLayoutPanel.SetColumnSpan(UserSearch_RadioButton, 2);
            UserSearch_RadioButton.Location = new Point(3, 183);
            UserSearch_RadioButton.Name = "UserSearch_RadioButton";
            UserSearch_RadioButton.Size = new Size(295, 19);
            UserSearch_RadioButton.TabIndex = 16;
            UserSearch_RadioButton.TabStop = true;
            UserSearch_RadioButton.Text = "User Search of a table/view during KFI processing";
            Form_ToolTips.SetToolTip(UserSearch_RadioButton, "Select this option to show a search form during KFI processing");
            UserSearch_RadioButton.UseVisualStyleBackColor = true;
            UserSearch_RadioButton.CheckedChanged += UserSearch_RadioButton_CheckedChanged;
            // 
            // BuildListOnce_RadioButton
            // 
            BuildListOnce_RadioButton.AutoSize = true;
            ConnectorOptions_TableLayoutPanel.SetColumnSpan(BuildListOnce_RadioButton, 2);
            BuildListOnce_RadioButton.Location = new Point(3, 28);
            BuildListOnce_RadioButton.Name = "BuildListOnce_RadioButton";
            BuildListOnce_RadioButton.Size = new Size(162, 19);
            BuildListOnce_RadioButton.TabIndex = 9;
            BuildListOnce_RadioButton.TabStop = true;
            BuildListOnce_RadioButton.Text = "Build List Now Once Only";
            Form_ToolTips.SetToolTip(BuildListOnce_RadioButton, "Select this option to build the list now, and never refresh it");
            BuildListOnce_RadioButton.UseVisualStyleBackColor = true;
            BuildListOnce_RadioButton.CheckedChanged += BuildListOnce_RadioButton_CheckedChanged;
            // 
            // BuildListKFIStartup_RadioButton
            // 
            BuildListKFIStartup_RadioButton.AutoSize = true;
            ConnectorOptions_TableLayoutPanel.SetColumnSpan(BuildListKFIStartup_RadioButton, 2);
            BuildListKFIStartup_RadioButton.Location = new Point(3, 53);
            BuildListKFIStartup_RadioButton.Name = "BuildListKFIStartup_RadioButton";
            BuildListKFIStartup_RadioButton.Size = new Size(182, 19);
            BuildListKFIStartup_RadioButton.TabIndex = 10;
            BuildListKFIStartup_RadioButton.TabStop = true;
            BuildListKFIStartup_RadioButton.Text = "Build List At Each KFI Startup";
            Form_ToolTips.SetToolTip(BuildListKFIStartup_RadioButton, "Select this option to rebuild the list once when the KFI job loads");
            BuildListKFIStartup_RadioButton.UseVisualStyleBackColor = true;
            BuildListKFIStartup_RadioButton.CheckedChanged += BuildListKFIStartup_RadioButton_CheckedChanged;
            // 
            // ReturnImageByPlaceHolder_RadioButton
            // 
            ReturnImageByPlaceHolder_RadioButton.AutoSize = true;
            ConnectorOptions_TableLayoutPanel.SetColumnSpan(ReturnImageByPlaceHolder_RadioButton, 2);
            ReturnImageByPlaceHolder_RadioButton.Location = new Point(3, 128);
            ReturnImageByPlaceHolder_RadioButton.Name = "ReturnImageByPlaceHolder_RadioButton";
            ReturnImageByPlaceHolder_RadioButton.Size = new Size(309, 19);
            ReturnImageByPlaceHolder_RadioButton.TabIndex = 13;
            ReturnImageByPlaceHolder_RadioButton.TabStop = true;
            ReturnImageByPlaceHolder_RadioButton.Text = "Return image based on a placeholder value <<F?>>";
            Form_ToolTips.SetToolTip(ReturnImageByPlaceHolder_RadioButton, "Return image in 2nd viewer based on placeholder value <<F?>>");
            ReturnImageByPlaceHolder_RadioButton.UseVisualStyleBackColor = true;
            ReturnImageByPlaceHolder_RadioButton.CheckedChanged += ReturnImageByPlaceHolder_RadioButton_CheckedChanged;
            // 
            // BuildListDocument_RadioButton
            // 
            BuildListDocument_RadioButton.AutoSize = true;
            ConnectorOptions_TableLayoutPanel.SetColumnSpan(BuildListDocument_RadioButton, 2);
            BuildListDocument_RadioButton.Location = new Point(3, 78);
            BuildListDocument_RadioButton.Name = "BuildListDocument_RadioButton";
            BuildListDocument_RadioButton.Size = new Size(298, 19);
            BuildListDocument_RadioButton.TabIndex = 11;
            BuildListDocument_RadioButton.TabStop = true;
            BuildListDocument_RadioButton.Text = "Build List Each Time New Document Is Processed";
            Form_ToolTips.SetToolTip(BuildListDocument_RadioButton, "Select this option to rebuild the list every time this index field is accessed");
            BuildListDocument_RadioButton.UseVisualStyleBackColor = true;
            BuildListDocument_RadioButton.CheckedChanged += BuildListDocument_RadioButton_CheckedChanged;
            // 
            // ReturnValueByPlaceHolder_RadioButton
            // 
            ReturnValueByPlaceHolder_RadioButton.AutoSize = true;
            ConnectorOptions_TableLayoutPanel.SetColumnSpan(ReturnValueByPlaceHolder_RadioButton, 2);
            ReturnValueByPlaceHolder_RadioButton.Location = new Point(3, 103);
            ReturnValueByPlaceHolder_RadioButton.Name = "ReturnValueByPlaceHolder_RadioButton";
            ReturnValueByPlaceHolder_RadioButton.Size = new Size(303, 19);
            ReturnValueByPlaceHolder_RadioButton.TabIndex = 12;
            ReturnValueByPlaceHolder_RadioButton.TabStop = true;
            ReturnValueByPlaceHolder_RadioButton.Text = "Return value based on a placeholder value <<F?>>";
            Form_ToolTips.SetToolTip(ReturnValueByPlaceHolder_RadioButton, "Return value based on placeholder value <<F?>>");
            ReturnValueByPlaceHolder_RadioButton.UseVisualStyleBackColor = true;
            ReturnValueByPlaceHolder_RadioButton.CheckedChanged += ReturnValueByPlaceHolder_RadioButton_CheckedChanged;
            // 
            // SQLStatement_GroupBox
            // 
            SQLStatement_GroupBox.AutoSize = true;
            SQLStatement_GroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Main_TableLayoutPanel.SetColumnSpan(SQLStatement_GroupBox, 2);
            SQLStatement_GroupBox.Controls.Add(SQLStatement_TableLayoutPanel);
            SQLStatement_GroupBox.Dock = DockStyle.Fill;
            SQLStatement_GroupBox.Location = new Point(3, 270);
            SQLStatement_GroupBox.Name = "SQLStatement_GroupBox";
            SQLStatement_GroupBox.Size = new Size(657, 251);
            SQLStatement_GroupBox.TabIndex = 2;
            SQLStatement_GroupBox.TabStop = false;
            SQLStatement_GroupBox.Text = "SQL Statement";
            // 
            // SQLStatement_TableLayoutPanel
            // 
            SQLStatement_TableLayoutPanel.AutoSize = true;
            SQLStatement_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SQLStatement_TableLayoutPanel.ColumnCount = 1;
            SQLStatement_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            SQLStatement_TableLayoutPanel.Controls.Add(SQLStatement_TextBox, 0, 0);
            SQLStatement_TableLayoutPanel.Controls.Add(SQLResults_TextBox, 0, 3);
            SQLStatement_TableLayoutPanel.Controls.Add(Results_DataGridView, 0, 2);
            SQLStatement_TableLayoutPanel.Controls.Add(OdbcParameter_FlowLayoutPanel, 0, 1);
            SQLStatement_TableLayoutPanel.Controls.Add(FieldValue_FlowLayoutPanel, 0, 4);
            SQLStatement_TableLayoutPanel.Dock = DockStyle.Fill;
            SQLStatement_TableLayoutPanel.Location = new Point(3, 17);
            SQLStatement_TableLayoutPanel.Name = "SQLStatement_TableLayoutPanel";
            SQLStatement_TableLayoutPanel.RowCount = 5;
            SQLStatement_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            SQLStatement_TableLayoutPanel.RowStyles.Add(new RowStyle());
            SQLStatement_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            SQLStatement_TableLayoutPanel.RowStyles.Add(new RowStyle());
            SQLStatement_TableLayoutPanel.RowStyles.Add(new RowStyle());
            SQLStatement_TableLayoutPanel.Size = new Size(651, 231);
            SQLStatement_TableLayoutPanel.TabIndex = 2;
            // 
            // SQLStatement_TextBox
            // 
            SQLStatement_TextBox.Dock = DockStyle.Fill;
            SQLStatement_TextBox.Location = new Point(3, 3);
            SQLStatement_TextBox.Multiline = true;
            SQLStatement_TextBox.Name = "SQLStatement_TextBox";
            SQLStatement_TextBox.Size = new Size(645, 51);
            SQLStatement_TextBox.TabIndex = 18;
            Form_ToolTips.SetToolTip(SQLStatement_TextBox, "Enter your properly contructed SQL statement here (e.g. select tablename.columnname from tablename)");
            SQLStatement_TextBox.KeyDown += SQLStatement_TextBox_KeyDown;
            // 
            // SQLResults_TextBox
            // 
            SQLResults_TextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SQLResults_TextBox.ForeColor = Color.Blue;
            SQLResults_TextBox.Location = new Point(3, 174);
            SQLResults_TextBox.Name = "SQLResults_TextBox";
            SQLResults_TextBox.ReadOnly = true;
            SQLResults_TextBox.Size = new Size(645, 21);
            SQLResults_TextBox.TabIndex = 1;
            // 
            // Results_DataGridView
            // 
            Results_DataGridView.AllowUserToAddRows = false;
            Results_DataGridView.AllowUserToDeleteRows = false;
            Results_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Results_DataGridView.Dock = DockStyle.Fill;
            Results_DataGridView.Location = new Point(3, 117);
            Results_DataGridView.Name = "Results_DataGridView";
            Results_DataGridView.ReadOnly = true;
            Results_DataGridView.RowHeadersVisible = false;
            Results_DataGridView.RowTemplate.Height = 24;
            Results_DataGridView.Size = new Size(645, 51);
            Results_DataGridView.TabIndex = 19;
            // 
            // OdbcParameter_FlowLayoutPanel
            // 
            OdbcParameter_FlowLayoutPanel.AutoSize = true;
            OdbcParameter_FlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            OdbcParameter_FlowLayoutPanel.Controls.Add(UseOutputParameter_CheckBox);
            OdbcParameter_FlowLayoutPanel.Controls.Add(OutputParameterName_Label);
            OdbcParameter_FlowLayoutPanel.Controls.Add(OutputParameterName_TextBox);
            OdbcParameter_FlowLayoutPanel.Controls.Add(OutputParameterType_ComboBox);
            OdbcParameter_FlowLayoutPanel.Controls.Add(OutputParameterSize_NumericUpDown);
            OdbcParameter_FlowLayoutPanel.Dock = DockStyle.Fill;
            OdbcParameter_FlowLayoutPanel.Location = new Point(3, 60);
            OdbcParameter_FlowLayoutPanel.Name = "OdbcParameter_FlowLayoutPanel";
            OdbcParameter_FlowLayoutPanel.Size = new Size(645, 51);
            OdbcParameter_FlowLayoutPanel.TabIndex = 21;
            // 
            // UseOutputParameter_CheckBox
            // 
            UseOutputParameter_CheckBox.AutoSize = true;
            OdbcParameter_FlowLayoutPanel.SetFlowBreak(UseOutputParameter_CheckBox, true);
            UseOutputParameter_CheckBox.Location = new Point(3, 3);
            UseOutputParameter_CheckBox.Name = "UseOutputParameter_CheckBox";
            UseOutputParameter_CheckBox.Size = new Size(225, 19);
            UseOutputParameter_CheckBox.TabIndex = 20;
            UseOutputParameter_CheckBox.Text = "Use output parameter to return value";
            UseOutputParameter_CheckBox.UseVisualStyleBackColor = true;
            UseOutputParameter_CheckBox.CheckedChanged += UseOutputParameter_CheckBox_CheckedChanged;
            // 
            // OutputParameterName_Label
            // 
            OutputParameterName_Label.Anchor = AnchorStyles.Left;
            OutputParameterName_Label.AutoSize = true;
            OutputParameterName_Label.Location = new Point(6, 29);
            OutputParameterName_Label.Margin = new Padding(6, 0, 3, 3);
            OutputParameterName_Label.Name = "OutputParameterName_Label";
            OutputParameterName_Label.Size = new Size(105, 15);
            OutputParameterName_Label.TabIndex = 21;
            OutputParameterName_Label.Text = "Parameter Name:";
            // 
            // OutputParameterName_TextBox
            // 
            OutputParameterName_TextBox.Location = new Point(117, 25);
            OutputParameterName_TextBox.Margin = new Padding(3, 0, 3, 3);
            OutputParameterName_TextBox.MinimumSize = new Size(150, 4);
            OutputParameterName_TextBox.Name = "OutputParameterName_TextBox";
            OutputParameterName_TextBox.Size = new Size(150, 21);
            OutputParameterName_TextBox.TabIndex = 22;
            // 
            // OutputParameterType_ComboBox
            // 
            OutputParameterType_ComboBox.Anchor = AnchorStyles.Left;
            OutputParameterType_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            OutputParameterType_ComboBox.FormattingEnabled = true;
            OutputParameterType_ComboBox.Location = new Point(273, 25);
            OutputParameterType_ComboBox.Margin = new Padding(3, 0, 3, 3);
            OutputParameterType_ComboBox.MinimumSize = new Size(100, 0);
            OutputParameterType_ComboBox.Name = "OutputParameterType_ComboBox";
            OutputParameterType_ComboBox.Size = new Size(100, 23);
            OutputParameterType_ComboBox.TabIndex = 23;
            Form_ToolTips.SetToolTip(OutputParameterType_ComboBox, "Select the type of parameter value (ie. VARCHAR)");
            // 
            // OutputParameterSize_NumericUpDown
            // 
            OutputParameterSize_NumericUpDown.Anchor = AnchorStyles.Left;
            OutputParameterSize_NumericUpDown.Location = new Point(379, 26);
            OutputParameterSize_NumericUpDown.Margin = new Padding(3, 0, 3, 3);
            OutputParameterSize_NumericUpDown.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            OutputParameterSize_NumericUpDown.MinimumSize = new Size(50, 0);
            OutputParameterSize_NumericUpDown.Name = "OutputParameterSize_NumericUpDown";
            OutputParameterSize_NumericUpDown.Size = new Size(50, 21);
            OutputParameterSize_NumericUpDown.TabIndex = 24;
            Form_ToolTips.SetToolTip(OutputParameterSize_NumericUpDown, "Enter the size of the parameter value (ie. 255)");
            // 
            // FieldValue_FlowLayoutPanel
            // 
            FieldValue_FlowLayoutPanel.AutoSize = true;
            FieldValue_FlowLayoutPanel.Controls.Add(FieldValue_Label);
            FieldValue_FlowLayoutPanel.Controls.Add(FieldValue_TextBox);
            FieldValue_FlowLayoutPanel.Dock = DockStyle.Fill;
            FieldValue_FlowLayoutPanel.Location = new Point(3, 201);
            FieldValue_FlowLayoutPanel.Name = "FieldValue_FlowLayoutPanel";
            FieldValue_FlowLayoutPanel.Size = new Size(645, 27);
            FieldValue_FlowLayoutPanel.TabIndex = 22;
            FieldValue_FlowLayoutPanel.WrapContents = false;
            // 
            // FieldValue_Label
            // 
            FieldValue_Label.Anchor = AnchorStyles.Left;
            FieldValue_Label.AutoSize = true;
            FieldValue_Label.Location = new Point(3, 6);
            FieldValue_Label.Name = "FieldValue_Label";
            FieldValue_Label.Size = new Size(120, 15);
            FieldValue_Label.TabIndex = 0;
            FieldValue_Label.Text = "Field Value Override:";
            // 
            // FieldValue_TextBox
            // 
            FieldValue_TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            FieldValue_TextBox.Location = new Point(129, 3);
            FieldValue_TextBox.Name = "FieldValue_TextBox";
            FieldValue_TextBox.Size = new Size(513, 21);
            FieldValue_TextBox.TabIndex = 1;
            Form_ToolTips.SetToolTip(FieldValue_TextBox, "Enter database placeholders here to extract only part of the query results (the remaining results can be extracted using database placeholders from other fields)");
            // 
            // Test_Button
            // 
            Test_Button.AutoSize = true;
            Test_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Test_Button.Location = new Point(3, 3);
            Test_Button.MinimumSize = new Size(95, 30);
            Test_Button.Name = "Test_Button";
            Test_Button.Size = new Size(95, 30);
            Test_Button.TabIndex = 20;
            Test_Button.Text = "Test";
            Form_ToolTips.SetToolTip(Test_Button, "Test the SQL statement and display the results");
            Test_Button.UseVisualStyleBackColor = true;
            Test_Button.Click += Test_Button_Click;
            // 
            // Cancel_Button
            // 
            Cancel_Button.AutoSize = true;
            Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Location = new Point(228, 3);
            Cancel_Button.MinimumSize = new Size(95, 30);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(95, 30);
            Cancel_Button.TabIndex = 0;
            Cancel_Button.Text = "&Cancel";
            Form_ToolTips.SetToolTip(Cancel_Button, "Ignore any settings changes");
            Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // OK_Button
            // 
            OK_Button.AutoSize = true;
            OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            OK_Button.Location = new Point(127, 3);
            OK_Button.MinimumSize = new Size(95, 30);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(95, 30);
            OK_Button.TabIndex = 23;
            OK_Button.Text = "&OK";
            Form_ToolTips.SetToolTip(OK_Button, "Accept any settings changes");
            OK_Button.UseVisualStyleBackColor = true;
            OK_Button.Click += OK_Button_Click;
            // 
            // Print_Button
            // 
            Print_Button.AutoSize = true;
            Print_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Print_Button.Location = new Point(26, 3);
            Print_Button.MinimumSize = new Size(95, 30);
            Print_Button.Name = "Print_Button";
            Print_Button.Size = new Size(95, 30);
            Print_Button.TabIndex = 22;
            Print_Button.Text = "&Print";
            Form_ToolTips.SetToolTip(Print_Button, "Print this form");
            Print_Button.UseVisualStyleBackColor = true;
            Print_Button.Click += Print_Button_Click;
            // 
            // Hints_Button
            // 
            Hints_Button.AutoSize = true;
            Hints_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Hints_Button.Location = new Point(104, 3);
            Hints_Button.MinimumSize = new Size(30, 30);
            Hints_Button.Name = "Hints_Button";
            Hints_Button.Size = new Size(30, 30);
            Hints_Button.TabIndex = 21;
            Hints_Button.Text = "?";
            Form_ToolTips.SetToolTip(Hints_Button, "Show Hints");
            Hints_Button.UseVisualStyleBackColor = true;
            Hints_Button.Click += Hints_Button_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel1.Controls.Add(Test_Button);
            flowLayoutPanel1.Controls.Add(Hints_Button);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new Point(3, 527);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(325, 36);
            flowLayoutPanel1.TabIndex = 24;
            flowLayoutPanel1.WrapContents = false;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.AutoSize = true;
            flowLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel2.Controls.Add(Cancel_Button);
            flowLayoutPanel2.Controls.Add(OK_Button);
            flowLayoutPanel2.Controls.Add(Print_Button);
            flowLayoutPanel2.Dock = DockStyle.Fill;
            flowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel2.Location = new Point(334, 527);
            flowLayoutPanel2.MinimumSize = new Size(95, 30);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(326, 36);
            flowLayoutPanel2.TabIndex = 25;
            flowLayoutPanel2.WrapContents = false;
            // 
            // Main_TableLayoutPanel
            // 
            Main_TableLayoutPanel.AutoSize = true;
            Main_TableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Main_TableLayoutPanel.ColumnCount = 2;
            Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Main_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Main_TableLayoutPanel.Controls.Add(ConnectionDetails_GroupBox, 0, 0);
            Main_TableLayoutPanel.Controls.Add(flowLayoutPanel2, 1, 2);
            Main_TableLayoutPanel.Controls.Add(ConnectorOptions_GroupBox, 1, 0);
            Main_TableLayoutPanel.Controls.Add(flowLayoutPanel1, 0, 2);
            Main_TableLayoutPanel.Controls.Add(SQLStatement_GroupBox, 0, 1);
            Main_TableLayoutPanel.Dock = DockStyle.Fill;
            Main_TableLayoutPanel.Location = new Point(0, 0);
            Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            Main_TableLayoutPanel.RowCount = 3;
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Main_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Main_TableLayoutPanel.Size = new Size(663, 566);
            Main_TableLayoutPanel.TabIndex = 26;
            // 
            // KFI_ODBC_Form
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(663, 566);
            Controls.Add(Main_TableLayoutPanel);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(679, 604);
            Name = "KFI_ODBC_Form";
            Text = "KFI ODBC Settings";
            ConnectionDetails_GroupBox.ResumeLayout(false);
            ConnectionDetails_GroupBox.PerformLayout();
            ConnectionDetails_TableLayoutPanel.ResumeLayout(false);
            ConnectionDetails_TableLayoutPanel.PerformLayout();
            ConnectorOptions_GroupBox.ResumeLayout(false);
            ConnectorOptions_GroupBox.PerformLayout();
            ConnectorOptions_TableLayoutPanel.ResumeLayout(false);
            ConnectorOptions_TableLayoutPanel.PerformLayout();
            ImageRetrievalOptions_FlowLayoutPanel.ResumeLayout(false);
            ImageRetrievalOptions_FlowLayoutPanel.PerformLayout();
            SQLStatement_GroupBox.ResumeLayout(false);
            SQLStatement_GroupBox.PerformLayout();
            SQLStatement_TableLayoutPanel.ResumeLayout(false);
            SQLStatement_TableLayoutPanel.PerformLayout();
            ((ISupportInitialize)Results_DataGridView).EndInit();
            OdbcParameter_FlowLayoutPanel.ResumeLayout(false);
            OdbcParameter_FlowLayoutPanel.PerformLayout();
            ((ISupportInitialize)OutputParameterSize_NumericUpDown).EndInit();
            FieldValue_FlowLayoutPanel.ResumeLayout(false);
            FieldValue_FlowLayoutPanel.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            Main_TableLayoutPanel.ResumeLayout(false);
            Main_TableLayoutPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
