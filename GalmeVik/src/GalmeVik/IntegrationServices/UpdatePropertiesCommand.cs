/*
 * Answers a properties refresh for an upload integration. LoadUpload from the base class first
 * builds the context, settings and built-in field tree from the input. The provider is then asked
 * for custom fields only when the input requests them. The settings, built-in fields, field types
 * and the arbitrary-field flag are mapped back into output models. Success depends only on errors
 * from the custom-field call.
 */
using System.Collections.Generic;
using System.Linq;

using PriraTor.IntegrationServices.Commands.Input;
using PriraTor.IntegrationServices.Commands.Output;

using GalmeVik.Common;
using GalmeVik.Integrations;
using GalmeVik.IntegrationServices.Mapping;
using GalmeVik.Uploads;

namespace GalmeVik.IntegrationServices
{
    /// <summary>
    /// -UploadTask UpdateProperties: gives back a legacy upload plug-in's upload settings and
    /// fields as they stand for the given setting values, with its custom fields when asked for.
    /// </summary>
    internal class UpdatePropertiesCommand : UploadCommandBase<UpdatePropertiesCommandInput, UpdatePropertiesCommandOutput>
    {
        public UpdatePropertiesCommand(GalmeVik.Common.AppContext app_context, IntegrationManager integration_manager)
            : base(app_context, integration_manager)
        {
        }

        protected override UpdatePropertiesCommandOutput Run(string integration_id, UpdatePropertiesCommandInput input)
        {
            // Every later step uses the context, settings and field tree this call produces, so it
            // has to run first.
            var provider = LoadUpload(integration_id, input.ConnectionSettings, input.UploadSettings, input.BuiltinFields,
                out var context, out var connection_settings, out var upload_settings, out var upload_fields);

            var output = new UpdatePropertiesCommandOutput();
            var errors = new List<string>();
            // The input's custom fields are echoed back by default, so they stay unchanged unless
            // the provider returns UserAccepted.
            output.CustomFields = input.CustomFields;
            if (input.GetCustomUploadFields)
            {
                var custom_fields = new List<UploadFieldInternal>();
                // Built from the user settings alone; the remaining arguments are an empty string
                // and zeros.
                var source_fields = new SourceFields(_appContext.Settings.UserSettings, string.Empty, 0, 0);
                // The same upload_fields object is passed in two argument positions, and
                // custom_fields is the list read back afterwards.
                var result = provider.GetCustomUploadFields(context, connection_settings, upload_settings, source_fields, upload_fields, upload_fields, custom_fields, out var error_message);
                if (result == IntegrationActionResult.Error)
                {
                    errors.Add(error_message);
                }
                else if (result == IntegrationActionResult.UserAccepted)
                {
                    // The incoming field states are copied onto the provider's fresh list before
                    // mapping, so choices already made in the input carry over to matching fields.
                    FieldMapper.CopyStatesTo(input.CustomFields, custom_fields);
                    output.CustomFields = FieldMapper.ToFieldModels(custom_fields).ToList();
                }
            }

            // With GetCustomUploadFields false nothing can be added to errors, so Success is then
            // always true.
            output.Success = errors.Count == 0;
            output.Errors = errors;
            output.UploadSettings = SettingMapper.ToSettingModels(upload_settings);
            output.BuiltinFields = FieldMapper.ToFieldModels(upload_fields.Fields).ToList();
            output.FieldTypes = upload_fields.AvailableTypes;
            output.AllowUserToAddFields = upload_fields.AllowArbitraryFieldNameEntry;
            return output;
        }
    }
}
