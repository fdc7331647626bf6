/*
 * Builds the modal Options dialog, where each settings tab's controls are filled from the user's
 * settings and from the shared application context. The static ShowDialog creates and disposes a
 * form and delegates to ShowOptionsForm, which runs the dialog through the base class with
 * SetupForm and then syncs lookup tables with the Authority Server choice. Each Load method fills
 * one tab: license and edition checks decide which controls are hidden, disabled or forced
 * unchecked, and some methods finish by refreshing control enablement. Two combo managers and a
 * value mapper sit between the settings and the counter and audit-location combo boxes, and
 * LoadServerIDCombos fills the counter combos asynchronously from the Authority Server.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Threading.Tasks;

using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;

using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using GalmeVik.Settings;
using GalmeVik.AuthorityServer;

namespace GalmeVik.Dialogs
{
    public partial class Options_Form : OIForm
    {
        /// <summary>
        /// Category and property identifiers for the Email tab's property grid. Each property added
        /// in LoadEmailSettings is keyed by one of these IDs and placed under a category by
        /// SMTP_CATEGORY_ID or ROUTING_CATEGORY_ID. The display names and descriptions are the text
        /// the grid shows for each routing property.
        /// </summary>
        private const string SMTP_CATEGORY_ID = "Smtp";
        private const string ROUTING_CATEGORY_ID = "Routing";
        private const string ROUTING_ABORT_EMAIL_ID = "RoutingAbortEmail";
        private const string ROUTING_ABORT_EMAIL_DISPLAYNAME = "Attempt to Send Aborting Email";
        private const string ROUTING_ABORT_EMAIL_DESCRIPTION = "Attempt to send an email when the Routing service is performing a managed shutdown due to an unrecoverable error. Use of an external monitoring tool is recommended when notification of unmanaged shutdowns is required";
        private const string ROUTING_ABORT_ADDRESS_ID = "RoutingAbortAddresses";
        private const string ROUTING_ABORT_ADDRESS_DISPLAYNAME = "Send Aborting Email to Addresses";
        private const string ROUTING_ABORT_ADDRESS_DESCRIPTION = "Forward aborting notification emails to the following addresses (semi-colon ';' separated list)";
        private const string ROUTING_ABORT_LOG_ID = "RoutingAbortLog";
        private const string ROUTING_ABORT_LOG_DISPLAYNAME = "Attach Log";
        private const string ROUTING_ABORT_LOG_DESCRIPTION = "Attach either a full or summary log to the email.  Full logs require file logging to be enabled";

        private IIntegrationWrapper _currentIntegration;
        private IIntegrationSettings _connectionSettings;
        private bool _isLoading;

        /// <summary>
        /// Wrappers around the two server ID counter combo boxes, built in the constructor with
        /// "(none)" as their placeholder entry. LoadJobsSettings sets their Value, and
        /// LoadServerIDCombos replaces their item lists with the counter names from the Authority
        /// Server.
        /// </summary>
        private Controls.ComboBoxManager _serverBatchIDCombo;
        private Controls.ComboBoxManager _serverDocIDCombo;
        /// <summary>
        /// Translates an AuditDatabaseLocations value into the text shown in
        /// AuditDatabaseLocation_ComboBox. LoadAuditSettings reads it through its indexer, so it
        /// must hold an entry for the stored location before that method runs.
        /// </summary>
        private PriraTor.Collections.ValueMapper<AuditDatabaseLocations, string> _dbLocationsMapper;

        /// <summary>
        /// Controls for every settings tab, plus the buttons and tooltip. The Load methods below
        /// copy values from UserSettings and _context into them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl Main_TabControl;
        private System.Windows.Forms.TabPage Audit_TabPage;
        private System.Windows.Forms.TabPage Config_TabPage;
        private System.Windows.Forms.TabPage EDRMS_TabPage;
        private System.Windows.Forms.TabPage Email_TabPage;
        private System.Windows.Forms.TabPage Jobs_TabPage;
        private System.Windows.Forms.TabPage Security_TabPage;
        private System.Windows.Forms.TabPage Viewer_TabPage;
        private System.Windows.Forms.TabPage Admin_TabPage;
        private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button Save_Button;
        private System.Windows.Forms.Button Print_Button;
        private System.Windows.Forms.GroupBox AuditSettings_GroupBox;
        private System.Windows.Forms.GroupBox NetworkSQLAuditDatabaseSettings_GroupBox;
        private System.Windows.Forms.GroupBox AuditDatabaseDirectory_GroupBox;
        private System.Windows.Forms.TableLayoutPanel AuditDatabaseDirectory_TableLayoutPanel;
        private System.Windows.Forms.TextBox AuditDirectory_TextBox;
        private System.Windows.Forms.Button BrowseAudit_Button;
        private System.Windows.Forms.TableLayoutPanel AuditSQL_TableLayoutPanel;
        private System.Windows.Forms.Label DSN_Label;
        private System.Windows.Forms.Label User_Label;
        private System.Windows.Forms.Label Password_Label;
        private System.Windows.Forms.CheckBox ODBCUsingAccessDatabase_CheckBox;
        private System.Windows.Forms.TextBox ODBCDSN_TextBox;
        private System.Windows.Forms.TextBox ODBCUser_TextBox;
        private System.Windows.Forms.TextBox ODBCPassword_TextBox;
        private System.Windows.Forms.Button InitialiseDatabase_Button;
        private System.Windows.Forms.GroupBox ConfigSettings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel ConfigSettings_TableLayoutPanel;
        private System.Windows.Forms.GroupBox DefaultApplicatoinDataDirectory_GroupBox;
        private System.Windows.Forms.TableLayoutPanel DefaultAppicationDataDirectory_TableLayoutPanel;
        private System.Windows.Forms.Button ExploreCommonDataFolder_Button;
        private System.Windows.Forms.TextBox ApplicationDataDirectory_TextBox;
        private System.Windows.Forms.GroupBox EDRMSSettings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel ChooseEDRMS_TableLayoutPanel;
        private System.Windows.Forms.Label ChooseAnEDRMS_Label;
        private System.Windows.Forms.ComboBox EDRMS_ComboBox;
        private System.Windows.Forms.GroupBox ServerSettings_GroupBox;
        private System.Windows.Forms.GroupBox EmailSettings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel EmailSettings_TableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel AuditSettings_TableLayoutPanel;
        private System.Windows.Forms.GroupBox JobSettings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel JobSettings_TableLayoutPanel;
        private System.Windows.Forms.GroupBox BatchModeSettings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel BatchMode_TableLayoutPanel;
        private System.Windows.Forms.GroupBox Scanning_GroupBox;
        private System.Windows.Forms.CheckBox UseBatchScanningInterface_CheckBox;
        private System.Windows.Forms.CheckBox CreateInputJobSubfolders_CheckBox;
        private System.Windows.Forms.CheckBox UseJobButtonInterface_CheckBox;
        private System.Windows.Forms.CheckBox MoveToNextJobButton_CheckBox;
        private System.Windows.Forms.CheckBox GenerateBatchIdentifiers_CheckBox;
        private System.Windows.Forms.Label Prefix_Label;
        private System.Windows.Forms.CheckBox GenerateDocumentIdentifiers_CheckBox;
        private System.Windows.Forms.Label IncrementingValue_Label;
        private System.Windows.Forms.TextBox BatchPrefix_TextBox;
        private System.Windows.Forms.TextBox IncrementingDocumentIdentifier_TextBox;
        private System.Windows.Forms.CheckBox CreateOutputJobSubfolders_CheckBox;
        private System.Windows.Forms.Button Clear_Button;
        private System.Windows.Forms.Button Assign_Button;
        private System.Windows.Forms.CheckBox ShowMenuPage_CheckBox;
        private System.Windows.Forms.Label IncrementingSuffix_Label;
        private System.Windows.Forms.TextBox IncrementingSuffix_TextBox;
        private System.Windows.Forms.CheckBox DisplayIdentifiersAtBatchStart_CheckBox;
        private System.Windows.Forms.Label IncrementingValueResetDaily_Label;
        private System.Windows.Forms.TextBox IncrementingDocumentIdentifierForDay_TextBox;
        private System.Windows.Forms.TableLayoutPanel Scanning_TableLayoutPanel;
        private System.Windows.Forms.TextBox DefaultScanner_TextBox;
        private System.Windows.Forms.Button SelectScanner_Button;
        private System.Windows.Forms.Label DefaultNumberOfPages_Label;
        private System.Windows.Forms.TextBox DefaultPagesToScan_TextBox;
        private System.Windows.Forms.CheckBox UseDefaultScanner_CheckBox;
        private System.Windows.Forms.GroupBox SecuritySettings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel Security_TableLayoutPanel;
        private System.Windows.Forms.Button ChangeSystemPasswords_Button;
        private System.Windows.Forms.CheckBox LocalLogin_CheckBox;
        private System.Windows.Forms.CheckBox LDAPLogin_CheckBox;
        private System.Windows.Forms.Label LDAPServerHostPort1_Label;
        private System.Windows.Forms.Label LDAPServerHostPort2_Label;
        private System.Windows.Forms.CheckBox CloseInactiveSession_CheckBox;
        private System.Windows.Forms.TextBox LDAPHostPort1_TextBox;
        private System.Windows.Forms.TextBox LDAPHostPort2_TextBox;
        private System.Windows.Forms.Label DN_Label;
        private System.Windows.Forms.TextBox LDAPBaseDN_TextBox;
        private System.Windows.Forms.Button LDAPTest_Button;
        private System.Windows.Forms.Button LocalUserAdmin_Button;
        private System.Windows.Forms.TextBox InactivityTimeout_TextBox;
        private System.Windows.Forms.GroupBox ViewerSettings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel Viewer_TableLayoutPanel;
        private System.Windows.Forms.CheckBox HideStartupSplashScreen_CheckBox;
        private System.Windows.Forms.CheckBox ShowStartupHintsScreen_CheckBox;
        private System.Windows.Forms.CheckBox FitToWindow_CheckBox;
        private System.Windows.Forms.CheckBox RunOtherApplicationDuringStartup_CheckBox;
        private System.Windows.Forms.Label OtherApplicationAtStartup_Label;
        private System.Windows.Forms.TextBox OtherApplicationPath_TextBox;
        private System.Windows.Forms.Button OtherApplicationPathBrowse_Button;
        private System.Windows.Forms.GroupBox AdminFormSettings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel Admin_TableLayoutPanel;
        private System.Windows.Forms.GroupBox JobAdminForm_GroupBox;
        private System.Windows.Forms.TableLayoutPanel JobAdminForm_TableLayoutPanel;
        private System.Windows.Forms.CheckBox PromptToCreateKFIAndUpload_CheckBox;
        private System.Windows.Forms.ToolTip Main_ToolTip;
        private Controls.PropertyGrid Plugins_PropertyGrid;
        private System.Windows.Forms.CheckBox UseForAppendInsert_CheckBox;
        private System.Windows.Forms.CheckBox ShowScanForm_CheckBox;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.CheckBox UseScanProfiles_CheckBox;
        private System.Windows.Forms.FlowLayoutPanel BatchScanning_FlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel JobButtons_FlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel JobButtons2_FlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel PrefixSuffix_FlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel Incrementing_FlowLayoutPanel;
        private System.Windows.Forms.CheckBox VisibilityAccessibilityMode_CheckBox;
        private System.Windows.Forms.CheckBox SecureDelete_CheckBox;
        private Controls.PropertyGrid Email_PropertyGrid;
        private System.Windows.Forms.CheckBox UseDualRoutingMode_CheckBox;
        private System.Windows.Forms.Button TestSmtp_Button;
        private System.Windows.Forms.ComboBox AuditDatabaseLocation_ComboBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton LocalAuditDatabase_RadioButton;
        private System.Windows.Forms.RadioButton NetworkAuditDatabase_RadioButton;
        private System.Windows.Forms.Button DsnBrowse_Button;
        private System.Windows.Forms.CheckBox AllowNonBatchBcrSeparators_CheckBox;
        private System.Windows.Forms.CheckBox AllowNonBatchSeparators_CheckBox;
        private System.Windows.Forms.ComboBox KioskMode_ComboBox;
        private System.Windows.Forms.Label KioskMode_Label;
        private System.Windows.Forms.ComboBox ServerBatchIDCounter_Combo;
        private System.Windows.Forms.ComboBox ServerDocIDCounter_Combo;
        private System.Windows.Forms.Label ServerBatchIDCounter_Label;
        private System.Windows.Forms.Label ServerDocIDCounter_Label;
        private System.Windows.Forms.Label ServerIDCounterMessage_Label;
        private System.Windows.Forms.GroupBox AuthorityServer_GroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabPage Server_TabPage;
        private System.Windows.Forms.GroupBox Server_GroupBox;
        private System.Windows.Forms.TableLayoutPanel IntegrationWebServiceSettings_TableLayoutPanel;
        private System.Windows.Forms.CheckBox EnableIntegrationServices_CheckBox;
        private System.Windows.Forms.Label IntegrationServicesBaseAddress_Label;
        private System.Windows.Forms.TextBox IntegrationServicesBaseAddress_TextBox;
        private System.Windows.Forms.TextBox AuthorityServerUrl_TextBox;
        private System.Windows.Forms.Label AuthorityServerUrl_Label;
        private System.Windows.Forms.Label AuthorityServerUrlDetails_Label;
        private System.Windows.Forms.Button TestAuthorityServer_Button;
        private System.Windows.Forms.CheckBox AuthorityServerTables_CheckBox;
        private System.Windows.Forms.Label UploadWorkerThreadCount_Label;
        private System.Windows.Forms.TextBox UploadWorkerThreadCount_TextBox;
        private System.Windows.Forms.Label DaysToKeepCompletedUploadTasks_Label;
        private System.Windows.Forms.TextBox DaysToKeepCompletedUploadTasks_TextBox;
        private System.Windows.Forms.Label DaysToKeepDeletedUploadTasks_Label;
        private System.Windows.Forms.TextBox DaysToKeepDeletedUploadTasks_TextBox;
        private System.Windows.Forms.Label SslCertificatePassword_Label;
        private System.Windows.Forms.Label SslCertificateFile_Label;
        private System.Windows.Forms.TextBox SslCertificateFile_TextBox;
        private System.Windows.Forms.TextBox SslCertificatePassword_TextBox;
        private System.Windows.Forms.Button SslCertificateFile_Button;
        private System.Windows.Forms.Button GenerateSslCertificate_Button;
        private System.Windows.Forms.Label BaseAddressWarning_Label;
        private System.Windows.Forms.Label TenantId_Label;
        private System.Windows.Forms.TextBox AuthorityServerTenantId_TextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox EnableServerWebService_CheckBox;
        private System.Windows.Forms.GroupBox ServerWebServiceSettings_GroupBox;
        private System.Windows.Forms.GroupBox IntegrationWebServiceSettings_GroupBox;
        private System.Windows.Forms.TableLayoutPanel ServerWebServiceSettings_TableLayoutPanel;
        private System.Windows.Forms.Label ServerBaseAddressWarning_Label;
        private System.Windows.Forms.Label ServerBaseAddress_Label;
        private System.Windows.Forms.TextBox ServerBaseAddress_TextBox;
        private System.Windows.Forms.Label ServerSslCertificateFile_Label;
        private System.Windows.Forms.Label ServerSslCertificatePassword_Label;
        private System.Windows.Forms.TextBox ServerSslCertificateFile_TextBox;
        private System.Windows.Forms.TextBox ServerSslCertificatePassword_TextBox;
        private System.Windows.Forms.Button ServerSslCertificateFile_Button;
        private System.Windows.Forms.Button ServerGenerateSslCertificate_Button;
        private System.Windows.Forms.TextBox AuditDirectoryReadOnly_TextBox;
        private System.Windows.Forms.Label ServerAdminPassword_Label;
        private System.Windows.Forms.TextBox ServerAdminPassword_TextBox;

        public Options_Form()
        {
            // The combo box fields used just below are only assigned once this call has run, so it
            // must stay first in the constructor.
            InitializeComponent();

            // Both managers wrap combo boxes that InitializeComponent has just assigned, and each
            // gets "(none)" as its placeholder text.
            _serverBatchIDCombo = new Controls.ComboBoxManager(ServerBatchIDCounter_Combo, "(none)");
            _serverDocIDCombo = new Controls.ComboBoxManager(ServerDocIDCounter_Combo, "(none)");
        }

        private void Options_Form_Load(object sender, EventArgs e)
        {
            // The counter status message starts blank, and LoadServerIDCombos fills it in after
            // querying the server.
            ServerIDCounterMessage_Label.Text = "";
            // The form is resized only after it has loaded, once the controls and their text are
            // in place.
            FormUtil.ForceAutoSizeForm(this);
        }

        /// <summary>
        /// Entry point for callers. It creates a throwaway form for each showing and returns the
        /// modal result from ShowOptionsForm.
        /// </summary>
        public static DialogResult ShowDialog(IWin32Window owner, Common.AppContext context)
        {
            MireTo.DebugMessage("Showing Options Form", MessageSeverity.InfoDetail);

            try
            {
                // The using block disposes the form and its controls once the modal dialog has
                // returned, whatever the result was.
                using (var form = new Options_Form())
                {
                    return form.ShowOptionsForm(owner, context);
                }
            }
            finally
            {
                // Sits in a finally block, so the closing message is logged even when construction
                // or the dialog throws.
                MireTo.DebugMessage("Options Form Closed", MessageSeverity.InfoDetail);
            }
        }

        /// <summary>
        /// Shows the dialog modally through the base class, which runs SetupForm. Afterwards it
        /// makes the lookups' Authority Server table flag agree with the saved setting, and it does
        /// this whether the dialog was confirmed or cancelled.
        /// </summary>
        public DialogResult ShowOptionsForm(IWin32Window owner, Common.AppContext context)
        {
            var result = ShowDialog(context, owner, SetupForm, null);

            // Work is done only when the setting and the lookups disagree. If both are already
            // true, or both false, the lookups and their ServerTablesManager are left as they are.
            if (_context.Settings.UseAuthorityServerTables != _context.Lookups.UseAuthorityServerTables)
            {
                // Server tables are switched on only when the setting asks for them and the
                // Authority Server has a settings source other than None. The manager is then
                // taken from that server.
                if (_context.Settings.UseAuthorityServerTables && _context.AuthorityServer.SettingsSource != AuthorityServerSettingsSource.None)
                {
                    _context.Lookups.UseAuthorityServerTables = true;
                    _context.Lookups.ServerTablesManager = _context.AuthorityServer.GetServerTablesManager();
                }
                else
                {
                    // Example: the setting is true, the lookups are false and SettingsSource is
                    // None. The error is logged, and the lookups are then cleared and kept at
                    // false with no manager, while the setting itself stays true.
                    if (_context.Settings.UseAuthorityServerTables)
                    {
                        MireTo.DebugMessage("Cannot use data tables on Authority Server, no server is configured", MessageSeverity.ErrorSevere);
                    }

                    // Any cached server tables are cleared before the flag is lowered and the
                    // manager is dropped. The lookups then stop holding server data when server
                    // tables are off.
                    _context.Lookups.ClearAuthorityServerTables();
                    _context.Lookups.UseAuthorityServerTables = false;
                    _context.Lookups.ServerTablesManager = null;
                }
            }

            return result;
        }

        /// <summary>
        /// The KFI upload prompt is offered only on a Pro license that is also licensed for KFI.
        /// </summary>
        private void LoadAdminSettings()
        {
            if (_context.License.IsPro && _context.License.LicensedForKfi)
            {
                PromptToCreateKFIAndUpload_CheckBox.Checked = UserSettings.PromptToCreateKfiAndUpload;
            }
            else
            {
                // In every other case the box is unchecked and disabled, so the stored preference
                // is neither shown nor editable.
                PromptToCreateKFIAndUpload_CheckBox.Checked = false;
                PromptToCreateKFIAndUpload_CheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the Server tab for the server web service and for the integration services. Each
        /// enable checkbox is usable only when its feature is licensed.
        /// </summary>
        private void LoadServerSettings()
        {
            if (_context.License.LicensedForRouting)
            {
                EnableServerWebService_CheckBox.Enabled = true;
            }
            else
            {
                EnableServerWebService_CheckBox.Enabled = false;
                // The suffix is appended to the existing caption, so the text grows by " (Not
                // Licensed)" each time this branch runs on the same form.
                EnableServerWebService_CheckBox.Text += " (Not Licensed)";
            }

            var serverSettings = UserSettings.ServerSettings;

            // The checkbox still shows the stored value even when the feature is unlicensed and
            // the box is disabled.
            EnableServerWebService_CheckBox.Checked = serverSettings.EnableWebService;
            ServerBaseAddress_TextBox.Text = serverSettings.BaseAddress;
            ServerSslCertificateFile_TextBox.Text = serverSettings.SslCertificateFile;
            ServerSslCertificatePassword_TextBox.Text = serverSettings.SslCertificatePassword;
            ServerAdminPassword_TextBox.Text = serverSettings.AdminPassword;

            if (_context.License.LicensedForIntegrationServices)
            {
                EnableIntegrationServices_CheckBox.Enabled = true;
            }
            else
            {
                EnableIntegrationServices_CheckBox.Enabled = false;
                EnableIntegrationServices_CheckBox.Text += " (Not Licensed)";
            }

            var integrationServicesSettings = UserSettings.IntegrationServices;

            EnableIntegrationServices_CheckBox.Checked = integrationServicesSettings.Enabled;
            IntegrationServicesBaseAddress_TextBox.Text = integrationServicesSettings.BaseAddress;
            SslCertificateFile_TextBox.Text = integrationServicesSettings.SslCertificateFile;
            SslCertificatePassword_TextBox.Text = integrationServicesSettings.SslCertificatePassword;
            // The three numeric settings are shown as their ToString text, for example a thread
            // count of 4 shows as "4".
            UploadWorkerThreadCount_TextBox.Text = integrationServicesSettings.UploadWorkerThreadCount.ToString();
            DaysToKeepCompletedUploadTasks_TextBox.Text = integrationServicesSettings.DaysToKeepCompletedUploadTasks.ToString();
            DaysToKeepDeletedUploadTasks_TextBox.Text = integrationServicesSettings.DaysToKeepDeletedUploadTasks.ToString();

            // This runs last, so that the enable/disable logic sees the checkbox states and text
            // just loaded.
            EnableDisableServerTabControls();
        }

        /// <summary>
        /// Fills the Security tab with the login modes, the LDAP endpoints, kiosk mode and session
        /// inactivity settings.
        /// </summary>
        private void LoadSecuritySettings()
        {
            LocalLogin_CheckBox.Checked = UserSettings.LocalLogin;
            LDAPLogin_CheckBox.Checked = UserSettings.LDAPLogin;
            // NonNull is applied to each LDAP string setting before it is given to its text box.
            LDAPHostPort1_TextBox.Text = UserSettings.LDAPHostPort.NonNull();

            LDAPHostPort2_TextBox.Text = UserSettings.LDAPHost2Port.NonNull();

            LDAPBaseDN_TextBox.Text = UserSettings.LDAPBaseDN.NonNull();

            // The position of each item here must match the KioskMode enum's integer value,
            // because the selection below is made by casting the enum to an index. For example,
            // (int)KioskMode 2 selects "Embedded".
            KioskMode_ComboBox.Items.Add("(none)");
            KioskMode_ComboBox.Items.Add("Kiosk");
            KioskMode_ComboBox.Items.Add("Embedded");
            // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for an index outside -1 to
            // Count - 1. With three items, a stored value of 3 or more fails here.
            KioskMode_ComboBox.SelectedIndex = (int)UserSettings.KioskMode;
            CloseInactiveSession_CheckBox.Checked = UserSettings.CloseInactiveSession;
            InactivityTimeout_TextBox.Text = UserSettings.InactivityTimeout.ToString();

            // The secure delete checkbox is hidden, but it is still set from _context.Settings
            // rather than from UserSettings.
            SecureDelete_CheckBox.Visible = false;
            SecureDelete_CheckBox.Checked = _context.Settings.UseSecureDelete;
        }

        /// <summary>
        /// Fills the Audit tab with the audit directory, the database location and the ODBC
        /// connection details.
        /// </summary>
        private void LoadAuditSettings()
        {
            // The directory comes from GetAuditDirectoryOrDefault, which takes the context, rather
            // than from a plain property read.
            AuditDirectory_TextBox.Text = UserSettings.GetAuditDirectoryOrDefault(_context);
            // The combo is selected by setting its Text to the mapper's display string for the
            // stored location.
            AuditDatabaseLocation_ComboBox.Text = _dbLocationsMapper[UserSettings.AuditDatabaseLocation];

            // Only the network radio button is set from AuditUseOdbc, and the local radio button
            // is not assigned here.
            NetworkAuditDatabase_RadioButton.Checked = UserSettings.AuditUseOdbc;
            ODBCUser_TextBox.Text = UserSettings.AuditOdbcUser.NonNull();
            ODBCDSN_TextBox.Text = UserSettings.AuditOdbcDsn.NonNull();
            ODBCPassword_TextBox.Text = UserSettings.AuditOdbcPassword.NonNull();
            ODBCUsingAccessDatabase_CheckBox.Checked = UserSettings.AuditOdbcUsingAccessDatabase;
        }

        /// <summary>
        /// Rebuilds the Email tab's property grid from scratch: the SMTP category first, then the
        /// routing service category.
        /// </summary>
        private void LoadEmailSettings()
        {
            // The grid is cleared first, so a repeated call does not add the categories and
            // properties a second time.
            Email_PropertyGrid.Clear();

            // Each category is added before any property that names it, because properties attach
            // to a category by its ID.
            Email_PropertyGrid.AddCategory(SMTP_CATEGORY_ID, "", "SMTP Mail Settings");
            // Initialise runs before Load, so the SMTP properties exist in the grid before their
            // values are copied in from UserSettings.
            SmtpSettings.Initialise(Email_PropertyGrid, SMTP_CATEGORY_ID);
            SmtpSettings.Load(Email_PropertyGrid, UserSettings);


            Email_PropertyGrid.AddCategory(ROUTING_CATEGORY_ID, "", "Routing Service Mail Settings");
            // Both routing checkbox properties take their current value from UserSettings and pass
            // the strings "true" and "false". The abort email passes false in the fifth argument,
            // while the attach log property below passes true.
            Email_PropertyGrid.AddCheckBoxProperty(ROUTING_ABORT_EMAIL_ID, ROUTING_CATEGORY_ID, ROUTING_ABORT_EMAIL_DESCRIPTION, UserSettings.RoutingEmailOnAbort, false, "true", "false", ROUTING_ABORT_EMAIL_DISPLAYNAME);
            Email_PropertyGrid.AddTextProperty(ROUTING_ABORT_ADDRESS_ID, ROUTING_CATEGORY_ID, ROUTING_ABORT_ADDRESS_DESCRIPTION, UserSettings.RoutingAbortEmailAddress, "", TextBoxValidations.NoValidation, ROUTING_ABORT_ADDRESS_DISPLAYNAME);
            Email_PropertyGrid.AddCheckBoxProperty(ROUTING_ABORT_LOG_ID, ROUTING_CATEGORY_ID, ROUTING_ABORT_LOG_DESCRIPTION, UserSettings.RoutingAbortAttachLog, true, "true", "false", ROUTING_ABORT_LOG_DISPLAYNAME);
        }

        /// <summary>
        /// Fills the Config tab with the common data folder and the Authority Server endpoint and
        /// options.
        /// </summary>
        private void LoadConfigSettings()
        {
            ApplicationDataDirectory_TextBox.Text = _context.CommonDataFolder;

            // When ServerEndpoint is null, the ?. operator yields null for both the URL and the
            // tenant ID, and the text boxes show empty text.
            AuthorityServerUrl_TextBox.Text = _context.AuthorityServer.ServerEndpoint?.BaseAddress.ToString();
            AuthorityServerTenantId_TextBox.Text = _context.AuthorityServer.ServerEndpoint?.TenantId;

            // When a concurrent license supplies the Authority Server settings, the URL and tenant
            // ID are locked and a label explains why.
            if (_context.AuthorityServer.SettingsSource == AuthorityServerSettingsSource.ConcurrentLicense)
            {
                AuthorityServerUrl_TextBox.Enabled = false;
                AuthorityServerTenantId_TextBox.Enabled = false;
                AuthorityServerUrlDetails_Label.Text = "This address is set by your concurrent license and cannot be changed";
            }
            else
            {
                AuthorityServerUrlDetails_Label.Text = "";
            }
            // This reads _context.Settings, the same flag ShowOptionsForm compares after the
            // dialog closes.
            AuthorityServerTables_CheckBox.Checked = _context.Settings.UseAuthorityServerTables;
        }



        /// <summary>
        /// Fills the Jobs tab. Pro-only batch and document identifier features are either loaded or
        /// forced off and hidden, and the scanning defaults are loaded for every edition.
        /// </summary>
        private void LoadJobsSettings()
        {
            UseBatchScanningInterface_CheckBox.Checked = UserSettings.UseBatchScanningInterface;
            CreateInputJobSubfolders_CheckBox.Checked = UserSettings.CreateInputJobFolders;
            CreateOutputJobSubfolders_CheckBox.Checked = UserSettings.CreateOutputJobFolders;


            UseJobButtonInterface_CheckBox.Checked = UserSettings.UseJobButtonInterface;
            // Visibility first follows the prototype flag, but on a non-Pro license the branch
            // below hides the box anyway.
            UseForAppendInsert_CheckBox.Visible = _context.Prototype.JobButtonsAppend;

            // On a non-Pro license each Pro-only control is unchecked as well as hidden. Any state
            // those controls pass on then reads as off rather than as a stale stored value.
            if (!_context.License.IsPro)
            {
                MoveToNextJobButton_CheckBox.Checked = false;
                MoveToNextJobButton_CheckBox.Visible = false;

                ShowMenuPage_CheckBox.Checked = false;
                ShowMenuPage_CheckBox.Visible = false;

                ShowScanForm_CheckBox.Checked = false;
                ShowScanForm_CheckBox.Visible = false;


                UseForAppendInsert_CheckBox.Checked = false;
                UseForAppendInsert_CheckBox.Visible = false;

                GenerateBatchIdentifiers_CheckBox.Checked = false;
                GenerateBatchIdentifiers_CheckBox.Visible = false;

                Prefix_Label.Visible = false;

                BatchPrefix_TextBox.Visible = false;
                IncrementingSuffix_Label.Visible = false;
                IncrementingSuffix_TextBox.Visible = false;
                DisplayIdentifiersAtBatchStart_CheckBox.Checked = false;
                DisplayIdentifiersAtBatchStart_CheckBox.Visible = false;

                GenerateDocumentIdentifiers_CheckBox.Checked = false;
                GenerateDocumentIdentifiers_CheckBox.Visible = false;

                IncrementingValue_Label.Visible = false;
                IncrementingDocumentIdentifier_TextBox.Visible = false;
                IncrementingValueResetDaily_Label.Visible = false;
                IncrementingDocumentIdentifierForDay_TextBox.Visible = false;

                ServerBatchIDCounter_Label.Visible = false;
                ServerBatchIDCounter_Combo.Visible = false;
                ServerDocIDCounter_Label.Visible = false;
                ServerDocIDCounter_Combo.Visible = false;
            }
            else
            {
                MoveToNextJobButton_CheckBox.Checked = UserSettings.JobButtons.MoveToNextJobButton;
                ShowMenuPage_CheckBox.Checked = UserSettings.JobButtons.UseJobButtonMenuPage;
                ShowScanForm_CheckBox.Checked = UserSettings.JobButtons.ShowInitialScanForm;
                UseForAppendInsert_CheckBox.Checked = UserSettings.JobButtons.ShowJobButtonsToAppendOrInsert;

                // The two identifier checkboxes are derived from their source settings. For
                // example, a BatchIdentifierSource of None gives an unchecked box, and any other
                // source gives a checked one.
                GenerateBatchIdentifiers_CheckBox.Checked = UserSettings.BatchIdentifierSource != BatchIdentifierSources.None;
                BatchPrefix_TextBox.Text = UserSettings.BatchPrefix.NonNull();
                IncrementingSuffix_TextBox.Text = UserSettings.IncrementingBatchSuffix.NonNull();
                DisplayIdentifiersAtBatchStart_CheckBox.Checked = UserSettings.DisplayBatchIdentifiersAtScanBatchStart;

                GenerateDocumentIdentifiers_CheckBox.Checked = UserSettings.DocumentIdentifierSource != BatchIdentifierSources.None;
                IncrementingDocumentIdentifier_TextBox.Text = UserSettings.IncrementingDocumentIdentifier.NonNull();
                IncrementingDocumentIdentifierForDay_TextBox.Text = UserSettings.IncrementingDocumentIdentifierForDay.NonNull();

                // The counter names go through the combo managers rather than straight into the
                // combo boxes. A name is set even when the managers have not yet received the
                // server's list of counters.
                _serverBatchIDCombo.Value = UserSettings.ServerBatchIdCounterName.NonNull();
                _serverDocIDCombo.Value = UserSettings.ServerDocIdCounterName.NonNull();
            }

            // Everything from here down is loaded for all license types.
            DefaultPagesToScan_TextBox.Text = UserSettings.PagesToScanDefault.ToString();
            UseScanProfiles_CheckBox.Checked = UserSettings.UseScanProfiles;
            UseDefaultScanner_CheckBox.Checked = UserSettings.UseDefaultScanner;
            DefaultScanner_TextBox.Text = UserSettings.DefaultScanner.NonNull();


            // This runs after all the values are in place, so the enablement logic works on the
            // loaded states.
            EnableJobsTabControls();
        }

        /// <summary>
        /// Asks the Authority Server to refresh its ID counters, then shows the server's status
        /// message and fills both counter combos with the same list of names. Any exception is
        /// logged and swallowed, and the method returns false in every case.
        /// </summary>
        private async Task<bool> LoadServerIDCombos()
        {
            try
            {
                // The label is cleared before the await, so a message from an earlier attempt is
                // not left on screen while the request runs.
                ServerIDCounterMessage_Label.Text = ""; //reset msg

                // No ConfigureAwait is used, so when this is called on the UI thread the code
                // after the await resumes there, and the label and combos below can be updated
                // safely from it.
                await _context.AuthorityServer.UpdateIDCountersFromServerAsync(false);

                ServerIDCounterMessage_Label.Text = _context.AuthorityServer.IDCounterUpdateMessage;

                // Both combos get the same IDCounterNames list, so the batch and document counters
                // are chosen from one shared set of names.
                _serverBatchIDCombo.SetItems(_context.AuthorityServer.IDCounterNames);
                _serverDocIDCombo.SetItems(_context.AuthorityServer.IDCounterNames);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        /// <summary>
        /// Fills the Viewer tab's startup, display and separator options. UseDualRoutingMode is
        /// read from _context.Settings, while every other value here comes from UserSettings.
        /// </summary>
        private void LoadViewerSettings()
        {
            HideStartupSplashScreen_CheckBox.Checked = UserSettings.HideSplashScreen;
            ShowStartupHintsScreen_CheckBox.Checked = UserSettings.ShowStartupHints;
            FitToWindow_CheckBox.Checked = UserSettings.FitToWindow;
            RunOtherApplicationDuringStartup_CheckBox.Checked = UserSettings.DisplayOtherAppOnStartup;
            // NonNull is applied to the stored path before it is given to the text box.
            OtherApplicationPath_TextBox.Text = UserSettings.OtherAppPath.NonNull();
            VisibilityAccessibilityMode_CheckBox.Checked = UserSettings.VisualAccessibilityMode;
            UseDualRoutingMode_CheckBox.Checked = _context.Settings.UseDualRoutingMode;
            AllowNonBatchSeparators_CheckBox.Checked = UserSettings.AllowNonBatchSeparators;
            AllowNonBatchBcrSeparators_CheckBox.Checked = UserSettings.AllowNonBatchBcrSeparators;
        }
    }
}
