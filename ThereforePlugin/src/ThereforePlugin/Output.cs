using System;
using System.Windows.Forms;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.Common;
using ThereforePlugin.Forms;

namespace ThereforePlugin
{
    /// <summary>
    ///     Represents the output connector provided by the plugin
    /// </summary>
    public class Output : IOutput
    {
        /// <summary>
        ///     Stores the connection for the plugin
        /// </summary>
        private readonly Connection _connection;

        /// <summary>
        ///     Stores the output parameters
        /// </summary>
        private readonly UserConfigurableParameter[] _outputParams;

        /// <summary>
        ///     Initializes a new instance of the <see cref="Output" /> class
        /// </summary>
        public Output(Connection connection)
        {
            // Store a reference to the connection
            _connection = connection;
        }

        /// <summary>
        ///     Edits the custom parameters
        /// </summary>
        /// <param name="parameter_id">The parameter id</param>
        /// <param name="output_parameters">The output parameters</param>
        /// <param name="value_out">The value</param>
        /// <returns>1 if data returned, 0 if no data returned, 2 if connection requested, -1 on error</returns>
        public int EditCustomParameter(string parameter_id,
            ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            // No custom parameters
            return 0;
        }

        /// <summary>
        ///     Outputs the document
        /// </summary>
        /// <param name="document_path">The document path</param>
        /// <param name="output_parameters">The output parameters</param>
        /// <param name="previous_document_reference">The document reference of the previously outputted document</param>
        /// <returns>1 on success, 2 if connection required, -1 on error</returns>
        public int OutputDocument(string document_path,
            ref UserConfigurableParameter[] output_parameters, string previous_document_reference)
        {
            // Default to failed result
            var result = 0;

            try
            {
                // Test if server is connected
                if (Connection.Server.IsConnected)
                {
                    // 0 is passed when there is no previous reference, and also when the reference
                    // does not convert to an integer.
                    int previousDocId = 0;
                    if (!String.IsNullOrEmpty(previous_document_reference))
                    {
                        previousDocId = StringConverter.ForceConvertToInteger(previous_document_reference, 0);
                    }

                    // Display the output document form
                    using (var outputForm = new OutputDocument_Form(Connection.Settings, Connection.Logger))
                    {
                        int docId;
                        // The form returns the new document number through docId; it is only kept
                        // when the dialog result is OK.
                        DialogResult outputResult = outputForm.ShowDialog(document_path, previousDocId, out docId);
                        if (outputResult == DialogResult.OK)
                        {
                            // The number is kept on the connection so later steps can read the
                            // last filed document.
                            _connection.LastDocumentId = docId;
                            result = 1;
                        }
                    }
                }
                else
                {
                    // Request connection
                    Connection.Logger.LogInfoNormal("Requesting connection");
                    // 2 asks the host to connect before output is retried; a cancelled dialog
                    // leaves 0.
                    result = 2;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                Connection.Logger.LogUserErrorMessage("Output document failed - {0}", ex.Message);
                result = -1;
            }

            return result;
        }

        /// <summary>
        ///     Returns the output parameters for the plugin
        /// </summary>
        public UserConfigurableParameter[] OutputParameters
        {
            // No output parameters are ever assigned, so this stays null.
            get { return _outputParams; }
        }
    }
}
