/*
 * Stores a document on the FTP server through the connection's shared FtpConnector, reading the
 * remote folder from the same parameter id that Upload declares. The constructor builds the single
 * folder parameter with a default of "/". OutputDocument reads that value back from the parameters
 * the host passes in, not from the stored array. A missing connection is reported before any
 * transfer is tried.
 */
using System;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

namespace FtpPlugin
{
    /// <summary>
    /// Outputs a document to a folder on the FTP server of the plug-in's connection, and records
    /// its remote path as the connection's previous document reference.
    /// </summary>
    internal class Output : IOutput
    {
        private readonly Connection _connection;
        private UserConfigurableParameter[] _outputParameters = new UserConfigurableParameter[0];

        internal Output( Connection connection )
        {
            _connection = connection;

            Helper helper = new Helper();
            // Uses Upload's id, so both interfaces read the folder with one key. The default "/"
            // trims to no folder parts in PutFile, so a local file report.pdf goes to
            // "/report.pdf".
            UserConfigurableParameter parameter = helper.CreateParameter( Upload.FOLDER_PARAM_ID, @"Remote Folder", ParameterType.String, @"/", @"The folder on the FTP server that documents are output to", false );
            helper.AddParameter( ref _outputParameters, ref parameter );
        }

        public UserConfigurableParameter[] OutputParameters
        {
            get
            {
                return _outputParameters;
            }
        }

        /// <summary>
        /// 1 when stored, 2 when not connected (the host connects and calls again), -1 on failure.
        /// </summary>
        public int OutputDocument(string document_path, ref UserConfigurableParameter[] output_parameters, string previous_document_id)
        {
            if (!_connection.IsConnected())
            {
                return Constants.OUTPUT_CONNECTION_ERROR;
            }

            try
            {
                string error_text = "";
                // PutFile creates any missing folder levels and returns null with error_text
                // filled when the put fails.
                string remote_path = _connection.FtpConnection.PutFile( document_path, new Helper().GetParameterValue( output_parameters, Upload.FOLDER_PARAM_ID ), ref error_text );
                if (remote_path == null)
                {
                    PluginLogger.LogUserErrorMessage( "Failed to output document to FTP server - " + error_text );
                    return Constants.OPERATION_FAILED;
                }
                // Set only after a successful put, so a failed output leaves the earlier reference
                // unchanged.
                _connection.PreviousDocumentReference = remote_path;
                return Constants.OUTPUT_OK;
            }
            catch (Exception ex)
            {
                // Exceptions from the lookup or the transfer give the same failure code as a
                // refused put.
                PluginLogger.LogException( ex );
                return Constants.OPERATION_FAILED;
            }
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] output_parameters, ref string value_out)
        {
            // Returns 0 for every parameter id and leaves value_out unchanged.
            return 0;
        }
    }
}
