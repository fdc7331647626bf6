using System.Linq;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using SharePoint_Library;
using SharePoint2013Plugin.Forms;

namespace SharePoint2013Plugin.Plugin
{
    /// <summary>
    ///     Class responsible for implementing the necessary IImport functionality.
    /// </summary>
    class Import : IImport
    {

        #region Declarations

        // Variable that holds the plugin parameters specific to the import functionality
        UserConfigurableParameter[] _import_params;

        /// <summary>
        /// Shared with the folder dialogs and the download; its Connected state decides whether the
        /// parameter can be edited.
        /// </summary>
        private Connection _connection;

        // Name of import parameter that is stored in _import_params and available as a parameter in the Tools menu
        private const string IMPORT_FOLDER_PARAM = "ImportFolder";

        #endregion


        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the Import class.
        /// </summary>
        /// <param name="connection">An object of the Connection class containing all connection parameters required to open and interact with a sharepoint server instance.</param>
        public Import(Connection connection)
        {

            // The connection is kept before the parameter is built, so both members are ready when
            // the host first calls.
            _connection = connection;

            // Add the parameters to the the plugin's ConfigurationParam collection
            Helper config_param_helper = new Helper();

            // CreateParameter creates a new parameter i.e. IMPORT_FOLDER_PARAM. This parameter can then be added to the _import_params array, which
            //  is returned through ImportParameters.
            UserConfigurableParameter import_folder_param = config_param_helper.CreateParameter(IMPORT_FOLDER_PARAM, "Source Folder URL", PriraTor.Interfaces.ParameterType.Text, "", "URL of the source SharePoint folder - leave blank to be prompted", true);

            // Add the import folder parameter to _import_params
            config_param_helper.AddParameter(ref _import_params, ref import_folder_param); 

            // AddParameter takes the array by ref, so _import_params is filled here and is what
            // ImportParameters returns.
            PluginLogger.LogInfoDetail("SPImport initialized");          

        }

        #endregion

        #region IImport Members

        /// <summary>
        ///     This method is called when a plugin configurable parameter that
        ///     has the Allow_User_Edit field should be edited.
        /// </summary>
        /// <param name="parameter_id">
        ///     The ParameterID value supplied when the  
        ///     plugin parameter collection was returned
        /// </param>
        /// <param name="import_parameters">Collection of import param available to user.</param>
        /// <param name="value_out">The new parameter value returned from the form.</param>
        /// <returns>
        ///     Returns 1 if the parameter has been modified, 0 if it remains unchanged and 2 if there is no connection.
        /// </returns>
        int IImport.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
        {

            // Stays 0 for any parameter other than the import folder, so unknown IDs are reported
            // as unchanged.
            int return_value = 0;

            if (parameter_id == IMPORT_FOLDER_PARAM)
            {

                // Browsing needs a live server session; without one, 2 tells the caller there is
                // no connection rather than no change.
                if (_connection.Connected)
                {

                    // Stays empty when the parameter is not in the collection, so the dialog opens
                    // without a starting folder.
                    string original_folder = "";

                    UserConfigurableParameter import_folder_param;

                    if (true == SPHelper.FindParamByName(import_parameters, IMPORT_FOLDER_PARAM, out import_folder_param))
                    {
                        original_folder = import_folder_param.Value;
                    };

                    // returns blank when cancelled else the url of the chosen folder
                    string EdittedFolder = BrowseFolders_Form.PopFolderDialog(_connection, original_folder);

                    // An empty result means the dialog was cancelled; value_out is then left as it
                    // was.
                    if (EdittedFolder != "")
                    {

                        PluginLogger.LogInfoNormal(string.Format("IImport.EditCustomParameter: Folder chosen {0}", EdittedFolder));
                        
                        // Returns the value of the chosen SharePoint URL to the calling function
                        value_out = EdittedFolder;
                        
                        // Returns 1 showing that the import folder parameter has been modified.
                        return_value = 1;

                    }
                    else
                    {
                        return_value = 0;
                    };

                }
                else
                {
                    return_value = 2;
                }

            }

            // Logged for every path, including unknown parameter IDs, so each call's result can be
            // traced.
            PluginLogger.LogInfoNormal(string.Format("IImport.EditCustomParameter: Return value {0}", return_value));

            return return_value;

        }

        /// <summary>
        ///     Prompts the user for a document in the SharePoint folder held by the import folder parameter
        ///     and downloads it into the import folder.
        /// </summary>
        /// <returns>
        ///     Returns 1 if a document was imported, otherwise 0.
        /// </returns>
        int IImport.ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters, ref string returned_document_path)
        {
            int return_value = 0;

            UserConfigurableParameter import_folder_param;

            // Without a stored folder the file dialog is opened with an empty start URL, matching
            // the parameter's blank-to-prompt meaning.
            string original_folder = "";

            if (true == SPHelper.FindParamByName(import_parameters, IMPORT_FOLDER_PARAM, out import_folder_param))
            {
                original_folder = import_folder_param.Value;
            };

            // Unlike EditCustomParameter, Connected is not checked before this dialog opens.
            string document_to_import = BrowseFolders_Form.PopFileDialog(_connection, original_folder);

            // An empty result means no document was picked; the method then returns 0 with nothing
            // downloaded.
            if (document_to_import != "")
            {
                string local_file_path = "";

                // local_file_path is filled by the download; it is passed back only when the
                // download reports success.
                if (_connection.SharePoint.DownloadDocument(document_to_import, import_folder, ref local_file_path))
                {
                    // Store the document reference of the previously opened document
                    _connection.PreviousDocumentReference = document_to_import;
                    // The path is set only on success, so on failure the caller keeps whatever
                    // path it passed in.
                    returned_document_path = local_file_path;
                    PluginLogger.LogInfoNormal("Import succeeded.");
                    return_value = 1;
                }
                else
                {
                    // A failed download still returns 0, and PreviousDocumentReference keeps its
                    // earlier value.
                    PluginLogger.LogWarnSevere("Import failed.");
                }

            }

            PluginLogger.LogInfoDetail(string.Format("IImport.ImportDocument: Return value {0}", return_value));

            return return_value;

        }

        /// <summary>
        ///     Returns the import related parameters.
        /// </summary>
        UserConfigurableParameter[] IImport.ImportParameters
        {
            get
            {
                return _import_params;
            }
        }
        #endregion
    }
}
