/*
 * Saves a finished document to a folder the user picks on the WebDAV server. The single optional
 * Default Path parameter is chosen through EditCustomParameter as a path relative to the server.
 * GetFullRemotePath expands it when OutputDocument opens its browse form. The upload result is
 * written to the connection's LastSavedDocumentURI, which RecentDocumentProperty later returns to
 * the host.
 */
using System.IO;
using PriraTor.Interfaces;

// ReSharper disable once CheckNamespace
namespace PriraTor.Plugins.WebDAV
{
    internal class Output_Class: IOutput
    {
        private readonly Connection_Class _connection;
        private readonly UserConfigurableParameter[] _params;

        private string PARAM_ID_DEFAULT_PATH = "DefaultPath";

        internal Output_Class(Connection_Class connection)
        {
            _connection = connection;

            UserConfigurableParameter param = _connection.PluginHelper.CreateParameter(PARAM_ID_DEFAULT_PATH, "Default Path", ParameterType.Folder, "", "Choose the default path to show in the WebDAV browse form.", false);
            _connection.PluginHelper.AddParameter(ref _params, ref param);
        }


        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            if (!_connection.IsConnected)
                return FunctionReturnCode.InvalidConnection;

            var returnCode = FunctionReturnCode.SuccessWithNoUpdates;
            // Cleared up front, so an unknown parameter ID or a cancelled dialog returns an empty
            // value.
            value_out = "";

            if (parameter_id == PARAM_ID_DEFAULT_PATH)
            {
                var defaultPath = _connection.WebDAV.ServerURL;

                var browseForm = new BrowseFolders_Form(_connection.PluginLogger, _connection.WebDAV, defaultPath, true, false);
                var result = browseForm.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    value_out = browseForm.SelectedItem.RelativePath;
                    returnCode = FunctionReturnCode.SuccessWithUpdatedData;
                }
                browseForm.Dispose();
            }

            return returnCode;
        }

        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            if (!_connection.IsConnected)
                return FunctionReturnCode.InvalidConnection;

            var returnCode = FunctionReturnCode.SuccessWithNoUpdates;
            // Stays empty when no Default Path parameter is supplied, and the form is then given
            // an empty path.
            var defaultPath = "";

            foreach (UserConfigurableParameter parameter in output_parameters)
            {
                if (parameter.ID == PARAM_ID_DEFAULT_PATH)
                    defaultPath = _connection.WebDAV.GetFullRemotePath(parameter.Value);
            }

            _connection.PluginLogger.LogPluginMessage("Showing WebDAV browse form", PluginDebugLevel.Debug);
            _connection.PluginLogger.LogPluginMessage("Using default remote path: " + defaultPath, PluginDebugLevel.Debug);
            var browseForm = new BrowseFolders_Form(_connection.PluginLogger, _connection.WebDAV, defaultPath, true, true);
            var result = browseForm.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                var selectedFolder = browseForm.SelectedItem;
                // The remote file keeps the local name: C:\Temp\letter.pdf is uploaded as
                // letter.pdf inside the selected folder.
                var remoteFilename = Path.GetFileName(document_path);
                var saveDirective = "";

                _connection.PluginLogger.LogPluginMessage("Attempting to save document to: " + selectedFolder.FullPath, PluginDebugLevel.Debug);

                // UploadFile fills saveDirective through its ref argument, and that value is
                // stored as the document URI below.
                var success = _connection.WebDAV.UploadFile(document_path, selectedFolder.FullPath, remoteFilename, null, ref saveDirective);

                if (success)
                {
                    _connection.PluginLogger.LogPluginMessage("Successfully saved file to WebDAV Server", PluginDebugLevel.Debug);
                    _connection.LastSavedDocumentURI = saveDirective;
                    returnCode = FunctionReturnCode.SuccessWithUpdatedData;
                }
                else
                {
                    _connection.PluginLogger.LogUserErrorMessage("Unable to save document to WebDAV Server!");
                    _connection.PluginLogger.LogUserErrorMessage(_connection.WebDAV.LastErrorMessage);
                    // Clearing the URI on failure stops RecentDocumentProperty from returning an
                    // earlier save's location; a cancelled dialog leaves it unchanged.
                    _connection.LastSavedDocumentURI = "";
                    returnCode = FunctionReturnCode.GeneralError;
                }
            }

            // Disposed after the dialog on every path; a cancel returns SuccessWithNoUpdates.
            browseForm.Dispose();
            return returnCode;
        }

        public UserConfigurableParameter[] OutputParameters { get { return _params; } }
    }
}
