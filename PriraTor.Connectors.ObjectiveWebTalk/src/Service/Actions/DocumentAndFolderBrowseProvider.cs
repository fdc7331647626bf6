/*
 * Lets a user browse and pick documents, files and folders reached through an Objective session. A
 * "Browse Type" list setting decides which object classes are shown and which can be selected.
 * GetNodeAsync describes one object, and GetChildrenAsync lists the objects one level under a
 * parent. Both calls get a session from the connector, fall back to a start id when none is given,
 * inspect the object through ObjectiveClient, and turn each ObjectInfo into a BrowseNode by
 * matching its class name. Both read the BrowseType and ParentId settings that SettingDefinitions
 * declares, and they report failures as Error results instead of throwing them.
 */
using PriraTor.Connectors.ObjectiveWebTalk.Library;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Browse;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.ObjectiveWebTalk.Service.Actions
{
    [ActionDescriptor(
        "DocumentAndFolder",
        "Browse Documents and Folders",
        Description = "Browse for a document, file or folder.")]
    internal class DocumentAndFolderBrowseProvider : IBrowse
    {
        /// <summary>
        /// Used only to get or reuse an ObjectiveSession at the start of each browse call.
        /// </summary>
        private readonly Connector _connector;

        /// <summary>
        /// Each group lists two class-name spellings, and both are matched against
        /// ObjectInfo.ClassName without regard to case.
        /// </summary>
        private readonly string[] DOCUMENT_CLASSES = new[]
        {
            "eDocument",
            "document"
        };

        private readonly string[] FILE_CLASSES = new[]
        {
            "phyFile",
            "file"
        };

        private readonly string[] FOLDER_CLASSES = new[]
        {
            "folder",
            "homeFolder"
        };

        /// <summary>
        /// Root id used when the caller passes no node id and the ParentId setting is also empty.
        /// </summary>
        private const string GLOBAL_FOLDER_ID = "fA0";

        /// <summary>
        /// Setting keys shared by SettingDefinitions and the indexer lookups in the browse calls,
        /// so both places must use the same strings.
        /// </summary>
        private const string BROWSE_TYPE = "BrowseType";
        private const string PARENT_ID = "ParentId";

        /// <summary>
        /// These option strings are both the values stored for the Browse Type setting and the case
        /// labels of both switches, so renaming one breaks saved settings and sends them to the
        /// "not valid" branch.
        /// </summary>
        private const string DOCUMENTS = "Documents";
        private const string FILES = "Files";
        private const string FOLDERS = "Folders";

        private const string FILES_AND_FOLDERS = "Files and Folders";
        private const string DOCUMENTS_AND_FOLDERS = "Documents and Folders";
        private const string DOCUMENTS_FILES_AND_FOLDERS = "Documents, Files and Folders";

        /// <summary>
        /// Order in which the options are offered in the Browse Type list.
        /// </summary>
        private readonly string[] BROWSE_TYPES = new string[]
        {
            DOCUMENTS,
            DOCUMENTS_AND_FOLDERS,
            DOCUMENTS_FILES_AND_FOLDERS,
            FILES,
            FILES_AND_FOLDERS,
            FOLDERS
        };

        public DocumentAndFolderBrowseProvider(Connector connector)
        {
            // A provider cannot exist without a connector, because every browse call needs it to
            // open a session.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Declares the two browse settings, with Folders as the default browse type, and always
        /// reports success.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings browse_settings)
        {
            browse_settings.AddListSetting(
                BROWSE_TYPE,
                "Browse Type",
                "Select the type of objects to browse",
                FOLDERS,
                BROWSE_TYPES);

            // Optional setting: if it is left empty, browsing starts at GLOBAL_FOLDER_ID instead.
            browse_settings.AddTextSetting(
                PARENT_ID,
                "Start At Parent Id",
                "Enter the id of the file or folder to start browsing at");

            return true;
        }

        /// <summary>
        /// Picks the effective start id in three steps: the caller's id, then the ParentId setting,
        /// then the global folder. For example, a null node_id with ParentId "fB12" resolves to
        /// "fB12", and with ParentId empty it resolves to "fA0".
        /// </summary>
        private static string GetNodeIdIfBlank(IContext context, ISettings browse_settings, string node_id)
        {
            // Only null or "" count as blank here, so an id made only of whitespace is passed
            // through unchanged.
            if (string.IsNullOrEmpty(node_id))
            {
                // If the node_id is blank, get the parent id based on the browse settings
                if (!string.IsNullOrEmpty(browse_settings[PARENT_ID].Value))
                {
                    context.LogDebugMessage(LogLevel.Info, "Using browse Start At Parent Id as parent id");
                    node_id = browse_settings[PARENT_ID].Value;
                }
                else
                {
                    context.LogDebugMessage(LogLevel.Info, "Using global folder as parent id");
                    node_id = GLOBAL_FOLDER_ID;
                }
            }
            return node_id;
        }

        public async Task<GetNodeResult> GetNodeAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings browse_settings,
            string node_id,
            CancellationToken cancellation_token)
        {
            try
            {
                // A session failure ends the call early with an Error result that carries the
                // connector's message.
                if (!_connector.GetOrCreateSession(context, connection_settings, out ObjectiveSession objectiveSession, out string session_error_message))
                {
                    context.LogDebugMessage(LogLevel.Error, "Get or create session failed");
                    return new GetNodeResult(StatusCodes.Error, $"Get or create session failed - {session_error_message}");
                }

                node_id = GetNodeIdIfBlank(context, browse_settings, node_id);

                // Attributes requested for the object; name, idObject and numChildCount feed the
                // Name, Id and HasChildren fields of the node built later.
                var include_attrs = new List<string>();
                include_attrs.Add("name");
                include_attrs.Add("idObject");
                include_attrs.Add("typeFileVersCurr");
                include_attrs.Add("numBytesFile");
                include_attrs.Add("numChildCount");

                var contains_objects = new List<ObjectBehaviour>();
                contains_objects.Add(ObjectBehaviours.ClassName);
                contains_objects.Add(ObjectBehaviours.IdObject);
                contains_objects.Add(ObjectBehaviours.Container);
                contains_objects.Add(ObjectBehaviours.ReferencesByFolders);

                // Convert the browse type to the document class types
                var browse_type = browse_settings[BROWSE_TYPE].Value;
                var display_classes = new List<string>();
                // Here the classes decide only whether this single node can be selected, not
                // whether it is shown. For example, "Files" gives ["phyFile", "file"], so a folder
                // fetched under that browse type comes back with CanSelect false.
                switch (browse_type)
                {
                    case DOCUMENTS:
                        display_classes.AddRange(DOCUMENT_CLASSES);
                        break;

                    case DOCUMENTS_AND_FOLDERS:
                        display_classes.AddRange(DOCUMENT_CLASSES);
                        display_classes.AddRange(FOLDER_CLASSES);
                        break;

                    case DOCUMENTS_FILES_AND_FOLDERS:
                        display_classes.AddRange(DOCUMENT_CLASSES);
                        display_classes.AddRange(FILE_CLASSES);
                        display_classes.AddRange(FOLDER_CLASSES);
                        break;

                    case FILES:
                        display_classes.AddRange(FILE_CLASSES);
                        break;

                    case FILES_AND_FOLDERS:
                        display_classes.AddRange(FILE_CLASSES);
                        display_classes.AddRange(FOLDER_CLASSES);
                        break;

                    case FOLDERS:
                        display_classes.AddRange(FOLDER_CLASSES);
                        break;

                    default:
                        // A null or unknown browse type matches no case and ends up here; the
                        // catch below turns this into an Error result carrying this message.
                        throw new Exception($"Browse type '{browse_type}' is not valid");
                }

                var oc = new ObjectiveClient(objectiveSession, context);

                // Unlike GetChildrenAsync, this call passes null as the second attribute list and
                // 0 instead of 1.
                var object_info = oc.InspectObject(
                    node_id,
                    include_attrs,
                    null,
                    contains_objects,
                    null,
                    0,
                    true);

                // A missing object is reported as NotFound and not as Error, so callers can tell
                // the two apart.
                if (object_info == null)
                {
                    context.LogDebugMessage(LogLevel.Warning, $"Could not find object id {node_id}");
                    return new GetNodeResult(StatusCodes.NotFound, $"Could not find object id {node_id}");
                }

                // These property ids must match the keys that ConvertToBrowseNode writes into each
                // node's Properties.
                var properties = new List<NodeProperty>();
                properties.Add(new NodeProperty("title", "Title", NodePropertyTypes.String));
                properties.Add(new NodeProperty("objectId", "Object Id", NodePropertyTypes.String));

                // Can select the document if it's in the requested classes
                var can_select = CanSelectNode(display_classes, object_info);
                // Parent id and name come from the inspected object itself and are null when it
                // has no Parent.
                var browse_node = ConvertToBrowseNode(object_info, object_info.Parent?.Id, object_info.Parent?.Name, can_select);
                return new GetNodeResult(StatusCodes.Success, properties, browse_node);
            }
            catch (Exception e)
            {
                // Catches every failure, including the invalid browse type above, logs it, and
                // returns its message as an Error result.
                context.LogException(LogLevel.Error, e);
                return new GetNodeResult(StatusCodes.Error, e.Message);
            }
        }

        /// <summary>
        /// Lists the children of one parent that are allowed to be shown, each marked as selectable
        /// or not, in the order folders first and then by name.
        /// </summary>
        public async Task<GetChildrenResult> GetChildrenAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings browse_settings,
            string parent_id,
            CancellationToken cancellation_token)
        {
            try
            {
                if (!_connector.GetOrCreateSession(context, connection_settings, out ObjectiveSession objectiveSession, out string session_error_message))
                {
                    context.LogDebugMessage(LogLevel.Error, "Get or create session failed");
                    return new GetChildrenResult(StatusCodes.Error, $"Get or create session failed - {session_error_message}");
                }

                parent_id = GetNodeIdIfBlank(context, browse_settings, parent_id);

                var include_attrs = new List<string>();
                include_attrs.Add("name");
                include_attrs.Add("idObject");
                include_attrs.Add("typeFileVersCurr");
                include_attrs.Add("numBytesFile");
                include_attrs.Add("numChildCount");

                var contains_objects = new List<ObjectBehaviour>();
                contains_objects.Add(ObjectBehaviours.ClassName);
                contains_objects.Add(ObjectBehaviours.IdObject);
                contains_objects.Add(ObjectBehaviours.Container);
                contains_objects.Add(ObjectBehaviours.ReferencesByFolders);
                // Adds the Document behaviour, which GetNodeAsync does not request.
                contains_objects.Add(ObjectBehaviours.Document);

                // Convert the browse type to the document class types
                var browse_type = browse_settings[BROWSE_TYPE].Value;
                var display_classes = new List<string>();
                var selectable_classes = new List<string>();
                // Shown and selectable classes are kept apart: file and folder classes are shown
                // for every browse type, document classes are shown only for the three document
                // types, and only the classes named in the browse type are selectable. For
                // example, "Folders" shows a "phyFile" child so the user can see it, but marks it
                // as not selectable.
                switch (browse_type)
                {
                    // Documents are shown, so they should be selectable, folders always need to be shown, so
                    // they need to be included in the list
                    case DOCUMENTS:
                        display_classes.AddRange(DOCUMENT_CLASSES);
                        display_classes.AddRange(FILE_CLASSES);
                        display_classes.AddRange(FOLDER_CLASSES);
                        selectable_classes.AddRange(DOCUMENT_CLASSES);
                        break;

                    case DOCUMENTS_AND_FOLDERS:
                        display_classes.AddRange(DOCUMENT_CLASSES);
                        display_classes.AddRange(FILE_CLASSES);
                        display_classes.AddRange(FOLDER_CLASSES);
                        selectable_classes.AddRange(DOCUMENT_CLASSES);
                        selectable_classes.AddRange(FOLDER_CLASSES);
                        break;

                    case DOCUMENTS_FILES_AND_FOLDERS:
                        display_classes.AddRange(DOCUMENT_CLASSES);
                        display_classes.AddRange(FILE_CLASSES);
                        display_classes.AddRange(FOLDER_CLASSES);
                        selectable_classes.AddRange(DOCUMENT_CLASSES);
                        selectable_classes.AddRange(FILE_CLASSES);
                        selectable_classes.AddRange(FOLDER_CLASSES);
                        break;

                    case FILES:
                        display_classes.AddRange(FILE_CLASSES);
                        display_classes.AddRange(FOLDER_CLASSES);
                        selectable_classes.AddRange(FILE_CLASSES);
                        break;

                    case FILES_AND_FOLDERS:
                        display_classes.AddRange(FILE_CLASSES);
                        display_classes.AddRange(FOLDER_CLASSES);
                        selectable_classes.AddRange(FILE_CLASSES);
                        selectable_classes.AddRange(FOLDER_CLASSES);
                        break;

                    case FOLDERS:
                        display_classes.AddRange(FILE_CLASSES);
                        display_classes.AddRange(FOLDER_CLASSES);
                        selectable_classes.AddRange(FOLDER_CLASSES);
                        break;

                    default:
                        throw new Exception($"Browse type '{browse_type}' is not valid");
                }

                var oc = new ObjectiveClient(objectiveSession, context);

                // The second attribute list and the 1 differ from GetNodeAsync, which passes null
                // and 0 in these positions.
                var object_info = oc.InspectObject(
                    parent_id,
                    include_attrs,
                    include_attrs,
                    contains_objects,
                    null,
                    1,
                    true);

                // As in GetNodeAsync, an unknown parent id gives NotFound rather than an empty
                // list.
                if (object_info == null)
                {
                    context.LogDebugMessage(LogLevel.Warning, $"Could not find object id {parent_id}");
                    return new GetChildrenResult(StatusCodes.NotFound, $"Could not find object id {parent_id}");
                }

                context.LogDebugMessage(LogLevel.Info, string.Format("Number of children = {0}", object_info.Children.NonNull().Count()));

                var properties = new List<NodeProperty>();
                properties.Add(new NodeProperty("title", "Title", NodePropertyTypes.String));
                properties.Add(new NodeProperty("objectId", "Object Id", NodePropertyTypes.String));

                // Loop through all the children and work out the whether something should be selectable or
                // included in the children list
                var children = new List<IBrowseNode>();
                // The parent's name is copied onto every child node, together with the resolved
                // parent_id.
                var parent_name = object_info?.Name;
                foreach (ObjectInfo child in object_info.Children.NonNull())
                {
                    // A child whose class is in no shown group, or whose class name is null, is
                    // left out of the result entirely.
                    if (CanDisplayNode(display_classes, child))
                    {
                        bool can_select = CanSelectNode(selectable_classes, child);
                        // Uses the resolved parent_id, so when browsing starts from a blank id the
                        // children report the ParentId setting or "fA0" as their parent.
                        var browse_node = ConvertToBrowseNode(child, parent_id, parent_name, can_select);
                        children.Add(browse_node);
                    }
                }

                // Order by folders first, then by name
                children = children
                    .OrderByDescending((IBrowseNode node) => node.IsContainer)
                    .ThenBy((IBrowseNode node) => node.Name)
                    .ToList();

                return new GetChildrenResult(StatusCodes.Success, properties, children);
            }
            catch (Exception e)
            {
                context.LogException(LogLevel.Error, e);
                return new GetChildrenResult(StatusCodes.Error, e.Message);
            }
        }

        /// <summary>
        /// True when any class in the list equals the object's ClassName, ignoring case; an empty
        /// list or a null ClassName always gives false.
        /// </summary>
        private static bool CanDisplayNode(IEnumerable<string> display_classes, Library.DataTypes.ObjectInfo object_info)
        {
            return display_classes.Any((c) => string.Equals(c, object_info.ClassName, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Same match as CanDisplayNode, kept separate so that the list of shown classes and the
        /// list of selectable classes can differ.
        /// </summary>
        private static bool CanSelectNode(IEnumerable<string> selectable_classes, Library.DataTypes.ObjectInfo object_info)
        {
            return selectable_classes.Any((c) => string.Equals(c, object_info.ClassName, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Maps an ObjectInfo to a BrowseNode; HasChildren is true only when ChildCount is above
        /// zero, and the "title" and "objectId" property keys match the NodeProperty ids that both
        /// browse calls declare.
        /// </summary>
        private static BrowseNode ConvertToBrowseNode(Library.DataTypes.ObjectInfo object_info, string parent_id, string parent_name, bool can_select)
        {
            return new BrowseNode
            {
                Id = object_info.Id,
                Name = object_info.Name,
                CanSelect = can_select,
                IsContainer = object_info.IsContainer,
                HasChildren = object_info.ChildCount > 0,
                ParentId = parent_id,
                ParentName = parent_name,
                Properties = new Dictionary<string, string>
                {
                    { "title", object_info.Name },
                    { "objectId", object_info.Id }
                }
            };
        }
    }
}
