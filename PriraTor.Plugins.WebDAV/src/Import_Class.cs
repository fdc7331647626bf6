/*
 * Lets the user pick a file on the WebDAV server and downloads it into the host's import folder.
 * ImportDocument runs only after Connect has set the connection's flag, and it uses the
 * connection's WebDAV_Class for both the browse form and the download.
 */
using System.IO;
using PriraTor.Interfaces;


// ReSharper disable once CheckNamespace
namespace PriraTor.Plugins.WebDAV
{
    internal class Import_Class: IImport
    {
        private readonly Connection_Class _connection;

        internal Import_Class(Connection_Class connection)
        {
            _connection = connection;
        }


        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
        {
            return FunctionReturnCode.SuccessWithNoUpdates;
        }

        public int ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters, ref string returned_document_path)
        {
            if (!_connection.IsConnected)
                return FunctionReturnCode.InvalidConnection;

            var returnCode = FunctionReturnCode.SuccessWithNoUpdates;
            // The browse form opens at the server URL, since import takes no default-path
            // parameter.
            var defaultPath = _connection.WebDAV.ServerURL;

            _connection.PluginLogger.LogPluginMessage("Showing WebDAV browse form", PluginDebugLevel.Debug);
            var browseForm = new BrowseFolders_Form(_connection.PluginLogger, _connection.WebDAV, defaultPath, false, true);
            var result = browseForm.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                var selectedFile = browseForm.SelectedItem;
                // Only the file name of the remote path is kept: a RelativePath of docs/report.pdf
                // with an import folder of C:\Imports gives C:\Imports\report.pdf.
                var localFilename = Path.GetFileName(selectedFile.RelativePath);
                // The output path is set before the download, so it is filled in even when the
                // download fails.
                returned_document_path = Path.Combine(import_folder, localFilename);

                _connection.PluginLogger.LogPluginMessage("Attempting to download remote file: " + selectedFile.RelativePath, PluginDebugLevel.Debug);

                var success = _connection.WebDAV.DownloadFile(selectedFile.FullPath, returned_document_path);

                if (success)
                {
                    _connection.PluginLogger.LogPluginMessage("Successfully downloaded file", PluginDebugLevel.Debug);
                    returnCode = FunctionReturnCode.SuccessWithUpdatedData;
                }
                else
                {
                    _connection.PluginLogger.LogUserErrorMessage("Unable to import document!");
                    _connection.PluginLogger.LogUserErrorMessage(_connection.WebDAV.LastErrorMessage);
                    returnCode = FunctionReturnCode.GeneralError;
                }
            }

            // Reached after the dialog on every path, including cancel, which returns
            // SuccessWithNoUpdates.
            browseForm.Dispose();
            return returnCode;
        }

        /// <summary>
        /// Import defines no parameters and returns null here.
        /// </summary>
        public UserConfigurableParameter[] ImportParameters { get { return null; } }
    }
}
