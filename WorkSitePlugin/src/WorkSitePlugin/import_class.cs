/*
 * Handles importing: ImportDocument clears the connection's LastDocumentId, asks the host to
 * connect if no session is active, and otherwise opens the WorkSite open dialog through the
 * connection's shared WorkSiteHandler. The dialog's code is returned as is, and only a result of 1
 * stores the returned document id on the connection. There are no import parameters, so
 * ImportParameters stays null and EditCustomParameter always returns 0.
 */
using System;

using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

namespace WorkSitePlugin
{
    class Import_Class : IImport
    {
        Connection_Class _connection;
        UserConfigurableParameter[] _importParams;

        internal Import_Class(Connection_Class connection)
        {
            _connection = connection;
            _importParams = null;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] import_parameters, ref string value_out)
        {
            int res = 0;

            // nothing to edit

            // result
            return res;
        }

        public int ImportDocument(string import_folder, ref UserConfigurableParameter[] import_parameters, ref string returned_document_path)
        {
            int ret = 0;
            // Cleared first so a cancelled or failed import leaves an empty id rather than the
            // previous one.
            _connection.LastDocumentId = "";

            try
            {
                if (_connection.IsConnected() == false)
                {
                    PluginLogger.LogInfoNormal("Requesting connection");
                    // 2 is the request-connect code; no dialog is shown.
                    return 2; // Request Connect
                }
                
                string docId = "";
                // The foreground window is used as the dialog's owner, narrowed to int for the
                // handler call.
                int winHandle = (int)_connection.GetWindowHandle();

                // present worksite import UI
                ret = _connection.WorkSiteHandler.OpenFileUsingDialog(winHandle, import_folder, ref returned_document_path, ref docId);
                PluginLogger.LogInfoNormal("OpenFileUsingDialog returned code: " + ret);

                // status is good, so store imported doc name and path
                if (ret == 1)
                {
                    PluginLogger.LogInfoNormal("Updating LastDocumentId with " + docId);
                    _connection.LastDocumentId = docId;
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("ImportDocument Exception: " + ex.Message);
                PluginLogger.LogInfoDetail(ex.StackTrace);
                // -1 reports an exception, separate from the dialog's own codes.
                ret = -1;
            }
            return ret;
        }

        public UserConfigurableParameter[] ImportParameters
        {
            get { return _importParams; }
        }
    }
}
