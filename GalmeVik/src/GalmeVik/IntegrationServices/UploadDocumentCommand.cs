/*
 * Performs a document upload for the service. LoadUpload builds the context, settings and built-in
 * fields, and the input's custom fields are appended after them. The provider's upload runs under
 * a headless progress item with an empty placeholder replacer. Its outcome, one error message on
 * failure and the document references it returned, is mapped into the output.
 */
using System.Collections.Generic;
using System.Linq;

using PriraTor.IntegrationServices.Commands.Input;
using PriraTor.IntegrationServices.Commands.Output;
using PriraTor.IntegrationServices.Contracts.V1.Models;

using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.IntegrationServices.Mapping;
using GalmeVik.Uploads;

namespace GalmeVik.IntegrationServices
{
    /// <summary>
    /// -UploadTask UploadDocument: uploads the input's document with its fields through a legacy
    /// upload plug-in and gives back the document references it made.
    /// </summary>
    internal class UploadDocumentCommand : UploadCommandBase<UploadDocumentCommandInput, UploadDocumentCommandOutput>
    {
        public UploadDocumentCommand(GalmeVik.Common.AppContext app_context, IntegrationManager integration_manager)
            : base(app_context, integration_manager)
        {
        }

        protected override UploadDocumentCommandOutput Run(string integration_id, UploadDocumentCommandInput input)
        {
            var provider = LoadUpload(integration_id, input.ConnectionSettings, input.UploadSettings, input.BuiltinFields,
                out var context, out var connection_settings, out var upload_settings, out var upload_fields);

            // The custom fields are appended after LoadUpload has applied the built-in states, so
            // CopyStatesTo never touches them.
            upload_fields.Fields.AddRange(FieldMapper.ToFields(input.CustomFields, true));

            var output = new UploadDocumentCommandOutput();
            // Headless is set before any progress item is attached.
            var progress_manager = new ProgressManager { Headless = true };
            // The progress item is disposed once the upload call returns or throws.
            using (var progress = progress_manager.Attach(new ItemProgress("Uploading Document", "Uploading document...", 1)))
            {
                // A service upload has no index record, so record placeholders are left blank.
                var placeholder_replacer = new UploadPlaceholderReplacer(new UploadRowData(new List<PriraTor.Models.UploadField>(), null, context.ReplaceSettings));
                output.Success = provider.UploadDocumentForIntegrationServices(context, connection_settings, upload_settings, upload_fields,
                    input.DocumentPath, input.IndexPath, progress, placeholder_replacer, out var document_references, out var error_message);
                // A failed upload yields exactly one error, the provider's message; a successful
                // one yields an empty list.
                output.Errors = output.Success ? new List<string>() : new List<string> { error_message };
                // A null reference set gives an empty list; null display values become empty
                // strings, while Name and Value are copied as returned.
                output.DocumentReferences = (document_references?.Items ?? Enumerable.Empty<IntegrationDocumentReference>())
                    .Select(reference => new DocumentReference
                    {
                        Name = reference.Name,
                        Value = reference.InternalValue,
                        DisplayName = reference.UserDisplayName ?? string.Empty,
                        DisplayValue = reference.UserDisplayValue ?? string.Empty
                    }).ToList();
            }
            // Exceptions from the upload are not caught here; they reach Execute, which returns
            // false.
            return output;
        }
    }
}
