/*
 * Wraps the CMIS 1.0 SOAP services as an IConnector so the rest of the plugin can list
 * repositories, browse folders, read aspect definitions, upload files and check documents out and
 * in. Connect must run first: it builds one shared binding from the URL scheme and creates six
 * service clients that every other public method uses, and Disconnect closes and clears them
 * again. Outgoing data is turned into cmisProperty lists by the CreateProperty helpers, and
 * incoming cmisObjectType and type definitions are flattened into NodeInfo, AspectInfo and
 * PropertyInfo by the private converters. Every public method wraps any failure in CmisException,
 * so callers see a single exception type whose message names the step that failed.
 */
using AlfrescoPlugin.CMISWebServices10;
using AlfrescoPlugin.WSSecurity;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace AlfrescoPlugin.Alfresco
{
    internal class CmisConnector : IConnector
    {
        #region Private Members

        /// <summary>
        /// CMIS property ids looked up in returned objects by GetPropertyValueById and, for name
        /// and type, sent when a document is created.
        /// </summary>
        private const string NAME = "cmis:name";
        private const string OBJECT_ID = "cmis:objectId";
        private const string BASE_TYPE_ID = "cmis:baseTypeId";
        private const string OBJECT_TYPE_ID = "cmis:objectTypeId";
        private const string CONTENT_STREAM_MIME_TYPE = "cmis:contentStreamMimeType";
        private const string IS_PRIVATE_WORKING_COPY = "cmis:isPrivateWorkingCopy";
        private const string IS_VERSION_SERIES_CHECKED_OUT = "cmis:isVersionSeriesCheckedOut";
        private const string VERSION_SERIES_CHECKED_OUT_BY = "cmis:versionSeriesCheckedOutBy";
        private const string VERSION_SERIES_CHECKED_OUT_ID = "cmis:versionSeriesCheckedOutId";

        /// <summary>
        /// Base type ids: cmis:document and cmis:folder are matched against cmis:baseTypeId, and
        /// cmis:policy is the root of the type tree that GetAspects walks.
        /// </summary>
        private const string DOCUMENT_TYPE_ID = "cmis:document";
        private const string FOLDER_TYPE_ID = "cmis:folder";
        private const string POLICY_TYPE_ID = "cmis:policy";

        /// <summary>
        /// Alfresco content-model properties, sent and read under the same ids as the CMIS ones.
        /// </summary>
        private const string TITLE = "cm:title";
        private const string DESCRIPTION = "cm:description";

        private const Int32 BUFFER_SIZE = 32767;

        /// <summary>
        /// One client per CMIS service. Each is null until Connect sets it and is null again after
        /// Disconnect, and calling any other method while it is null raises a
        /// NullReferenceException that ends up wrapped in CmisException.
        /// </summary>
        private RepositoryServicePortClient _repositoryService;
        private NavigationServicePortClient _navigationService;
        private ObjectServicePortClient _objectService;
        private VersioningServicePortClient _versioningService;
        private PolicyServicePortClient _policyService;
        private DiscoveryServicePortClient _discoveryService;

        /// <summary>
        /// Joins the caller's text and the inner message, so a bad scheme reaches the caller as
        /// "Connect failed: Service uri scheme is not supported: ftp", with the original exception
        /// kept as InnerException.
        /// </summary>
        public class CmisException : Exception
        {
            public CmisException(string message, Exception ex)
                : base(message + ": " + ex.Message, ex)
            {
            }
        }

        #endregion

        #region Constructors

        public CmisConnector()
        {
        }

        #endregion

        #region IConnector Members

        /// <summary>
        /// Builds the binding and all six clients. Calling it again replaces the clients without
        /// closing the earlier ones.
        /// </summary>
        public void Connect(string service_base_url, string username, string password)
        {
            try
            {
                // Trailing slashes are trimmed because each service name is appended with its own
                // leading slash, so a base ending in "/" would otherwise give
                // "//RepositoryService".
                Uri uri = new Uri(service_base_url.TrimEnd(new char[] { '/' }));
                Binding binding;
                // MTOM sends document bytes as binary parts instead of base64 text, and both size
                // limits are int.MaxValue so large files and long listings are not refused by the
                // default quota.
                if (uri.Scheme == Uri.UriSchemeHttp) // HTTP
                {
                    var binding1 = new BasicHttpBinding(BasicHttpSecurityMode.None);
                    binding1.MessageEncoding = WSMessageEncoding.Mtom;
                    binding1.MaxBufferSize = 2147483647;
                    binding1.MaxReceivedMessageSize = 2147483647;
                    binding = binding1;
                }
                else if (uri.Scheme == Uri.UriSchemeHttps) // HTTPS
                {
                    // Over HTTPS, WCF puts the ClientCredentials user name and password into the
                    // message itself while TLS protects the channel.
                    var binding1 = new BasicHttpBinding(BasicHttpSecurityMode.TransportWithMessageCredential);
                    binding1.MessageEncoding = WSMessageEncoding.Mtom;
                    binding1.MaxBufferSize = 2147483647;
                    binding1.MaxReceivedMessageSize = 2147483647;
                    binding = binding1;
                }
                else
                {
                    throw new Exception("Service uri scheme is not supported: " + uri.Scheme);
                }

                // The same binding object serves all six clients. Each client gets the same
                // credentials, and its endpoint is the base URI with the service name appended.
                _repositoryService = new RepositoryServicePortClient(binding, new EndpointAddress(new Uri(uri + "/RepositoryService")));
                _repositoryService.ClientCredentials.UserName.UserName = username;
                _repositoryService.ClientCredentials.UserName.Password = password;

                _navigationService = new NavigationServicePortClient(binding, new EndpointAddress(new Uri(uri + "/NavigationService")));
                _navigationService.ClientCredentials.UserName.UserName = username;
                _navigationService.ClientCredentials.UserName.Password = password;

                _objectService = new ObjectServicePortClient(binding, new EndpointAddress(new Uri(uri + "/ObjectService")));
                _objectService.ClientCredentials.UserName.UserName = username;
                _objectService.ClientCredentials.UserName.Password = password;

                _versioningService = new VersioningServicePortClient(binding, new EndpointAddress(new Uri(uri + "/VersioningService")));
                _versioningService.ClientCredentials.UserName.UserName = username;
                _versioningService.ClientCredentials.UserName.Password = password;

                _policyService = new PolicyServicePortClient(binding, new EndpointAddress(new Uri(uri + "/PolicyService")));
                _policyService.ClientCredentials.UserName.UserName = username;
                _policyService.ClientCredentials.UserName.Password = password;

                _discoveryService = new DiscoveryServicePortClient(binding, new EndpointAddress(new Uri(uri + "/DiscoveryService")));
                _discoveryService.ClientCredentials.UserName.UserName = username;
                _discoveryService.ClientCredentials.UserName.Password = password;

                // Plain HTTP has no transport security, so the credentials set above are not sent
                // by the binding. Instead, one UsernameTokenBehavior built from the same user name
                // and password is added to every endpoint so each call carries them.
                if (uri.Scheme == Uri.UriSchemeHttp) // HTTP
                {
                    var usernameTokenBehavior = new UsernameTokenBehavior(username, password);
                    _repositoryService.Endpoint.Behaviors.Add(usernameTokenBehavior);
                    _navigationService.Endpoint.Behaviors.Add(usernameTokenBehavior);
                    _objectService.Endpoint.Behaviors.Add(usernameTokenBehavior);
                    _versioningService.Endpoint.Behaviors.Add(usernameTokenBehavior);
                    _policyService.Endpoint.Behaviors.Add(usernameTokenBehavior);
                    _discoveryService.Endpoint.Behaviors.Add(usernameTokenBehavior);
                }
            }
            catch (Exception ex)
            {
                throw new CmisException("Connect failed", ex);
            }
        }

        /// <summary>
        /// Each client is closed and nulled in turn, so a second call does nothing. If a close
        /// throws something other than a communication or timeout error, the remaining clients stay
        /// open and the error is wrapped.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (_repositoryService != null)
                {
                    CloseClient(_repositoryService);
                    _repositoryService = null;
                }

                if (_navigationService != null)
                {
                    CloseClient(_navigationService);
                    _navigationService = null;
                }

                if (_objectService != null)
                {
                    CloseClient(_objectService);
                    _objectService = null;
                }

                if (_versioningService != null)
                {
                    CloseClient(_versioningService);
                    _versioningService = null;
                }

                if (_policyService != null)
                {
                    CloseClient(_policyService);
                    _policyService = null;
                }

                if (_discoveryService != null)
                {
                    CloseClient(_discoveryService);
                    _discoveryService = null;
                }
            }
            catch (Exception ex)
            {
                throw new CmisException("Disconnect failed", ex);
            }
        }

        public string[] GetRepositoryIds()
        {
            try
            {
                // Passing null leaves out the optional extension element. The result is just the
                // id of each repository the service reports.
                cmisRepositoryEntryType[] repositories = _repositoryService.getRepositories(null);
                return repositories.Select(repository => repository.repositoryId).ToArray();
            }
            catch (Exception ex)
            {
                throw new CmisException("Get repository ids failed", ex);
            }
        }

        public string GetRepositoryRootFolder(string repository_id)
        {
            try
            {
                // The root folder id is the usual starting point for GetChildren.
                var repository_info = _repositoryService.getRepositoryInfo(repository_id, null);
                return repository_info.rootFolderId;
            }
            catch (Exception ex)
            {
                throw new CmisException("Get repository root folder id failed", ex);
            }
        }

        /// <summary>
        /// Uploads a local file as a new document in folder_id. document_id is "" until the service
        /// returns the new object's id.
        /// </summary>
        public void CreateDocument(string repository_id, string file_path, string folder_id, string name, string title, string description, string[] aspect_ids, PropertyValue[] properties, out string document_id)
        {
            document_id = "";

            try
            {
                cmisContentStreamType contentStream = new cmisContentStreamType();
                contentStream.filename = Path.GetFileName(file_path);
                // The MIME type comes from the Windows registry entry for the file extension; see
                // GetMimeTypeFromExtension.
                contentStream.mimeType = GetMimeTypeFromExtension(file_path);

                // Read file to send
                contentStream.stream = File.ReadAllBytes(file_path);
                contentStream.length = contentStream.stream.Length.ToString();

                // cmis:objectTypeId is sent with several values: the document type first, then
                // each aspect id, for example ["cmis:document", "P:cm:titled"].
                List<string> object_type_ids = new List<string>();
                object_type_ids.Add(DOCUMENT_TYPE_ID);
                if (aspect_ids != null && aspect_ids.Length > 0)
                {
                    object_type_ids.AddRange(aspect_ids);
                }

                List<cmisProperty> property_list = new List<cmisProperty>();
                property_list.Add(CreatePropertyId(OBJECT_TYPE_ID, object_type_ids.ToArray()));
                property_list.Add(CreatePropertyString(NAME, name));
                // Title and description are always added; a null argument gives a property whose
                // value array is null.
                property_list.Add(CreatePropertyString(TITLE, title));
                property_list.Add(CreatePropertyString(DESCRIPTION, description));
                // Custom properties come after the fixed ones. Entries whose type is not
                // recognised or whose value does not parse are dropped by AddCustomProperty.
                if (properties != null && properties.Length > 0)
                {
                    for (int i = 0; i < properties.Length; i++)
                    {
                        var property_value = properties[i];
                        AddCustomProperty(property_value, ref property_list);
                    }
                }

                cmisPropertiesType properties_type = new cmisPropertiesType();
                properties_type.Items = property_list.ToArray();

                cmisExtensionType objectInfo = null;
                // enumVersioningState.major makes the first version a major one. The three nulls
                // are policies and the two ACL lists, and objectInfo is the extension element
                // passed by reference.
                document_id = _objectService.createDocument(repository_id, properties_type, folder_id, contentStream, enumVersioningState.major, null, null, null, ref objectInfo);
            }
            catch (Exception ex)
            {
                throw new CmisException("Upload document failed", ex);
            }
        }

        /// <summary>
        /// Turns one PropertyValue into a typed cmisProperty according to its Type string. The
        /// match is exact and case-sensitive, so "boolean" or "int" in lower case match no case,
        /// and nothing is added.
        /// </summary>
        void AddCustomProperty(PropertyValue property_value, ref List<cmisProperty> property_list)
        {
            switch (property_value.Type)
            {
                case "String":
                case "Text":
                    property_list.Add(CreatePropertyString(property_value.Id, property_value.Value));
                    break;

                case "Boolean":
                    // Parse value
                    var boolean_value = false;
                    // A value that does not parse, such as "yes" for Boolean, is skipped and no
                    // error is reported.
                    if (bool.TryParse(property_value.Value, out boolean_value))
                    {
                        property_list.Add(CreatePropertyBoolean(property_value.Id, boolean_value));
                    }
                    break;

                case "DateTime":
                    // Parse value
                    var datetime_value = DateTime.MinValue;
                    // DateTime.TryParse uses the current culture, so "03/04/2020" can become March
                    // 4 or April 3 depending on the machine.
                    if (DateTime.TryParse(property_value.Value, out datetime_value))
                    {
                        property_list.Add(CreatePropertyDateTime(property_value.Id, datetime_value));
                    }
                    break;

                case "Double":
                    // Parse value
                    var decimal_value = 0m;
                    // "Double" values are parsed as decimal and sent as a CMIS decimal property,
                    // which keeps amounts like 0.1 exact.
                    if (decimal.TryParse(property_value.Value, out decimal_value))
                    {
                        property_list.Add(CreatePropertyDecimal(property_value.Id, decimal_value));
                    }
                    break;

                case "Int":
                    // Parse value
                    var int_value = 0;
                    // Values outside the Int32 range, such as "3000000000", fail to parse and are
                    // skipped.
                    if (Int32.TryParse(property_value.Value, out int_value))
                    {
                        property_list.Add(CreatePropertyInteger(property_value.Id, int_value));
                    }
                    break;
            }
        }

        public AspectInfo[] GetAspects(string repository_id)
        {
            try
            {
                var aspects = new List<AspectInfo>();

                // Passing "-1" as the depth returns the whole tree below cmis:policy, and true
                // asks for property definitions, which the filters below need.
                var type_containers = _repositoryService.getTypeDescendants(repository_id, POLICY_TYPE_ID, "-1", true, null);
                // Each top-level container is walked recursively, so matching aspects at any depth
                // are collected in depth-first order.
                foreach (var cmis_type_container in type_containers)
                {
                    aspects.AddRange(GetAspectsFromCmisTypeContainer(cmis_type_container));
                }
                return aspects.ToArray();
            }
            catch (Exception ex)
            {
                throw new CmisException("Get aspects failed", ex);
            }
        }

        /// <summary>
        /// Adds the container's type when it passes both filters below, then recurses into its
        /// children whether or not the parent matched.
        /// </summary>
        private IEnumerable<AspectInfo> GetAspectsFromCmisTypeContainer(cmisTypeContainer type_container)
        {
            List<AspectInfo> list = new List<AspectInfo>();
            // Only types whose id starts with "P:cm:" (case-insensitive) are kept, for example
            // "P:cm:titled"; other policy types are skipped but their children are still searched.
            if (type_container.type.id.StartsWith("P:cm:", StringComparison.InvariantCultureIgnoreCase)) // Only filter aspects
            {
                // An aspect is listed only if at least one of its property definitions has an id
                // starting with "cm:", so aspects that define no cm: properties are left out.
                if (type_container.type.Items != null && type_container.type.Items.Where(i => i.id.StartsWith("cm:", StringComparison.InvariantCultureIgnoreCase)).Count() > 0)
                {
                    list.Add(CmisTypeDefinitionToAspectInfo(type_container.type));
                }
            }
            if (type_container.children != null)
            {
                foreach (var child_container in type_container.children)
                {
                    list.AddRange(GetAspectsFromCmisTypeContainer(child_container));
                }
            }
            return list;
        }

        public NodeInfo GetObjectById(string repository_id, string object_id)
        {
            try
            {
                // The seven nulls leave the optional filters and extension off, so the service
                // decides which properties to return.
                cmisObjectType object_type = _objectService.getObject(repository_id, object_id, null, null, null, null, null, null, null);
                return CmisObjectTypeToNodeInfo(object_type);
            }
            catch (Exception ex)
            {
                throw new CmisException("Get object by id failed", ex);
            }
        }

        public NodeInfo[] GetChildren(string repository_id, string folder_id)
        {
            try
            {
                List<NodeInfo> children = new List<NodeInfo>();
                // Asks for pages of up to 1000 children; the two strings are maxItems and
                // skipCount.
                cmisObjectInFolderListType folderTree = _navigationService.getChildren(repository_id, folder_id, null, null, null, null, null, null, "1000", "0", null);
                if (folderTree.objects != null)
                {
                    children.AddRange(folderTree.objects.Select(child => CmisObjectTypeToNodeInfo(child.@object)));
                }
                // The skip count for the next page is the number of children gathered so far.
                // After a full first page it is "1000", then "2000", until the service reports no
                // more items.
                while (folderTree.hasMoreItems)
                {
                    string start_index = children.Count.ToString();
                    folderTree = _navigationService.getChildren(repository_id, folder_id, null, null, null, null, null, null, "1000", start_index, null);
                    if (folderTree.objects != null)
                    {
                        children.AddRange(folderTree.objects.Select(child => CmisObjectTypeToNodeInfo(child.@object)));
                    }
                }
                return children.ToArray();
            }
            catch (Exception ex)
            {
                throw new CmisException("Get folder children failed", ex);
            }
        }

        /// <summary>
        /// Sends the file as the new content and uploads it through checkIn. object_id is passed by
        /// reference and comes back holding whatever id the service returns for the checked-in
        /// version.
        /// </summary>
        public void CheckinDocument(string repository_id, ref string object_id, string file_path, string comment, bool is_major)
        {
            try
            {
                cmisContentStreamType contentStream = new cmisContentStreamType();
                contentStream.filename = Path.GetFileName(file_path);
                contentStream.mimeType = GetMimeTypeFromExtension(file_path);
                contentStream.stream = File.ReadAllBytes(file_path);
                contentStream.length = contentStream.stream.Length.ToString();

                cmisObjectType currentObjectType = _objectService.getObject(repository_id, object_id, null, null, null, null, null, null, null);

                //extensionsData
                cmisExtensionType ext = null;
                // is_major chooses between a major and a minor version. The nulls leave
                // properties, policies and ACLs unchanged.
                _versioningService.checkIn(repository_id, ref object_id, is_major, null, contentStream, comment, null, null, null, ref ext);
            }
            catch (Exception ex)
            {
                throw new CmisException("Check-in document failed", ex);
            }
        }

        /// <summary>
        /// Checks out a document and, if file_path is given, saves the working copy's content
        /// there.
        /// </summary>
        public void CheckoutDocument(string repository_id, ref string object_id, string file_path="")
        {
            try
            {
                cmisExtensionType ext = null;
                // On success the service changes object_id to the id of the private working copy,
                // which the caller gets back through ref. A false result is turned into an
                // exception.
                if (_versioningService.checkOut(repository_id, ref object_id, ref ext))
                {
                    if (!string.IsNullOrEmpty(file_path))
                    {
                        // The content is read from the working copy id returned above and written
                        // to file_path, replacing any file already there.
                        cmisContentStreamType contentStream = _objectService.getContentStream(repository_id, object_id, null, null, null, ext);
                        File.WriteAllBytes(file_path, contentStream.stream);
                    }
                }
                else
                {
                    throw new Exception("Check-out document failed");
                }
            }
            catch (Exception ex)
            {
                throw new CmisException("Check-out document failed", ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Copies id, display name and description, and keeps only readwrite property definitions.
        /// Read-only and oncreate properties are not offered. Properties stays null when the type
        /// has no property definitions.
        /// </summary>
        private static AspectInfo CmisTypeDefinitionToAspectInfo(cmisTypeDefinitionType type_definition)
        {
            AspectInfo aspect_info = new AspectInfo();
            aspect_info.Id = type_definition.id;
            aspect_info.Title = type_definition.displayName;
            aspect_info.Description = type_definition.description;
            if (type_definition.Items != null && type_definition.Items.Length > 0)
            {
                var properties = new List<PropertyInfo>();
                foreach (cmisPropertyDefinitionType property_definition in type_definition.Items) // We know that Items is an array of cmisPropertyDefinitionType
                {
                    if (property_definition.updatability == enumUpdatability.readwrite)
                    {
                        properties.Add(CmisPropertyDefinitionTypeToPropertyInfo(property_definition));
                    }
                }
                aspect_info.Properties = properties.ToArray();
            }
            return aspect_info;
        }

        /// <summary>
        /// Maps the CMIS property type to the plugin's lower-case type names. decimal becomes
        /// "double", and html, id, string and uri all become "text". Any other type leaves DataType
        /// unset, and DefaultValue is always empty.
        /// </summary>
        private static PropertyInfo CmisPropertyDefinitionTypeToPropertyInfo(cmisPropertyDefinitionType property_definition)
        {
            PropertyInfo property_info = new PropertyInfo();
            property_info.Id = property_definition.id;
            property_info.Title = property_definition.displayName;
            property_info.Mandatory = property_definition.required;
            property_info.DefaultValue = "";
            switch (property_definition.propertyType)
            {
                case enumPropertyType.boolean:
                    property_info.DataType = "boolean";
                    break;
                case enumPropertyType.datetime:
                    property_info.DataType = "datetime";
                    break;
                case enumPropertyType.@decimal:
                    property_info.DataType = "double";
                    break;
                case enumPropertyType.html:
                    property_info.DataType = "text";
                    break;
                case enumPropertyType.id:
                    property_info.DataType = "text";
                    break;
                case enumPropertyType.integer:
                    property_info.DataType = "int";
                    break;
                case enumPropertyType.@string:
                    property_info.DataType = "text";
                    break;
                case enumPropertyType.uri:
                    property_info.DataType = "text";
                    break;
            }
            return property_info;
        }

        /// <summary>
        /// Fills NodeInfo from the object's property list. A property that is missing comes back as
        /// "" rather than null.
        /// </summary>
        private static NodeInfo CmisObjectTypeToNodeInfo(cmisObjectType object_type)
        {
            try
            {
                NodeInfo node_info = new NodeInfo();
                node_info.ObjectId = GetPropertyValueById(object_type, OBJECT_ID);
                node_info.Name = GetPropertyValueById(object_type, NAME);
                node_info.Title = GetPropertyValueById(object_type, TITLE);
                node_info.Description = GetPropertyValueById(object_type, DESCRIPTION);
                node_info.MimeType = GetPropertyValueById(object_type, CONTENT_STREAM_MIME_TYPE);
                // Boolean values arrive as bool.ToString() text, that is "True" or "False", so the
                // check ignores case. A missing property gives "" and so false.
                node_info.IsWorkingCopy = string.Equals(GetPropertyValueById(object_type, IS_PRIVATE_WORKING_COPY), "true", StringComparison.InvariantCultureIgnoreCase);
                node_info.WorkingCopyId = GetPropertyValueById(object_type, VERSION_SERIES_CHECKED_OUT_ID);
                node_info.IsCheckedOut = string.Equals(GetPropertyValueById(object_type, IS_VERSION_SERIES_CHECKED_OUT), "true", StringComparison.InvariantCultureIgnoreCase);
                node_info.CheckedOutByUser = GetPropertyValueById(object_type, VERSION_SERIES_CHECKED_OUT_BY);
                string baseTypeId = GetPropertyValueById(object_type, BASE_TYPE_ID);
                string objectTypeId = GetPropertyValueById(object_type, OBJECT_TYPE_ID);
                // The base type decides the node kind. A folder whose object type is exactly
                // "F:st:sites" is reported as a Site, and any base type other than folder or
                // document becomes Unknown.
                switch (baseTypeId)
                {
                    case FOLDER_TYPE_ID:
                        if (objectTypeId == "F:st:sites")
                        {
                            node_info.ObjectType = ObjectTypes.Site;
                        }
                        else
                        {
                            node_info.ObjectType = ObjectTypes.Folder;
                        }
                        break;
                    case DOCUMENT_TYPE_ID:
                        node_info.ObjectType = ObjectTypes.Document;
                        break;
                    default:
                        node_info.ObjectType = ObjectTypes.Unknown;
                        break;
                }
                return node_info;
            }
            catch (Exception ex)
            {
                throw new CmisException("CmisObjectTypeToNodeInfo failed", ex);
            }
        }

        /// <summary>
        /// Returns the first property whose definition id matches exactly. FirstOrDefault gives
        /// null when there is no match, and GetPropertyValue turns that into "".
        /// </summary>
        private static string GetPropertyValueById(cmisObjectType object_type, string property_name)
        {
            var property_type = object_type.properties.Items.FirstOrDefault(i => i.propertyDefinitionId == property_name);
            return GetPropertyValue(property_type);
        }

        /// <summary>
        /// Returns only the first value of a property as text, so a multi-valued property with
        /// ["a","b"] yields "a". Null, an unknown subtype or a null value array all give "". Dates
        /// and decimals are formatted with the current culture.
        /// </summary>
        private static string GetPropertyValue(cmisProperty property)
        {
            if (property is cmisPropertyBoolean && (property as cmisPropertyBoolean).value != null)
            {
                return ((cmisPropertyBoolean)property).value[0].ToString();
            }
            else if (property is cmisPropertyDateTime && (property as cmisPropertyDateTime).value != null)
            {
                return ((cmisPropertyDateTime)property).value[0].ToString();
            }
            else if (property is cmisPropertyDecimal && (property as cmisPropertyDecimal).value != null)
            {
                return ((cmisPropertyDecimal)property).value[0].ToString();
            }
            else if (property is cmisPropertyHtml && (property as cmisPropertyHtml).value != null)
            {
                return ((cmisPropertyHtml)property).value[0].ToString();
            }
            else if (property is cmisPropertyId && (property as cmisPropertyId).value != null)
            {
                return ((cmisPropertyId)property).value[0].ToString();
            }
            else if (property is cmisPropertyInteger && (property as cmisPropertyInteger).value != null)
            {
                return ((cmisPropertyInteger)property).value[0].ToString();
            }
            else if (property is cmisPropertyString && (property as cmisPropertyString).value != null)
            {
                return ((cmisPropertyString)property).value[0].ToString();
            }
            else if (property is cmisPropertyUri && (property as cmisPropertyUri).value != null)
            {
                return ((cmisPropertyUri)property).value[0].ToString();
            }
            else
            {
                return "";
            };
        }

        /// <summary>
        /// Close ends the session politely. If it fails with a communication error or a timeout,
        /// Abort tears the channel down at once so it is still released.
        /// </summary>
        private static void CloseClient(ICommunicationObject client)
        {
            try
            {
                client.Close();
            }
            catch (CommunicationException)
            {
                client.Abort();
            }
            catch (TimeoutException)
            {
                client.Abort();
            }
        }

        /// <summary>
        /// Looks up HKEY_CLASSES_ROOT\&lt;extension&gt; and uses its "Content Type" value, for
        /// example ".pdf" often maps to "application/pdf". If there is no key or no value, the
        /// result is "application/unknown".
        /// </summary>
        private static string GetMimeTypeFromExtension(string file_name)
        {
            var mime_type = "application/unknown";
            // The extension is lowered before the lookup, so ".PDF" and ".pdf" find the same key.
            var extension = Path.GetExtension(file_name).ToLower();

            using (var regkey = Registry.ClassesRoot.OpenSubKey(extension))
            {
                if (regkey != null && regkey.GetValue("Content Type") != null)
                {
                    mime_type = regkey.GetValue("Content Type").ToString();
                }
            }

            return mime_type;
        }

        private static cmisPropertyString CreatePropertyString(string property_id, string value)
        {
            // A null string becomes a null value array rather than an array holding null.
            return CreatePropertyString(property_id, value == null ? null : new string[] { value });
        }

        private static cmisPropertyString CreatePropertyString(string property_id, string[] values)
        {
            return new cmisPropertyString()
            {
                propertyDefinitionId = property_id,
                value = values
            };
        }

        private static cmisPropertyId CreatePropertyId(string property_id, string value)
        {
            // As with strings, null gives a null value array. The array overload is what
            // CreateDocument uses for the multi-valued cmis:objectTypeId.
            return CreatePropertyId(property_id, value == null ? null : new string[] { value });
        }

        private static cmisPropertyId CreatePropertyId(string property_id, string[] values)
        {
            return new cmisPropertyId()
            {
                propertyDefinitionId = property_id,
                value = values
            };
        }

        private static cmisPropertyDateTime CreatePropertyDateTime(string property_id, DateTime value)
        {
            return CreatePropertyDateTime(property_id, new DateTime[] { value });
        }

        private static cmisPropertyDateTime CreatePropertyDateTime(string property_id, DateTime[] values)
        {
            return new cmisPropertyDateTime()
            {
                propertyDefinitionId = property_id,
                value = values
            };
        }

        private static cmisPropertyInteger CreatePropertyInteger(string property_id, int value)
        {
            return CreatePropertyInteger(property_id, new int[] { value });
        }

        private static cmisPropertyInteger CreatePropertyInteger(string property_id, int[] values)
        {
            // Each integer is stored as its decimal text, so 42 becomes "42".
            return new cmisPropertyInteger()
            {
                propertyDefinitionId = property_id,
                value = values.Select(x => x.ToString()).ToArray()
            };
        }

        private static cmisPropertyDecimal CreatePropertyDecimal(string property_id, decimal value)
        {
            return CreatePropertyDecimal(property_id, new decimal[] { value });
        }

        private static cmisPropertyDecimal CreatePropertyDecimal(string property_id, decimal[] values)
        {
            return new cmisPropertyDecimal()
            {
                propertyDefinitionId = property_id,
                value = values
            };
        }

        private static cmisPropertyBoolean CreatePropertyBoolean(string property_id, bool value)
        {
            return CreatePropertyBoolean(property_id, new bool[] { value });
        }

        private static cmisPropertyBoolean CreatePropertyBoolean(string property_id, bool[] values)
        {
            return new cmisPropertyBoolean()
            {
                propertyDefinitionId = property_id,
                value = values
            };
        }
        #endregion
    }
}
