/*
 * Brings a document from the connected eDocs library into a local folder for the host. It returns
 * the local path and keeps the document's ID and name on the shared Connection. If there is no
 * connection it returns 2 and does nothing. If an exception occurs it returns -1.
 */
using System;
using PriraTor.Interfaces;
using eDocsPlugin.Common;

using PriraTor.Plugins.Common;
using eDocsPlugin.Version;

namespace eDocsPlugin.Plugin
{
    /// <summary>
    /// Summary description for import handler.
    /// </summary>
    class Import : IImport
    {
        /// <summary>
        /// The shared Connection gives access to the EDocs handler and to the last-import ID and
        /// name fields.
        /// </summary>
        private Connection _connection;

        internal Import(Connection connection)
        {
            _connection = connection;
        }

        #region IImport Members

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
        {
            return 0;
        }

        public int ImportDocument(string import_folder,
                                    ref UserConfigurableParameter[] import_parameters,
                                    ref string returned_document_path)
        {
            // Stays 2 when not connected, because the connected branch is the only place it is
            // replaced.
            int result_code = 2;

            try
            {
                if (EDocsCode.IsConnected(_connection))
                {
                    PluginLogger.LogInfoNormal("Import folder path = {0}", import_folder);

                    string documentID;
                    string documentName;
                    // Whatever OpenFile returns becomes the result passed back to the host.
                    result_code = _connection.EDocs.OpenFile(import_folder, out returned_document_path,out documentID,out documentName);
                    // Written whatever OpenFile returned, so the results of a failed open replace
                    // those of an earlier import.
                    _connection.LastImportDocumentId = documentID;
                    _connection.LastImportDocumentName = documentName;

                    if (!string.IsNullOrEmpty(returned_document_path))
                    {
                        PluginLogger.LogInfoNormal("Returned document path = {0}", returned_document_path);
                    }
                }
                return result_code;
            }
            catch (System.Exception ex)
            {
                PluginLogger.LogException(ex);
                // -1 marks an exception, so the host can tell it apart from the 2 returned when
                // not connected.
                return -1;
            }
        }

        /// <summary>
        /// Returns null, meaning this handler offers no import parameters.
        /// </summary>
        public PriraTor.Interfaces.UserConfigurableParameter[] ImportParameters {
            get { return null; }
        }

        #endregion



    }
}
