/*
 * Attaches an uploaded document to a Pathway entity whose module/entity/tpk key comes from the
 * single EntityKey upload field. The host gets the field types and the built-in field from this
 * class, then calls UploadDocument. That call splits the key, opens a Pathway session on the
 * connection's database, calls AttachDocument and checks the result. Failures are logged and shown
 * to the user, and the call returns false instead of throwing.
 */
using System;
using System.IO;
using PriraTor.Interfaces;
using PriraTor.PluginUtils.ConnectionUtils;

namespace CalneTix.Plugin
{
    /// <summary>
    /// Upload interface (written from its callers: Connection builds it in Initialise and hands it to
    /// the host). It attaches the document to the Pathway entity named by the EntityKey field, a key
    /// such as LPA/LPAPROP/123 as the KFI browse returns it.
    /// </summary>
    internal class Upload : IUpload
    {
        private const string ENTITY_KEY_FIELD = "EntityKey";

        private static readonly string[] FIELD_TYPES = new string[] { "String" };

        private readonly Connection _connection;
        /// <summary>
        /// Empty array, so no user-configurable upload parameters are offered.
        /// </summary>
        private readonly UserConfigurableParameter[] _uploadParameters = new UserConfigurableParameter[0];

        internal Upload(Connection connection)
        {
            _connection = connection;
        }

        UserConfigurableParameter[] IUpload.UploadParameters => _uploadParameters;

        bool IUpload.UploadDocument(string document_path, string index_file_path, ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref IStatusProvider upload_status)
        {
            try
            {
                // A null value becomes an empty string, which splits into one part and so fails
                // the check below instead of throwing on Split.
                var entity_module_key = PluginHelper.GetFieldValue(upload_fields, ENTITY_KEY_FIELD) ?? "";

                // Same key layout as GetEntityValueUsingLookup reads: module/entity/tpk.
                var splits = entity_module_key.Split('/');
                // Exactly three parts are needed: "LPA/LPAPROP/123" passes, while "LPA/123" (two
                // parts) or a tpk that itself contains a slash (four or more parts) is rejected.
                if (splits.Length != 3)
                {
                    throw new Exception("Invalid entity key, expecting value like LPA/LPAPROP/123");
                }

                // The session is disposed when the using block ends, including when the exception
                // below is thrown.
                using (var pathway = PathwayConnector.CreateSession(_connection.DatabaseName, _connection.PluginLogger))
                {
                    _connection.PluginLogger.LogInfoNormal("Attaching {0} to {1}", Path.GetFileName(document_path), entity_module_key);

                    var result        = pathway.Application.AttachDocument(splits[0], splits[1], splits[2], document_path);
                    var result_string = pathway.GetApplicationResult(ref result, 500);
                    // A null or empty result counts as failure, and the exception message is the
                    // text from GetError on the same result.
                    if (string.IsNullOrEmpty(result_string))
                    {
                        throw new Exception(pathway.Application.GetError(ref result));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every exception in this method ends here, so the host gets false rather than an
                // exception.
                _connection.PluginLogger.LogException(ex);
                _connection.PluginLogger.LogUserErrorMessage(ex.Message);
                return false;
            }
        }

        int IUpload.GetUploadFieldTypes(ref string[] upload_field_types)
        {
            upload_field_types = FIELD_TYPES;
            return 1;
        }

        int IUpload.GetBuiltinUploadFields(ref UploadTargetField[] upload_fields)
        {
            var field_types = FIELD_TYPES;
            // The static array goes through a local, so if CreateField reassigns its ref argument,
            // only the local changes and FIELD_TYPES stays as it is.
            var field       = new Helper().CreateField(ENTITY_KEY_FIELD, "", false, ref field_types, FIELD_TYPES[0], true, true);
            upload_fields   = new UploadTargetField[] { field };
            return 1;
        }

        int IUpload.GetCustomUploadFields(ref UploadTargetField[] upload_fields, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] custom_fields)
        {
            // Returns 0 and leaves custom_fields untouched, so only the built-in EntityKey field
            // exists.
            return 0;
        }

        bool IUpload.AllowArbitraryFieldNameEntry(ref UserConfigurableParameter[] upload_parameters)
        {
            return false;
        }

        int IUpload.BrowseStaticFieldValue(string field_name, ref string field_value, ref UserConfigurableParameter[] upload_parameters, ref UploadTargetField[] upload_fields)
        {
            return 0;
        }

        int IUpload.EditCustomParameter(string parameter_id, ref UserConfigurableParameter[] upload_parameters, ref string value_out)
        {
            return 0;
        }
    }
}
