/*
 * Manages a job's scan and enhancement profiles, the Scan tab's document-action and page-count
 * controls, and the form's top-level action buttons, all working on the shared _currentJob. The
 * profile methods get a name from CommonFunctions.PromptForNewName, checked against the job's
 * existing names. They then change the job's profile collections and repoint every setting that
 * refers to the profile by name, matching names without regard to case. Each action button sets
 * _processingEvent so repeated clicks are ignored, saves the job settings, and validates the job
 * folders. If these pass, it either works in place (Clear, Commit) or records an Actions value in
 * _processingAction and closes the form with DialogResult.OK. The radio handlers and the
 * pages-to-scan spinner keep one page count per document action, and use _updatingPagesToScan so
 * that loading a stored count into the spinner is not saved back as an edit.
 */
using Drarivan.PdfXpressSdk;
using PriraTor.AuthorityServer.Client;
using PriraTor.AuthorityServer.Contracts;
using PriraTor.Licensing.Models;
using PriraTor.WebServices.Hosting;
using NodaTime;
using GalmeVik.Common;
using GalmeVik.ProcessingInfo;
using GalmeVik.Settings;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Server.Api.Contracts.Models;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Xml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Timer = System.Windows.Forms.Timer;

namespace GalmeVik.Dialogs
{
	public partial class Job_Form : OIForm
	{

        #region "Scan Profile Form Functions"

        /// <summary>
        /// Prompts user for new name for existing scan profile 
        /// ("Enter the new name for this scan profile")
        /// </summary>
        /// <param name="old_profile_name"></param>
        /// <param name="new_profile_name"></param>
        /// <returns>
        /// Returns true if a new profile name entered and false on user cancellation.
        /// </returns>
        bool RenameScanProfile(string old_profile_name, ref string new_profile_name)
        {
            // The job is read once into a local; job and _currentJob are the same object for the
            // rest of the method.
            Job job = _currentJob;
            string job_name = job.Name;
            // The prompt gets the job's current scan profile names so it can reject duplicates,
            // and its rejection text has a {0} slot for the name. new_profile_name is used only
            // after the prompt returns true; on false nothing in the job or settings changes.
            if (CommonFunctions.PromptForNewName("Enter the new name for this scan profile",
                "Enter new profile name",
                "This job already has a scan profile named '{0}'. Please try another name.",
                old_profile_name, ref new_profile_name, job.ScanProfiles.Names(), true))
            {
                MireTo.DebugMessage("Renaming scan profile '" + old_profile_name + "' to '" +
                                   new_profile_name + "' in job '" + job_name + "'", MessageSeverity.InfoDetail);
                // The profile is renamed in place, so it keeps all its settings.
                // CurrentScanProfileName is moved to the new name so the job's selection still
                // names an existing profile.
                job.ScanProfiles.ItemByName(old_profile_name).Name = new_profile_name;
                job.CurrentScanProfileName = new_profile_name;
                // Job buttons live in the user settings, not in the job, and point at a scan
                // profile by job name plus profile name. So a rename has to update them as well,
                // or they would keep naming a profile that no longer exists.
                var buttons = UserSettings.JobButtons;
                int i = -1;
                foreach (var b in buttons.Buttons.NonNull())
                {
                    // i is increased before the match test, so the logged index is the button's
                    // zero-based position among all enumerated buttons; for example, a match on
                    // the third button logs 2.
                    i++;
                    // Only scanner buttons of the ScanProfile type are updated, and only when both
                    // the job name and the old profile name match, ignoring case under the current
                    // culture.
                    if (b.ButtonType == JobButtonTypes.ScanProfile &&
                        b.JobAction == DocumentSources.kfdsScanner &&
                        string.Equals(b.Name, job_name, StringComparison.CurrentCultureIgnoreCase) &&
                        string.Equals(b.ScanProfileName, old_profile_name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        MireTo.DebugMessage(string.Format("Updating scan profile reference on Job Button {0} ({1})", i, b.Name), MessageSeverity.InfoDetail);
                        b.ScanProfileName = new_profile_name;
                    }
                }
                // The app settings holding the button references are saved here, as part of the
                // rename itself, rather than waiting for the form's Save button.
                SettingsUtil.SerialiseAndSaveAppSettings(_context);
                MireTo.DebugMessage("Renamed scan profile '" + old_profile_name + "' to '" +
                                   new_profile_name + "' in job '" + job_name + "'", MessageSeverity.InfoDetail);
                return true;
            }
            return false;
        }

        /// <summary>
        /// deletes an existing Scan Profile ("Are you sure you want to delete the scan profile named")
        /// </summary>
        /// <param name="profile_name"></param>
        bool DeleteScanProfile(string profile_name)
        {
            try
            {
                Job job = _currentJob;
                var profile = job.ScanProfiles.ItemByName(profile_name);
                string job_name = job.Name;


                // At least one scan profile must remain, so with a single profile the user only
                // gets a warning and the method returns false.
                if (job.ScanProfiles.Count > 1)
                {
                    // Button2 (No) is the default answer, so pressing Enter does not delete the
                    // profile.
                    if (MessageBox.Show(
                            $"Are you sure you want to delete the scan profile named '{profile_name}'?",
                            "Really delete this scan profile?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) ==
                        DialogResult.Yes)
                    {
                        MireTo.DebugMessage($"Deleting scan profile '{profile_name}' from job '{job_name}'", MessageSeverity.InfoDetail);
                        // The next current profile is picked from a naturally sorted,
                        // case-insensitive list of names taken before the removal. It is the name
                        // just before the deleted one, or the first name if the deleted one was
                        // first.
                        var names = job.ScanProfiles.Names().NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToList();
                        // Worked example with sorted names [A, B, C]: deleting B gives index 1 − 1
                        // = 0, the list becomes [A, C], and A becomes current. Deleting A gives
                        // Max(0, −1) = 0, the list becomes [B, C], and B becomes current. The
                        // Count > 1 guard means names[newIndex] always has an entry after removal.
                        int newIndex = Math.Max(0, names.IndexOf(profile_name) - 1);
                        // The profile is removed from the job and its name from the local list, so
                        // both now hold the same set of remaining profiles.
                        job.ScanProfiles.Remove(profile);
                        names.Remove(profile_name);
                        job.CurrentScanProfileName = names[newIndex];
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("The last scan profile cannot be deleted",
                        "The last scan profile cannot be deleted", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Any exception during lookup, prompting or removal is logged, and the method
                // returns false, just as when the user cancels.
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// function to add enhancment profile for Job. 
        /// </summary>
        /// <param name="current_profile_name"></param>
        /// <param name="new_profile_name"></param>
        /// <returns>Returns true if new enhancement profile added else false</returns>
        bool AddEnhancementProfile(string current_profile_name, ref string new_profile_name)
        {
            Job job = _currentJob;
            // current_profile_name is passed to the prompt only. The new profile's settings come
            // from EnhanceProfile.Default(), not from the named profile. The final argument is
            // false here and in the copy, but true in both renames.
            if (CommonFunctions.PromptForNewName("Enter a name for the new enhancement profile",
                "Enter new profile name",
                "This job already has an enhancement profile named '{0}'. Please try another name",
                current_profile_name, ref new_profile_name, job.EnhancementProfiles.Names(), false))
            {
                MireTo.DebugMessage($"Adding new enhancement profile '{new_profile_name}' to job '{job.Name}'",
                    MessageSeverity.InfoDetail);
                EnhanceProfile ep = EnhanceProfile.Default();
                ep.Name = new_profile_name;
                // The new profile is added to the job's list, but the job's selected enhancement
                // profile and any references to profiles are left unchanged.
                job.EnhancementProfiles.Add(ep);
                MireTo.DebugMessage($"Added new enhancement profile '{new_profile_name}' to job '{job.Name}'", MessageSeverity.InfoDetail);
                return true;
            }
            return false;
        }

        /// <summary>
        /// copies an existing enhancment profile
        /// </summary>
        /// <param name="copy_from_name">name of the enhancment profile to be copied</param>
        /// <param name="new_profile_name">[Null]name of the enhancment profile ot be copied too</param>
        bool CopyEnhancementProfile(string copy_from_name, ref string new_profile_name)
        {
            Job job = _currentJob;

            // The prompt rejects any name already used by one of the job's enhancement profiles.
            // On cancel, the method returns false and the job is left as it was.
            if (CommonFunctions.PromptForNewName("Enter a name for the enhancement profile to copy to",
                "Enter new profile name",
                "This job already has an enhancement profile named '{0}'. Please try another name.",
                copy_from_name, ref new_profile_name,
                job.EnhancementProfiles.Names(), false))
            {
                MireTo.DebugMessage(
                    $"Copying enhancement profile '{copy_from_name}' to '{new_profile_name}' in job '{job.Name}'", MessageSeverity.InfoDetail);
                EnhanceProfile current_EnhanceProfile = job.EnhancementProfiles.ItemByName(copy_from_name);
                // The copy is made with DeepClone, and only its Name is changed afterwards, so it
                // starts with all of the source profile's settings.
                EnhanceProfile new_EnhanceProfile = current_EnhanceProfile.DeepClone();
                new_EnhanceProfile.Name = new_profile_name;
                job.EnhancementProfiles.Add(new_EnhanceProfile);

                MireTo.DebugMessage($"Added new enhancement profile '{new_profile_name}' to job '{job.Name}'", MessageSeverity.InfoDetail);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Prompts user for new name for existing enhancement profile
        /// </summary>
        /// <param name="old_profile_name"></param>
        /// <param name="new_profile_name"></param>
        /// <returns>Returns true if a new profile name entered and false on cancellation</returns>
        bool RenameEnhancementProfile(string old_profile_name, ref string new_profile_name)
        {
            Job job = _currentJob;
            string job_name = job.Name;
            // After a confirmed rename, every place in the job that names the old enhancement
            // profile is repointed to the new name, so no setting is left naming a profile that is
            // gone. Only the in-memory job is changed; nothing is saved here.
            if (CommonFunctions.PromptForNewName("Enter the new name for this enhancement profile",
                "Enter new profile name",
                "This job already has an enhancement profile named '{0}'. Please try another name.",
                old_profile_name, ref new_profile_name,
                job.EnhancementProfiles.Names(), true))
            {
                MireTo.DebugMessage("Renaming enhancement profile '" + old_profile_name + "' to '" + new_profile_name +
                                   "' in job '" + job_name + "'", MessageSeverity.InfoDetail);
                job.EnhancementProfiles.ItemByName(old_profile_name).Name = new_profile_name;
                // Scan profiles name their enhancement profile in UseEnhancementProfile. Each one
                // matching the old name, ignoring case, is updated.
                foreach (var sp in from sp in _currentJob.ScanProfiles where string.Equals(sp.UseEnhancementProfile, old_profile_name, StringComparison.CurrentCultureIgnoreCase) select sp)
                {
                    sp.UseEnhancementProfile = new_profile_name;
                }
                // File import, folder import and the viewer each keep their own enhancement
                // profile name, so each of the three is checked on its own.
                if (string.Equals(_currentJob.ImportFileEnhancementProfile, old_profile_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    _currentJob.ImportFileEnhancementProfile = new_profile_name;
                }
                if (string.Equals(_currentJob.ImportFolderEnhancementProfile, old_profile_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    _currentJob.ImportFolderEnhancementProfile = new_profile_name;
                }
                if (string.Equals(_currentJob.ViewerEnhancementProfile, old_profile_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    _currentJob.ViewerEnhancementProfile = new_profile_name;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes an existing enhancement profile
        /// </summary>
        /// <param name="profile_name"></param>
        bool DeleteEnhancementProfile(string profile_name)
        {
            try
            {
                Job job = _currentJob;
                string job_name = job.Name;
                // A job always keeps at least one enhancement profile. Scan profiles and import or
                // viewer settings that name the deleted profile are set to "(none)", as the
                // settings validator repairs a name that no longer exists.
                if (job.EnhancementProfiles.Count > 1)
                {
                    // Button2 (No) is the default answer, as in the scan profile delete.
                    if (MessageBox.Show(
                            $"Are you sure you want to delete the enhancement profile named '{profile_name}'?",
                            "Really delete this enhancement profile?",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) ==
                        DialogResult.Yes)
                    {
                        MireTo.DebugMessage($"Deleting enhancement profile '{profile_name}' from job '{job_name}'", MessageSeverity.InfoDetail);
                        // References are matched by name rather than by object, so they can still
                        // be reset after the profile has been removed from the list. Unlike the
                        // scan profile delete, no profile is chosen as a new current selection.
                        EnhanceProfile profile = job.EnhancementProfiles.ItemByName(profile_name);
                        job.EnhancementProfiles.Remove(profile);
                        foreach (var sp in from sp in job.ScanProfiles where string.Equals(sp.UseEnhancementProfile, profile_name, StringComparison.CurrentCultureIgnoreCase) select sp)
                        {
                            sp.UseEnhancementProfile = "(none)";
                        }
                        if (string.Equals(job.ImportFileEnhancementProfile, profile_name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            job.ImportFileEnhancementProfile = "(none)";
                        }
                        if (string.Equals(job.ImportFolderEnhancementProfile, profile_name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            job.ImportFolderEnhancementProfile = "(none)";
                        }
                        if (string.Equals(job.ViewerEnhancementProfile, profile_name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            job.ViewerEnhancementProfile = "(none)";
                        }
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("The last enhancement profile cannot be deleted",
                        "The last enhancement profile cannot be deleted", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the method returns false, the same result as the
                // user declining.
                MireTo.DebugError(ex);
            }
            return false;
        }

        #endregion

        #region "Scan Tab Code"

        /// <summary>
        /// Changes the control captions and availability depending document action
        /// </summary>
        /// <param name="documentAction">DocumentAction_Enum</param>
        /// <param name="documentIsLoaded">Specifies whether a document is currently loaded</param>
        void SetDocumentActionControls(DocumentAction_Enum documentAction, bool documentIsLoaded)
        {
            // The first radio reads "Append" when a document is already loaded, since new pages
            // would be added to it; otherwise it uses SCAN_CAPTION.
            if (documentIsLoaded)
            {
                ScanOrAppend_Radio.Text = "Append";
            }
            else
            {
                ScanOrAppend_Radio.Text = SCAN_CAPTION;
            }
            switch (documentAction)
            {
                // ActionNone enables all three radios and hides the starting page controls. The
                // other cases enable and check only their own radio, and leave the other radios'
                // Enabled state as it was.
                case DocumentAction_Enum.ActionNone:
                    ScanOrAppend_Radio.Enabled = true;
                    Insert_Radio.Enabled = true;
                    Replace_Radio.Enabled = true;
                    StartingPage_Label.Visible = false;
                    StartingPage_UpDown.Visible = false;
                    break;
                case DocumentAction_Enum.ActionAppend:
                    ScanOrAppend_Radio.Enabled = true;
                    // Setting Checked on a radio that is already checked raises no CheckedChanged
                    // event. So when this method is called from
                    // DocumentActionRadios_CheckedChanged, it does not call itself again.
                    ScanOrAppend_Radio.Checked = true;
                    StartingPage_Label.Visible = false;
                    StartingPage_UpDown.Visible = false;
                    break;
                case DocumentAction_Enum.ActionInsert:
                    Insert_Radio.Enabled = true;
                    Insert_Radio.Checked = true;
                    // Insert and Replace share one starting-page label and spinner; only the label
                    // text shows whether the number is the page to insert before or the first page
                    // to replace.
                    StartingPage_Label.Text = "Insert before page";
                    StartingPage_Label.Visible = true;
                    StartingPage_UpDown.Visible = true;
                    break;
                case DocumentAction_Enum.ActionReplace:
                    Replace_Radio.Enabled = true;
                    Replace_Radio.Checked = true;
                    StartingPage_Label.Text = "Starting page";
                    StartingPage_Label.Visible = true;
                    StartingPage_UpDown.Visible = true;
                    break;
            }
            // A _startingPage of −1 means no starting page is stored, so the spinner keeps its
            // value. Any other value must lie within the spinner's Minimum and Maximum, because
            // NumericUpDown throws when Value is set out of range.
            if (_startingPage != -1)
            {
                StartingPage_UpDown.Value = _startingPage;
            }
        }

        private void DocumentActionRadios_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is cast to RadioButton, so this handler must only be attached to the
            // three document-action radios.
            var radioBtn = (RadioButton)sender;
            MireTo.DebugMessage($"Pages to scan: Append {_pagesToScanAppend}, Insert {_pagesToScanInsert}, Replace {_pagesToScanReplace}", MessageSeverity.InfoDetail);
            // When the selection moves, CheckedChanged fires for both the radio being unchecked
            // and the one being checked. Only the newly checked radio does any work.
            if (radioBtn.Checked)
            {
                // While this flag is set, PagesToScan_UpDown_ValueChanged stores nothing. This
                // way, loading the saved count for the new action into the spinner is not recorded
                // as a user edit.
                _updatingPagesToScan = true;
                // Radios are matched by their Name, and _documentAction is set before the spinner
                // is loaded and the controls are refreshed.
                if (radioBtn.Name == ScanOrAppend_Radio.Name)
                {
                    MireTo.DebugMessage("Setting document action to Append.", MessageSeverity.InfoDetail);
                    _documentAction = DocumentAction_Enum.ActionAppend;
                    PagesToScan_UpDown.Value = _pagesToScanAppend;
                }
                else if (radioBtn.Name == Insert_Radio.Name)
                {
                    MireTo.DebugMessage("Setting document action to Insert.", MessageSeverity.InfoDetail);
                    _documentAction = DocumentAction_Enum.ActionInsert;
                    PagesToScan_UpDown.Value = _pagesToScanInsert;
                }
                else if (radioBtn.Name == Replace_Radio.Name)
                {
                    MireTo.DebugMessage("Setting document action to Replace.", MessageSeverity.InfoDetail);
                    _documentAction = DocumentAction_Enum.ActionReplace;
                    PagesToScan_UpDown.Value = _pagesToScanReplace;
                }
                SetDocumentActionControls(_documentAction, _documentIsLoaded);
                _updatingPagesToScan = false;
            }
        }
        private void PagesToScan_UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!_updatingPagesToScan)
            {
                // Each action keeps its own count. For example, set 3 while Insert is selected,
                // switch to Append (its count loads), then switch back, and the spinner shows 3
                // again. ActionNone shares the Append count.
                switch (_documentAction)
                {
                    case DocumentAction_Enum.ActionNone:
                    case DocumentAction_Enum.ActionAppend:
                        _pagesToScanAppend = (int)PagesToScan_UpDown.Value;
                        break;
                    case DocumentAction_Enum.ActionInsert:
                        _pagesToScanInsert = (int)PagesToScan_UpDown.Value;
                        break;
                    case DocumentAction_Enum.ActionReplace:
                        _pagesToScanReplace = (int)PagesToScan_UpDown.Value;
                        break;
                }
            }
        }

        #endregion

        #region "Control Events"

        private void EnableTopLevelControls(bool enable_controls)
        {
            // The lite-license check is called with false here, and with true in the action
            // handlers. Here its result only affects the New and Copy job buttons.
            bool show_lite_warning = WarnIfOverLiteLicenseJobLimit(false);

            // When only the current job may be shown, every job button is disabled.
            // Restricted-scan-tab mode and hidden details also turn off the buttons that create,
            // copy, rename or delete jobs.
            JobName_Combo.Enabled = enable_controls && !_showCurrentJobOnly;
            NewJob_Button.Enabled = enable_controls && !_showCurrentJobOnly && !_showRestrictedScanTabOnly && !_hideDetails && (!show_lite_warning);
            CopyJob_Button.Enabled = enable_controls && !_showCurrentJobOnly && !_showRestrictedScanTabOnly && !_hideDetails && (!show_lite_warning);
            RenameJob_Button.Enabled = enable_controls && !_showCurrentJobOnly && !_showRestrictedScanTabOnly && !_hideDetails;
            // Delete is offered only when more than one job exists, so the user cannot delete the
            // last job.
            DeleteJob_Button.Enabled = enable_controls && !_showCurrentJobOnly && !_showRestrictedScanTabOnly && !_hideDetails && UserSettings.Jobs.Count > 1;
            // The scan profile buttons need scan profiles to be turned on in user settings and
            // scanner processing to be checked, as well as the same view restrictions as the job
            // buttons.
            var bScanProfileEnabled = enable_controls && UserSettings.UseScanProfiles
                                                      && EnableScannerProcessing_CheckBox.Checked &&
                                                      !_showCurrentJobOnly &&
                                                      !_showRestrictedScanTabOnly &&
                                                      !_hideDetails;
            NewScanProfile_Button.Enabled = bScanProfileEnabled;
            CopyScanProfile_Button.Enabled = bScanProfileEnabled;
            RenameScanProfile_Button.Enabled = bScanProfileEnabled;
            // Delete needs more than one scan profile, matching the guard in DeleteScanProfile.
            DeleteScanProfile_Button.Enabled =
                bScanProfileEnabled && ((_currentJob.ScanProfiles).Count > 1);
            ShowHide_Button.Enabled = enable_controls;
            Reload_Button.Enabled = enable_controls && _documentIsLoaded;
            // The import modes are read from the navbar items by key. If an item is missing, ?.
            // and ?? make that mode count as off.
            var fileImportEnabled = ImportSettings_VerticalNavbar.Items["FileProcessing"]?.Checked ?? false;
            var folderImportEnabled = ImportSettings_VerticalNavbar.Items["FolderProcessing"]?.Checked ?? false;
            LoadDocuments_Button.Enabled = enable_controls && (fileImportEnabled || folderImportEnabled);
            // & on two bools evaluates both sides but gives the same result as &&.
            ClearWorkingFolder_Button.Enabled = enable_controls & folderImportEnabled;
            ImportFile_Button.Enabled = enable_controls & fileImportEnabled;
            ImportFolder_Button.Enabled = enable_controls & folderImportEnabled;
            Commit_Button.Enabled = enable_controls && _currentJob.OutputCommitDocument;
            // Scan needs the scanner processing box checked and a license that allows scanning, as
            // well as enable_controls.
            Scan_Button.Enabled = enable_controls && EnableScannerProcessing_CheckBox.Checked && _context.License.LicensedForScanning;
        }

        private void ShowHide_Button_Click(object sender, EventArgs e)
        {
            bool accessResult;
            // Showing details again requires ApplyForAccess to grant Jobs access; hiding them
            // needs no check. If access is refused, nothing changes.
            if (_hideDetails && !_context.UserSession.ApplyForAccess(AccessTypes.Jobs, _context, this, out accessResult))
            {
                return;
            }
            // The flag is toggled before ShowHideDetails, which reads it to decide the layout.
            _hideDetails = !_hideDetails;
            ShowHideDetails();
            UpdateScanTabWhenControlChanged(sender, e);
        }

        private void ShowHideDetails()
        {
            // Layout is suspended while the table moves between parents and the tabs are shown or
            // hidden, and resumed with a single layout pass.
            SuspendLayout();
            HideDetails_Checkbox.Visible = !_hideDetails;
            ScanProfile_Label.Visible = _hideDetails;
            if (_hideDetails)
            {
                // Adding ScanProfile_Table to another table's Controls moves it out of its current
                // parent. So with details hidden it sits in the job settings table, and with
                // details shown it goes back to the Scan tab, in column 0, row 1 of each table.
                JobSettings_Table.Controls.Add(ScanProfile_Table, 0, 1);
                Job_Tabs.Hide();
                ShowHide_Button.Text = BUTTON_SHOW;
            }
            else
            {
                ScanTab_Table.Controls.Add(ScanProfile_Table, 0, 1);
                Job_Tabs.Show();
                // The tab control is resized to fit its content once it is visible again.
                FormUtil.AutoSizeTabControl(Job_Tabs, AutoSizeMode.GrowAndShrink);
                ShowHide_Button.Text = BUTTON_HIDE;
                _hideDetails = false;
            }
            ResumeLayout(true);
        }

        private void Reload_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Reload button clicked.", MessageSeverity.InfoDetail);
            // _processingEvent blocks a second click while this one is still running, for example
            // while a message box from the save or validation step is open. The flag is cleared on
            // every path through the guarded block.
            if (!_processingEvent)
            {
                _processingEvent = true;
                // The && chain short-circuits: folders are validated only if the save succeeds.
                // Unlike the other action buttons, Reload skips the lite-license check.
                if (SaveCurrentJobSettings(false) &&
                    ScanImportUtil.JobFoldersAreValid(_context,
                        _currentJob.GetDefInputDirectoryOrDefault(_context),
                        JobUtil.CurrentInputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob)),
                        _currentJob.EnableImportFileProcessing || _currentJob.EnableInputQueuePolling,
                        _currentJob.GetDefOutputDirectoryOrDefault(_context),
                        JobUtil.CurrentOutputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob))))
                {
                    // The requested action is recorded before closing with OK, so whatever reads
                    // the form's result can tell which action was chosen.
                    _processingAction = Actions.Reload;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                _processingEvent = false;
            }

        }

        private void LoadDocuments_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Load button clicked.", MessageSeverity.InfoDetail);
            if (!_processingEvent)
            {
                _processingEvent = true;
                // The lite-license check is called with true and comes first, so an over-limit
                // license stops the load before any save or validation.
                if (!WarnIfOverLiteLicenseJobLimit(true) && SaveCurrentJobSettings(false) &&
                    ScanImportUtil.JobFoldersAreValid(_context,
                        _currentJob.GetDefInputDirectoryOrDefault(_context),
                        JobUtil.CurrentInputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob)),
                        _currentJob.EnableImportFileProcessing || _currentJob.EnableInputQueuePolling,
                        _currentJob.GetDefOutputDirectoryOrDefault(_context),
                        JobUtil.CurrentOutputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob))))
                {
                    _processingAction = Actions.LoadFolder;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                _processingEvent = false;
            }
        }

        private void ClearWorkingFolder_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Clear button clicked.", MessageSeverity.InfoDetail);
            if (!_processingEvent)
            {
                _processingEvent = true;
                if (SaveCurrentJobSettings(false) &&
                    ScanImportUtil.JobFoldersAreValid(_context,
                        _currentJob.GetDefInputDirectoryOrDefault(_context),
                        JobUtil.CurrentInputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob)),
                        _currentJob.EnableImportFileProcessing || _currentJob.EnableInputQueuePolling,
                        _currentJob.GetDefOutputDirectoryOrDefault(_context),
                        JobUtil.CurrentOutputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob))))
                {

                    // The form stays open. Whether the working folder was cleared is only logged;
                    // the user is not told.
                    if (ImportFolderUtil.ClearImportCache(_currentJob, _context))
                    {
                        MireTo.DebugMessage("Cleared the job's working folder.", MessageSeverity.InfoDetail);
                    }
                    else
                    {
                        MireTo.DebugMessage("ClearWorkingFolder_Button_Click: ClearImportCache failed.", MessageSeverity.WarnNormal);
                    }
                }
                _processingEvent = false;
            }
        }

        private void ImportFile_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Import File button clicked.", MessageSeverity.InfoDetail);
            if (!_processingEvent)
            {
                _processingEvent = true;

                if (!WarnIfOverLiteLicenseJobLimit(true) && SaveCurrentJobSettings(false) &&
                    ScanImportUtil.JobFoldersAreValid(_context,
                        _currentJob.GetDefInputDirectoryOrDefault(_context),
                        JobUtil.CurrentInputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob)),
                        _currentJob.EnableImportFileProcessing || _currentJob.EnableInputQueuePolling,
                        _currentJob.GetDefOutputDirectoryOrDefault(_context),
                        JobUtil.CurrentOutputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob))))
                {
                    // If the import starts, its details are returned through _importFileDetails
                    // and the form closes with ImportFile as the action. The job, context, main
                    // viewer and this form are passed in.
                    if (JobUtil.StartFileImport(_documentAction, true, out _importFileDetails,
                        _currentJob, null, _context, _mainViewer, null, null, null, null, this))
                    {
                        _processingAction = Actions.ImportFile;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // On cancel or failure the form stays open and the last batch document ID
                        // box is refreshed from the job.
                        LastBatchDocID_Box.Text = _currentJob.BatchHeaderLastBatchDocId.NonNull();
                        MireTo.DebugMessage("ImportFile_Button_Click: InitialiseFileImport Cancelled.", MessageSeverity.InfoDetail);
                    }
                }
                _processingEvent = false;
            }
        }

        private void ImportFolder_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Import Folder button clicked.", MessageSeverity.InfoDetail);
            if (!_processingEvent)
            {
                _processingEvent = true;
                if (!WarnIfOverLiteLicenseJobLimit(true) && SaveCurrentJobSettings(false) && ScanImportUtil.JobFoldersAreValid(_context, _currentJob.GetDefInputDirectoryOrDefault(_context),
                        JobUtil.CurrentInputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob)), _currentJob.EnableImportFileProcessing || _currentJob.EnableInputQueuePolling,
                        _currentJob.GetDefOutputDirectoryOrDefault(_context),
                        JobUtil.CurrentOutputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob))))
                {
                    // Folder import and Scan replace the batch and job statistics with new objects
                    // before closing; File import and Load do not.
                    _context.BatchStats = new BatchStatistics();
                    _context.JobStats = new JobStatistics();
                    _processingAction = Actions.ImportFolder;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                _processingEvent = false;
            }
        }

        private void Scan_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Scan Folder button clicked.", MessageSeverity.InfoDetail);
            if (!_processingEvent)
            {
                _processingEvent = true;

                if (!WarnIfOverLiteLicenseJobLimit(true) && SaveCurrentJobSettings(false) &&
                    ScanImportUtil.JobFoldersAreValid(_context,
                        _currentJob.GetDefInputDirectoryOrDefault(_context),
                        JobUtil.CurrentInputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob)),
                        _currentJob.EnableImportFileProcessing || _currentJob.EnableInputQueuePolling,
                        _currentJob.GetDefOutputDirectoryOrDefault(_context),
                        JobUtil.CurrentOutputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob))))
                {
                    _context.BatchStats = new BatchStatistics();
                    _context.JobStats = new JobStatistics();
                    _processingAction = Actions.Scan;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                _processingEvent = false;
            }
        }

        private void Commit_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Commit button clicked.", MessageSeverity.InfoDetail);
            if (!_processingEvent)
            {
                _processingEvent = true;
                if (!WarnIfOverLiteLicenseJobLimit(true) && SaveCurrentJobSettings(false) && ScanImportUtil.JobFoldersAreValid(_context,
                        _currentJob.GetDefInputDirectoryOrDefault(_context),
                        JobUtil.CurrentInputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob)),
                        _currentJob.EnableImportFileProcessing || _currentJob.EnableInputQueuePolling,
                        _currentJob.GetDefOutputDirectoryOrDefault(_context),
                        JobUtil.CurrentOutputFolder(_currentJob, new ReplacePlaceholderSettings(_context, _currentJob))))
                {
                    // Commit runs here while the form stays open, using the form's progress
                    // manager; DialogResult and _processingAction are not changed.
                    ImportFolderUtil.CommitFiles(_context, _currentJob, _progressManager, this);
                }
                _processingEvent = false;
            }

        }

        private void Save_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Save button clicked.", MessageSeverity.InfoDetail);
            if (!_processingEvent)
            {
                _processingEvent = true;
                // The save's return value is ignored, and the form stays open.
                SaveCurrentJobSettings(true);
                _processingEvent = false;
            }
        }

        private void Close_Button_Click(object sender, EventArgs e)
        {
            MireTo.DebugMessage("Close button clicked.", MessageSeverity.InfoDetail);
            try
            {
                if (!_processingEvent)
                {
                    _processingEvent = true;
                    // The user is asked about saving only when the job settings have changed.
                    // Otherwise the form closes straight away.
                    if (JobSettingsHaveChanged())
                    {
                        var save_answer = MessageBox.Show("Settings for the current job have changed. Save changes?",
                            "Save Changed Settings?", MessageBoxButtons.YesNoCancel);
                        switch (save_answer)
                        {
                            // Cancel keeps the form open, so the busy flag must be cleared here
                            // before returning early.
                            case DialogResult.Cancel:
                                MireTo.DebugMessage("Not closing Job Form", MessageSeverity.InfoDetail);
                                _processingEvent = false;
                                return;
                            case DialogResult.No:
                                MireTo.DebugMessage("Not saving setting changes", MessageSeverity.InfoDetail);
                                break;
                            case DialogResult.Yes:
                                MireTo.DebugMessage("Saving changes to job", MessageSeverity.InfoDetail);
                                // The form closes whatever the save returns.
                                SaveCurrentJobSettings(true);
                                break;
                        }
                    }
                    // Close always ends with no action and DialogResult.Cancel, whether or not the
                    // changes were saved.
                    _processingAction = Actions.None;
                    DialogResult = DialogResult.Cancel;
                    Close();
                    _processingEvent = false;
                }
            }
            catch (Exception ex)
            {
                // If anything fails, the error is logged and the form still closes with Cancel, so
                // the user is never left on a form that cannot close.
                MireTo.DebugError(ex);
                _processingEvent = false;
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void SetInitialTabVisibility()
        {
            // The Plugin and Email tabs are always hidden.
            Job_Tabs.HideTab(Plugin_Tab);
            Job_Tabs.HideTab(Email_Tab);
            if (_showRestrictedScanTabOnly)
            {
                // In restricted mode every tab except Scan is hidden. The pages are copied into a
                // list first, so hiding a tab does not change the sequence being walked.
                Job_Tabs.TabPages.Cast<TabPage>().Where(tab => tab != Scan_Tab).ToList().ForEach(tab =>
                {
                    Job_Tabs.HideTab(tab);
                });
            }
        }

        #endregion

        #region "Tab Event Code"

        private void Scan_Tab_Enter(object sender, EventArgs e)
        {
            // Each time the Scan tab is entered, its controls are re-enabled and the fields that
            // depend on the license are set up again.
            EnableScanTabControls(true);
            SetupLicenseDependentFields();
        }

        #endregion
    }
}
