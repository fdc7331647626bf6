/*
 * Declares upload as an action provider with three asynchronous calls, each returning an
 * ActionResult. One receives a field set definition for the builtin upload fields. One receives
 * the current field set with the custom fields. The last uploads a document path with an index
 * file path and document references against a filled field set. All three take the context,
 * connection settings, client authorisation, upload settings and a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.Sdk.Service.Actions
{
    public interface IUpload : IActionProvider
    {
        Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings,
            IFieldSetDefinition upload_field_set, CancellationToken cancellation_token);

		/// <summary>
		/// Receives the current field set alongside ICustomFields, whose Add methods can define new
		/// fields and field sets.
		/// </summary>
		Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connection_settings,
			ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet current_field_set,
			ICustomFields custom_fields, CancellationToken cancellation_token);

        Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connection_settings,
            ClientAuthorisation client_authorisation, ISettings upload_settings, IFieldSet upload_field_set, 
            string document_path, string index_file_path, IDocumentReferenceCollection document_references,
            CancellationToken cancellation_token);
    }
}
