/*
 * OutputDocument saves a finished document through SaveDocument_Form. When the dialog closes with
 * OK, it copies the form's SavedDocumentID into the connection's LastSavedDocumentID and returns
 * OUTPUT_OK. Without a connection it returns OUTPUT_CONNECTION_ERROR, and it has no parameters to
 * edit or list.
 */
using System;
using System.Windows.Forms;
using PriraTor.Interfaces;

namespace AlfrescoPlugin.Plugin
{
    internal class Output : IOutput
    {
        private Connection _connection;

        internal Output(Connection connection)
        {
            this._connection = connection;
        }

        public int EditCustomParameter(string parameter_id,
                                        ref UserConfigurableParameter[] output_parameters, 
                                        ref String value_out)
        {
            return 0;
        }

        /// <summary>
        /// Shows the save form and records the id it produced; previous_document_reference and
        /// output_parameters are not read here.
        /// </summary>
        public int OutputDocument(String document_path,
                                    ref UserConfigurableParameter[] output_parameters, 
                                    String previous_document_reference)
        {
            if (!_connection.IsConnected)
            {
                // Returned before any dialog is created.
                return Constants.OUTPUT_CONNECTION_ERROR;
            }

            // A cancelled dialog returns 0 without updating LastSavedDocumentID.
            int retVal = 0;

            Forms.SaveDocument_Form saveDocumentForm = 
                new Forms.SaveDocument_Form(
                    _connection.PluginLogger,
                    _connection.AlfrescoProxy,
                    document_path);

            // ShowDialog blocks until the form closes; it gives OK only after CreateDocument has
            // succeeded inside the form.
            DialogResult dr = saveDocumentForm.ShowDialog();

            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                _connection.PluginLogger.LogPluginMessage("Completed upload document using SaveDocument_Form",
                    PluginDebugLevel.Debug_2);

                // Later code that needs the new document's id reads it from the connection.
                _connection.LastSavedDocumentID = saveDocumentForm.SavedDocumentID;

                retVal = Constants.OUTPUT_OK;
            }

            // Disposed only after SavedDocumentID has been copied.
            saveDocumentForm.Dispose();

            return retVal;
        }

        public PriraTor.Interfaces.UserConfigurableParameter[] OutputParameters { get { return null; } }

    }
}
