/*
 * Holds the options dialog's button handlers, key filters and save path, which copy control values
 * into UserSettings and _context.Settings. Save_Button_Click runs SaveSettings, which checks the
 * web service base addresses and the default pages to scan. Only when those checks pass does it
 * run nine Save methods in turn, write the app settings to disk and close the dialog with OK.
 * LoadEdrmsSettings sets _currentIntegration and _connectionSettings from the EDRMS combo and
 * fills Plugins_PropertyGrid, and SaveEDRMSSettings later reads the same fields and grid back.
 * Audit database initialisation saves the audit settings first, asks for the admin password,
 * offers a backup and then replaces the database with the template.
 */
using GalmeVik.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalmeVik.AuthorityServer;
using GalmeVik.KFI;
using GalmeVik.Scanning;
using GalmeVik.Settings;
using NodaTime;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Integrations;

namespace GalmeVik.Dialogs
{
    public partial class Options_Form : OIForm
    {
        #region Private Methods
        /// <summary>
        /// Rebuilds the server settings group and the property grid for the connector chosen in
        /// EDRMS_ComboBox. Change events stay suspended while the grid is cleared and refilled, and
        /// the finally block resumes them even when a lookup or load throws.
        /// </summary>
        private void LoadEdrmsSettings()
        {
            Plugins_PropertyGrid.SuspendChangeEvents();
            try
            {
                // The group is reset to hidden and the grid emptied first, so when no connector is
                // chosen or the lookup fails, no settings from the previous connector stay on
                // screen.
                ServerSettings_GroupBox.Text = "Server Settings";
                ServerSettings_GroupBox.Visible = false;
                Plugins_PropertyGrid.Clear();

                // IsNullOrEmpty below treats both a null and an empty SelectedValue as no
                // connector; a value that is not a string makes the cast throw, and the catch
                // below logs it.
                string connectorType = (string)EDRMS_ComboBox.SelectedValue; // "null" for none

                // Both fields are cleared before the lookup, so SaveEDRMSSettings cannot save an
                // earlier connector's settings under a new selection that failed to resolve.
                _currentIntegration = null;
                _connectionSettings = null;

                if (!string.IsNullOrEmpty(connectorType))
                {
                    IntegrationContext context = CreateIntegrationContext();
                    // A null result leaves the group hidden and only logs an error; the message
                    // names the two causes the code reports, an unknown type or one without a
                    // licence.
                    _currentIntegration = _context.Integrations.GetIntegration(_context, connectorType, context, IntegrationFilters.SupportsAny);

                    if (_currentIntegration != null)
                    {
                        ServerSettings_GroupBox.Text = _currentIntegration.Name + " Server Settings";
                        ServerSettings_GroupBox.Visible = true;

                        MireTo.DebugMessage("Loading connection settings for integration '" + _currentIntegration.Name + "'");

                        // GlobalConnectionSettingsStore wraps UserSettings, and SaveEDRMSSettings
                        // writes through the same store type, so values loaded here and saved
                        // there come from and go to the same place.
                        _connectionSettings = _currentIntegration.LoadConnectionSettings(context, new GlobalConnectionSettingsStore(UserSettings), true);

                        // The "Connection" category and the empty prefix used here must match the
                        // empty prefix passed to ExtractSettingsFromPropertyGrid in
                        // SaveEDRMSSettings, or the edited values are not read back into
                        // _connectionSettings.
                        Plugins_PropertyGrid.AddCategory("Connection", _currentIntegration.Name + " connection details", "");
                        IntegrationManager.LoadSettingsIntoPropertyGrid(Plugins_PropertyGrid, _connectionSettings, "", "Connection");
                    }
                    else
                    {
                        MireTo.DebugError("EDRMS type or connector '" + connectorType + "' does not exist or is not licensed");
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Plugins_PropertyGrid.ResumeChangeEvents();
            }
        }

        /// <summary>
        /// Lets the user pick the program to run at startup, starting from the path already in the
        /// text box where possible.
        /// </summary>
        private void OtherApplicationPathBrowse_Button_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Title = "Browse";
                    dlg.AutoUpgradeEnabled = true;
                    dlg.DefaultExt = "exe";
                    dlg.Filter = "Executable files (*.exe)|*.exe|All files (*.*)|*.*";
                    dlg.FilterIndex = 1;
                    dlg.RestoreDirectory = true;
                    dlg.Multiselect = false;
                    dlg.CheckFileExists = true;

                    // set dialog dir and file to existing dir and file if already specified
                    if (string.IsNullOrEmpty(OtherApplicationPath_TextBox.Text) == false)
                    {
                        // A bare file name gives an empty directory from GetDirectoryName, which
                        // Directory.Exists rejects, so such text opens the dialog in
                        // CommonDataFolder. An empty text box leaves InitialDirectory unset.
                        if (Directory.Exists(Path.GetDirectoryName(OtherApplicationPath_TextBox.Text)))
                        {
                            dlg.InitialDirectory = Path.GetDirectoryName(OtherApplicationPath_TextBox.Text);
                            // The file name is only preselected when the file itself exists;
                            // otherwise the dialog just opens in its folder.
                            if (File.Exists(OtherApplicationPath_TextBox.Text))
                            {
                                dlg.FileName = Path.GetFileName(OtherApplicationPath_TextBox.Text);
                            }
                        }
                        else
                        {
                            dlg.InitialDirectory = _context.CommonDataFolder;
                        }
                    }

                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        // The text box changes only on OK; cancelling keeps the old path.
                        OtherApplicationPath_TextBox.Text = dlg.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void InitialiseDatabase_Button_Click(object sender, EventArgs e)
        {
            InitialiseAuditDatabase();
        }

        /// <summary>
        /// Runs in a fixed order. It saves the form's audit settings, makes sure the audit folder
        /// exists, writes the app settings, checks the admin password, confirms and optionally
        /// backs up an existing database, and then replaces it with the template and builds its
        /// tables. Any exception is logged and the cursor is reset in finally.
        /// </summary>
        private void InitialiseAuditDatabase()
        {
            try
            {
                // save the current settings
                SaveAuditSettings();

                // get full audit path
                string dir = UserSettings.GetAuditDirectoryOrDefault(_context);

                // CreateDirectory does nothing when the folder exists. Because SaveAuditSettings
                // ran just before, dir reflects the directory now in the form rather than the one
                // loaded at startup.
                Directory.CreateDirectory(dir);

                if (Directory.Exists(dir))
                {
                    // Settings are written to disk before the password prompt, so they stay saved
                    // even if the user then fails the password or cancels.
                    SettingsUtil.SerialiseAndSaveAppSettings(_context);

                    // copy the current audit database to the backup directory, appended with the current date-time
                    string bak = Path.Combine(AppFolderPaths.Backups(_context),
                        string.Format("{0:yyyyMMdd_HHmmss}_PriraTor_Audit.mdb", System.DateTime.Now));

                    // The prompt is for the Admin identity with the stored admin password (NonNull
                    // guards an unset one). The last argument is true whenever kiosk mode is
                    // anything but Off.
                    if (Password_Dialog.EnterPassword(_context, this, new UserIdentity{Name = "Admin", Password = UserSettings.AdminPassword.NonNull()}, "Enter Password", 3, UserSettings.KioskMode != KioskModes.Off))
                    {
                        // The database path is built from the audit directory text box directly,
                        // not from dir above.
                        string auditDatabasePath = AuditReporting.AuditDatabasePath(AuditDirectory_TextBox.Text);

                        // check if audit database exists
                        if (File.Exists(auditDatabasePath))
                        {
                            // confirm
                            if (MessageBox.Show("Are you sure you want re-initialise the audit database?", ApplicationInstance.ApplicationName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The backup goes to the Backups folder under a name made from the
                                // current time in yyyyMMdd_HHmmss form followed by
                                // _PriraTor_Audit.mdb. Yes copies and overwrites any same-named
                                // backup, No goes on without a copy, and Cancel stops with nothing
                                // changed.
                                DialogResult result = MessageBox.Show("Do you want to a make a backup copy first?", ApplicationInstance.ApplicationName, MessageBoxButtons.YesNoCancel);
                                if (result == DialogResult.Cancel)
                                {
                                    return;
                                }
                                else if (result == DialogResult.Yes)
                                {
                                    // take a backup copy
                                    File.Copy(auditDatabasePath, bak, true);
                                }
                            }
                            else
                            {
                                // Declining the first question leaves the existing database
                                // untouched. When no database file exists, both questions are
                                // skipped and the template is copied straight in.
                                return;
                            }
                        }

                        // The early returns above happen before this line, but the finally block
                        // resets the cursor on every path.
                        this.Cursor = Cursors.WaitCursor;

                        // copy the template
                        File.Delete(auditDatabasePath);
                        // File.Delete does not throw when the file is absent, so a first-time
                        // initialisation passes through. The copy then overwrites with the
                        // template.
                        File.Copy(ApplicationInstance.AuditTemplatePath, auditDatabasePath, true);

                        // The existence check after the copy separates a failed copy, reported
                        // below, from a failed table setup.
                        if (File.Exists(auditDatabasePath))
                        {
                            bool ok = false;
                            // The two steps run in order, and ok stays false unless both succeed,
                            // so a failure in either gives the same severe message.
                            if (AuditReporting.InitialiseMissingDatabase(auditDatabasePath, ApplicationInstance.AuditTemplatePath, UserSettings.AuditUseOdbc))
                            {
                                ok = AuditReporting.CreateMissingTables(_context, true);
                            }

                            if (ok)
                            {
                                MireTo.LogWarningAndShowUser("The audit database has been re-initialised.", ApplicationInstance.ApplicationName);
                            }
                            else
                            {
                                MireTo.LogWarningAndShowUser("Unable to initialise audit database: " + auditDatabasePath, ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
                            }
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser("Unable to copy '" + ApplicationInstance.AuditTemplatePath + "' to '" + auditDatabasePath + "'",
                                ApplicationInstance.ApplicationName, MessageSeverity.ErrorSevere);
                        }
                    }
                }
                else
                {
                    // Reached only when the directory is still absent after CreateDirectory
                    // returned without throwing.
                    MireTo.LogWarningAndShowUser("Audit Directory specified does not exist. " +
                        "\nPlease reselect a valid audit directory.", "", MessageSeverity.ErrorSevere);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Tests the authority server URL and tenant typed in the form on a background task, so the
        /// form stays responsive while the button is disabled against a second click.
        /// </summary>
        private async void ConfigTestAuthorityServer_Button_Click(object sender, EventArgs e)
        {
            using (new ShowWaitCursor(this))
            {
                TestAuthorityServer_Button.Enabled = false;

                // The text box values are read on the UI thread before the task starts, and the
                // task only touches these locals, never the controls.
                string server_url = AuthorityServerUrl_TextBox.Text;
                string tenant_id = AuthorityServerTenantId_TextBox.Text;
                string response_message = "";

                //here we need the result so we can follow it appropriately and display it to the user

                await Task.Factory.StartNew(() =>
                {
                    // The lambda captures server_url and response_message, so the values written
                    // through ref are the same locals read after the await. The bool result is not
                    // used.
                    return _context.AuthorityServer.TestAuthorityServerUrl(ref server_url, tenant_id, ref response_message);
                });
                AuthorityServerUrl_TextBox.Text = server_url;// AuthorityServerUrl variable is passed by reference and the tested URL is adjusted returned.
                // The label shows whatever message the test wrote, and stays blank if it wrote
                // none.
                AuthorityServerUrlDetails_Label.Text = response_message;

                TestAuthorityServer_Button.Enabled = true;
            }
        }

        private void BrowseAudit_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // Warns only when the folder helper returns true and the chosen directory has no
                // PriraTor_Audit.mdb. The file name is a literal here, while
                // InitialiseAuditDatabase gets its path from AuditReporting.AuditDatabasePath.
                if (KfiUtil.FolderDialogForTextBox(AuditDirectory_TextBox, UserSettings.GetAuditDirectoryOrDefault(_context), 
                    "", "Choose the Audit Directory", ReplaceSettings()) && !File.Exists(Path.Combine(AuditDirectory_TextBox.Text, "PriraTor_Audit.mdb")))
                {
                    MireTo.LogWarningAndShowUser($"There is no existing audit database file in this directory. Click Initialise Database to create it.", ApplicationInstance.ApplicationName, MessageSeverity.InfoNormal);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void ExploreCommonDataFolder_Button_Click(object sender, EventArgs e)
        {
            WindowsProcessUtil.LaunchExplorer(_context.CommonDataFolder);
        }

        private void Clear_Button_Click(object sender, EventArgs e)
        {
            // Nothing is cleared unless the user answers Yes.
            if (MessageBox.Show("Warning: All current job button assignments and settings will be cleared." +
                "\n\nAre you sure you want to do this?", "Clear Job Button Assignments?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                JobButtonsUtil.ClearJobButtons(_context);

                MireTo.LogWarningAndShowUser("All job button settings were cleared", "");
            }
        }

        /// <summary>
        /// Clears the job buttons and fills them with jobs in the order UserSettings.Jobs.Names
        /// gives, skipping "_Default", up to the number of buttons available, then saves the
        /// settings.
        /// </summary>
        private void Assign_Button_Click(object sender, EventArgs e)
        {
            int bs;
            bool hmm = false;

            if (_context.License.IsPro)
            {
                // With a Pro licence the capacity is ButtonsPerPage squared, otherwise one page.
                // For example, 6 buttons per page gives 36 slots for Pro and 6 otherwise.
                bs = UserSettings.JobButtons.ButtonsPerPage * UserSettings.JobButtons.ButtonsPerPage;
            }
            else
            {
                bs = UserSettings.JobButtons.ButtonsPerPage;
            }


            IEnumerable<string> jobs = UserSettings.Jobs.Names;

            if (MessageBox.Show("Warning: All current job button assignments will be lost." +
                "\n\nAre you sure you want to do this?", "Alphabetically assign jobs to job buttons?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int jc = 0;
                JobButtonsUtil.ClearJobButtons(_context);

                foreach (string name in jobs)
                {
                    // The overflow flag is set only when another name comes up after jc has
                    // reached bs, so filling exactly bs slots with the last job ends without the
                    // "Only the first" message. With bs 6, six loaded jobs followed by "_Default"
                    // still sets the flag, because the capacity test comes before the name test.
                    if (jc <= bs - 1)
                    {
                        // "_Default" is matched without regard to case and does not use a slot, so
                        // jc counts only the buttons actually added.
                        if (!string.Equals(name, "_Default", StringComparison.CurrentCultureIgnoreCase))
                        {
                            var result = JobButton.Default();
                            result.ButtonType = JobButtonTypes.DynamicJobAction;
                            result.Name = name;
                            // Each button is a dynamic job action that runs the job's default
                            // source as returned by ScanImportUtil.
                            result.JobAction = ScanImportUtil.GetJobDefaultSource(name, _context);

                            UserSettings.JobButtons.Buttons.Add(result);

                            jc++;
                        }
                    }
                    else
                    {
                        hmm = true;
                        break;
                    }
                }

                // Saved whether or not the list overflowed, so the cleared and refilled buttons
                // are written to disk in both cases.
                SettingsUtil.SerialiseAndSaveAppSettings(_context);

                if (hmm == true)
                {
                    MireTo.LogWarningAndShowUser($"Only the first {bs} jobs were loaded onto the job buttons.",
                                                "", MessageSeverity.InfoNormal);
                }
                else
                {
                    MireTo.LogWarningAndShowUser($"{jc} jobs were loaded onto the job buttons.",
                                                "");
                }
            }
        }

        private void SelectScanner_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the default cursor even if the dialog throws.
                Common.FormUtil.SetWaitCursor(this);

                // create a job to pass in
                ScannerDriverTypes scannerDriverType = ScannerDriverTypes.Default;

                Job job = GalmeVik.Settings.SettingsUtil.CurrentJob(_context);
                string scannerMoniker;
                ScannerDetails activeScannerDetails;

                // The current job and its current scan profile are passed with read_capabilities
                // set. The default scanner text changes only when the dialog returns true, and
                // activeScannerDetails is not read.
                if (_context.ScannerManager.ShowSelectScannerDialog(job, job.CurrentScanProfile(), scannerDriverType, read_capabilities: true,
                                                                    this, _context,
                                                                    out scannerMoniker, out activeScannerDetails))
                {
                    DefaultScanner_TextBox.Text = scannerMoniker;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                Common.FormUtil.SetDefaultCursor(this);
            }
        }

        private void ChangeSystemPasswords_Button_Click(object sender, EventArgs e)
        {
            // confirm access
            if (Password_Dialog.EnterPassword(_context, this, new UserIdentity{Name = "Admin", Password = UserSettings.AdminPassword.NonNull()}, "Enter Password", 3, false))
            {
                using (PasswordConfig_Form form = new PasswordConfig_Form())
                {
                    form.ShowPasswordConfig(_context, this);
                }
            }
        }

        private void LocalUserAdmin_Button_Click(object sender, EventArgs e)
        {
            using (LocalUserAdmin_Form form = new LocalUserAdmin_Form())
            {
                form.ShowDialog(_context, this);
            }
        }

        private void LDAPTest_Button_Click(object sender, EventArgs e)
        {
            Boolean cancel;
            UserIdentity identity;

            // Tests the LDAP values as typed in the form, before they are saved. The result goes
            // only through DebugMessage, with cancel and failure reported apart.
            if (LdapFunctions.EnterPassword(_context, this, "LDAP Login And Password", LDAPHostPort1_TextBox.Text, LDAPHostPort2_TextBox.Text, LDAPBaseDN_TextBox.Text, 1, out identity, out cancel))
            {
                MireTo.DebugMessage("LDAP Login Test Successful");
            }
            else
            {
                if (cancel)
                {
                    MireTo.DebugMessage("LDAP Login Test Cancelled", MessageSeverity.ErrorSevere);
                }
                else
                {
                    MireTo.DebugMessage("LDAP Login Test Failed", MessageSeverity.ErrorSevere);
                }
            }
        }

        private void AuditUseODBC_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableAuditButtons();
        }

        /// <summary>
        /// Only one of the two audit groups can be enabled at a time. With the network radio
        /// checked, the SQL group is on; otherwise the directory group is on. Both are off unless
        /// the licence is a Pro evaluation or includes audit.
        /// </summary>
        private void EnableAuditButtons()
        {
            // settings enabled?
            bool pro = false;
            bool auditing = false;

            pro = _context.License.IsProEvaluation || _context.License.LicensedForAudit;
            auditing = NetworkAuditDatabase_RadioButton.Checked;

            AuditDatabaseDirectory_GroupBox.Enabled = pro && auditing == false;
            NetworkSQLAuditDatabaseSettings_GroupBox.Enabled = pro && auditing;
        }

        private void Save_Button_Click(object sender, EventArgs e)
        {
            // save changes to current user settings
            SaveSettings();
        }

        /// <summary>
        /// Both base address checks and the pages check run before any Save method, so a rejected
        /// entry returns early with no setting changed and the dialog left open for correction. The
        /// base address checks apply even when the routing licence would stop SaveServerSettings
        /// from storing the addresses.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                //check Server URl is set:
                if (EnableServerWebService_CheckBox.Checked &&
                    string.IsNullOrEmpty(ServerBaseAddress_TextBox.Text))
                {
                    MireTo.LogWarningAndShowUser("Invalid Base Address specified for Server Web Service.", "", MessageSeverity.ErrorSevere);
                    return;
                }
                if (EnableIntegrationServices_CheckBox.Checked &&
                    string.IsNullOrEmpty(IntegrationServicesBaseAddress_TextBox.Text))
                {
                    MireTo.LogWarningAndShowUser("Invalid Base Address specified for Integration Web Service.", "", MessageSeverity.ErrorSevere);
                    return;
                }

                //check before naything is saved that default pages to scan value is good.
                int pagesToScan = GetDefaultPagesToScan();
                // Only 1 to 999 passes. GetDefaultPagesToScan gives 255 for an empty box and -1 for
                // text that is not an Int32, so a blank box passes and bad text stops the save.
                // The check comes before any Save call, so a rejected value changes no setting.
                if (pagesToScan > 0 && pagesToScan < 1000)
                {
                    // Each call below except SaveEmailSettings catches and logs its own
                    // exceptions, so a failure inside one does not stop the rest.
                    // SaveAuditSettings and SaveAdminSettings both write
                    // PromptToCreateKfiAndUpload from the same checkbox.
                    SaveAuditSettings();
                    SaveConfigSettings();
                    SaveEDRMSSettings();
                    SaveEmailSettings();
                    SaveJobSettings();
                    SaveSecuritySettings();
                    SaveViewerSettings();
                    SaveAdminSettings();
                    SaveServerSettings();

                    // Runs only after every Save method above has updated the in-memory settings,
                    // so one write stores them all.
                    SettingsUtil.SerialiseAndSaveAppSettings(_context);

                    // update caller
                    DialogResult = DialogResult.OK;
                    // DialogResult is set to OK before Close, so the caller can tell a save from a
                    // cancel.
                    Close();
                }
                else
                {
                    // Both out-of-range cases from GetDefaultPagesToScan end here: -1 for
                    // unparseable text, and 0 or 1000 and above for parsed text.
                    MireTo.LogWarningAndShowUser("Invalid number of pages to scan specified.", "", MessageSeverity.ErrorSevere);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void SaveAuditSettings()
        {
            // saves the audit settings to the settings class
            try
            {
                // The mapper is looked up by the combo's display text. Text that is not a key
                // throws, and the catch below then skips every assignment that follows.
                UserSettings.AuditDatabaseLocation = _dbLocationsMapper[AuditDatabaseLocation_ComboBox.Text];
                // Must follow the line above, because it reads the AuditDatabaseLocation value
                // just assigned.
                UserSettings.SetAuditDirectoryOrEmptyIfDefault(_context, UserSettings.AuditDatabaseLocation, AuditDirectory_TextBox.Text);
                
                // Driven by the same radio button EnableAuditButtons uses to choose between the
                // directory and ODBC groups.
                UserSettings.AuditUseOdbc = NetworkAuditDatabase_RadioButton.Checked;
                UserSettings.AuditOdbcDsn = ODBCDSN_TextBox.Text;
                UserSettings.AuditOdbcUser = ODBCUser_TextBox.Text;
                UserSettings.AuditOdbcPassword = ODBCPassword_TextBox.Text;
                UserSettings.AuditOdbcUsingAccessDatabase = ODBCUsingAccessDatabase_CheckBox.Checked;
                UserSettings.PromptToCreateKfiAndUpload = PromptToCreateKFIAndUpload_CheckBox.Checked;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void SaveConfigSettings()
        {
            // saves the config settings to global setting file
            try
            {
                 
                // When the authority server settings come from a concurrent licence, the URL and
                // tenant from the form are not stored or applied, and the existing values stay.
                // The tables checkbox below is stored either way.
                if (_context.AuthorityServer.SettingsSource != AuthorityServerSettingsSource.ConcurrentLicense)
                {
                    _context.Settings.AuthorityServerUrl = AuthorityServerUrl_TextBox.Text;
                    _context.Settings.AuthorityServerTenantId = AuthorityServerTenantId_TextBox.Text;
                    // The new URL and tenant are both stored in settings and passed to the running
                    // authority server object.
                    _context.AuthorityServer.SetAuthorityServerUrl(AuthorityServerUrl_TextBox.Text, AuthorityServerTenantId_TextBox.Text);
                }

                _context.Settings.UseAuthorityServerTables = AuthorityServerTables_CheckBox.Checked;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void SaveEDRMSSettings()
        {
            // saves the edrms settings to the settings class
            try
            {
                // The connector type is stored even when it is null or no integration was loaded.
                UserSettings.EdrmsIntegrationType = (string)EDRMS_ComboBox.SelectedValue;

                if (_currentIntegration != null)
                {
                    MireTo.DebugMessage("Saving connection settings for integration '" + _currentIntegration.Name + "'");

                    //  collect settings from the settings object and save them
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugins_PropertyGrid, _connectionSettings, "");

                    _currentIntegration.SaveConnectionSettings(CreateIntegrationContext(), new GlobalConnectionSettingsStore(UserSettings), _connectionSettings);
                }

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void SaveEmailSettings()
        {
            // This method has no handler of its own. An exception here goes to the catch in
            // SaveSettings, which skips the later Save calls, the write to disk and the Close.
            SmtpSettings.Save(Email_PropertyGrid, UserSettings);

            // abort routing
            UserSettings.RoutingEmailOnAbort = Email_PropertyGrid[ROUTING_ABORT_EMAIL_ID].Checked;
            // The grid is indexed by the id constants; the two flags read Checked and the address
            // reads Value.
            UserSettings.RoutingAbortEmailAddress = Email_PropertyGrid[ROUTING_ABORT_ADDRESS_ID].Value;
            UserSettings.RoutingAbortAttachLog = Email_PropertyGrid[ROUTING_ABORT_LOG_ID].Checked;
        }

        // saves the job settings to the settings class
        private void SaveJobSettings()
        {
            try
            {
                // Copies the batch, job button, identifier and scanner controls into UserSettings,
                // and logs any exception through the catch below.
                UserSettings.UseBatchScanningInterface = UseBatchScanningInterface_CheckBox.Checked;
                UserSettings.UseJobButtonInterface = UseJobButtonInterface_CheckBox.Checked;
                UserSettings.JobButtons.MoveToNextJobButton = MoveToNextJobButton_CheckBox.Checked;
                UserSettings.JobButtons.ShowInitialScanForm = ShowScanForm_CheckBox.Checked;
                UserSettings.JobButtons.ShowJobButtonsToAppendOrInsert = UseForAppendInsert_CheckBox.Checked;
                UserSettings.CreateInputJobFolders = CreateInputJobSubfolders_CheckBox.Checked;
                UserSettings.CreateOutputJobFolders = CreateOutputJobSubfolders_CheckBox.Checked;

                // Turning the menu page on when it was off also moves the current job button page
                // to 0. In any other case only the flag is copied and the page stays as it was.
                if (UserSettings.JobButtons.UseJobButtonMenuPage == false && ShowMenuPage_CheckBox.Checked == true)
                {
                    // if menu page is about to be first used, set it to the menupage
                    UserSettings.JobButtons.UseJobButtonMenuPage = ShowMenuPage_CheckBox.Checked;
                    UserSettings.JobButtons.JobButtonPage = 0;
                }
                else
                {
                    UserSettings.JobButtons.UseJobButtonMenuPage = ShowMenuPage_CheckBox.Checked;
                }

                UserSettings.BatchPrefix = BatchPrefix_TextBox.Text.Trim();
                // A blank suffix box is first set to "0" in the control itself, so the stored
                // value is never empty.
                FormUtil.SetTextBoxIfBlank(IncrementingSuffix_TextBox, "0");
                UserSettings.IncrementingBatchSuffix = IncrementingSuffix_TextBox.Text;

                if (GenerateBatchIdentifiers_CheckBox.Checked == true)
                {
                    // The literal "(none)" in the counter combo means a local counter, and any
                    // other text means a server counter. The document identifier block below
                    // follows the same rule, with None when its checkbox is off.
                    if (ServerBatchIDCounter_Combo.Text == "(none)")
                    {
                        UserSettings.BatchIdentifierSource = BatchIdentifierSources.LocalCounter;
                    }
                    else
                    {
                        UserSettings.BatchIdentifierSource = BatchIdentifierSources.ServerCounter;
                    }
                }
                else
                {
                    UserSettings.BatchIdentifierSource = BatchIdentifierSources.None;
                }

                if (GenerateDocumentIdentifiers_CheckBox.Checked == true)
                {
                    if (ServerDocIDCounter_Combo.Text == "(none)")
                    {
                        UserSettings.DocumentIdentifierSource = BatchIdentifierSources.LocalCounter;
                    }
                    else
                    {
                        UserSettings.DocumentIdentifierSource = BatchIdentifierSources.ServerCounter;
                    }
                }
                else
                {
                    UserSettings.DocumentIdentifierSource = BatchIdentifierSources.None;
                }

                UserSettings.DisplayBatchIdentifiersAtScanBatchStart = DisplayIdentifiersAtBatchStart_CheckBox.Checked;
                FormUtil.SetTextBoxIfBlank(IncrementingDocumentIdentifier_TextBox, "0");
                UserSettings.IncrementingDocumentIdentifier = IncrementingDocumentIdentifier_TextBox.Text;

                // Counter names are written only when the combo reports a change, and the flag is
                // reset so a second save in the same session does not write them again.
                if (_serverBatchIDCombo.HasChanged)
                {
                    UserSettings.ServerBatchIdCounterName = _serverBatchIDCombo.Value;
                    _serverBatchIDCombo.HasChanged = false;
                }

                if (_serverDocIDCombo.HasChanged)
                {
                    UserSettings.ServerDocIdCounterName = _serverDocIDCombo.Value;
                    _serverDocIDCombo.HasChanged = false;
                }

                FormUtil.SetTextBoxIfBlank(IncrementingDocumentIdentifierForDay_TextBox, "0");

                // The reset date is stamped only when the per-day value differs from the stored
                // one. For example, stored "5" and box "5" leaves the date alone, while box "0"
                // stores "0" and stamps the current instant.
                if (UserSettings.IncrementingDocumentIdentifierForDay != IncrementingDocumentIdentifierForDay_TextBox.Text)
                {
                    UserSettings.IncrementingDocumentIdentifierForDay = IncrementingDocumentIdentifierForDay_TextBox.Text;
                    UserSettings.DocumentIdentifierForDayLastResetDate = SystemClock.Instance.GetCurrentInstant();
                }

                // SaveSettings has already checked this value, so it is 1 to 999 here, or 255 when
                // the box was blank.
                UserSettings.PagesToScanDefault = GetDefaultPagesToScan();
                
                UserSettings.UseScanProfiles = UseScanProfiles_CheckBox.Checked;
                
                UserSettings.DefaultScanner = DefaultScanner_TextBox.Text;
                UserSettings.UseDefaultScanner = UseDefaultScanner_CheckBox.Checked;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        // saves the security settings to the settings class
        private void SaveSecuritySettings()
        {
            try
            {
                UserSettings.LocalLogin = LocalLogin_CheckBox.Checked;
                UserSettings.LDAPLogin = LDAPLogin_CheckBox.Checked;
                UserSettings.LDAPHostPort = LDAPHostPort1_TextBox.Text;
                UserSettings.LDAPHost2Port = LDAPHostPort2_TextBox.Text;
                UserSettings.LDAPBaseDN = LDAPBaseDN_TextBox.Text;

                // The combo's item order must match the KioskModes numbering, since the index is
                // cast directly. With nothing selected the index is -1.
                UserSettings.KioskMode = (KioskModes)KioskMode_ComboBox.SelectedIndex;
                UserSettings.CloseInactiveSession = CloseInactiveSession_CheckBox.Checked;
                FormUtil.SetTextBoxIfBlank(InactivityTimeout_TextBox, "0");
                // The box is set to "0" when blank, but int.Parse still throws on text that is not
                // a plain Int32, such as digits beyond Int32.MaxValue. The catch then skips the
                // secure delete line.
                UserSettings.InactivityTimeout = int.Parse(InactivityTimeout_TextBox.Text);
                _context.Settings.UseSecureDelete = SecureDelete_CheckBox.Checked;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        // saves the viewer settings to the global settings class
        private void SaveViewerSettings()
        {
            try
            {
                UserSettings.HideSplashScreen = HideStartupSplashScreen_CheckBox.Checked;
                UserSettings.ShowStartupHints = ShowStartupHintsScreen_CheckBox.Checked;
                UserSettings.FitToWindow = FitToWindow_CheckBox.Checked;
                UserSettings.DisplayOtherAppOnStartup = RunOtherApplicationDuringStartup_CheckBox.Checked;
                // The program path is trimmed before saving. Dual routing mode below goes to
                // _context.Settings, while the other values go to UserSettings.
                UserSettings.OtherAppPath = OtherApplicationPath_TextBox.Text.Trim();
                UserSettings.VisualAccessibilityMode = VisibilityAccessibilityMode_CheckBox.Checked;
                _context.Settings.UseDualRoutingMode = UseDualRoutingMode_CheckBox.Checked;
                UserSettings.AllowNonBatchSeparators = AllowNonBatchSeparators_CheckBox.Checked;
                UserSettings.AllowNonBatchBcrSeparators = AllowNonBatchBcrSeparators_CheckBox.Checked;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        // saves the admin settings to the global settings class
        private void SaveAdminSettings()
        {
            try
            {
                // Writes the same setting from the same checkbox as SaveAuditSettings, so the
                // stored value matches either way.
                UserSettings.PromptToCreateKfiAndUpload = PromptToCreateKFIAndUpload_CheckBox.Checked;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        // Saves Server Settings
        private void SaveServerSettings()
        {
            try
            {
                // only save if licensed for routing 
                if (_context.License.LicensedForRouting)
                {
                    ServerSettings server_settings = UserSettings.ServerSettings;

                    // web service settings
                    server_settings.EnableWebService = EnableServerWebService_CheckBox.Checked;
                    server_settings.BaseAddress = ServerBaseAddress_TextBox.Text;
                    server_settings.SslCertificateFile = ServerSslCertificateFile_TextBox.Text;
                    server_settings.SslCertificatePassword = ServerSslCertificatePassword_TextBox.Text;

                    server_settings.AdminPassword = ServerAdminPassword_TextBox.Text;

                    //new integration services
                    PriraTor.Models.IntegrationServices integration_services = UserSettings.IntegrationServices;

                    //web service settings
                    integration_services.Enabled = EnableIntegrationServices_CheckBox.Checked;
                    integration_services.BaseAddress = IntegrationServicesBaseAddress_TextBox.Text;
                    integration_services.SslCertificateFile = SslCertificateFile_TextBox.Text;
                    integration_services.SslCertificatePassword = SslCertificatePassword_TextBox.Text;

                    // Text boxes are converted with ForceConvertToInt32 rather than int.Parse, so
                    // bad text here does not throw, unlike the inactivity timeout in
                    // SaveSecuritySettings.
                    integration_services.UploadWorkerThreadCount = CommonFunctions.ForceConvertToInt32(UploadWorkerThreadCount_TextBox.Text, 4);
                    integration_services.DaysToKeepCompletedUploadTasks = CommonFunctions.ForceConvertToInt32(DaysToKeepCompletedUploadTasks_TextBox.Text, -1);
                    integration_services.DaysToKeepDeletedUploadTasks = CommonFunctions.ForceConvertToInt32(DaysToKeepDeletedUploadTasks_TextBox.Text, -1);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Gives 255 for an empty box, -1 for text isInt32 rejects, and otherwise the parsed number
        /// with no range check. For example, "12" gives 12 and "0" gives 0, which SaveSettings then
        /// rejects.
        /// </summary>
        private int GetDefaultPagesToScan()
        {
            // gets Default pages to scan from UI
            int defaultPages = 255;

            if (DefaultPagesToScan_TextBox.Text != "")
            {
                // page value supplied, so default to invalid, if fails conversion 
                defaultPages = -1;
                if (DefaultPagesToScan_TextBox.Text.isInt32())
                {
                    defaultPages = int.Parse(DefaultPagesToScan_TextBox.Text);
                }
            }

            return defaultPages;
        }

        private void Print_Button_Click(object sender, EventArgs e)
        {
            FormPrinter.PrintForm(this);
        }

        private void EDRMS_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selection changes made while the form is still loading are ignored, so the grid
                // is rebuilt only for changes made after loading ends.
                if (_isLoading == false)
                {
                    LoadEdrmsSettings();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void BatchPrefix_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // prevent quotes
            FormUtil.IgnoreQuotes(e, true);
        }

        /// <summary>
        /// Digit-only entry matches the "0" that SaveJobSettings puts in a blank box, so this
        /// counter is stored as numeric text. The three identifier boxes below use the same filter.
        /// </summary>
        private void IncrementingSuffix_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // prevent non-numeric
            FormUtil.AllowDigitsOnly(sender, e, true);
        }

        private void IncrementingDocumentIdentifier_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // prevent non-numeric
            FormUtil.AllowDigitsOnly(sender, e, true);
        }

        private void IncrementingDocumentIdentifierForDay_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // prevent non-numeric
            FormUtil.AllowDigitsOnly(sender, e, true);
        }

        private void DefaultPagesToScan_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // prevent non-numeric
            FormUtil.AllowDigitsOnly(sender, e, true);
        }

        /// <summary>
        /// Keeps typed input to digits for the int.Parse in SaveSecuritySettings.
        /// </summary>
        private void InactivityTimeout_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // prevent non-numeric
            FormUtil.AllowDigitsOnly(sender, e, true);
        }

        private void UseBatchScanningInterface_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The three dependent options can only be changed while the batch scanning interface
            // is on. Turning it off also unchecks them, so they are saved as false.
            UseJobButtonInterface_CheckBox.Enabled = UseBatchScanningInterface_CheckBox.Checked;
            CreateInputJobSubfolders_CheckBox.Enabled = UseBatchScanningInterface_CheckBox.Checked;
            CreateOutputJobSubfolders_CheckBox.Enabled = UseBatchScanningInterface_CheckBox.Checked;

            // uncheck after disabling if disabled 
            if (UseBatchScanningInterface_CheckBox.Checked == false)
            {
                UseJobButtonInterface_CheckBox.Checked = false;
                CreateInputJobSubfolders_CheckBox.Checked = false;
                CreateOutputJobSubfolders_CheckBox.Checked = false;
            }
        }
        #endregion
    }
}
