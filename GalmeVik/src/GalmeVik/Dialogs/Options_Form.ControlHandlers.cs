/*
 * Keeps the option controls of the options dialog consistent with each other and checks what the
 * user enters in them. Checkbox, combo and text handlers enable, show or clear dependent controls,
 * often through shared helpers such as EnableJobsTabControls and EnableDisableServerTabControls.
 * Property grid events are passed to the current integration, using the shared _connectionSettings
 * object. Web service address checks feed warning labels. Self-signed certificates are generated
 * through dialogs and a background task. The two web service checkbox handlers do nothing while
 * _isLoading is set.
 */
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using PriraTor.Collections;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.WebServices.Utils.Http;
using Serilog;
using Serilog.Events;
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class Options_Form : OIForm
    {
        /// <summary>
        /// Both audit database radio buttons share one refresh, so whichever button changes,
        /// EnableAuditButtons recomputes the button state from scratch.
        /// </summary>
        private void LocalAuditDatabase_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableAuditButtons();
        }

        private void NetworkAuditDatabase_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            EnableAuditButtons();
        }

        /// <summary>
        /// The ODBC dialog opens with the current DSN text. The text box is replaced only when
        /// ShowDialog returns true, so cancelling keeps the old value.
        /// </summary>
        private void DsnBrowse_Button_Click(object sender, EventArgs e)
        {
            using (var dialog = new OdbcSource_Dialog())
            {
                if (dialog.ShowDialog(_context, this, ODBCDSN_TextBox.Text))
                {
                    ODBCDSN_TextBox.Text = dialog.DataSourceName;
                }
            }
        }

        /// <summary>
        /// The job button checkbox enables six dependent controls. Unchecking it also clears the
        /// four dependent checkboxes, so no sub-option stays checked while its parent is off. The
        /// Clear and Assign buttons are only disabled.
        /// </summary>
        private void UseJobButtonInterface_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Clear_Button.Enabled = UseJobButtonInterface_CheckBox.Checked;
            Assign_Button.Enabled = UseJobButtonInterface_CheckBox.Checked;
            ShowScanForm_CheckBox.Enabled = UseJobButtonInterface_CheckBox.Checked;
            MoveToNextJobButton_CheckBox.Enabled = UseJobButtonInterface_CheckBox.Checked;
            ShowMenuPage_CheckBox.Enabled = UseJobButtonInterface_CheckBox.Checked;
            UseForAppendInsert_CheckBox.Enabled = UseJobButtonInterface_CheckBox.Checked;
            if (!UseJobButtonInterface_CheckBox.Checked)
            {
                ShowScanForm_CheckBox.Checked = false;
                MoveToNextJobButton_CheckBox.Checked = false;
                ShowMenuPage_CheckBox.Checked = false;
                UseForAppendInsert_CheckBox.Checked = false;
            }
        }

        /// <summary>
        /// All four batch and document identifier handlers share EnableJobsTabControls, which
        /// recomputes every dependent control from the current checkbox and combo values.
        /// </summary>
        private void GenerateBatchIdentifiers_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableJobsTabControls();
        }

        private void GenerateDocumentIdentifiers_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EnableJobsTabControls();
        }

        private void ServerBatchID_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableJobsTabControls();
        }

        private void ServerDocID_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableJobsTabControls();
        }

        /// <summary>
        /// The counter labels and combos are always made visible and are only enabled or disabled.
        /// Their enabled state follows the matching "generate" checkbox alone.
        /// </summary>
        private void EnableJobsTabControls()
        {
            ServerBatchIDCounter_Label.Visible = true;

            ServerBatchIDCounter_Combo.Visible = true;

            ServerDocIDCounter_Label.Visible = true;
            ServerDocIDCounter_Combo.Visible = true;

            ServerBatchIDCounter_Label.Enabled = GenerateBatchIdentifiers_CheckBox.Checked;
            ServerBatchIDCounter_Combo.Enabled = GenerateBatchIdentifiers_CheckBox.Checked;

            ServerDocIDCounter_Label.Enabled = GenerateDocumentIdentifiers_CheckBox.Checked;
            ServerDocIDCounter_Combo.Enabled = GenerateDocumentIdentifiers_CheckBox.Checked;

            // Picks the batch identifier source. If generation is off, the source is None. If it
            // is on and _serverBatchIDCombo.Value is empty, it is Local. Any non-empty value makes
            // it ServerCounter. For example, checked with an empty value enables the prefix and
            // suffix boxes; checked with a server counter chosen disables them.
            BatchIdentifierSources batch_identifier_source;
            if (GenerateBatchIdentifiers_CheckBox.Checked)
            {
                batch_identifier_source = string.IsNullOrEmpty(_serverBatchIDCombo.Value) ? BatchIdentifierSources.Local : BatchIdentifierSources.ServerCounter;
            }
            else
            {
                batch_identifier_source = BatchIdentifierSources.None;
            }

            Prefix_Label.Enabled = batch_identifier_source == BatchIdentifierSources.Local;
            BatchPrefix_TextBox.Enabled = batch_identifier_source == BatchIdentifierSources.Local;
            IncrementingSuffix_Label.Enabled = batch_identifier_source == BatchIdentifierSources.Local;
            IncrementingSuffix_TextBox.Enabled = batch_identifier_source == BatchIdentifierSources.Local;
            DisplayIdentifiersAtBatchStart_CheckBox.Enabled = batch_identifier_source == BatchIdentifierSources.Local;
            // The display checkbox is cleared only when generation is off. Under ServerCounter it
            // is disabled but keeps its checked state.
            if (!GenerateBatchIdentifiers_CheckBox.Checked)
            {
                DisplayIdentifiersAtBatchStart_CheckBox.Checked = false;
            }

            // Same three-way choice for document identifiers, driven by _serverDocIDCombo.Value.
            // Only the Local source enables the incrementing value and daily reset boxes.
            BatchIdentifierSources doc_identifier_source;
            if (GenerateDocumentIdentifiers_CheckBox.Checked)
            {
                doc_identifier_source = string.IsNullOrEmpty(_serverDocIDCombo.Value) ? BatchIdentifierSources.Local : BatchIdentifierSources.ServerCounter;
            }
            else
            {
                doc_identifier_source = BatchIdentifierSources.None;
            }

            IncrementingValue_Label.Enabled = doc_identifier_source == BatchIdentifierSources.Local;
            IncrementingDocumentIdentifier_TextBox.Enabled = doc_identifier_source == BatchIdentifierSources.Local;
            IncrementingValueResetDaily_Label.Enabled = doc_identifier_source == BatchIdentifierSources.Local;
            IncrementingDocumentIdentifierForDay_TextBox.Enabled = doc_identifier_source == BatchIdentifierSources.Local;
        }

        /// <summary>
        /// The scanner button and text box are enabled when UseDefaultScanner_CheckBox is checked
        /// and disabled when it is not.
        /// </summary>
        private void UseDefaultScanner_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            SelectScanner_Button.Enabled = UseDefaultScanner_CheckBox.Checked;
            DefaultScanner_TextBox.Enabled = UseDefaultScanner_CheckBox.Checked;
        }

        private void LocalLogin_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            LocalUserAdmin_Button.Enabled = LocalLogin_CheckBox.Checked;
        }

        /// <summary>
        /// All seven LDAP controls, including the test button and both host and port boxes, follow
        /// the LDAP login checkbox together.
        /// </summary>
        private void LDAPLogin_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            LDAPServerHostPort1_Label.Enabled = LDAPLogin_CheckBox.Checked;
            LDAPHostPort1_TextBox.Enabled = LDAPLogin_CheckBox.Checked;
            DN_Label.Enabled = LDAPLogin_CheckBox.Checked;
            LDAPBaseDN_TextBox.Enabled = LDAPLogin_CheckBox.Checked;
            LDAPTest_Button.Enabled = LDAPLogin_CheckBox.Checked;
            LDAPServerHostPort2_Label.Enabled = LDAPLogin_CheckBox.Checked;
            LDAPHostPort2_TextBox.Enabled = LDAPLogin_CheckBox.Checked;
        }

        private void CloseInactiveSession_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            InactivityTimeout_TextBox.Enabled = CloseInactiveSession_CheckBox.Checked;
        }

        /// <summary>
        /// The path label, text box and browse button are enabled only while running another
        /// application at startup is checked.
        /// </summary>
        private void RunOtherApplicationDuringStartup_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            OtherApplicationAtStartup_Label.Enabled = RunOtherApplicationDuringStartup_CheckBox.Checked;
            OtherApplicationPath_TextBox.Enabled = RunOtherApplicationDuringStartup_CheckBox.Checked;
            OtherApplicationPathBrowse_Button.Enabled = RunOtherApplicationDuringStartup_CheckBox.Checked;
        }

        /// <summary>
        /// Change events stay suspended for the whole call, so the grid write-back below runs
        /// without raising them. The finally block resumes them even when the integration throws.
        /// </summary>
        private void Plugins_PropertyGrid_PropertyBrowsing(string property_id, ref string current_value, ref bool cancel_change)
        {
            Plugins_PropertyGrid.SuspendChangeEvents();

            try
            {
                if (_currentIntegration != null)
                {
                    // Reads the grid into _connectionSettings first, so the integration sees the
                    // user's current unsaved edits rather than the last saved values.
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugins_PropertyGrid, _connectionSettings);

                    _currentIntegration.ConnectionSettingBrowsing(CreateIntegrationContext(), UserSettings, _connectionSettings, property_id, ref current_value, ref cancel_change);

                    // The grid is refreshed from _connectionSettings only when the integration
                    // lets the browse go ahead. A cancelled browse leaves the grid as it was.
                    if (!cancel_change)
                    {
                        IntegrationManager.UpdateSettingsInPropertyGrid(Plugins_PropertyGrid, _connectionSettings);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is passed to MireTo.DebugError and not rethrown. current_value and
                // cancel_change keep whatever they held when it was thrown.
                MireTo.DebugError(ex);
            }
            finally
            {
                Plugins_PropertyGrid.ResumeChangeEvents();
            }
        }

        /// <summary>
        /// Follows the same suspend, extract, call and write-back sequence as the browsing handler.
        /// The integration gets both the previous value and new_value by ref, so it can rewrite the
        /// value or cancel the change.
        /// </summary>
        private void Plugins_PropertyGrid_PropertyChanging(string property_id, ref string new_value, string previous_value, ref bool cancel_change)
        {
            Plugins_PropertyGrid.SuspendChangeEvents();

            try
            {
                if (_currentIntegration != null)
                {
                    IntegrationManager.ExtractSettingsFromPropertyGrid(Plugins_PropertyGrid, _connectionSettings);

                    _currentIntegration.ConnectionSettingChanging(CreateIntegrationContext(), UserSettings, _connectionSettings, property_id, previous_value, ref new_value, ref cancel_change);

                    if (!cancel_change)
                    {
                        IntegrationManager.UpdateSettingsInPropertyGrid(Plugins_PropertyGrid, _connectionSettings);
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
        /// SaveEmailSettings runs before the SMTP options and timeout are read from UserSettings,
        /// so the test reads UserSettings only after the form's email fields have been saved.
        /// </summary>
        private void TestSmtp_Button_Click(object sender, EventArgs e)
        {
            SaveEmailSettings();

            var options = Email.SmtpUtil.GetSmtpConnectionOptions(UserSettings);
            var timeout_seconds = UserSettings.SmtpTimeoutSeconds;
            var error_message = "";

            // On failure, the error text filled in by TestSmtpConnection is appended to the
            // message shown to the user.
            if (Email.EmailUtil.TestSmtpConnection(options, timeout_seconds, ref error_message))
            {
                MireTo.LogWarningAndShowUser("SMTP connection okay", "", MessageSeverity.InfoNormal);
            }
            else
            {
                MireTo.LogWarningAndShowUser("SMTP connection failed.\n\n" + error_message, "", MessageSeverity.ErrorSevere);
            }
        }

        private void AuditDatabaseLocation_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string directory = null;
            bool editable = true;
            // The combo's display text is mapped back to its enum value through
            // _dbLocationsMapper.
            var selected_enum = _dbLocationsMapper[AuditDatabaseLocation_ComboBox.Text];
            switch(selected_enum)
            {
                case AuditDatabaseLocations.GlobalData:
                    directory = PathUtil.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                        ApplicationInstance.OrganisationName,
                        ApplicationInstance.ApplicationInstanceName
                        );
                    break;
                case AuditDatabaseLocations.LocalUserData:
                    directory = PathUtil.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                        ApplicationInstance.OrganisationName,
                        ApplicationInstance.ApplicationInstanceName
                        );
                    break;
                // The default case covers any location other than the three named ones and uses
                // _context.CommonDataFolder. Case order has no effect in a C# switch, so Custom is
                // still matched on its own.
                default:
                    directory = _context.CommonDataFolder;
                    break;
                case AuditDatabaseLocations.Custom:
                    // For Custom, the path is not computed. The read-only box is hidden and the
                    // free-text directory box and browse button are shown instead.
                    editable = false;
                    break;
            }
            // The read-only box and the editable box with its browse button are shown as mutually
            // exclusive pairs. The read-only text is overwritten only for the computed locations.
            AuditDirectoryReadOnly_TextBox.Visible = editable;
            if (editable)
            {
                AuditDirectoryReadOnly_TextBox.Text = directory;
            }
            AuditDirectory_TextBox.Visible = !editable;
            BrowseAudit_Button.Visible = !editable;
        }

        /// <summary>
        /// Skipped while _isLoading is set, so checkbox changes made during form loading do not
        /// trigger the server tab refresh.
        /// </summary>
        private void EnableIntegrationServices_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                EnableDisableServerTabControls();
            }
        }

        /// <summary>
        /// Each settings group is enabled only when its checkbox is both enabled and checked. After
        /// each group changes, its address warning is recomputed.
        /// </summary>
        private void EnableDisableServerTabControls()
        {
            ServerWebServiceSettings_GroupBox.Enabled = EnableServerWebService_CheckBox.Enabled && EnableServerWebService_CheckBox.Checked;
            UpdateServerBaseAddressWarningLabel();

            IntegrationWebServiceSettings_GroupBox.Enabled = EnableIntegrationServices_CheckBox.Enabled && EnableIntegrationServices_CheckBox.Checked;
            UpdateIntegrationBaseAddressWarningLabel();
        }

        private GalmeVik.Common.ReplacePlaceholderSettings ReplaceSettings()
        {
            return new ReplacePlaceholderSettings(_context);
        }

        /// <summary>
        /// A new IntegrationContext, with fresh placeholder settings, is built on every call rather
        /// than cached.
        /// </summary>
        private IntegrationContext CreateIntegrationContext()
        {
            return new IntegrationContext(_context, this, ReplaceSettings(), false);
        }

        private void IntegrationServicesBaseAddress_TextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateIntegrationBaseAddressWarningLabel();
        }

        /// <summary>
        /// The integration warning depends on both the base address and the certificate path, so
        /// changes to either text box re-run the check.
        /// </summary>
        private void SslCertificateFile_TextBox_TextChanged(Object sender, EventArgs e)
        {
            UpdateIntegrationBaseAddressWarningLabel();
        }

        private void SslCertificateFile_Button_Click(Object sender, EventArgs e)
        {
            if (SelectSslCertificateFile(out var file_path))
            {
                SslCertificateFile_TextBox.Text = file_path;
            }
        }

        /// <summary>
        /// Async void is needed for an event handler. GenerateSelfSignedCertificate catches its own
        /// exceptions. The text box is set only when creation succeeds.
        /// </summary>
        private async void GenerateSslCertificate_Button_Click(Object sender, EventArgs e)
        {
            var (create_ok, file_path) = await GenerateSelfSignedCertificate("PriraTor Integration Server.pfx", SslCertificatePassword_TextBox.Text);
            if (create_ok)
            {
                SslCertificateFile_TextBox.Text = file_path;
            }
        }

        /// <summary>
        /// The worker thread count passes true to AllowDigitsOnly, while the two day-count boxes
        /// below pass false.
        /// </summary>
        private void UploadWorkerThreadCount_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e, true);
        }

        private void DaysToKeepCompletedUploadTasks_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e, false);
        }

        private void DaysToKeepDeletedUploadTasks_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormUtil.AllowDigitsOnly(sender, e, false);
        }

        /// <summary>
        /// Returns true with the chosen path only when the dialog returns OK. Cancelling, or any
        /// exception (which is passed to MireTo.DebugError), returns false with a null path.
        /// </summary>
        private bool SelectSslCertificateFile(out string file_path)
        {
            try
            {
                using (var dlg = new OpenFileDialog())
                {
                    dlg.InitialDirectory = _context.CommonDataFolder;
                    dlg.FileName = "cert.pfx";
                    dlg.Title = "Select SSL Certiciate";
                    dlg.Filter = "Certificate|*.pfx";
                    dlg.FilterIndex = 0;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        file_path = dlg.FileName;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            file_path = null;
            return false;
        }

        /// <summary>
        /// Any early return between here and the task still goes through the finally block below,
        /// which restores the default cursor.
        /// </summary>
        private async Task<(bool create_ok, string file_path)> GenerateSelfSignedCertificate(string certificate_filename, string password)
        {
            FormUtil.SetWaitCursor(this);
            try
            {
                try
                {
                    string save_file_path;
                    using (var dlg = new SaveFileDialog())
                    {
                        dlg.InitialDirectory = _context.CommonDataFolder;
                        dlg.FileName = certificate_filename;
                        dlg.Title = "Generate Self-Signed Certiciate";
                        dlg.Filter = "Certificate|*.pfx";
                        dlg.FilterIndex = 0;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            save_file_path = dlg.FileName;
                        }
                        else
                        {
                            // Cancelling the save dialog, or any of the three input boxes, returns
                            // (false, null) without generating anything.
                            return (false, null);
                        }
                    }

                    // Defaults shown in the input boxes: CN= plus the machine name, the machine
                    // name as the only alternative name, and an expiry two years from today.
                    var subject_name = $"CN={Environment.MachineName}";

                    var subject_alt_names = Environment.MachineName ?? "";
                    var expiry_date= DateTime.Today.AddYears(2);
                    var expiry_date_str = expiry_date.ToString("yyyy-MM-dd");

                    if (InputBox_Dialog.InputBox("Enter a Subject Name:", "Subject Name", ref subject_name, this) != DialogResult.OK)
                    {
                        return (false, null);
                    }

                    if (InputBox_Dialog.InputBox("Enter one or more Subject Alternative Names with semicolon delimiter:", "Subject Alternative Names", ref subject_alt_names, this) != DialogResult.OK)
                    {
                        return (false, null);
                    }

                    if (InputBox_Dialog.InputBox("Enter an Expiry Date in format 'YYYY-MM-DD':", "Expiry Date", ref expiry_date_str, this) != DialogResult.OK)
                    {
                        return (false, null);
                    }

                    // Splits alternative names on semicolons and drops empty entries. For example,
                    // "host;;host.local;" gives the two names "host" and "host.local".
                    var subject_alternative_names = subject_alt_names.Split(';').Where(s => !string.IsNullOrEmpty(s)).ToArray();
                    // An expiry that does not match yyyy-MM-dd makes ParseExact throw. The outer
                    // catch then reports the failure to the user.
                    var expiry = DateTime.ParseExact(expiry_date_str, "yyyy-MM-dd", System.Globalization.CultureInfo.CurrentCulture);

                    // Certificate creation and the file write run on a thread-pool thread, while
                    // the wait cursor stays set on the form.
                    await Task.Run(() =>
                    {
                        MireTo.DebugMessage($"Generating self-signed certificate: Subject='{subject_name}' ExpiryDate='{expiry}'", MessageSeverity.InfoNormal);

                        // The parsed date is local midnight and is converted to UTC for the
                        // certificate. The same password is used for creation and for the PFX
                        // export.
                        var cert = PriraTor.WebServices.Utils.Http.SslCertificate.CreateSelfSignedCertificate(
                            new CreateSslCertificateOptions(subject_name, subject_alternative_names, expiry.ToUniversalTime(), password)
                        );

                        MireTo.DebugMessage($"Exporting PFX to file '" + save_file_path + "'", MessageSeverity.InfoNormal);
                        var bytes = cert.Export(X509ContentType.Pfx, password);
                        System.IO.File.WriteAllBytes(save_file_path, bytes);
                    });

                    return (true, save_file_path);
                }
                catch (Exception ex)
                {
                    // Errors from dialogs, parsing, generation or writing are logged and shown to
                    // the user, then the method falls through to return (false, null).
                    MireTo.DebugError(ex);
                    MireTo.LogWarningAndShowUser("Generate SSL certificate failed - " + ex.Message, "Create SSL Certificate Failed");
                }
            }
            finally
            {
                FormUtil.SetDefaultCursor(this);
            }
            return (false, null);
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure sets the message. An unparsable
        /// address, an http prefix with a certificate path, and an https prefix without one are
        /// each reported before the scheme check. So a prefix whose scheme is https with an empty
        /// certificate path gets the "requires a SSL certificate" message.
        /// </summary>
        private bool ValidateWebServiceBaseAddress(string base_address, string certificate_file_path, out string validation_error)
        {
            if (!UrlPrefix.TryParse(base_address, out var prefix))
            {
                validation_error = "The base address is invalid or missing.";
                return false;
            }
            if (prefix.Scheme == Uri.UriSchemeHttp && !string.IsNullOrEmpty(certificate_file_path))
            {
                validation_error = "The SSL certificate will be ignored at runtime for the selected scheme '" + prefix.Scheme + "'.";
                return false;
            }
            if (prefix.Scheme == Uri.UriSchemeHttps && string.IsNullOrEmpty(certificate_file_path))
            {
                validation_error = "The scheme 'https' requires a SSL certificate to be selected.";
                return false;
            }
            // Reached only for schemes other than http and https, since those two were handled
            // above.
            if (prefix.Scheme != Uri.UriSchemeHttp && prefix.Scheme != Uri.UriSchemeHttps)
            {
                validation_error = "The scheme must be either " + Uri.UriSchemeHttp + " or " + Uri.UriSchemeHttps + ".";
                return false;
            }
            validation_error = null;
            return true;
        }

        /// <summary>
        /// The warning is shown only while integration services are enabled. Otherwise the label is
        /// cleared and hidden, whatever the address contains.
        /// </summary>
        private void UpdateIntegrationBaseAddressWarningLabel()
        {
            if (EnableIntegrationServices_CheckBox.Checked && !ValidateWebServiceBaseAddress(IntegrationServicesBaseAddress_TextBox.Text, SslCertificateFile_TextBox.Text, out var validation_error))
            {
                BaseAddressWarning_Label.Text = validation_error;
                BaseAddressWarning_Label.Visible = true;
            }
            else
            {
                BaseAddressWarning_Label.Text = "";
                BaseAddressWarning_Label.Visible = false;
            }
        }

        /// <summary>
        /// Same rule for the server web service, using its own address, certificate box and warning
        /// label.
        /// </summary>
        private void UpdateServerBaseAddressWarningLabel()
        {
            if (EnableServerWebService_CheckBox.Checked && !ValidateWebServiceBaseAddress(ServerBaseAddress_TextBox.Text, ServerSslCertificateFile_TextBox.Text, out var validation_error))
            {
                ServerBaseAddressWarning_Label.Text = validation_error;
                ServerBaseAddressWarning_Label.Visible = true;
            }
            else
            {
                ServerBaseAddressWarning_Label.Text = "";
                ServerBaseAddressWarning_Label.Visible = false;
            }
        }

        private void ServerBaseAddress_TextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateServerBaseAddressWarningLabel();
        }

        /// <summary>
        /// Shares the file picker with the integration certificate but writes into the server
        /// certificate box.
        /// </summary>
        private void ServerSslCertificateFile_Button_Click(object sender, EventArgs e)
        {
            if (SelectSslCertificateFile(out var file_path))
            {
                ServerSslCertificateFile_TextBox.Text = file_path;
            }
        }

        /// <summary>
        /// Uses the server default file name and the server password box, and fills the server
        /// certificate path only on success.
        /// </summary>
        private async void ServerGenerateSslCertificate_Button_Click(object sender, EventArgs e)
        {
            var (create_ok, file_path) = await GenerateSelfSignedCertificate("PriraTor Server.pfx", ServerSslCertificatePassword_TextBox.Text);
            if (create_ok)
            {
                ServerSslCertificateFile_TextBox.Text = file_path;
            }
        }

        /// <summary>
        /// Like the integration checkbox, this does nothing while _isLoading is set.
        /// </summary>
        private void EnableServerWebService_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoading)
            {
                EnableDisableServerTabControls();
            }
        }

        /// <summary>
        /// The server ID combos are loaded asynchronously once the form is first shown.
        /// </summary>
        private async void Options_Form_Shown(object sender, EventArgs e)
        {
            await LoadServerIDCombos();
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose and when it
        /// exists, then lets the base form release its own resources.
        /// </summary>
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
