/*
 * Serves a tree of records for browsing. Each node is a record keyed by its record number, and the
 * root is either the configured parent record or, when that is blank, the favourites list.
 * GetChildrenAsync and GetNodeAsync each borrow a pooled connection from the Connector, call its
 * client proxy, pass on the proxy's log messages and release the connection in a finally block.
 * Three free-text browse settings drive this: the root record, and comma-separated type lists that
 * decide which children are shown and which can be selected. Children are returned with containers
 * first, then ordered by name.
 */
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System.Collections.Generic;
using System.Linq;
using System;
using NaturalComparer = GalmeVik.Common.NaturalComparer;
using System.Threading.Tasks;
using System.Threading;

namespace PriraTor.Connectors.HPRecordsManager.Service.Actions
{
    [ActionDescriptor("Record", "Browse Records", Description = "Browse for record.")]
    class RecordBrowseProvider : PriraTor.Connectors.Sdk.Service.Actions.IBrowse, IActionProvider
    {
        /// <summary>
        /// Setting keys used both to define the browse settings in SettingDefinitions and to read
        /// them back, so a rename must keep both uses identical.
        /// </summary>
        const string PARENT_RECORD = "ParentRecord";
        const string VIEWABLE_RECORD_TYPES = "ViewableRecordTypes";
        const string SELECTABLE_RECORD_TYPES = "SelectableRecordTypes";

        /// <summary>
        /// Shared owner of the connection pool: every proxy call here uses a connection acquired
        /// from it and handed back afterwards.
        /// </summary>
        private readonly Connector _connector;

        public RecordBrowseProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings browse_settings)
        {
            browse_settings.AddTextSetting(PARENT_RECORD, "Parent Record", 
                                           "The parent record to browse the contents of, otherwise leave blank for favourites");

            browse_settings.AddTextSetting(VIEWABLE_RECORD_TYPES, "Viewable Record Types", 
                                           "Enter the record types that can be displayed for browsing (i.e. \"Document,Folder\"), or leave blank to display all");

            browse_settings.AddTextSetting(SELECTABLE_RECORD_TYPES, "Selectable Record Types", 
                                           "Enter the record types that can be selected when browsing (i.e. \"Document\"), or leave blank to allow any");

            return true;
        }

        public async Task<GetChildrenResult> GetChildrenAsync(
                IContext context, 
                ISettings connection_settings, 
                ClientAuthorisation client_authorisation, 
                ISettings browse_settings, 
                string node_id, 
                CancellationToken cancellation_token)
        {
            // Get connection
            Connection connection;
            string error_message;
            // This check comes before the try block, so a failed acquisition returns
            // ServiceUnavailable without calling ReleaseConnection on a null connection.
            if (!_connector.GetConnection(context, connection_settings, out connection, out error_message))
            {
                context.LogDebugMessage(Sdk.Core.LogLevel.Info, $"Connect failed - {error_message}");
                return new GetChildrenResult(StatusCodes.ServiceUnavailable, error_message);
            }

            // Everything after a successful acquisition sits inside try so the finally block
            // releases the connection on every path, including the early return on proxy failure.
            // Any exception is logged and becomes an Error result rather than propagating.
            try
            {
                // Connect proxy
                var proxy = connection.ClientProxy;

                // Get viewable record types
                var viewable_record_types = browse_settings[VIEWABLE_RECORD_TYPES].Value
                    ?.Split(',')
                    .Where(i => !string.IsNullOrEmpty(i))
                    ;

                // Get selectable record types
                var selectable_record_types = browse_settings[SELECTABLE_RECORD_TYPES].Value
                    ?.Split(',')
                    .Where(i => !string.IsNullOrEmpty(i))
                    ;

                // A blank node_id is a request for the root: it is replaced by the Parent Record
                // setting, and if that is also blank or null the favourites branch below is taken.
                node_id = GetRootNodeIdIfBlank(context, browse_settings, node_id);

                // Get list of children
                List<IRecordInfo> children;
                bool succeeded;
                if (string.IsNullOrEmpty(node_id))
                {
                    succeeded = proxy.GetFavouriteRecords(out children, out error_message);
                    // Log messages are processed right after the call and before success is
                    // checked, so proxy diagnostics reach the context even when the call fails.
                    ProxyUtil.ProcessLogMessages(context, proxy);
                }
                else
                {
                    succeeded = proxy.GetChildRecords(node_id, out children, out error_message);
                    ProxyUtil.ProcessLogMessages(context, proxy);
                }

                // On failure the proxy's own error text is returned; the finally block still
                // releases the connection.
                if (!succeeded)
                {
                    return new GetChildrenResult(Sdk.Service.StatusCodes.Error, error_message);
                }

                // Create display properties
                var display_properties = CreateDisplayProperties();

                // Create nodes for each child
                var nodes = new List<BrowseNode>();
                // Filtering and selection are separate: a record whose type fails the viewable
                // list is dropped, while one that only fails the selectable list is still listed
                // but cannot be chosen.
                foreach (var record in children)
                {
                    if (!CanViewRecord(record, viewable_record_types))
                    {
                        continue;
                    }

                    var node = CreateRecordNode(record);
                    node.CanSelect = CanSelectRecord(record, selectable_record_types);
                    nodes.Add(node);
                }

                // OrderByDescending on a bool puts true first, so container nodes come before
                // plain records, and names order each group.
                nodes = nodes
                    .OrderByDescending(node => node.IsContainer)
                    .ThenBy(node => node.Name, new NaturalComparer())
                    .ToList();

                return new GetChildrenResult(Sdk.Service.StatusCodes.Success, display_properties, nodes);
            }
            catch (Exception x)
            {
                context.LogException(Sdk.Core.LogLevel.Error, x);
                return new GetChildrenResult(Sdk.Service.StatusCodes.Error, $"GetChildrenResult Ex: {x.Message}");
            }
            finally
            {
                // Release connection
                _connector.ReleaseConnection(context, connection);
            }
        }        

        /// <summary>
        /// Describes a single node, with the same root resolution as GetChildrenAsync so both
        /// methods agree on what a blank id means.
        /// </summary>
        public async Task<GetNodeResult> GetNodeAsync(
                IContext context, 
                ISettings connection_settings, 
                ClientAuthorisation client_authorisation, 
                ISettings browse_settings, 
                string node_id, 
                CancellationToken cancellation_token)
        {
            node_id = GetRootNodeIdIfBlank(context, browse_settings, node_id);

            // The favourites root is built locally without a connection; its empty Id resolves the
            // same way when passed back to GetChildrenAsync, and its property keys match the ids
            // from CreateDisplayProperties.
            if (string.IsNullOrEmpty(node_id))
            {
                var node = new BrowseNode();
                node.Id = "";
                node.Name = "Favourites";
                node.CanSelect = false;
                node.IsContainer = true;
                node.Properties = new Dictionary<string, string>();
                node.Properties.Add("Title", "Favourites");
                node.Properties.Add("RecordNumber", "");

                var properties = CreateDisplayProperties();

                return new GetNodeResult(Sdk.Service.StatusCodes.Success, properties, node);
            }
            else
            {
                // Get connection
                Connection connection;
                string error_message;
                if (!_connector.GetConnection(context, connection_settings, out connection, out error_message))
                {
                    context.LogDebugMessage(Sdk.Core.LogLevel.Info, $"Connect failed - {error_message}");
                    return new GetNodeResult(Sdk.Service.StatusCodes.ServiceUnavailable, error_message);
                }

                try
                {
                    // Connect proxy
                    var proxy = connection.ClientProxy;

                    // Get record from ID
                    IRecordInfo record;
                    // The inner finally flushes proxy log messages even if the lookup throws. This
                    // method has no catch, so such an exception reaches the caller after the outer
                    // finally releases the connection.
                    try
                    {
                        record = proxy.GetRecordInfoByNumber(node_id);
                    }
                    finally
                    {
                        ProxyUtil.ProcessLogMessages(context, proxy);
                    }

                    // A null lookup result, for example an unknown record number, is reported as
                    // an Error naming the requested id.
                    if (record == null)
                    {
                        return new GetNodeResult(
                            Sdk.Service.StatusCodes.Error, 
                            $"Failed to get record: {node_id}");
                    }

                    // Create display properties
                    var display_properties = CreateDisplayProperties();
                    
                    // Create node from record
                    var node = CreateRecordNode(record);
                    // A node fetched on its own is never selectable, whatever its type;
                    // selectability is only worked out in the child listing.
                    node.CanSelect = false;

                    return new GetNodeResult(
                        Sdk.Service.StatusCodes.Success, 
                        display_properties, 
                        node);
                }
                finally
                {
                    // Release connection
                    _connector.ReleaseConnection(context, connection);
                }
            }
        }

        /// <summary>
        /// Returns node_id unchanged when it is non-empty; otherwise returns the Parent Record
        /// setting value, which may itself be null or empty.
        /// </summary>
        private static string GetRootNodeIdIfBlank(IContext context, ISettings browse_settings, string node_id)
        {
            if (string.IsNullOrEmpty(node_id))
            {
                node_id = browse_settings[PARENT_RECORD].Value;
            }

            return node_id;
        }

        /// <summary>
        /// The property ids must stay in step with the keys written into node.Properties, here and
        /// for the favourites node.
        /// </summary>
        private static List<NodeProperty> CreateDisplayProperties()
        {
            return new List<NodeProperty>() 
            {
                new NodeProperty("Title", "Title", NodePropertyTypes.String),
                new NodeProperty("RecordNumber", "Record Number", NodePropertyTypes.String),
            };
        }

        /// <summary>
        /// The record number becomes the node Id, which later comes back as node_id for
        /// GetChildRecords and GetRecordInfoByNumber. CanSelect starts false, and callers overwrite
        /// it.
        /// </summary>
        private static BrowseNode CreateRecordNode(IRecordInfo record)
        {
            var node = new BrowseNode();
            node.Id = record.Number;
            node.Name = record.Title;
            node.CanSelect = false;
            node.IsContainer = record.IsContainer;
            node.Properties = new Dictionary<string, string>();
            node.Properties.Add("Title", record.Title);
            node.Properties.Add("RecordNumber", record.Number);
            return node;
        }

        /// <summary>
        /// A null list, from an unset setting, or an empty one, from a blank value or only commas,
        /// allows every record. Otherwise the match is an exact, case-sensitive comparison with the
        /// record type name, and entries are not trimmed: "Document, Folder" yields " Folder",
        /// which never matches a "Folder" type.
        /// </summary>
        static bool CanViewRecord(IRecordInfo record, IEnumerable<string> viewable_record_types)
        {
            return viewable_record_types == null ||
                   !viewable_record_types.Any() ||
                    viewable_record_types.Any(i => i.Equals(record.RecordType.Name));
        }

        /// <summary>
        /// Same rules as CanViewRecord, applied to the selectable list: null or empty allows any
        /// type, otherwise an exact, case-sensitive, untrimmed name match is needed.
        /// </summary>
        static bool CanSelectRecord(IRecordInfo record, IEnumerable<string> selectable_record_types)
        {
            return selectable_record_types == null ||
                   !selectable_record_types.Any() ||
                    selectable_record_types.Any(i => i.Equals(record.RecordType.Name));
        }
    }
}
