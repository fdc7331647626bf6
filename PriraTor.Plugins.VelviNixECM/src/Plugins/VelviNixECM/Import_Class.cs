using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// Represents a class that implements the IImport interface in the Data Reference Interfaces of PriraTorF1.
    /// </summary>
    class Import_Class : IImport
    {
        #region " Constants "

        private const string DOCUMENT_VIEW_NAME = "docs";

        #endregion
        
        #region " Fields - Private "

        private Connection _connection;

        #endregion

        #region " Constructors "

        internal Import_Class(Connection connection)
        {
            _connection = connection;    
        }

        #endregion

        #region " Properties "

        UserConfigurableParameter[] IImport.ImportParameters
        {
            get { return null; }
        }

        #endregion

        #region " Methods "

        /// <summary>
        /// Opens a search screen allowing an index to be selected from the VelviNix ECM and the corresponding document
        /// is downloaded.
        /// </summary>
        /// <param name="import_folder">The folder location for documents importing in batches.</param>
        /// <param name="import_parameters">The import parameters.</param>
        /// <param name="returned_document_path">The path of the downloaded document.</param>
        /// <returns>
        /// 1 = document is ready,
        /// 2 = Connection needed,
        /// 3 = Connection needed for BatchClass,
        /// 4 = Connection needed for DocTypeClass,
        /// 0 = document is not ready yet,
        /// -1 = error occurred, throws exception 
        /// </returns>
        int IImport.ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters, ref string returned_document_path)
        {
            int retVal = 0;

            try
            {
                // Without a live connection no dialog is shown; code 2 asks the host to connect
                // and call again.
                if (_connection.IsConnected)
                {
                    using (var dlg = new SearchIndexes_Form(_connection))
                    {
                        var search_profile_form = PluginHelper_Class.GetDocumentSearchFormProfile(_connection.EcmConnector);

                        // Only one document can be imported per call, so only the first selected
                        // index is ever used.
                        dlg.AllowMultiSelect = false;
                        dlg.DisableViewCombo = true;
                        dlg.DisableAddNewIndex = true;
                        dlg.DefaultViewName = DOCUMENT_VIEW_NAME;
                        // The last search names and values are restored here and written back
                        // after an OK, so each job reopens with its previous criteria.
                        dlg.DefaultFieldNames = _connection.PluginSettings.CurrentJob.LastDocumentSearchNames;
                        dlg.DefaultFieldValues = _connection.PluginSettings.CurrentJob.LastDocumentSearchValues;
                        
                        if (dlg.ShowDialog(null, search_profile_form, false, _connection.EcmSettingsFile) == DialogResult.OK)
                        {
                            if (dlg.SelectedIndexes != null && dlg.SelectedIndexes.Length > 0)
                            {
                                var selected_document = dlg.SelectedIndexes[0];

                                var document_id_documentset_id_string =  PluginHelper_Class.GetIdFromDocumentIndexString(selected_document);

                                // The index string is split on '/' and its second part is used as
                                // the download ID; a string without a '/' throws and is caught
                                // below as -1.
                                var document_version = int.Parse(document_id_documentset_id_string.Split('/')[1]);

                                var error_msg = "";

                                Connection.Logger.LogInfoNormal("Executing DownloadDocument");

                                var status = _connection.EcmConnector.DownloadDocument(document_version, import_folder, ref returned_document_path, ref error_msg);

                                if (status)
                                {
                                    Connection.Logger.LogInfoNormal("ImportDocument completed");

                                    // A document-set ID is not known on import, so 0 is passed; a
                                    // "Document Set" return type would hand back "0".
                                    _connection.RecentDocumentReference.Update(import_parameters, document_version, 0);

                                    retVal = 1;
                                }
                                else
                                {
                                    Connection.Logger.LogUserErrorMessage("ImportDocument failed - " + error_msg);

                                    // A failed download clears the reference, so an earlier result
                                    // is not reported for this document.
                                    _connection.RecentDocumentReference.Reset();

                                    retVal = -1;
                                }
                            }

                            // Saved even when nothing was selected, as long as the dialog closed
                            // with OK; a cancel keeps the old criteria.
                            _connection.PluginSettings.CurrentJob.LastDocumentSearchNames = dlg.DefaultFieldNames;
                            _connection.PluginSettings.CurrentJob.LastDocumentSearchValues = dlg.DefaultFieldValues;
                        }
                    }
                }
                else
                {
                    Connection.Logger.LogInfoNormal("Requesting connection");
                    retVal = 2;
                }
            }
            catch (Exception ex)
            {
                // Every exception becomes -1; it is logged as a warning and also shown to the
                // user.
                Connection.Logger.LogWarnSevere("ImportDocument Exception: " + ex.Message);
                Connection.Logger.LogUserErrorMessage("ImportDocument failed - " + ex.Message);

                retVal = -1;
            }

            return retVal;
        }

        /// <summary>
        /// This method is not supported in this plugin.
        /// </summary>
        /// <param name="parameter_id">parameter id</param>
        /// <param name="import_parameters">The import parameters.</param>
        /// <param name="value_out">The value out.</param>
        /// <returns></returns>
        int IImport.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
        {
            return 0;
        }

        #endregion


    }
}
