/*
 * Serves the upload endpoints of an integration, reached by integration id: listing its upload
 * action providers, returning default upload properties, and filling in or refreshing them from
 * caller-supplied values. Each endpoint passes ExecuteRequestAsync two callbacks, one that works
 * with a connector, its actions, a chosen upload action provider and a context, and one that works
 * with a plugin. Settings arrive with passwords Base64-encoded, are decoded while they are
 * populated, and are encoded again before they are returned. In the connector path, connection and
 * upload settings must be defined and filled in before the built-in fields are fetched, because
 * that fetch consumes both.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.WebServices.Core;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Connectors.Upload;
using PriraTor.IntegrationServices.Extensions;
using PriraTor.IntegrationServices.Routing;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.Plugins;
using PriraTor.IntegrationServices.Commands.Input;

using StatusCode = PriraTor.Connectors.Sdk.Service.StatusCodes;

using ApiStatusCode = PriraTor.IntegrationServices.Contracts.V1.Response.StatusCode;

using PriraTor.IntegrationServices.Contracts.V1;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Request;

using Swashbuckle.AspNetCore.Annotations;

namespace PriraTor.IntegrationServices.Controllers.V1
{
    /// <summary>
    /// The {id} segment binds to the id parameter of every action, which names the integration to
    /// resolve.
    /// </summary>
    [Route("api/integrations/{id}/upload")]
    internal class UploadController : IntegrationControllerBase
    {
        /// <summary>
        /// Holds no state of its own; the integrations manager and logger go to the base class, and
        /// _logger is later passed to each ConnectorSettings built here.
        /// </summary>
        public UploadController(IIntegrationsManager integrations_manager, IWebLogger logger)
            : base(integrations_manager, logger)
        {

        }

        /// <param name="id">Integration id</param>
        [HttpGet]
        [EISVersionedRoute("actions", 1)]
        [SwaggerOperation(OperationId = "getUploadActions")]
        [SwaggerResponse(200, description: "Returns the supported action providers", type: typeof(IEnumerable<ActionInfo>))]
        [SwaggerResponse(404, description: "Returned when the integration id cannot be found")]
        public Task<IActionResult> BrowseSettings(string id)
        {
            // The non-generic overload is used because listing actions needs no single upload
            // action provider, so no action_id is taken.
            return ExecuteRequestAsync(id,
                connector_callback: (connector, actions, context) =>
                {
                    // Select is deferred, so descriptors are projected into ActionInfo only when
                    // the Ok result is enumerated for the response.
                    var info = actions.GetActionDescriptorsOfType<IUpload>().Select(descriptor => new ActionInfo
                    {
                        Id = descriptor.Id,
                        Name = descriptor.Name,
                        Description = descriptor.Description
                    });

                    return Task.FromResult((IActionResult)Ok(info));
                },
                plugin_callback: (plugin) =>
                {
                    // A plugin exposes no selectable providers, so a single placeholder entry is
                    // reported.
                    var info = new List<ActionInfo>
                    {
                        new ActionInfo
                        {
                            // A null id matches the action_id default of null in the other
                            // endpoints, so a caller can echo it back unchanged.
                            Id = null,
                            Name = "(default)",
                            Description = "Default upload action provider"
                        }
                    };
                    return Task.FromResult((IActionResult)Ok(info));
                });
        }

        [HttpPost]
        [EISVersionedRoute("defaultProperties", 1)]
        [SwaggerOperation(OperationId = "getDefaultProperties")]
        [SwaggerResponse(200, description: "Returns the default properties required to perform an upload", type: typeof(GetDefaultUploadPropertiesResponse))]
        [SwaggerResponse(404, description: "Returned when the integration id cannot be found")]
        public Task<IActionResult> GetDefaultProperties(string id, [FromBody] GetDefaultUploadPropertiesRequest request,
            [FromQuery] string action_id = default, CancellationToken cancellation_token = default)
        {
            // Passing IUpload with action_id has the base hand the callback an upload action
            // provider; omitting action_id leaves it null.
            return ExecuteRequestAsync<IUpload>(id, action_id,
                connector_callback: async (connector, actions, action_provider, context) =>
                {
                    // We don't default connector settings so that future updates get applied as appropriate

                    //We use ConnectorSettings (rather than plugin settings) as unhandled properties can be managed through the API

                    var connection_settings = new ConnectorSettings(_logger);
                    // The definitions must be declared before Populate, which fills values into
                    // the settings the connector defined.
                    actions.ConnectionSettings(context, connection_settings); //get connection settings that will be applied to all actions.
                    // Incoming password values are Base64-decoded as they are populated.
                    connection_settings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

                    var upload_settings = new ConnectorSettings(_logger);
                    action_provider.SettingDefinitions(context, upload_settings);
                    // Unlike UpdateProperties, no request values are applied here, so the settings
                    // reported back carry only their defaults.
                    upload_settings.ApplyDefaults(); //Structural defaults only

                    // Yields a non-null authorisation even when the request omits one, so the
                    // provider calls below receive an object.
                    var client_authorisation = request.ClientAuthorisation.ConvertToClientAuthorisationNonNull();

                    // An empty root field set that the provider fills with its built-in fields,
                    // available field types and whether arbitrary names are allowed.
                    var builtin_fields = new FieldSetDefinition("Root", false);
                    await action_provider.GetBuiltinUploadFieldsAsync(context, connection_settings, client_authorisation,
                        upload_settings, builtin_fields, cancellation_token).ConfigureAwait(false);
                    
                    // Builds a live field set from a read-only snapshot of the definition so
                    // built-in fields can be read as TargetField values.
                    var current_field_set = FieldSet.FromDefinition(builtin_fields.AsReadOnly());

                    //We tell the caller the settings then can specify their values
                    var response = new GetDefaultUploadPropertiesResponse
                    {
                        UploadSettings = upload_settings.ToSettingsModels(IntegrationPasswordTransform.Base64Encode),
                        BuiltinFields = current_field_set.BuiltinFields.Cast<TargetField>().ToUploadFields(),
                        FieldTypes = builtin_fields.AvailableFieldTypes,
                        AllowUserToAddFields = builtin_fields.AllowArbitraryFieldNameEntry
                    };

                    // No StatusCode is set in this response, unlike the plugin branch.
                    return Ok(response);
                },
                plugin_callback: (plugin) =>
                {
                    // Works on the plugin's own UploadSettings object, so ApplyDefaults and
                    // EncodePasswords change that instance before it is returned.
                    var upload_settings = plugin.UploadSettings;
                    upload_settings.ApplyDefaults();
                    // Encodes passwords so the response carries them in the same Base64 form the
                    // request endpoints decode.
                    upload_settings.EncodePasswords();

                    var response = new GetDefaultUploadPropertiesResponse
                    {
                        StatusCode = ApiStatusCode.Success,
                        UploadSettings = upload_settings,
                        BuiltinFields = plugin.BuiltinFields,
                        FieldTypes = plugin.FieldTypes,
                        AllowUserToAddFields = plugin.AllowArbitraryFieldNameEntry
                    };

                    return Task.FromResult((IActionResult)Ok(response));
                });
        }

        [HttpPost]
        [EISVersionedRoute("updateProperties", 1)]
        [SwaggerOperation(OperationId = "updateProperties")]
        [SwaggerResponse(200, description: "Fills in missing upload properties and retrieves custom upload fields if requested", type: typeof(UpdateUploadPropertiesResponse))]
        [SwaggerResponse(404, description: "Returned when the integration id cannot be found")]
        public Task<IActionResult> UpdateProperties(string id, [FromBody] UpdateUploadPropertiesRequest request,
            [FromQuery] string action_id = default, CancellationToken cancellation_token = default)
        {
            // Shares the setup of GetDefaultProperties but populates upload settings from the
            // request instead of applying defaults.
            return ExecuteRequestAsync<IUpload>(id, action_id,
                connector_callback: async (connector, actions, action_provider, context) =>
                {
                    var connection_settings = new ConnectorSettings(_logger);
                    actions.ConnectionSettings(context, connection_settings); //get connection settings that will be applied to all actions.
                    connection_settings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

                    var client_authorisation = request.ClientAuthorisation.ConvertToClientAuthorisationNonNull();
                     
                    var upload_settings = new ConnectorSettings(_logger);
                    action_provider.SettingDefinitions(context, upload_settings);
                    // Request values fill the provider-defined upload settings, so built-in and
                    // custom fields below are computed against the caller's choices.
                    upload_settings.Populate(request.UploadSettings, IntegrationPasswordTransform.Base64Decode);

                    // Built-in fields are fetched again rather than taken from the request, so the
                    // provider's current definition decides which fields exist.
                    var builtin_fields = new FieldSetDefinition("Root", false);                    
                    await action_provider.GetBuiltinUploadFieldsAsync(context, connection_settings, client_authorisation, upload_settings,
                        builtin_fields, cancellation_token).ConfigureAwait(false);

                    var current_field_set = FieldSet.FromDefinition(builtin_fields.AsReadOnly());
                    
                    // Only the states of request built-in fields are copied onto the provider's
                    // definitions, while custom fields are copied whole.
                    request.BuiltinFields.CopyStatesTo(current_field_set);
                    request.CustomFields.CopyTo(current_field_set);
                    
                    // Starts as Success and changes only if the custom-field fetch below fails.
                    StatusCode status_code = StatusCodes.Success; //overall status
                    // A deferred cast over the field set's custom fields; if no fetch is requested
                    // or it fails, the fields copied from the request are returned.
                    var custom_fields = current_field_set.CustomFields.Cast<TargetField>();
                    var connector_errors = new List<string>();

                    if(request.GetCustomUploadFields)
                    {
                        // Only custom fields implementing ICoreFieldObject are converted; others
                        // are absent from the view handed to the provider.
                        var icore_fields = custom_fields.OfType<ICoreFieldObject>().Select(item => item.ConvertToCoreFieldDefinitionObject());
                        // The view also carries the definition's templates, so the provider sees
                        // both the current custom fields and the templates for new ones.
                        var custom_fields_view = new CustomFields(icore_fields, current_field_set.Definition.Templates);
                       
                        var result = await action_provider.GetCustomUploadFieldsAsync(context,
                            connection_settings, client_authorisation, upload_settings, current_field_set, custom_fields_view,
                            cancellation_token).ConfigureAwait(false);

                        // On success the provider's edits to the view replace the custom fields;
                        // only entries that are TargetFieldDefinition are kept.
                        if (result.Status == StatusCodes.Success)
                        {
                            //translate back to models
                            custom_fields = custom_fields_view.Fields.OfType<TargetFieldDefinition>()
                                .Select(field => TargetField.FromDefinition(field.AsReadOnly()));
                        }
                        else
                        {
                            // The failure status becomes the overall status and is converted with
                            // ToStatusCode for the response.
                            status_code = result.Status;
                            // NonNull is applied to the provider's errors before they are added to
                            // connector_errors.
                            connector_errors.AddRange(result.Errors.NonNull());
                        }
                    }

                    // Upload settings are re-encoded with Base64 so passwords leave in the same
                    // form they arrived.
                    var response = new UpdateUploadPropertiesResponse()
                    {
                        StatusCode = status_code.ToStatusCode(), 
                        Errors = connector_errors, 
                        UploadSettings = upload_settings.ToSettingsModels(IntegrationPasswordTransform.Base64Encode),
                        BuiltinFields = current_field_set.BuiltinFields.Cast<TargetField>().ToUploadFields(),
                        CustomFields = custom_fields.ToUploadFields(),
                        FieldTypes = builtin_fields.AvailableFieldTypes,
                        AllowUserToAddFields = builtin_fields.AllowArbitraryFieldNameEntry
                    };

                    return Ok(response);
                },
                plugin_callback: (plugin) =>
                {
                    // Both settings objects come from the plugin and are populated in place from
                    // the request before being passed to the command.
                    var connection_settings = plugin.ConnectionSettings;
                    connection_settings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

                    var upload_settings = plugin.UploadSettings;
                    upload_settings.Populate(request.UploadSettings, IntegrationPasswordTransform.Base64Decode);

                    var cmd_input = new UpdatePropertiesCommandInput
                    {
                        ConnectionSettings = connection_settings,
                        UploadSettings = upload_settings,
                        BuiltinFields = request.BuiltinFields,
                        CustomFields = request.CustomFields,
                        GetCustomUploadFields = request.GetCustomUploadFields
                    };                    

                    // The plugin computes the updated settings and fields itself; this branch only
                    // maps its output onto the response.
                    var output = plugin.UpdateUploadProperties(cmd_input, null);

                    // The output settings object is encoded in place, so the response's
                    // UploadSettings, the same reference, leaves with encoded passwords.
                    upload_settings = output.UploadSettings;
                    upload_settings.EncodePasswords();

                    // The plugin's Success flag maps to Success or Error; its errors and fields
                    // are passed through unchanged.
                    var response = new UpdateUploadPropertiesResponse()
                    {
                        StatusCode = output.Success ? ApiStatusCode.Success : ApiStatusCode.Error,
                        Errors = output.Errors,
                        UploadSettings = output.UploadSettings,
                        BuiltinFields = output.BuiltinFields,
                        CustomFields = output.CustomFields,
                        FieldTypes = output.FieldTypes,
                        AllowUserToAddFields = output.AllowUserToAddFields
                    };

                    return Task.FromResult((IActionResult)Ok(response));
                });
        }
    }
}
