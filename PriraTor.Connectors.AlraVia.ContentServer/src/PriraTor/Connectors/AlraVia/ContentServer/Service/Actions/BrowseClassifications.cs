/*
 * Exposes a Records Management classification hierarchy as a browse tree. GetChildrenAsync and
 * GetNodeAsync follow the same path: open a client through the connector, create a
 * records-management client from it, then look up the given node id or, when the id is null or
 * empty, the root classification. Results pass through one shared converter whose property keys
 * match the columns from GetDisplayProperties. Exceptions are logged through the context and
 * returned as an error status carrying the exception message, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.AlraVia.ContentServer.Service.Actions
{
    [ActionDescriptor("BrowseClassifications",
        "Browse for Classification",
        Description = "Browse for a Classification (requires Records Management module).")]
    class BrowseClassifications : IBrowse
    {
        /// <summary>
        /// Held for the instance's lifetime and used only to open a client for each browse call.
        /// </summary>
        private readonly Connector _connector;

        /// <summary>
        /// Constructs a new instance of <see cref="BrowseClassifications"/>.
        /// </summary>
        /// <param name="connector">The instance of <see cref="Connector"/> that is the parent.</param>
        public BrowseClassifications(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Adds nothing to setting_definitions and always reports true.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return true;
        }

        public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
        {
            try
            {
                // A status other than Success returns its status and message before any
                // records-management call is made.
                var (session_result, client, error_message) = await _connector.CreateClientAsync(context, connection_settings).ConfigureAwait(false);
                if (session_result != StatusCodes.Success)
                {
                    return new GetChildrenResult(session_result, error_message);
                }
                // Disposing the pooled connection on every exit, including the early failure
                // returns, hands it back to its pool, or closes it if the pool is already
                // disposed.
                using (client)
                {
                    // Instance builds a fresh ContentServerClient over the pooled session on each
                    // access, so this client shares that session.
                    var rm_client = client.Instance.CreateRecordsManagementClient();

                    // Fetch child classifications
                    if (!string.IsNullOrEmpty(node_id))
                    {
                        // Node ids are the text form of a long written by the converter; an id
                        // such as "abc" makes long.Parse throw, which the catch below turns into
                        // StatusCodes.Error with the parse message.
                        var result = await rm_client.GetClassificationChildrenAsync(long.Parse(node_id)).ConfigureAwait(false);
                        if (!result.Success)
                        {
                            return new GetChildrenResult(result.StatusCode, result.ErrorMessage);
                        }

                        // Return Classification nodes
                        var display_properties = GetDisplayProperties();
                        // An empty child list still succeeds, giving an expanded node with no
                        // entries.
                        var browse_nodes = result.Value.Select(ConvertClassificationInfoToBrowseNode).ToList();
                        return new GetChildrenResult(StatusCodes.Success, display_properties, browse_nodes);
                    }

                    // Return root classification
                    var classification_result = await rm_client.GetClassificationRootAsync().ConfigureAwait(false);
                    if (!classification_result.Success)
                    {
                        return new GetChildrenResult(classification_result.StatusCode, classification_result.ErrorMessage);
                    }
                    var display_props = GetDisplayProperties();
                    var root_node = ConvertClassificationInfoToBrowseNode(classification_result.Value);
                    // At the top level the tree shows exactly one node, the root, wrapped in a
                    // one-element array.
                    return new GetChildrenResult(StatusCodes.Success, display_props, new[] { root_node });
                }
            }
            catch (Exception ex)
            {
                // Covers parse failures, client creation and remote calls alike, so callers get a
                // result object instead of an exception.
                context.LogException(LogLevel.Error, ex);
                return new GetChildrenResult(StatusCodes.Error, ex.Message);
            }
        }

        public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings browse_settings, string node_id, CancellationToken cancellation_token)
        {
            try
            {
                var (session_result, client, error_message) = await _connector.CreateClientAsync(context, connection_settings).ConfigureAwait(false);
                if (session_result != StatusCodes.Success)
                {
                    return new GetNodeResult(session_result, error_message);
                }
                using (client)
                {
                    var rm_client = client.Instance.CreateRecordsManagementClient();

                    // Fetch the classification node
                    if (!string.IsNullOrEmpty(node_id))
                    {
                        // Unlike the children call, this fetches the classification itself, so a
                        // tree can be reopened at a stored selection.
                        var result = await rm_client.GetClassificationAsync(long.Parse(node_id)).ConfigureAwait(false);
                        if (!result.Success)
                        {
                            return new GetNodeResult(result.StatusCode, result.ErrorMessage);
                        }

                        // Return Classification node
                        var display_properties = GetDisplayProperties();
                        var browse_node = ConvertClassificationInfoToBrowseNode(result.Value);
                        return new GetNodeResult(StatusCodes.Success, display_properties, browse_node);
                    }

                    // Return root classification
                    var classification_result = await rm_client.GetClassificationRootAsync().ConfigureAwait(false);
                    if (!classification_result.Success)
                    {
                        return new GetNodeResult(classification_result.StatusCode, classification_result.ErrorMessage);
                    }
                    var display_props = GetDisplayProperties();
                    var root_node = ConvertClassificationInfoToBrowseNode(classification_result.Value);
                    return new GetNodeResult(StatusCodes.Success, display_props, root_node);
                }
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex);
                return new GetNodeResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// The keys "Id", "Name" and "FileNumber" must match the keys of the Properties dictionary
        /// built by the converter, or those columns show no values.
        /// </summary>
        private static IEnumerable<NodeProperty> GetDisplayProperties()
        {
            return new List<NodeProperty>
            {
                new NodeProperty("Id", "ID", NodePropertyTypes.String),
                new NodeProperty("Name", "Name", NodePropertyTypes.String),
                new NodeProperty("FileNumber", "File Number", NodePropertyTypes.String),
            };
        }

        /// <summary>
        /// HasChildren is always true because no child count is fetched; a leaf shows up only when
        /// a later GetChildrenAsync returns an empty list. CanSelect comes from the
        /// classification's Selectable flag, so non-selectable nodes can still be expanded. The Id
        /// is written with ToString, the same text that long.Parse reads back on the next call.
        /// </summary>
        private static BrowseNode ConvertClassificationInfoToBrowseNode(ClassificationInfo class_info)
        {
            return new BrowseNode
            {
                Id = class_info.Id.ToString(),
                Name = class_info.Name,
                CanSelect = class_info.Selectable,
                HasChildren = true,
                IsContainer = true,
                Properties = new Dictionary<string, string>
                {
                    { "Id", class_info.Id.ToString() },
                    { "Name", class_info.Name },
                    { "FileNumber", class_info.FileNumber },
                }
            };
        }
    }
}
