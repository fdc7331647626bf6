/*
 * Maps FTP import options (the remote folder, a per-session file count limit and, for job settings
 * only, a prompt-for-file checkbox) between a PropertyGrid and job or route settings. Both Load
 * overloads add the properties first and then fill them. The boolean passed to
 * InitialiseProperties decides whether the checkbox exists, so only the job-settings Load touches
 * it. BrowseProperty handles the folder property's custom browse button by opening an FTP folder
 * browser with the supplied connection parameters.
 */
using System;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.FTP;
using ZenviVia;

namespace GalmeVik.Settings
{
    internal class FtpImportSettings : ISettingsHandler<JobSettings_Class>, ISettingsHandler<Route_Class>
    {
        private const string FOLDER_PROPERTY_ID = "FtpFolder";
        private const string FILE_LIMIT_PROPERTY_ID = "FtpFileCountLimit";
        private const string SELECT_FILE_PROPERT_ID = "FtpSelectFile";

        private const string FOLDER_DESCRIPTION = "Enter the folder on the FTP server to import from.";
        private const string FILE_LIMIT_DESCRIPTION = "Specify the maximum number of files to import per session, or leave as 0 for unlimited.";
        private const string SELECT_FILE_DESCRIPTION = "Check this to prompt the user for the file to download from the specified folder";

        /// <summary>
        /// The file limit defaults to "0", which the description treats as unlimited. The checkbox,
        /// added only when add_select_file_property is true, gets "Y" and "N" as its value strings.
        /// </summary>
        private static void InitialiseProperties(PropertyGrid property_grid, string category_id, bool add_select_file_property)
        {
            property_grid.AddBrowsableProperty(FOLDER_PROPERTY_ID, category_id, FOLDER_DESCRIPTION, "", "",
                                               PropertyBrowseButtons.CustomBrowseButton, false, "Folder");
            property_grid.AddTextProperty(FILE_LIMIT_PROPERTY_ID, category_id, FILE_LIMIT_DESCRIPTION, "", "0",
                                          TextBoxValidations.PositiveIntegerValidation, "File import limit");
            if (add_select_file_property)
            {
                property_grid.AddCheckBoxProperty(SELECT_FILE_PROPERT_ID, category_id, SELECT_FILE_DESCRIPTION,
                                                  false, false, "Y", "N", "Select file to download");
            }
        }

        /// <summary>
        /// Passes true so the select-file checkbox exists before its Checked state is set from
        /// SelectFileToImportFromFtp; any failure is logged and gives false.
        /// </summary>
        public bool Load(PropertyGrid property_grid, string category_id, JobSettings_Class settings_source)
        {
            try
            {
                 InitialiseProperties(property_grid, category_id, true);
                property_grid[FOLDER_PROPERTY_ID].Value = settings_source.FtpImportFolder;
                property_grid[FILE_LIMIT_PROPERTY_ID].Value = settings_source.FtpImportFileCountLimit.ToString();
                property_grid[SELECT_FILE_PROPERT_ID].Checked = settings_source.SelectFileToImportFromFtp;
                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }

        public void PropertyChanged(PropertyGrid property_grid, string property_id, JobSettings_Class settings_source)
        {
        }

        /// <summary>
        /// Passes false, so routes show no select-file checkbox; the folder comes through
        /// get_FtpImportFolder while the file limit is read as a property.
        /// </summary>
        public bool Load(PropertyGrid property_grid, string category_id, Route_Class settings_source)
        {
            try
            {
                InitialiseProperties(property_grid, category_id, false);
                int error_code = 0;
                property_grid[FOLDER_PROPERTY_ID].Value = settings_source.get_FtpImportFolder(ref error_code);
                property_grid[FILE_LIMIT_PROPERTY_ID].Value = settings_source.FtpImportFileCountLimit.ToString();
                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }

        public void PropertyChanged(PropertyGrid property_grid, string property_id, Route_Class settings_source)
        {
        }

        /// <summary>
        /// Acts only for the folder property; other IDs leave both ref values unchanged.
        /// current_value supplies the starting folder and receives the browsed result through the
        /// out argument, and cancel_change becomes true when BrowseFolders returns false.
        /// </summary>
        internal static void BrowseProperty(PriraTorSettings_Class settings_file, IntPtr parent_window_handle,
                                            FTPConnectParameters connection_parameters, PropertyGrid property_grid, string settings_category, string property_id,
                                            ref string current_value, ref bool cancel_change)
        {
            if (property_id == FOLDER_PROPERTY_ID)// this is the ftp folder property, then
            {
                cancel_change = !FtpUtil.BrowseFolders(settings_file, parent_window_handle, connection_parameters, current_value, out current_value);
            }
        }
    }
}
