/*
 * Fetches one document from the connected server into a local folder for the host. ImportDocument
 * asks the shared static server on Connection to have a document selected, downloads it, and
 * records its number on the owning Connection so RecentDocumentProperty can report it. It returns
 * 1 on success, 0 when no document was chosen, 2 when no connection is open and -1 on any
 * exception.
 */
using System;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;

namespace ThereforePlugin
{
    class Import : IImport
    {
        private readonly Connection _connection;

        private readonly UserConfigurableParameter[] _importParams;

        public Import(Connection connection)
        {
            _connection = connection;
        }

        #region IImport Members
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
        {
            return 0;
        }

        public int ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters, ref string returned_document_path)
        {
            int result;
            // Cleared first so that a cancelled, unconnected or failed import never leaves an
            // earlier document number visible through RecentDocumentProperty.
            _connection.LastDocumentId = 0;

            try
            {
                if (Connection.Server != null && Connection.Server.IsConnected)
                {
                    int docNo;
                    int categoryNo;

                    if (Connection.Server.SelectDocument(out docNo, out categoryNo))
                    {

                        // returned_document_path is written only on this path, so on any other
                        // result it keeps whatever value the caller passed in.
                        returned_document_path = Connection.Server.DownloadDocument(docNo, categoryNo, import_folder);

                        _connection.LastDocumentId = docNo;
                        result = 1;
                    }
                    else result = 0;
                   
             
                }
                else
                {
                    Connection.Logger.LogInfoNormal("Requesting connection");
                    result = 2;
                }
            }
            catch (Exception e)
            {
                Connection.Logger.LogException(e);
                Connection.Logger.LogUserErrorMessage("Import document failed - {0}", e.Message);
                result = -1;
            }
            return result;
        }

        public UserConfigurableParameter[] ImportParameters
        {
            get { return _importParams; }
        }

        #endregion
    }
}
