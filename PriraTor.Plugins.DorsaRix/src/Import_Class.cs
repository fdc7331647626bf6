/*
 * Imports a document by letting the user pick one from the connected repository in a chooser
 * dialog and downloading it into the host's import folder. It relies on the shared
 * Connection_Class for the connection state, for the connector that performs the download, and for
 * the logger that reports errors to the user.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace PriraTor.Plugins.DorsaRix
{
    /// <summary>
    /// Import plugin interface
    /// </summary>
    internal class Import_Class : PriraTor.Interfaces.IImport
    {
        private Connection_Class _connection;

        #region Plugin Interface Members

        public Import_Class(Connection_Class connection)
        {
            _connection = connection;
        }

        public int EditCustomParameter(string parameter_id, ref PriraTor.Interfaces.UserConfigurableParameter[] import_parameters, ref string value_out)
        {
            int iRetVal = 0;
            return iRetVal;
        }

        //Browses the repository content and performs imports based on selection.
        public int ImportDocument(string import_folder, ref PriraTor.Interfaces.UserConfigurableParameter[] import_parameters, ref string returned_document_path)
        {
            // Returns the host's connection-error code before any dialog is shown.
            if (!_connection.Connected)
                return (int)PriraTor.Interfaces.Results.ConnectionError;

            int iRetVal = 0;


            //Get user selection via form
            PriraTor.Plugins.DorsaRix.Forms.ChooseFolderProperties_Struct selectorOptions;
            // Only documents can be chosen, not folders, limited to the listed file extensions,
            // and browsing starts from an empty root path.
            selectorOptions.CanSelectDocument = true;
            selectorOptions.CanSelectFolder = false;

            string filter = @"pdf,tif,tiff,jpeg,bmp,gif";
            selectorOptions.FilterFileTypes = filter.Split(',');
            selectorOptions.RootFolderPath = "";
            selectorOptions.ForAssociations = false;
            // The form is disposed once the if below finishes, whether or not the user confirmed;
            // cancelling leaves the result at 0 and returned_document_path unchanged.
            using (Forms.ChooseFolder_Form chooseForm = new Forms.ChooseFolder_Form(_connection.IXConnector, selectorOptions, _connection))
            if (chooseForm.ShowDialog() == System.Windows.Forms.DialogResult.OK )
            {
                //Import document
                string sourcePath = chooseForm.SelectedPath;
                string fileName = Path.GetFileName(sourcePath);
                // The local import_folder is reused as the full target path, so a folder C:\in and
                // a selected document ending in report.pdf give C:\in\report.pdf; the caller's
                // value is unaffected because the parameter is not passed by ref.
                import_folder = Path.Combine(import_folder, fileName);

                if (_connection.IXConnector.DownloadDocument(sourcePath, import_folder))
                {
                    returned_document_path = import_folder;
                    iRetVal = 1;
                }
                else
                {
                    // A failed download is reported to the user with the connector's last message
                    // and returned as -1.
                    _connection.PluginLogger.LogUserErrorMessage("Import Error: " + _connection.IXConnector.LastErrorMessage);
                    iRetVal = -1;
                }             
            }
            return iRetVal;
        }

        public PriraTor.Interfaces.UserConfigurableParameter[] ImportParameters
        {
            // Null means this import takes no configurable parameters.
            get { return null; }
        }
        #endregion //plugin interface members

    }
}
