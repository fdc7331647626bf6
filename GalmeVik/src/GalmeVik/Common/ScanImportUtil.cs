/*
 * Checks a job's input and output folders before its settings are saved, picks the source a job
 * reads documents from, and tells whether a path is on a network drive. JobFoldersAreValid runs
 * each folder through ValidateFolderPath, input first and only when required, and stops with an
 * error box at the first invalid one. ValidateFolderPath trims placeholder segments, rejects
 * reserved characters, and may create a missing folder with or without asking. Exceptions are
 * logged and turned into false or Unknown.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor;
using PriraTor.IO;
using PriraTor.Models;

namespace GalmeVik.Common
{
    internal static class ScanImportUtil
    {
        internal static bool JobFoldersAreValid(AppContext context, string input_folder_with_wildcards, string input_folder_path, bool input_folder_required, string output_folder_with_wildcards, string output_folder_path)
        {
            try
            {
                // A path equal to the default CommonDataFolder\Input\<<JOB>> pattern, ignoring
                // case, is created without asking. Any other input path prompts the user first.
                bool importPathIsDefaultFormat = input_folder_with_wildcards.Equals(PathUtil.Combine(context.CommonDataFolder, @"Input\<<JOB>>"), StringComparison.InvariantCultureIgnoreCase);
                bool valid = true;

                // When input is not required, valid stays true and only the output folder is
                // checked.
                if (input_folder_required)
                    valid = ScanImportUtil.ValidateFolderPath(input_folder_path, "Input Directory", !importPathIsDefaultFormat, true);

                if (valid)
                {
                    bool outputPathDefaultFormat = output_folder_with_wildcards.Equals(PathUtil.Combine(context.CommonDataFolder, @"Output\<<JOB>>"), StringComparison.InvariantCultureIgnoreCase);

                    // create_folder is false here, so a missing output folder whose parent chain
                    // passes the partial-path check is accepted without being created, and the
                    // prompt flag has no effect.
                    if (!ScanImportUtil.ValidateFolderPath(output_folder_path, "Output Directory", !outputPathDefaultFormat, false))
                    {
                        MessageBox.Show($"Warning: The job output folder is not valid. You need to choose a valid path on the Output tab before the settings can be saved.\r\n\r\nCurrent setting is '{output_folder_path}'", "Invalid output path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show($"Warning: The job import folder is not valid. You need to choose a valid path on the Import tab before the settings can be saved.\r\n\r\nCurrent setting is '{input_folder_path}'", "Invalid import path", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true; // validation complete - they're valid
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            // Reached only after an exception, which returns false without a message box.
            return false;
        }

        internal static bool ValidateFolderPath(string path_text, string path_name, bool prompt_user, bool create_folder)
        {
            try
            {
                // An empty path is invalid, and no message is shown for it.
                if (string.IsNullOrEmpty(path_text))
                {
                    return false;
                }

                if (path_text.Contains("<<"))
                {
                    // Cuts from the backslash before the first segment containing "<<" to the end.
                    // "C:\Data\Job<<N>>\x" becomes "C:\Data". A path that starts with "<<" becomes
                    // empty.
                    string parent_folder = Regex.Replace(path_text, @"\\+[^\\]*<<.*$|<<.*$", "");
                    if (string.IsNullOrEmpty(parent_folder))
                    {
                        MireTo.DebugMessage($"Unable to validate the path '{path_text}' due to a placeholder value", MessageSeverity.WarnNormal);
                        // A path that is all placeholder cannot be checked and is accepted.
                        return true;
                    }

                    MireTo.DebugMessage($"Unable to validate the full path '{path_text}' due to a placeholder value attempting to validate the parent path '{parent_folder}'", MessageSeverity.WarnNormal);
                    path_text = parent_folder;
                }

                // Rejects < > / * " | ?. This runs after placeholder trimming, so the "<<" markers
                // do not trip it.
                if (Regex.IsMatch(path_text, "[<>/\\*\\\"\\|\\?]"))
                {
                    MireTo.LogWarningAndShowUser("Error: " + path_name + " \"" + path_text + "\" is invalid as it contains at least one of the following characters \"< > / * \" | ?\"", ApplicationInstance.ApplicationInstanceName, MessageSeverity.ErrorSevere);
                    return false;
                }

                if (Directory.Exists(path_text))
                {
                    return true;
                }

                // Creation is considered only when FindExistingPartialPath returns something.
                // Otherwise the path is reported invalid.
                if (!string.IsNullOrEmpty(FileSystemUtil.FindExistingPartialPath(path_text)))
                {
                    if (create_folder)
                    {
                        // Without prompting, the folder is created straight away. With prompting,
                        // the user's Yes or No decides.
                        create_folder = !prompt_user;

                        if (prompt_user)
                        {
                            var user_response = MessageBox.Show($"{path_name} '{path_text}' does not exist.\n\nCreate it?", "Create Folder?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            create_folder = user_response == DialogResult.Yes;
                        }
                    }
                    else
                    {
                        return true;
                    }

                    if (create_folder)
                    {
                        // Existence is checked again after creating. If the user declined, the
                        // method falls through to false with no message.
                        Directory.CreateDirectory(path_text);

                        if (Directory.Exists(path_text))
                        {
                            return true;
                        }

                        MireTo.LogWarningAndShowUser("Error: Unable to create " + path_name + " \"" + path_text + "\"", ApplicationInstance.ApplicationInstanceName, MessageSeverity.ErrorSevere);
                    }

                }
                else
                {
                    MireTo.LogWarningAndShowUser("Invalid " + path_name + " \"" + path_text + "\"", ApplicationInstance.ApplicationInstanceName, MessageSeverity.ErrorSevere);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        internal static bool IsMappedDrive(string folder_path)
        {
            try
            {
                // For "Z:\Scans\In" the root is "Z:\", which is compared, ignoring case, with each
                // drive name. A root that matches no listed drive gives false.
                string target_drive = Directory.GetDirectoryRoot(folder_path);
                DriveInfo[] drives = DriveInfo.GetDrives();

                foreach (DriveInfo info in drives)
                {
                    if (string.Compare(info.Name, target_drive, true) == 0)
                    {
                        return info.DriveType == DriveType.Network;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return false;
        }

        internal static DocumentSources GetJobDefaultSource(string job_name, AppContext context)
        {
            try
            {
                // An unknown job name gives null, which ends as Unknown.
                Job job_settings = context.Settings.UserSettings.Jobs.ItemOrNullByName(job_name);

                if (job_settings != null)
                {
                    // Scanner wins only if scanning is enabled, a profile names a real scanner and
                    // the license allows scanning. It also loses when file import from EDRMS is
                    // switched on: with scanning and file import both enabled, ImportFromEdrms
                    // true gives File and false gives Scanner.
                    if (job_settings.EnableScannerProcessing && JobHasScannerDefined(job_settings.ScanProfiles) && context.License.LicensedForScanning)
                    {
                        if (!(job_settings.EnableImportFileProcessing && job_settings.ImportFromEdrms))
                        {
                            return DocumentSources.Scanner;
                        }
                    }

                    // After the scanner check, file import takes priority over queue polling.
                    if (job_settings.EnableImportFileProcessing)
                    {
                        return DocumentSources.File;
                    }

                    if (job_settings.EnableInputQueuePolling)
                    {
                        return DocumentSources.Queue;
                    }

                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            return DocumentSources.Unknown;
        }

        private static bool JobHasScannerDefined(System.Collections.Generic.List<ScanProfile> profiles)
        {
            // Profiles whose scanner is "NONE" in any case do not count, and an empty list gives
            // false.
            return profiles.Any(profile => !string.Equals(profile.Scanner, "NONE", StringComparison.CurrentCultureIgnoreCase));
        }
    }
}
