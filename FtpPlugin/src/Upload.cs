/*
 * Uploads a document, and then its index file when one is given, into one remote folder through
 * the connection's shared FtpConnector. The folder is the only upload parameter, and its id is
 * also read by Output. UploadDocument reads the folder from the caller's parameters, puts the
 * document, records its remote path, then puts the index file into the same folder. The field
 * methods report empty lists, and a failure at any step is logged and returned as false.
 */
using System;
using PriraTor.Interfaces;
using PriraTor.Plugins.Common;

namespace FtpPlugin
{
    /// <summary>
    /// Uploads the document (and its index file, when the job has one) to a folder on the FTP
    /// server of the plug-in's connection, and records the document's remote path as the
    /// connection's previous document reference.
    /// </summary>
    internal class Upload : IUpload
    {
        /// <summary>
        /// Key of the remote folder parameter, used here and by Output when reading values back
        /// from the host's parameters.
        /// </summary>
        internal const string FOLDER_PARAM_ID = @"folder";

        private readonly Connection _connection;
        private UserConfigurableParameter[] _uploadParameters = new UserConfigurableParameter[0];

        internal Upload( Connection connection )
        {
            _connection = connection;

            Helper helper = new Helper();
            // The default "/" stores at the server root: PutFile trims it to no folder parts, so a
            // local file report.pdf goes to "/report.pdf".
            UserConfigurableParameter parameter = helper.CreateParameter( FOLDER_PARAM_ID, @"Remote Folder", ParameterType.String, @"/", @"The folder on the FTP server that documents are uploaded to", false );
            helper.AddParameter( ref _uploadParameters, ref parameter );
        }

        public UserConfigurableParameter[] UploadParameters
        {
            get
            {
                return _uploadParameters;
            }
        }

        public bool UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            // Unlike Output, there is no separate not-connected result, so this is logged and
            // returned as an ordinary failure.
            if (!_connection.IsConnected())
            {
                PluginLogger.LogUserErrorMessage( "Not connected to the FTP server" );
                return false;
            }

            try
            {
                // Read once, so the document and the index file land in the same folder.
                string folder = new Helper().GetParameterValue( upload_parameters, FOLDER_PARAM_ID );
                // Shared by both puts; a failing put fills it with the FTP library's last error
                // text.
                string error_text = "";

                string remote_path = _connection.FtpConnection.PutFile( document_path, folder, ref error_text );
                if (remote_path == null)
                {
                    PluginLogger.LogUserErrorMessage( "Failed to upload document to FTP server - " + error_text );
                    return false;
                }
                // Recorded before the index file is put, so if only the index file fails, the
                // reference still names the uploaded document while false is returned.
                _connection.PreviousDocumentReference = remote_path;

                // A null or empty index path skips the second put; the index file keeps its own
                // file name in the folder.
                if (!string.IsNullOrEmpty( index_file_path ) &&
                    _connection.FtpConnection.PutFile( index_file_path, folder, ref error_text ) == null)
                {
                    PluginLogger.LogUserErrorMessage( "Failed to upload index file to FTP server - " + error_text );
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the parameter lookup, is logged and becomes
                // false.
                PluginLogger.LogException( ex );
                return false;
            }
        }

        /// <summary>
        /// The FTP server keeps no fields, so there are no field types and no built-in fields.
        /// </summary>
        public int GetUploadFieldTypes(ref string[] upload_field_types)
        {
            // Each field method below returns 1 after filling its out array with an empty array.
            upload_field_types = new string[0];
            return 1;
        }

        public int GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            upload_fields = new UploadTargetField[0];
            return 1;
        }

        public int GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            // Custom fields stay empty whatever upload fields or parameters are passed in.
            custom_fields = new UploadTargetField[0];
            return 1;
        }

        public bool AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            // No field names can be typed in, which matches the empty field lists.
            return false;
        }

        public int BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            // Returns 0 and leaves field_value unchanged.
            return 0;
        }

        public int EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            // Returns 0 for every parameter id and leaves value_out unchanged.
            return 0;
        }
    }
}
