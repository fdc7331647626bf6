using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Request;
using PriraTor.IntegrationServices.Contracts.V1.Response;
using PriraTor.IntegrationServices.Extensions;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.Routing;
using PriraTor.WebServices.Core;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.IntegrationServices.Controllers.V1
{	
	/// <summary>
	/// Handles integrations that have Lookup capabilitities
	/// </summary>
	[Route("api/integrations/{id}/lookup")]
	internal class LookupController : IntegrationControllerBase
	{
		#region Public Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="LookupController"/> class.
		/// </summary>
		/// <param name="integrations_manager">The integrations manager.</param>
		/// <param name="logger">The logging service.</param>
		public LookupController(IIntegrationsManager integrations_manager, IWebLogger logger)
			: base(integrations_manager, logger)
		{
		}

		/// <summary>
		/// Browses the settings (actions) for a lookup.
		/// </summary>
		/// <param name="id">The integration id.</param>
		/// <returns>Returns the actions.</returns>
		/// <response code="200">Returns the supported action providers.</response>
		/// <response code="404">Returned when the integration id cannot be found.</response>
		[HttpGet]
		[EISVersionedRoute("actions", 1)]
		[SwaggerOperation(OperationId = "getLookupActions")]
		[SwaggerResponse(200, Description = "Returns the supported action providers", Type = typeof(IEnumerable<ActionInfo>))]
		[SwaggerResponse(404, Description = "Returned when the integration id cannot be found")]
		public Task<IActionResult> BrowseSettings(string id)
		{
			return ExecuteRequestAsync(id, (connector, actions, context) =>
			{
				// Only descriptors of ILookup actions are listed. Other action types on the same
				// integration are left out, and each action's Id is the value callers pass as
				// action_id.
				IEnumerable<ActionInfo> show_info = actions
					.GetActionDescriptorsOfType<ILookup>()
					.Select(descriptor => new ActionInfo { Id = descriptor.Id, Name = descriptor.Name, Description = descriptor.Description });

				return Task.FromResult<IActionResult>(Ok(show_info));
			});
		}

		/// <summary>
		/// Gets the lookup's settings.
		/// </summary>
		/// <param name="id">The integration id.</param>
		/// <param name="action_id">Specifies the action id being used. If not specified then the default is used.</param>
		/// <returns>Returns the settings.</returns>
		/// <response code="200">Returns the lookup settings definitions.</response>
		/// <response code="404">Returned when the integration id cannot be found.</response>
		[HttpGet]
		[EISVersionedRoute("settings", 1)]
		[SwaggerOperation(OperationId = "getLookupSettings")]
		[SwaggerResponse(200, Description = "Returns the lookup settings definitions", Type = typeof(IEnumerable<Setting>))]
		[SwaggerResponse(404, Description = "Returned when the integration id cannot be found")]
		public Task<IActionResult> LookupSettings(string id, [FromQuery]string action_id = null)
		{
			// A null action_id lets the base class pick the default lookup action.
			return ExecuteRequestAsync<ILookup>(id, action_id, (connector, actions, action_provider, context) =>
			{
				ConnectorSettings settings = new ConnectorSettings(_logger);
				action_provider.SettingDefinitions(context, settings);
				// Defaults are applied only here, for display, so the returned definitions show
				// default values. Lookup fills its settings only from the request.
				settings.ApplyDefaults();
				// Passwords leave the service Base64-encoded, and Lookup decodes them with
				// Base64Decode, so a client can send these values back as it received them.
				IEnumerable<Setting> setting_models = settings.ToSettingsModels(IntegrationPasswordTransform.Base64Encode);
				return Task.FromResult<IActionResult>(Ok(setting_models));
			});
		}

		/// <summary>
		/// Executes the lookup process.
		/// </summary>
		/// <param name="id">The integration id.</param>
		/// <param name="request">The request.</param>
		/// <param name="action_id">Specifies the action id being used. If not specified then the default is used.</param>
		/// <param name="cancellation_token">The cancellation token.</param>
		/// <returns>Returns the processing result.</returns>
		/// <response code="200">Returns the results of the lookup.</response>
		/// <response code="404">Returned when the integration id cannot be found.</response>
		[HttpPost]
		[EISVersionedRoute("execute", 1)]
		[SwaggerOperation(OperationId = "executeLookup")]
		[SwaggerResponse(200, Description = "Returns the results of the lookup", Type = typeof(LookupResponse))]
		[SwaggerResponse(404, Description = "Returned when the integration id cannot be found")]
		public Task<IActionResult> Lookup(string id, [FromBody]LookupRequest request, [FromQuery]string action_id = null, CancellationToken cancellation_token = default(CancellationToken))
		{
			return ExecuteRequestAsync<ILookup>(id, action_id, async (connector, actions, action_provider, context) =>
			{
				_logger.LogMessage(LogLevels.Debug, $"Populating connection settings");

				ConnectorSettings connector_settings = new ConnectorSettings(_logger);
				// Connection definitions are registered before Populate, so the request values are
				// filled into the definitions this integration declares.
				actions.ConnectionSettings(context, connector_settings);
				connector_settings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

				_logger.LogMessage(LogLevels.Debug, $"Populating lookup settings");

				ConnectorSettings setting_settings = new ConnectorSettings(_logger);
				// Lookup settings follow the same order: the action's definitions first, then the
				// request values. These are kept separate from the connection settings because the
				// provider takes the two as separate arguments.
				action_provider.SettingDefinitions(context, setting_settings);
				setting_settings.Populate(request.LookupSettings, IntegrationPasswordTransform.Base64Decode);

				// The client authorisation from the request is converted to the connector SDK type
				// before it is handed to the provider.
				PriraTor.Connectors.Sdk.Service.Authorisation.ClientAuthorisation client_authorisation = request.ClientAuthorisation.ConvertToClientAuthorisationNonNull();

				_logger.LogMessage(LogLevels.Debug, $"Performing lookup");

				PriraTor.Connectors.Sdk.Service.Actions.Lookup.LookupValuesResult response = await action_provider.LookupValuesAsync(
					context,
					connector_settings,
					client_authorisation,
					setting_settings,
					cancellation_token).ConfigureAwait(false);

				LookupResponse lookup_response = new LookupResponse()
				{
					StatusCode = response.Status.ToStatusCode(),
					InteractiveAuthorisationRequired = response.InteractiveAuthorisationRequired,
					Errors = response.Errors,
					Values = response.Values?.Select(item => ToLookupValue(item))
				};
				return Ok(lookup_response);
			});
		}

		/// <summary>
		/// Copies only Name and Value from the SDK lookup value into the contract model.
		/// </summary>
		private static LookupValue ToLookupValue(PriraTor.Connectors.Sdk.Service.Actions.Lookup.ILookupValue lookup_value)
		{
			return new LookupValue
			{
				Name = lookup_value.Name,
				Value = lookup_value.Value
			};
		}
		#endregion
	}
}
