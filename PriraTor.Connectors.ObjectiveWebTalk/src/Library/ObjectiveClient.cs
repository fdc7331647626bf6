/*
 * Wraps the WebTalk SOAP services behind one logged-in session. It can inspect objects, search
 * folders, page through search results, stream document content to disk and update catalogue
 * metadata. Every operation builds a new service client from the shared ObjectiveSession and
 * disposes it when the call ends, so the session and logger from the constructor are the only
 * state kept between calls. InspectObject underlies InspectDocument and GetObjectTypes, and
 * UpdateMetadataAsync calls InspectDocument to fill in missing catalogue ids. Searching is two
 * steps: a search call returns a result id and a count, then this client is handed to a
 * SearchResultFetcher to read rows. Downloads open a server-side stream for a version label and
 * then read it chunk by chunk until the server marks the last one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.ObjectiveWebTalk.Library.Converters;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;
using PriraTor.Connectors.ObjectiveWebTalk.Library.Wcf;
using PriraTor.Connectors.ObjectiveWebTalk.Utils;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.FetchService;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Inspect;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.OpenStream;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.ReadStream;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search;
using PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using ItemsChoiceType = PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search.ItemsChoiceType;
using ItemChoiceType = PriraTor.Connectors.ObjectiveWebTalk.WebTalk.OpenStream.ItemChoiceType;

namespace PriraTor.Connectors.ObjectiveWebTalk.Library
{
    /// <summary>
    /// Holds no service channels between calls; each public method opens and closes its own client,
    /// so methods can be called in any order once the session exists.
    /// </summary>
    internal class ObjectiveClient
    {
        /// <summary>
        /// Sent as numBytes on every readstream request in both download loops, so this is the
        /// chunk size each round trip asks for.
        /// </summary>
        private const int NETWORK_BUFFER_SIZE = 40960; // 40Kb
        /// <summary>
        /// Comma-separated fallback that InspectObject sends for attributes or child attributes
        /// when the caller gives none.
        /// </summary>
        private const String DEFAULT_ATTRIBUTES = "name,idObject";

        private readonly ObjectiveSession _session;
        private readonly ILogger _logger;

        /// <summary>
        /// Both arguments are required and are checked before any field is set. The logger arrives
        /// under the parameter name context.
        /// </summary>
        public ObjectiveClient(ObjectiveSession session, ILogger context)
        {
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }

            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            _session = session;
            _logger = context;
        }

        /// <summary>
        /// Sends one inspect request and returns the first object found, with its relatives as
        /// Children. Each list argument is comma-joined from its items or values, and a null or
        /// empty list falls back to a default. Parents are never requested. Throws when the server
        /// returns no object.
        /// </summary>
        public ObjectInfo InspectObject(String object_id, IEnumerable<String> attributes,
                                        IEnumerable<String> child_attributes, IEnumerable<ObjectBehaviour> behaviours,
                                        IEnumerable<ObjectSection> sections, Int32 depth, bool resolve_aliases = true)
        {
            // A fresh client for the services/inspect endpoint, built from the session's URL and
            // credentials. The using block below disposes it.
            var inspect_client = HttpUtil.CreateBasicHttpClient<inspectPortTypeClient, inspectPortType>(_session.ServerUrl,
                                                                                                        "services/inspect",
                                                                                                        _session.Credentials,
                                                                                                        _session.CredentialType);

            var coordination_context = new CoordinationContext();

            // The Specified flags are set so the serializer actually sends resolveAliases, depth
            // and parents, including the false and zero values. For example, attributes
            // ["name","numBytesFile"] become "name,numBytesFile", while null attributes become
            // "name,idObject".
            var inspect_request = new inspectRequest
            {
                idObject = object_id,
                attributes = (attributes.NonNull().Any()) ? String.Join(",", attributes) : DEFAULT_ATTRIBUTES,
                childAttributes = (child_attributes.NonNull().Any()) ? String.Join(",", child_attributes) : DEFAULT_ATTRIBUTES,
                behaviours = (behaviours.NonNull().Any()) ? String.Join(",", behaviours.Select(i => i.Value)) : ObjectBehaviours.None.Value,
                sections = (sections.NonNull().Any()) ? String.Join(",", sections.Select(i => i.Value)) : ObjectSections.None.Value,
                resolveAliasesSpecified = true,
                resolveAliases = resolve_aliases,
                depthSpecified = true,
                depth = depth,
                parentsSpecified = true,
                parents = false
            };

            _logger.LogDebugMessage(LogLevel.Trace, $"Inspecting object: Id='{object_id}', Attributes='{inspect_request.attributes}', ChildAttributes='{inspect_request.childAttributes}', Behaviours='{inspect_request.behaviours}', Sections='{inspect_request.sections}', Depth='{inspect_request.depth}'");

            // The scope makes OperationContext.Current point at this client's channel, so the
            // header added next goes onto the send below. The header must be added inside the
            // scope and before the send.
            using (inspect_client)
            using (new OperationContextScope(inspect_client.InnerChannel))
            {
                // Carries the session id under the header name WebTalk-Session-Id with an empty
                // namespace. Without it the call is not tied to the logged-in session.
                var session_header = MessageHeader.CreateHeader("WebTalk-Session-Id", "", _session.SessionId);
                OperationContext.Current.OutgoingMessageHeaders.Add(session_header);

                var inspect_result = HttpUtil.WithoutSynchronizationContext(() => inspect_client.send(coordination_context, inspect_request));

                // A missing or empty object array becomes a plain Exception naming the id.
                // GetObjectTypes catches this; the other callers let it propagate.
                if (!inspect_result.@object.NonNull().Any())
                {
                    throw new Exception($"Object '{object_id}' not found");
                }

                // Only the first returned object is converted; any further entries in the array
                // are ignored.
                var result = ObjectTypeConverter.ConvertToObjectInfo(inspect_result.@object.First());

                var children = new List<ObjectInfo>();

                // A null relatives array leaves Children as an empty list, so callers can
                // enumerate Children without a null check.
                foreach (var child in inspect_result.relatives.NonNull())
                {
                    var info = ObjectTypeConverter.ConvertToObjectInfo(child);
                    children.Add(info);
                }

                result.Children = children;

                return result;
            }
        }

        /// <summary>
        /// Searches every folder level below parent_id for objects of query.TypeId that match the
        /// metadata filters. It then fetches all hits in one range. Returns null rather than an
        /// empty list when there are no hits.
        /// </summary>
        public async Task<IEnumerable<ObjectInfo>> SearchObjectsAsync(String parent_id, SearchQuery query, int max_results)
        {
            _logger.LogDebugMessage(LogLevel.Trace, $"Search objects {parent_id}: MaxResults={max_results}, ObjectTypes={query.TypeId}");

            // These behaviours are requested for every hit; no attributes are requested, since
            // search_info.attributes is null.
            var behaviours = new List<ObjectBehaviour>();
            behaviours.Add(ObjectBehaviours.ClassName);
            behaviours.Add(ObjectBehaviours.IdObject);
            behaviours.Add(ObjectBehaviours.Container);
            behaviours.Add(ObjectBehaviours.ReferencesByFolders);

            var search_info = new searchRequestSearchInputSearchInfo();

            search_info.graphQuery = new searchRequestSearchInputSearchInfoGraphQuery();
            search_info.graphQuery.depth = "all";
            // ItemsElementName and Items are parallel arrays, where name i tags item i. That sends
            // "folders" as graph and parent_id as idObject, so the two arrays must stay in the
            // same order.
            search_info.graphQuery.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.graph, ItemsChoiceType.idObject };
            search_info.graphQuery.Items = new[] { "folders", parent_id };

            // max_results caps how many results the server reports, and the Specified flag makes
            // sure it is serialized.
            search_info.numResults = max_results;
            search_info.numResultsSpecified = true;
            search_info.objectTypes = new[] { query.TypeId };
            search_info.showDeleted = false;
            search_info.showDeletedSpecified = true;
            search_info.behaviours = String.Join(",", behaviours.Select(i => i.Value));
            search_info.attributes = null;

            var metadata_query = new List<metadataCondition>();

            foreach (var filter in query.Filters)
            {
                _logger.LogDebugMessage(LogLevel.Trace, $"Search filter: Field={filter.FieldId}, Operator={filter.Operator}, Value={filter.Value}");

                var cond = new metadataCondition();
                // Every condition gets the same logical operator. LogicalOperators.And maps to
                // and, and any other value maps to or.
                cond.logicalOperator = (query.Operator == LogicalOperators.And) ? logicalOperatorType.and : logicalOperatorType.or;
                cond.field = filter.FieldId;
                cond.value = filter.Value;

                // A FilterOperators value not listed here leaves @operator at its default, and the
                // condition is still added.
                switch (filter.Operator)
                {
                    case FilterOperators.Contains: cond.@operator = "contains"; break;
                    case FilterOperators.EndsWith: cond.@operator = "ends"; break;
                    case FilterOperators.Equals: cond.@operator = "is exactly"; break;
                    case FilterOperators.StartsWith: cond.@operator = "begins"; break;
                }

                metadata_query.Add(cond);
            }

            // With no filters, Items is an empty array rather than null.
            search_info.metadataQuery = new expressionType();
            search_info.metadataQuery.Items = metadata_query.ToArray();

            var search_request = new searchRequest();

            search_request.searchInput = new searchRequestSearchInput();
            search_request.searchInput.searchInfo = search_info;

            var search_result = await SearchObjectsAsync(search_request).ConfigureAwait(false);

            // A count of zero or less skips fetching and returns null.
            if (search_result.numberOfResults > 0)
            {
                var result_fetcher = new SearchResultFetcher(this, search_result.resultId);

                // The end index is the count minus one, so 25 results give a range of 0 to 24.
                var result_range = new ItemRange(0, search_result.numberOfResults - 1);
                var result = await result_fetcher.GetRangeAsync(result_range, true).ConfigureAwait(false);

                return result.Items;
            }

            return null;
        }

        /// <summary>
        /// Sends a ready-built search request and returns the searchResult. Its resultId and
        /// numberOfResults are what FetchSearchResultsAsync and the fetcher work from.
        /// </summary>
        public async Task<searchResult> SearchObjectsAsync(searchRequest search_request)
        {
            using (var search_client = new SearchWcfClient(_session))
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Performing search");

                var search_response = await search_client.SendAsync(search_request).ConfigureAwait(false);

                _logger.LogDebugMessage(LogLevel.Trace, $"Number of results {search_response.searchResult.numberOfResults}");

                return search_response.searchResult;
            }
        }

        /// <summary>
        /// Reads rows rangeStart to rangeEnd of an earlier search result set. close_result_set is
        /// sent with its Specified flag, so false is transmitted explicitly and not left out.
        /// </summary>
        public async Task<fetchsearchResult> FetchSearchResultsAsync(String search_result_id, ItemRange item_range, bool close_result_set)
        {
            _logger.LogDebugMessage(LogLevel.Trace, $"Fetching search results: SearchResultId={search_result_id} ItemRange={item_range} CloseResultSet={close_result_set}");

            var fetch_info = new fetchsearchRequestFetchSearchInputFetchSearchInfo();
            fetch_info.closeResultSet = close_result_set;
            fetch_info.closeResultSetSpecified = true;
            fetch_info.rangeStart = item_range.Start;
            fetch_info.rangeEnd = item_range.End;
            fetch_info.searchResultId = search_result_id;

            var request = new fetchsearchRequest();
            request.fetchSearchInput = new fetchsearchRequestFetchSearchInput();
            request.fetchSearchInput.fetchSearchInfo = fetch_info;

            using (var fetch_client = new FetchSearchWcfClient(_session))
            {
                var fetch_response = await fetch_client.SendAsync(request).ConfigureAwait(false);

                return fetch_response.fetchsearchResult;
            }
        }

        /// <summary>
        /// Always asks for name and idObject with class-name and id behaviours. get_version_info
        /// adds four version attributes and the Versions behaviour; get_metadata adds the
        /// catalogue, keyword and link sections. Depth is 0 and no child attributes are given, so
        /// child attributes default to "name,idObject". With both flags false, sections is empty
        /// and InspectObject sends ObjectSections.None.
        /// </summary>
        public ObjectInfo InspectDocument(String document_id, bool get_version_info, bool get_metadata)
        {
            var attributes = new List<String>();
            attributes.Add("name");
            attributes.Add("idObject");

            var behaviours = new List<ObjectBehaviour>();
            behaviours.Add(ObjectBehaviours.ClassName);
            behaviours.Add(ObjectBehaviours.IdObject);

            var sections = new List<ObjectSection>();

            if (get_version_info)
            {
                attributes.Add("idVersionCurrent");
                attributes.Add("textVersionLabel");
                attributes.Add("typeFileVersCurr");
                attributes.Add("numBytesFile");

                behaviours.Add(ObjectBehaviours.Versions);
            }

            if (get_metadata)
            {
                sections.Add(ObjectSections.Catalogues);
                sections.Add(ObjectSections.Keywords);
                sections.Add(ObjectSections.Links);
            }

            _logger.LogDebugMessage(LogLevel.Trace, $"Inspecting document object {document_id}");

            return InspectObject(document_id, attributes: attributes, child_attributes: null, behaviours: behaviours, sections: sections, depth: 0);
        }

        /// <summary>
        /// Streams one version of a document into a new file under folder_path. The name is
        /// base_filename plus the extension the server reports. On success it returns the
        /// still-open FileStream positioned after the last write, and the caller then owns and
        /// disposes it. Returns null on cancellation or on any exception.
        /// </summary>
        public async Task<FileStream> DownloadDocumentAsync(String document_id, string version_label, Int32 size_in_bytes,
                                                        String folder_path, String base_filename, IProgress<Int32> progress, CancellationToken cancellation_token = default(CancellationToken))
        {

            try
            {
                var open_stream_request = new openstreamRequest();
                open_stream_request.idObject = document_id; 
                open_stream_request.rendition = "";
                // The version is chosen by its text label; ItemElementName tells the serializer
                // which choice the Item string fills.
                open_stream_request.version = new openstreamRequestVersion
                {
                    ItemElementName = ItemChoiceType.textVersionLabel,
                    Item = version_label
                };

                openstreamResult open_stream_result;
                using (var open_stream_client = new OpenStreamWcfClient(_session))
                {
                    open_stream_result = (await open_stream_client.SendAsync(open_stream_request).ConfigureAwait(false)).openstreamResult;
                }

                // Leading dots are trimmed and exactly one is added back, so "pdf" and ".pdf" both
                // become ".pdf".
                String file_extension = "." + open_stream_result.fileExtension.TrimStart(new[] { '.' });

                String file_name = String.Concat(base_filename, file_extension);

                // The path goes through FileSystemUtil.GenerateVersionedFilePath.
                // FileMode.CreateNew below throws if the final path already exists, and the outer
                // catch turns that into a null return.
                String file_path = FileSystemUtil.GenerateVersionedFilePath(Path.Combine(folder_path, file_name));

                _logger.LogDebugMessage(LogLevel.Trace, $"Opening file stream '{file_path}'");

                // FileShare.None keeps other handles off the file while it is being written.
                FileStream file_stream = new FileStream(file_path, FileMode.CreateNew,
                                                        FileSystemRights.Read | FileSystemRights.Write | FileSystemRights.Delete,
                                                        FileShare.None, 4096, FileOptions.None);

                // This inner try covers only work done after the file exists, so failures here can
                // clean up the file. Failures earlier reach the outer catch, which has no file to
                // handle.
                try
                {
                    using (var read_stream_client = new ReadStreamWcfClient(_session))
                    {
                        var read_stream_request = new readstreamRequest();

                        read_stream_request.idStream = open_stream_result.idStream;
                        read_stream_request.numBytes = NETWORK_BUFFER_SIZE;

                        // Percent is computed from bytes already written before each request. The
                        // first report is therefore 0, and no report follows the final write. With
                        // size_in_bytes 100000 and two 40960-byte chunks written, the next report
                        // is 81.
                        var percent_downloaded = 0;
                        readstreamResult read_stream_result;

                        Int32 bytes_in_stream = 0;

                        do
                        {
                            // A size_in_bytes of zero or less keeps every report at 0 and avoids
                            // dividing by zero.
                            if (bytes_in_stream > 0 && size_in_bytes > 0)
                            {
                                percent_downloaded = (Int32)(((Double)bytes_in_stream / size_in_bytes) * 100.0);
                            }

                            // progress is called on every iteration, so callers must pass a
                            // non-null IProgress.
                            progress.Report(percent_downloaded);

                            read_stream_result = (await read_stream_client.SendAsync(read_stream_request).ConfigureAwait(false)).readstreamResult;

                            file_stream.Write(read_stream_result.dataChunk, 0, read_stream_result.dataChunk.Length);
                            // The byte count comes from the file's length and feeds the next
                            // iteration's percent.
                            bytes_in_stream = (Int32)file_stream.Length;
                        } while (!read_stream_result.lastChunk && !cancellation_token.IsCancellationRequested);

                        // Cancellation is only checked between chunks, so a request already sent
                        // still completes and its data is written first.
                        if (cancellation_token.IsCancellationRequested)
                        {
                            _logger.LogDebugMessage(LogLevel.Trace, "User cancelled");

                            // On cancellation the partial content is truncated, but the file
                            // itself stays on disk and the stream is disposed here; only the
                            // exception path marks it for deletion on close.
                            file_stream.SetLength(0);
                            file_stream.Dispose();

                            return null;
                        }

                    }

                    // Returned open and positioned at the end; the caller must seek back before
                    // reading.
                    return file_stream;
                }
                catch (Exception ex)
                {
                    // Errors while reading or writing mark the file for deletion on close through
                    // FileSystemUtil, dispose it, and return null.
                    _logger.LogException(LogLevel.Error, ex);

                    FileSystemUtil.SetStreamToBeDeletedOnClose(_logger, file_stream);
                    file_stream.Dispose();

                    return null;
                }
            }
            catch(Exception ex)
            {
                // Catches failures from opening the server stream and from creating the file. No
                // file stream needs closing here.
                _logger.LogException(LogLevel.Error, ex);

                return null;
            }
        }

        /// <summary>
        /// Writes the same chunked stream into a stream the caller supplies, with no progress
        /// reports and no cancellation. The stream is neither rewound nor disposed. Returns true
        /// after the last chunk; on any exception it logs and returns false, and chunks already
        /// written stay in the stream.
        /// </summary>
        public async Task<bool> DownloadDocumentAsync(String document_id, string version_label, Int32 size_in_bytes, FileStream file_stream)
        {
            try
            {
                var open_stream_request = new openstreamRequest();
                open_stream_request.idObject = document_id;
                open_stream_request.rendition = "";
                open_stream_request.version = new openstreamRequestVersion
                {
                    ItemElementName = ItemChoiceType.textVersionLabel,
                    Item = version_label
                };

                openstreamResult open_stream_result;

                using (var open_stream_client = new OpenStreamWcfClient(_session))
                {
                    open_stream_result = (await open_stream_client.SendAsync(open_stream_request).ConfigureAwait(false)).openstreamResult;
                }

                var read_stream_request = new readstreamRequest();

                read_stream_request.idStream = open_stream_result.idStream;
                read_stream_request.numBytes = NETWORK_BUFFER_SIZE;

                using (var read_stream_client = new ReadStreamWcfClient(_session))
                {
                    readstreamResult read_stream_result;

                    do
                    {
                        read_stream_result = (await read_stream_client.SendAsync(read_stream_request).ConfigureAwait(false)).readstreamResult;

                        file_stream.Write(read_stream_result.dataChunk, 0, read_stream_result.dataChunk.Length);
                    } while (!read_stream_result.lastChunk);
                }

                return true;
            }
            catch(Exception ex)
            {
                _logger.LogException(LogLevel.Error, ex);

                return false;
            }
        }

        /// <summary>
        /// Fills in missing catalogue ids by inspecting the document's catalogues. It then sends
        /// all fields of one object in a single updatemetadata request. The resolved ids are
        /// written onto the field objects themselves, and the sequence is enumerated again below,
        /// so catalogue_fields must yield the same instances each time.
        /// </summary>
        public async Task UpdateMetadataAsync(String object_id, IEnumerable<CatalogueField> catalogue_fields)
        {
            if (catalogue_fields.Any(i => String.IsNullOrEmpty(i.Catalogue)))
            {
                _logger.LogDebugMessage(LogLevel.Trace, $"Resolving missing catalogue ids for update fields");

                // The document is inspected only when at least one field lacks a catalogue id, and
                // at most once for all such fields.
                var object_info = InspectDocument(object_id, get_version_info: false, get_metadata: true);

                foreach (var field in catalogue_fields.Where(i => String.IsNullOrEmpty(i.Catalogue)))
                {
                    foreach (var cat in object_info.Catalogues.NonNull())
                    {
                        // The field id is compared with each catalogue's field ids, ignoring case
                        // under the current culture. The first catalogue containing it wins
                        // because of the break.
                        if (cat.Fields.Any(f => String.Equals(f.Id, field.Field, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            _logger.LogDebugMessage(LogLevel.Trace, $"Matched field to catalogue id {cat.Id}");

                            field.Catalogue = cat.Id;
                            break;
                        }
                    }

                    // A field still without a catalogue after checking every catalogue stops the
                    // whole update before anything is sent.
                    if (String.IsNullOrEmpty(field.Catalogue))
                    {
                        _logger.LogDebugMessage(LogLevel.Warning, $"Unable to resolve catalogue id for update of field {field.Field}");

                        throw new Exception($"Unable to resolve catalogue id for update of field {field.Field}");
                    }
                }
            }

            using (var wcf_client = new UpdateMetadataWcfClient(_session))
            {
                var metadata_info = new updateMetadataInfoType();
                metadata_info.idObject = object_id;

                // The array is sized by Count() and filled by index with ElementAt, which walks
                // the sequence again for each position.
                metadata_info.catalogueFields = new catalogueFieldsTypeCatalogueField[catalogue_fields.Count()];

                for (var i = 0; i < catalogue_fields.Count(); i++)
                {
                    var field = catalogue_fields.ElementAt(i);

                    _logger.LogDebugMessage(LogLevel.Trace, "Updating document field: Catalogue='" + field.Catalogue + "' Field='" + field.Field + "' Value='" + field.Value + "'");

                    metadata_info.catalogueFields[i] = CatalogueFieldConverter.ConvertToMetadataCatalogueField(field);
                }

                var request = new updatemetadataRequest();

                // The request holds exactly one updateMetadataInfoType, so one call updates one
                // object.
                request.updatemetadataInput = new updateMetadataInfoType[] { metadata_info };

                await wcf_client.SendAsync(request).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Lists a base type and its child types. Uses base_type_id alone when given; when it is
        /// null or empty, the four ids listed below are used. Each base entry has no SuperTypeId,
        /// and each child's SuperTypeId is the id that was inspected. A base id whose inspect fails
        /// is logged and skipped, so the result can be partial or empty, but inspect failures never
        /// propagate.
        /// </summary>
        public IEnumerable<ObjectTypeInfo> GetObjectTypes(String base_type_id = "")
        {
            var base_types = new List<String>();

            if (! String.IsNullOrEmpty(base_type_id))
            {
                base_types.Add(base_type_id);
            }
            else
            {
                base_types.Add("dotdA9");
                base_types.Add("dotdA81");
                base_types.Add("dotdA11");
                base_types.Add("dotdA12");
            }

            var types = new List<ObjectTypeInfo>();

            foreach (var id in base_types)
            {
                try
                {
                    var att = new List<String>();
                    att.Add("name");
                    att.Add("idObject");

                    var have = new List<ObjectBehaviour>();
                    have.Add(ObjectBehaviours.ClassName);
                    have.Add(ObjectBehaviours.IdObject);

                    _logger.LogDebugMessage(LogLevel.Trace, "Getting object type id '" + id +"' and children");
                    // Uses depth 1 with the same two attributes for children, and null sections so
                    // None is sent. Each relative returned becomes one child entry below.
                    var ret = InspectObject(id, attributes: att, child_attributes: att, behaviours: have, sections: null, depth: 1);
                    
                    // DisplayName and InternalName both take the object's name.
                    types.Add(new ObjectTypeInfo()
                    {
                        ObjectId = ret.Id,
                        DisplayName = ret.Name,
                        InternalName = ret.Name
                    });

                    foreach (var child in ret.Children.NonNull())
                    {
                        types.Add(new ObjectTypeInfo()
                        {
                            ObjectId = child.Id,
                            DisplayName = child.Name,
                            InternalName = child.Name,
                            SuperTypeId = id
                        });
                    }
                }
                catch(Exception ex)
                {
                    _logger.LogException(LogLevel.Error, ex);
                }
            }

            return types;
        }
    }
}
