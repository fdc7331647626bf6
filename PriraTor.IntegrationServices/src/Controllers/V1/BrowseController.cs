/*
 * Serves the HTTP browse endpoints of an integration: listing a connector's browse actions,
 * returning a browse provider's setting definitions, and walking a node tree one node or one level
 * of children at a time. Each endpoint passes a lambda to the inherited ExecuteRequestAsync, which
 * supplies the connector, its actions, a context and, for the generic overload, the IBrowse
 * provider picked by action_id. The two node endpoints keep a fixed order: define and fill
 * connection settings, convert client authorisation, define and fill browse settings, call the
 * provider, then map the SDK result into contract models through the private converters. Passwords
 * leave as Base64 in settings responses and arrive as Base64 in node requests.
 */
using PriraTor.IntegrationServices.Connectors;
using PriraTor.IntegrationServices.Contracts.V1;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Request;
using PriraTor.IntegrationServices.Contracts.V1.Response;
using PriraTor.IntegrationServices.Extensions;
using PriraTor.IntegrationServices.Integrations;
using PriraTor.IntegrationServices.Routing;
using PriraTor.WebServices.Core;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ActionResult = Microsoft.AspNetCore.Mvc.ActionResult;
using Browse = PriraTor.Connectors.Sdk.Service.Actions.Browse;
using IBrowse = PriraTor.Connectors.Sdk.Service.Actions.IBrowse;
using SdkActions = PriraTor.Connectors.Sdk.Service.Actions;

namespace PriraTor.IntegrationServices.Controllers.V1
{
   /// <summary>
   /// {id} in this template binds to the id parameter that every action takes and hands to
   /// ExecuteRequestAsync.
   /// </summary>
   [Route( "api/integrations/{id}/browse" )]
   internal class BrowseController : IntegrationControllerBase
   {
      /// <summary>
      /// _logger, used throughout, is not declared in this class and so comes from the base class.
      /// </summary>
      public BrowseController( IIntegrationsManager integrations_manager, IWebLogger logger ) : base( integrations_manager, logger )
      {
      }

      /// <summary>
      /// Return the list of supported browse actions for the connector
      /// </summary>
      /// <param name="id">The id of the integration</param>
      [HttpGet]
      [EISVersionedRoute("actions")]
      [SwaggerOperation(OperationId = "getBrowseActions")]
      [SwaggerResponse(StatusCodes.Status200OK, Description = "Returns the supported action providers", Type = typeof(IEnumerable<ActionInfo>))]
      [SwaggerResponse(StatusCodes.Status404NotFound, Description = "Returned when the integration id cannot be found")]
      public Task<IActionResult> BrowseSettings(string id)
      {
         // The non-generic overload resolves no single provider, because listing needs only the
         // full action set.
         return ExecuteRequestAsync(id,
            (connector, actions, context) => {
               // Only descriptors of IBrowse actions are kept, and each is copied field by field;
               // Select is deferred, so the projection runs when the response is serialized.
               var list = actions.GetActionDescriptorsOfType<IBrowse>().Select(descriptor => new ActionInfo { Id = descriptor.Id, Name = descriptor.Name, Description = descriptor.Description });
               // The lambda does no asynchronous work, so it hands back an already completed task.
               return Task.FromResult<IActionResult>(Ok(list));
            }
         );
      }

      /// <summary>
      /// Return the list of browse settings
      /// </summary>
      /// <param name="id">The id of the integration</param>
      /// <param name="action_id">The specific action provider to query, if empty then the default browse provider will be used</param>
      [HttpGet]
      [EISVersionedRoute("settings")]
      [SwaggerOperation(OperationId = "getBrowseSettings")]
      [SwaggerResponse(StatusCodes.Status200OK, Description = "Returns the browse settings definitions", Type = typeof(IEnumerable<Setting>))]
      [SwaggerResponse(StatusCodes.Status404NotFound, Description = "Returned when the integration id cannot be found")]
      public Task<IActionResult> BrowseSettings( string id, [FromQuery] string action_id = null )
      {
         // The generic overload resolves the IBrowse provider named by action_id before the lambda
         // runs.
         return ExecuteRequestAsync<IBrowse>(id, action_id,
            (connector, actions, action_provider, context) => {
               var browse_settings = new ConnectorSettings(_logger);
               action_provider.SettingDefinitions(context, browse_settings);
               // Defaults are applied only after the provider has registered all its definitions,
               // so every definition is covered.
               browse_settings.ApplyDefaults();
               // Base64Encode here mirrors the Base64Decode used when the node endpoints read
               // settings back from a request.
               var settings_models = browse_settings.ToSettingsModels(IntegrationPasswordTransform.Base64Encode);
               return Task.FromResult<IActionResult>(Ok(settings_models));
            }
         );
      }

      /// <summary>
      /// Return the details of a specific node
      /// </summary>
      /// <remarks>
      /// NodeId is left as an empty string when requesting the 'root' node.
      /// </remarks>
      /// <param name="id">The id of the integration</param>
      /// <param name="request">The request details</param>
      /// <param name="action_id">The specific action provider to query, if empty then the default browse provider will be used</param>
      /// <param name="cancellation_token">The CancellationToken</param>
      [HttpPost]
      [EISVersionedRoute("getNode")]
      [SwaggerOperation(OperationId = "getNodeById")]
      [SwaggerResponse(StatusCodes.Status200OK, Description = "Returns the requested node details", Type = typeof(GetNodeResponse))]
      [SwaggerResponse(StatusCodes.Status404NotFound, Description = "Returned when the integration id cannot be found")]
      public Task<IActionResult> GetNode( string id, [FromBody] GetNodeRequest request, [FromQuery] string action_id = null, CancellationToken cancellation_token = default )
      {
         return ExecuteRequestAsync<IBrowse>(id, action_id,
            async (connector, actions, action_provider, context) => {
               _logger.LogMessage(LogLevels.Info, "Populating connection settings");
               var connection_settings = new ConnectorSettings(_logger);
               // Connection setting definitions come from the connector's actions, not from the
               // browse provider, and must be registered before Populate so incoming values have
               // definitions to match.
               actions.ConnectionSettings(context, connection_settings);
               // Values are read from request.ConnectionSettings, with password values decoded
               // from Base64.
               connection_settings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

               // The request's authorisation is converted into the SDK form that GetNodeAsync
               // takes as client_auth.
               var client_auth = ConnectorsUtil.ConvertToClientAuthorisationNonNull(request.ClientAuthorisation);

               _logger.LogMessage(LogLevels.Info, "Populating browse settings");
               var browse_settings = new ConnectorSettings(_logger);
               // Browse definitions come from the chosen provider and, as with connection
               // settings, are registered before being filled from the request.
               action_provider.SettingDefinitions(context, browse_settings);
               browse_settings.Populate(request.BrowseSettings, IntegrationPasswordTransform.Base64Decode);

               _logger.LogMessage(LogLevels.Info, "Calling GetNode() - Id=" + request.NodeId);
               // The request's cancellation token is passed through to the provider;
               // ConfigureAwait(false) lets the continuation resume without the captured context.
               Browse.GetNodeResult result = await action_provider.GetNodeAsync(context, connection_settings, client_auth, browse_settings, request.NodeId, cancellation_token).ConfigureAwait(false);
               // Null DisplayProperties stay null through the ?. operator, and a null Node becomes
               // null through ToBrowseNode.
               var response = new GetNodeResponse {
                  StatusCode = result.Status.ToStatusCode(),
                  Errors = result.Errors,
                  DisplayProperties = result.DisplayProperties?.Select(property => ToNodeProperty(property)),
                  Node = ToBrowseNode(result.Node),
               };
               // The HTTP response is 200 whatever the provider's status; that status travels in
               // the body's StatusCode and Errors.
               return Ok(response);
            }
         );
      }

      /// <summary>
      /// Return the details of children of a specific node
      /// </summary>
      /// <remarks>
      /// NodeId is left as an empty string when requesting the children of the 'root' node, content will be returned as IBrowseNode.
      /// </remarks>
      /// <param name="id">The id of the integration</param>
      /// <param name="request">The request details</param>
      /// <param name="action_id">The specific action provider to query, if empty then the default browse provider will be used</param>
      /// <param name="cancellation_token">The CancellationToken</param>
      [HttpPost]
      [EISVersionedRoute("getNodeChildren")]
      [SwaggerOperation(OperationId = "getNodeChildren")]
      [SwaggerResponse(StatusCodes.Status200OK, Description = "Returns the children details of the parent node", Type = typeof(GetNodeChildrenResponse))]
      [SwaggerResponse(StatusCodes.Status404NotFound, Description = "Returned when the integration id cannot be found")]
      public Task<IActionResult> GetNodeChildren( string id, [FromBody] GetNodeChildrenRequest request, [FromQuery] string action_id = null, CancellationToken cancellation_token = default )
      {
         return ExecuteRequestAsync<IBrowse>(id, action_id,
            async (connector, actions, action_provider, context) => {
               _logger.LogMessage(LogLevels.Info, "Populating connection settings");
               var connection_settings = new ConnectorSettings(_logger);
               // Same sequence as GetNode: connector-level connection definitions are registered,
               // then filled from the request with Base64 decoding.
               actions.ConnectionSettings(context, connection_settings);
               connection_settings.Populate(request.ConnectionSettings, IntegrationPasswordTransform.Base64Decode);

               var client_auth = ConnectorsUtil.ConvertToClientAuthorisationNonNull(request.ClientAuthorisation);

               _logger.LogMessage(LogLevels.Info, "Populating browse settings");
               var browse_settings = new ConnectorSettings(_logger);
               // The provider's own browse definitions are registered before being filled from
               // request.BrowseSettings.
               action_provider.SettingDefinitions(context, browse_settings);
               browse_settings.Populate(request.BrowseSettings, IntegrationPasswordTransform.Base64Decode);

               _logger.LogMessage(LogLevels.Info, "Calling GetNodeChildren() - Id=" + request.NodeId);
               // GetChildrenAsync returns the children of request.NodeId in one result, along with
               // status, errors and display properties.
               Browse.GetChildrenResult result = await action_provider.GetChildrenAsync(context, connection_settings, client_auth, browse_settings, request.NodeId, cancellation_token).ConfigureAwait(false);
               var response = new GetNodeChildrenResponse {
                  StatusCode = result.Status.ToStatusCode(),
                  Errors = result.Errors,
                  DisplayProperties = result.DisplayProperties?.Select(property => ToNodeProperty(property)),
                  Children = result.Children?.Select(node => ToBrowseNode(node)),
               };
               // As in GetNode, provider failures are reported in the body rather than through the
               // HTTP status.
               return Ok(response);
            }
         );
      }

      #region Convert to Contracts data types

      /// <summary>
      /// Id and DisplayName are copied as they are; only Type is translated, and because callers
      /// use it inside deferred Select calls, an unsupported type throws while the response is
      /// being enumerated, after the action has returned.
      /// </summary>
      private static NodeProperty ToNodeProperty( SdkActions.NodeProperty node_property )
      {
         return new NodeProperty {
            Id = node_property.Id,
            DisplayName = node_property.DisplayName,
            Type = ToPropertyType(node_property.Type)
         };
      }

      /// <summary>
      /// Maps the five listed SDK property types one to one; the only renamed case is String, which
      /// becomes PropertyTypes.Text, so an SDK property of type String is reported as Text.
      /// </summary>
      private static Contracts.V1.Models.Types.PropertyTypes ToPropertyType( SdkActions.NodePropertyTypes property_type )
      {
         switch (property_type) {
            case SdkActions.NodePropertyTypes.String:
               return Contracts.V1.Models.Types.PropertyTypes.Text;
            case SdkActions.NodePropertyTypes.TaxonomyEndNode:
               return Contracts.V1.Models.Types.PropertyTypes.TaxonomyEndNode;
            case SdkActions.NodePropertyTypes.TaxonomyNode:
               return Contracts.V1.Models.Types.PropertyTypes.TaxonomyNode;
            case SdkActions.NodePropertyTypes.DocumentContent:
               return Contracts.V1.Models.Types.PropertyTypes.DocumentContent;
            case SdkActions.NodePropertyTypes.DocumentPages:
               return Contracts.V1.Models.Types.PropertyTypes.DocumentPages;
            default:
               // Any SDK value outside the five cases ends up here, raising ArgumentException that
               // names the value.
               throw new ArgumentException($"Property type '{property_type}' is not supported");
         }
      }

      private static BrowseNode ToBrowseNode( Browse.IBrowseNode browse_node )
      {
         // A null node maps to null, so a getNode result without a node yields a response whose
         // Node is null.
         if (browse_node == null) {
            return null;
         }
         return new BrowseNode {
            Id = browse_node.Id,
            Name = browse_node.Name,
            CanSelect = browse_node.CanSelect,
            IsContainer = browse_node.IsContainer,
            HasChildren = browse_node.HasChildren,
            ParentId = browse_node.ParentId,
            ParentName = browse_node.ParentName,
            Properties = browse_node.Properties
         };
      }

      #endregion
   }
}
