/*
 * Handles output: OutputDocument files a local document into WorkSite through the connection's
 * shared WorkSiteHandler. With no previous document reference it opens the save dialog directly.
 * With one, it looks the document up, lets the user choose new document, new version or replace
 * original, and calls the matching handler method. Codes are 2 to request a connection, 1 for
 * success, 0 for cancel and -1 for failure or exception, and only 1 stores the new id in
 * LastDocumentId. OutputParameters stays null and EditCustomParameter always returns 0.
 */
using System;

using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

namespace WorkSitePlugin
{
    class Output_Class : IOutput
    {
        Connection_Class _connection;
        UserConfigurableParameter[] _outputParams;

        internal Output_Class(Connection_Class connection)
        {
            _connection = connection;
            _outputParams = null;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            int res = 0;

            // nothing to edit

            // result
            return res;
        }

        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            int ret = 0;

            try
            {
                // Cleared inside the try and before the connection check, so every path, including
                // request-connect, starts from an empty id.
                _connection.LastDocumentId = string.Empty;

                if (_connection.IsConnected() == false)
                {
                    PluginLogger.LogInfoNormal("Requesting connection");
                    return 2; // Request Connect
                }

                int workSiteDocId = 0;
                int winHandle = (int)_connection.GetWindowHandle();

                // A non-empty reference selects the save-as flow; null or empty goes straight to
                // the new-document save dialog.
                if (!string.IsNullOrEmpty(previous_document_reference))
                {
                    // Works as a continue flag: each failing step clears it so later steps are
                    // skipped, while ret keeps the code that step set.
                    bool showDialog = true;

                    // check with the user for save-as option
                    SaveAsOption saveAsOption = SaveAsOption.NewDocument;
                    // A null result means the reference could not be resolved; ret becomes -1 and
                    // the user sees an error instead of the options dialog.
                    var docInfo = _connection.WorkSiteHandler.GetDocumentInfo(previous_document_reference);
                    if (docInfo == null)
                    {
                        PluginLogger.LogWarnSevere("Could not get document: " + previous_document_reference);
                        PluginLogger.LogUserErrorMessage("Import document could not be found");
                        ret = -1;
                        showDialog = false;
                    }

                    if (showDialog)
                    {
                        var dr = SaveAsOptions_Dialog.ShowDialog(winHandle, docInfo, ref saveAsOption);
                        // Any result other than OK, not only Cancel, is treated as a cancel and
                        // returns 0.
                        if (dr != System.Windows.Forms.DialogResult.OK)
                        {
                            PluginLogger.LogWarnNormal("User cancelled SaveAsOptions_Dialog");
                            ret = 0;
                            showDialog = false;
                        }
                    }

                    if (showDialog)
                    {
                        PluginLogger.LogInfoNormal(string.Format("Using save option {0}", saveAsOption));

                        switch (saveAsOption)
                        {
                            case SaveAsOption.NewDocument:
                                // This option files a fresh document and does not pass the
                                // previous reference on.
                                ret = _connection.WorkSiteHandler.SaveFileUsingDialog(winHandle, document_path, ref workSiteDocId);
                                PluginLogger.LogInfoNormal("SaveFileUsingDialog returned code: " + ret);
                                break;

                            case SaveAsOption.NewVersion:
                                ret = _connection.WorkSiteHandler.NewVersionUsingDialog(winHandle, document_path, previous_document_reference, ref workSiteDocId);
                                PluginLogger.LogInfoNormal("NewVersionUsingDialog returned code: " + ret);
                                break;

                            case SaveAsOption.ReplaceOriginal:
                                {
                                    // ReplaceDocument returns a bool, mapped here to 1 or -1 to
                                    // match the dialog-based codes.
                                    bool saved = _connection.WorkSiteHandler.ReplaceDocument(document_path, previous_document_reference, ref workSiteDocId);
                                    ret = saved ? 1 : -1;
                                }
                                break;

                            default:
                                // An unlisted option leaves ret at 0, so no id is stored.
                                break;
                        }
                    }
                }
                else
                {
                    // output to worksite params
                    ret = _connection.WorkSiteHandler.SaveFileUsingDialog(winHandle, document_path, ref workSiteDocId);
                    PluginLogger.LogInfoNormal("SaveFileUsingDialog returned code: " + ret);
                }

                // status is good, so store filed document id
                if (ret == 1)
                {
                    PluginLogger.LogInfoNormal("Updating LastDocumentId with " + workSiteDocId);
                    // Only a result of 1 updates LastDocumentId; a cancel or failure leaves it
                    // empty.
                    _connection.LastDocumentId = workSiteDocId.ToString();
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogWarnSevere("OutputDocument Exception: " + ex.Message);
                PluginLogger.LogInfoDetail(ex.StackTrace);
                // Any exception, from the lookup, the dialog or a WorkSite call, gives -1; the
                // stack trace goes only to the detail log.
                ret = -1;
            }

            return ret;
        }

        public PriraTor.Interfaces.UserConfigurableParameter[] OutputParameters
        {
            get { return _outputParams; }
        }
    }
}
