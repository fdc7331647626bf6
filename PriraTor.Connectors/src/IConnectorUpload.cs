using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors
{
    /// <summary>
    /// Uploads a document with index data; the field mapping combines built-in fields from the
    /// repository with fields the user creates.
    /// </summary>
    public interface IConnectorUpload
    {
        /// <summary>
        /// True lets users type field names freely; false limits them to the offered fields.
        /// </summary>
        ActionResult AllowArbitraryFieldNameEntry(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings upload_settings,                      // upload settings block
            IProgressMeter progress_status,                 // progress reporting helper
            out bool allow_arbitrary_field_name_entry);     // whether the upload target fields are free or guided entry


        /// <summary>
        /// The type names given here are the choices offered in the field table as
        /// IUploadTargetField.FieldTypes.
        /// </summary>
        ActionResult GetUploadFieldTypes(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings upload_settings,                      // upload settings block
            IProgressMeter progress_status,                 // progress reporting helper
            out List<string> upload_field_types);           // list of field types for the field table

        /// <summary>
        /// Fill builtin_upload_fields through its Add method; the host owns and supplies the
        /// collection.
        /// </summary>
        ActionResult GetBuiltinUploadFields(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings upload_settings,                      // upload settings block
            IProgressMeter progress_status,                 // progress reporting helper
            IUploadTargetFields builtin_upload_fields);     // list of pre-loaded upload fields available to the user

        /// <summary>
        /// builtin_upload_fields is given for reference while custom_upload_fields is filled with
        /// the user-defined targets.
        /// </summary>
        ActionResult GetCustomUploadFields(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings upload_settings,                      // upload settings block
            IProgressMeter progress_status,                 // progress reporting helper
            IUploadTargetFields builtin_upload_fields,      // list of built-in upload fields provided in alternative custom field users may need
            IUploadTargetFields custom_upload_fields);      // list of user-created upload fields they can prepare from the available targets in their repository
            
        /// <summary>
        /// field_value comes in holding the current value and is overwritten only when a new one is
        /// chosen.
        /// </summary>
        ActionResult BrowseStaticFieldValue(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings upload_settings,                      // upload settings block
            IProgressMeter progress_status,                 // progress reporting helper
            IUploadTargetFields builtin_upload_fields,      // list of built-in upload fields provided in alternative custom field users may need
            IUploadTargetFields custom_upload_fields,       // list of user-created upload fields they can prepare from the available targets in their repository
            string field_name,                              // this is the name of the field to browse value, for example: the keyword name "Invoice"
            ref string field_value);                        // "Browse" button was clicked, so browsing behaviour can be as complex as required in this child window

        /// <summary>
        /// Uploads document_path together with its index file at index_file_path, using both field
        /// collections for the mapping.
        /// </summary>
        ActionResult UploadDocument(
            IApplicationContext application_context,        // execution context provided by host
            ISettings connection_settings,                  // connection settings block
            ISettings upload_settings,                      // upload settings block
            IProgressMeter progress_status,                 // progress reporting helper
            IUploadTargetFields builtin_upload_fields,      // list of built-in upload fields provided in alternative custom field users may need
            IUploadTargetFields custom_upload_fields,       // list of user-created upload fields they can prepare from the available targets in their repository
            string document_path,                           // location of the PriraTor import document file to upload
            string index_file_path,                         // location of the PriraTor import index file to upload
            IDocumentReferences document_references,        // contains data passed from previous tasks in workflow
            IDocumentInfo document_info);                   // information about the document such as properties, keywords and OCR text

        /// <summary>
        /// Edits the upload settings block; the bool reports whether the edit was accepted.
        /// </summary>
        bool UploadSettings(IApplicationContext application_context,      // execution context provided by host
            ISettings upload_settings);                     // upload settings block
        
    }
}
