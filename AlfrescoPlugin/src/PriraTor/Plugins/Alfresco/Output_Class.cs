using System.Linq;
using System.Windows.Forms;

using PriraTor.Interfaces;

namespace PriraTor.Plugins.Alfresco
{
    /// <summary>
    /// Handles instigating the Alfresco Output functionality when triggered by the user
    /// </summary>
    internal class Output_Class : IOutput
    {
        // private members
        private Connection_Class _connection = null;

        internal Output_Class(Connection_Class connection)
        {
            // just record the reference to the connection for this plugin
            this._connection = connection;
        }

        /// <summary>
        /// Not used or supported in this plugin
        /// </summary>
        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            return (int)ReturnCode.Failed;
        }

        /// <summary>
        /// Method that implements the ability to create a new Alfresco document from the batch document
        /// </summary>
        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            if (!this._connection.IsConnected)
                return (int)ReturnCode.NoConnection;

            int ret = (int)ReturnCode.Failed;

            // use the Form to get the user to select the destination & save the document
            using (SaveDocument_Form saveDocumentDlg = new SaveDocument_Form(this._connection.PluginLogger, this._connection.AlfrescoProxy, document_path))
            {
                DialogResult res = saveDocumentDlg.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // record the UUID of the newly saved document for possible use in the MDF
                    this._connection.PluginLogger.LogPluginMessage("Completed upload document using SaveDocument_Form", PluginDebugLevel.Extended);
                    this._connection.LastSavedDocumentID = saveDocumentDlg.SavedDocumentID;
                    ret = (int)ReturnCode.Successful;
                }
            }
            return ret;
        }

        public UserConfigurableParameter[] OutputParameters
        {
            get { return null; }
        }


    }
}
