/*
 * Implements the host's import interface for SharePoint. It exposes one configurable parameter
 * holding a source folder URL and lets the user browse for that folder. On import it lets the user
 * pick a file starting from that folder and downloads it into the local import folder. Browsing
 * needs the shared Connection to be connected, and a successful import stores the document URL on
 * it as PreviousDocumentReference.
 */
using System;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;
using SharePoint.Interfaces;

namespace PriraTor.Plugins.SharePoint
{
    class Import : IImport
    {
        /// <summary>
        /// The constructor, EditCustomParameter and ImportDocument all use this ID, so the lookups
        /// only match if they share the same string.
        /// </summary>
        const String IMPORT_FOLDER_PARAM = "ImportFolder";

        private UserConfigurableParameter[] _import_params = null;
        private Connection _connection = null;

        public Import(Connection connection)
        {
            _connection = connection;

            // Define the import folder UserConfigurableParameter
            Helper prirator_helper = new Helper();
            UserConfigurableParameter param = prirator_helper.CreateParameter(IMPORT_FOLDER_PARAM, "Source Folder URL", ParameterType.String,
                "", "URL of the source SharePoint folder - leave blank to be prompted", true);
            // AddParameter takes the array by ref, so it can create or grow _import_params, which
            // starts as null.
            prirator_helper.AddParameter(ref _import_params, ref param);

            PluginLogger.LogInfoDetail("SPImport initialized");
        }

        #region IImport members

        Int32 IImport.EditCustomParameter(String parameter_id, ref UserConfigurableParameter[] import_parameters, ref String value_out)
        {
            Int32 return_value;

            // Return codes: 1 when a folder was chosen and written to value_out, 0 for any other
            // parameter ID or a cancelled choice, and 2 when the connection is not open.
            if (parameter_id == IMPORT_FOLDER_PARAM)
            {
                if (_connection.Connected)
                {
                    String importfolder = "";
                    UserConfigurableParameter param;

                    if (SPHelper.FindParamByName(import_parameters,IMPORT_FOLDER_PARAM,out param))
                    {
                        // The current parameter value seeds the folder dialog; if the parameter is
                        // absent, the dialog starts from an empty URL.
                        importfolder = param.Value;
                    }

                    String NewImportFolder = SPChooseFileDialog.PopFolderDialog(_connection, importfolder);

                    // An empty string from the folder dialog means nothing was chosen, and
                    // value_out is left untouched.
                    if (NewImportFolder != "")
                    {
                        PluginLogger.LogInfoNormal(String.Format("IImport.EditCustomParameter: Folder chosen {0}",NewImportFolder));

                        value_out = NewImportFolder;

                        return_value = 1;
                    }
                    else
                    {
                        return_value = 0;
                    }
                }
                else
                {
                    return_value = 2;
                }
            }
            else
            {
                return_value = 0;
            }

            PluginLogger.LogInfoNormal(String.Format("IImport.EditCustomParameter: Return value {0}",return_value));

            return return_value;
        }

        Int32 IImport.ImportDocument(String import_folder, ref UserConfigurableParameter[] import_parameters, ref String returned_document_path)
        {
            Int32 return_value = 0;
            String SourceFolder = "";

            UserConfigurableParameter param;

            if (SPHelper.FindParamByName(import_parameters,IMPORT_FOLDER_PARAM,out param))
            {
                SourceFolder = param.Value;
            }

            String NewImportDocUrl = SPChooseFileDialog.PopFileDialog(_connection, SourceFolder);

            if (NewImportDocUrl != "")
            {
                String FullFilePath = "";

                // DownloadDocument fills FullFilePath with the local path of the downloaded copy,
                // which is handed back only when the download reports true.
                if (_connection.SharePoint.DownloadDocument(NewImportDocUrl, import_folder, ref FullFilePath) == true)
                {
                    // Record details of what we've imported so we can potentially update it later.
                    _connection.PreviousDocumentReference = NewImportDocUrl;

                    returned_document_path = FullFilePath;
                    return_value = 1;
                    PluginLogger.LogInfoNormal(String.Format("Import succeeded."));
                }
                else
                {
                    PluginLogger.LogWarnSevere(String.Format("Import failed."));
                }
            }

            // Returns 1 only after a successful download; a cancelled file choice or a failed
            // download returns 0 and leaves returned_document_path as it was passed in.
            PluginLogger.LogInfoDetail(String.Format("IImport.ImportDocument: Return value {0}",return_value));

            return return_value;
        }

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
