using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.Client.Actions
{
    /// <summary>
    /// Uploads a document with field values. The connector declares its built-in target fields,
    /// may add custom fields for the current values and browse a static value, and uploads the
    /// document with the field set the user filled in, adding references to what it made.
    /// </summary>
    public interface IUploadDocument : IActionProvider
    {
        ActionResult GetBuiltinUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSetDefinition upload_field_set);
        ActionResult GetCustomUploadFields(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, ICustomFields custom_fields);
        ActionResult BrowseStaticFieldValue(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet current_field_set, string field_name, ref string field_value);
        ActionResult UploadDocument(IContext context, ISettings connection_settings, ISettings upload_settings, IFieldSet upload_field_set, string document_path,
                                    string index_file_path, IDocumentReferenceCollection document_references, IDocumentInfo document_info);
    }
}
