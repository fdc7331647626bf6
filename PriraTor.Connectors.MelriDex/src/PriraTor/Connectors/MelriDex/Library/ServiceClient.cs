/*
 * Wraps the server's web service calls and turns each reply into a ClientResult, with the result
 * types built from the reply XML. Most public methods follow the same chain: Make sends a request
 * carrying the session ticket, GetResponseData picks the reply field, ProcessResult turns the
 * reply XML into model objects, and RunAsync runs it all. Some methods build on others.
 * GetDocumentByIdAsync runs a search and then calls GetDocumentAsync, and UploadFileByIdAsync uses
 * that lookup before calling UploadFileAsync. UploadFileAsync may first call DocumentExistsAsync.
 * UploadDocumentAsync makes a run of calls and stops at the first failure. The Session object from
 * the base class is the state every call shares: each request reads its ticket, and
 * DisconnectAsync invalidates it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using PriraTor.Connectors.MelriDex.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MelriDex.Library
{
    /// <summary>
    /// The calls the connector makes on the server's srv.asmx, each sent through ClientRequestBuilder so that
    /// sign-in, the reply's success flag and error text are handled in one place.
    /// </summary>
    public class ServiceClient : ServiceClientBase
    {
        /// <summary>
        /// All three arguments go to the base class; Logger, Session, CredentialsProvider and
        /// Client used below are not declared here, so they come from there.
        /// </summary>
        public ServiceClient(ILogger logger, ISession session, ICredentialsProvider credentials_provider = null)
            : base(logger, session, credentials_provider)
        {
        }

        /// <summary>
        /// A property rather than a stored value, so each read returns the session's ticket at that
        /// moment; because every Make lambda reads it inside the lambda, the ticket is taken when
        /// the builder runs the call, not when the chain is set up.
        /// </summary>
        private string Ticket => Session.AuthenticationTicket;

        /// <summary>
        /// A new builder for every call, so no request state carries from one call to the next.
        /// </summary>
        private ClientRequestBuilder Request()
        {
            return new ClientRequestBuilder(this);
        }

        /// <summary>
        /// Only the direct child elements of the reply data become Nodes; deeper elements are left
        /// to Node itself, and data with no children gives an empty list.
        /// </summary>
        private static List<Node> Nodes(XElement data)
        {
            return data.Elements().Select(child => new Node(child)).ToList();
        }

        public async Task<ClientResult> DisconnectAsync()
        {
            var result = await Request()
                .Make(client => client.LogOutAsync(new WebServicesApi.LogOutRequest(Ticket)))
                .GetResponseData(response => response.LogOutResult)
                .RunAsync().ConfigureAwait(false);
            // Reached once RunAsync returns, whatever its Success, so the local session is
            // invalidated even when the server reports the logout as failed.
            Session.Invalidate(CredentialsProvider);
            return result;
        }

        public Task<ClientResult<List<Node>>> GetLibraryNodesAsync()
        {
            // The top level comes from the domain list, one Node per child element of the reply.
            return Request()
                .Make(client => client.GetDomainsAsync(new WebServicesApi.GetDomainsRequest(Ticket)))
                .GetResponseData(response => response.GetDomainsResult)
                .ProcessResult(Nodes)
                .RunAsync();
        }

        public Task<ClientResult<List<Node>>> GetSubNodesAsync(string path)
        {
            return Request()
                .Make(client => client.GetFoldersAndDocumentsAsync(new WebServicesApi.GetFoldersAndDocumentsRequest(Ticket, path, false, false, false, false, false)))
                .GetResponseData(response => response.GetFoldersAndDocumentsResult)
                .ProcessResult(Nodes)
                .RunAsync();
        }

        public Task<ClientResult<Node>> GetDomainAsync(string domain_name)
        {
            // First() throws InvalidOperationException when the reply holds no child element, so
            // an empty reply is not turned into a null Node here.
            return Request()
                .Make(client => client.GetDomainAsync(new WebServicesApi.GetDomainRequest(Ticket, domain_name)))
                .GetResponseData(response => response.GetDomainResult)
                .ProcessResult(data => new Node(data.Elements().First()))
                .RunAsync();
        }

        public Task<ClientResult<Node>> GetFolderAsync(string path)
        {
            // Same shape as GetDomainAsync: only the first child element is read, and an empty
            // reply throws in First().
            return Request()
                .Make(client => client.GetFolderAsync(new WebServicesApi.GetFolderRequest(Ticket, path)))
                .GetResponseData(response => response.GetFolderResult)
                .ProcessResult(data => new Node(data.Elements().First()))
                .RunAsync();
        }

        public Task<ClientResult<List<Node>>> GetFavouritesAsync()
        {
            return Request()
                .Make(client => client.GetFavoritesAsync(new WebServicesApi.GetFavoritesRequest(Ticket, false, false, false, false, false)))
                .GetResponseData(response => response.GetFavoritesResult)
                .ProcessResult(Nodes)
                .RunAsync();
        }

        public Task<ClientResult> CreateFolderAsync(string path)
        {
            return Request()
                .Make(client => client.CreateFolderAsync(new WebServicesApi.CreateFolderRequest(Ticket, path)))
                .GetResponseData(response => response.CreateFolderResult)
                .RunAsync();
        }

        /// <summary>
        /// search_for is FOLDERSONLY or DOCUMENTSONLY; the criteria go to the server as one element.
        /// </summary>
        public Task<ClientResult<SearchResultPage>> SearchAsync(string look_in, string name, string number, string search_for, string sort_by, bool ascending)
        {
            // Null arguments become empty attributes rather than being left out, so the server
            // always receives all four attributes.
            var criteria = new XElement("Criteria",
                                        new XAttribute("LookIn", look_in ?? ""),
                                        new XAttribute("Name", name ?? ""),
                                        new XAttribute("Number", number ?? ""),
                                        new XAttribute("SearchFor", search_for ?? ""));
            // The sort column and direction go beside the criteria element, not inside it; the
            // result is the first page of the search.
            return Request()
                .Make(client => client.SearchAsync(new WebServicesApi.SearchRequest(Ticket, criteria.ToString(), sort_by, ascending)))
                .GetResponseData(response => response.SearchResult)
                .ProcessResult(data => new SearchResultPage(data))
                .RunAsync();
        }

        /// <summary>
        /// Only the ticket is sent, so paging continues whichever search was last run under this
        /// session; with no earlier search the outcome depends on the server.
        /// </summary>
        public Task<ClientResult<SearchResultPage>> GetNextSearchPageAsync()
        {
            return Request()
                .Make(client => client.GetNextSearchPageAsync(new WebServicesApi.GetNextSearchPageRequest(Ticket, false, false, false, false, false)))
                .GetResponseData(response => response.GetNextSearchPageResult)
                .ProcessResult(data => new SearchResultPage(data))
                .RunAsync();
        }

        public Task<ClientResult<SearchResultPage>> GetPreviousSearchPageAsync()
        {
            return Request()
                .Make(client => client.GetPreviousSearchPageAsync(new WebServicesApi.GetPreviousSearchPageRequest(Ticket, false, false, false, false, false)))
                .GetResponseData(response => response.GetPreviousSearchPageResult)
                .ProcessResult(data => new SearchResultPage(data))
                .RunAsync();
        }

        public Task<ClientResult<DocumentInfo>> GetDocumentAsync(string path)
        {
            return Request()
                .Make(client => client.GetDocumentAsync(new WebServicesApi.GetDocumentRequest(Ticket, path)))
                .GetResponseData(response => response.GetDocumentResult)
                .ProcessResult(data => new DocumentInfo(data.Elements().First()))
                .RunAsync();
        }

        /// <summary>
        /// The service has no call by id: a search on the id gives the path, then the document is read by path.
        /// </summary>
        public async Task<ClientResult<DocumentInfo>> GetDocumentByIdAsync(int document_id)
        {
            // For document_id 42 this gives the element Criteria with DocumentID="42" and
            // SearchFor="DOCUMENTSONLY".
            var criteria = new XElement("Criteria", new XAttribute("DocumentID", document_id), new XAttribute("SearchFor", "DOCUMENTSONLY"));
            var search = await Request()
                .Make(client => client.SearchAsync(new WebServicesApi.SearchRequest(Ticket, criteria.ToString(), "DOCUMENTNAME", true)))
                .GetResponseData(response => response.SearchResult)
                .ProcessResult(data => new SearchResultPage(data))
                .RunAsync().ConfigureAwait(false);
            if (!search.Success)
            {
                // AsType hands on the search's status code and message, with Value left at its
                // default.
                return search.AsType<DocumentInfo>();
            }
            // Only the first result is used; a search that matches several documents is not
            // checked further.
            var found = search.Value.Results.FirstOrDefault();
            if (found == null)
            {
                return ClientResult.Error<DocumentInfo>("Document not found. Id = " + document_id);
            }
            // Path "Lib\Folder\" with Name "Scan.pdf" gives "Lib\Folder\Scan.pdf"; the TrimEnd
            // keeps a trailing backslash in Path from being doubled, and a Path without one still
            // gets a single separator.
            return await GetDocumentAsync(found.Path.TrimEnd('\\') + @"\" + found.Name).ConfigureAwait(false);
        }

        public Task<ClientResult> DocumentExistsAsync(string path)
        {
            // Carries no Value: whether the document exists is read from Success alone, which is
            // how UploadFileAsync uses it.
            return Request()
                .Make(client => client.DocumentExistsAsync(new WebServicesApi.DocumentExistsRequest(Ticket, path)))
                .GetResponseData(response => response.DocumentExistsResult)
                .RunAsync();
        }

        /// <summary>
        /// Writes the document's current version to the stream.
        /// </summary>
        public async Task<ClientResult> DocumentFileAsync(string path, Stream stream)
        {
            // The download does not go through the builder, so this method signs in itself and
            // returns the failed sign-in result unchanged.
            var authentication = await EnsureAuthenticatedAsync().ConfigureAwait(false);
            if (!authentication.Success)
            {
                return authentication;
            }
            try
            {
                var response = await Client.DownloadDocumentAsync(new WebServicesApi.DownloadDocumentRequest(Ticket, path)).ConfigureAwait(false);
                // A null reply is written as zero bytes, and the call still reports Ok.
                var content = response.DownloadDocumentResult ?? new byte[0];
                // The content is written at the stream's current position; the stream is neither
                // rewound nor closed here, so the caller keeps ownership of it.
                await stream.WriteAsync(content, 0, content.Length).ConfigureAwait(false);
                return ClientResult.Ok();
            }
            catch (Exception ex)
            {
                // Exceptions are logged at Fatal and returned as an Error carrying their message,
                // not thrown on to the caller.
                Logger.LogException(LogLevel.Fatal, ex, false);
                return ClientResult.Error(ex.Message);
            }
        }

        /// <summary>
        /// Without version control an existing document at the path is an error rather than a new version.
        /// </summary>
        public async Task<ClientResult<UploadFileResult>> UploadFileAsync(Stream stream, string path, string version_comments, bool allow_version_control)
        {
            // When version control is allowed, the existence check is skipped and the upload goes
            // straight to the server.
            if (!allow_version_control)
            {
                var exists = await DocumentExistsAsync(path).ConfigureAwait(false);
                if (exists.Success)
                {
                    return ClientResult.Error<UploadFileResult>("A document already exists at " + path);
                }
            }
            // The whole stream is read into memory before the request is built, starting at the
            // stream's current position.
            var content = ReadAll(stream);
            return await Request()
                .Make(client => client.UploadDocument1Async(new WebServicesApi.UploadDocument1Request(Ticket, path, content, version_comments ?? "")))
                .GetResponseData(response => response.UploadDocument1Result)
                .ProcessResult(data => new UploadFileResult(data))
                .RunAsync().ConfigureAwait(false);
        }

        public async Task<ClientResult<UploadFileResult>> UploadFileByIdAsync(Stream stream, int document_id, string version_comments)
        {
            // Looking up by id costs a search and a document read before the upload itself.
            var document = await GetDocumentByIdAsync(document_id).ConfigureAwait(false);
            if (!document.Success)
            {
                return document.AsType<UploadFileResult>();
            }
            // Version control is passed as true because the path came from an existing document,
            // which the existence check would otherwise reject.
            return await UploadFileAsync(stream, document.Value.Path, version_comments, true).ConfigureAwait(false);
        }

        private static byte[] ReadAll(Stream stream)
        {
            using (var memory = new MemoryStream())
            {
                // CopyTo starts at the current position, so a stream already at its end yields an
                // empty array; the caller's stream is not disposed.
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Applies the properties to the uploaded document: its own properties, each property set row, the
        /// publishing state and a workflow to start.
        /// </summary>
        public async Task<ClientResult> UploadDocumentAsync(string path, UploadDocumentProperties properties)
        {
            var xml = new XElement("Properties");
            // Null values are left out of the element. DateTime values use the sortable
            // yyyy-MM-ddTHH:mm:ss pattern, and all other values use ToString().
            void Add(string name, object value)
            {
                if (value != null)
                {
                    xml.Add(new XAttribute(name, value is DateTime date ? date.ToString("s") : value.ToString()));
                }
            }
            Add("DocumentName", properties.DocumentName);
            Add("DocumentTypeID", properties.DocumentTypeID);
            Add("Author", properties.Author);
            Add("Description", properties.Description);
            Add("UpdateInstructions", properties.UpdateInstructions);
            Add("Source", properties.Source);
            Add("Language", properties.Language);
            Add("Importance", properties.Importance);
            Add("PercentComplete", properties.PercentComplete);
            Add("CompletionDate", properties.CompletionDate);
            Add("RetentionStatus", properties.RetentionStatus);
            Add("RetentionDate", properties.RetentionDate);
            Add("Owner", properties.Owner);
            Add("Keywords", properties.Keywords);
            Add("Comments", properties.Comments);

            // The document's own properties go first in a single call; if it fails, nothing after
            // it is attempted.
            var result = await Request()
                .Make(client => client.UpdateDocumentPropertiesAsync(new WebServicesApi.UpdateDocumentPropertiesRequest(Ticket, path, xml.ToString())))
                .GetResponseData(response => response.UpdateDocumentPropertiesResult)
                .RunAsync().ConfigureAwait(false);
            if (!result.Success)
            {
                return result;
            }

            // A new name given above moves the document; the rest is applied at its new path.
            if (!String.IsNullOrEmpty(properties.DocumentName))
            {
                // For path "Lib\Folder\Old.pdf" and name "New.pdf" this gives
                // "Lib\Folder\New.pdf". With no separator in the path, LastIndexOfAny returns -1,
                // so the new name is used alone.
                path = path.Substring(0, path.LastIndexOfAny(new[] { '\\', '/' }) + 1) + properties.DocumentName;
            }

            // A null list counts as none. Each set is sent as its own call, and the loop stops at
            // the first failure, leaving earlier rows already applied.
            foreach (var property_set in properties.PropertySets ?? new List<UpdatePropertySet>())
            {
                // A null field value is sent as an empty string, so every Field element has a
                // Value attribute.
                var row = new XElement("PropertySet",
                                       new XAttribute("Name", property_set.Name),
                                       new XAttribute("Version", property_set.Version),
                                       property_set.Fields.Select(field => new XElement("Field", new XAttribute("Name", field.Name), new XAttribute("Value", field.Value ?? ""))));
                result = await Request()
                    .Make(client => client.UpdatePropertySetRowAsync(new WebServicesApi.UpdatePropertySetRowRequest(Ticket, path, row.ToString())))
                    .GetResponseData(response => response.UpdatePropertySetRowResult)
                    .RunAsync().ConfigureAwait(false);
                if (!result.Success)
                {
                    return result;
                }
            }

            // The alias names such as Publish or Draft equal Published or Unpublished and take
            // these branches; Default takes neither, so result still holds the last successful
            // call.
            if (properties.Publish == PublishingMode.Published)
            {
                result = await Request()
                    .Make(client => client.PublishDocumentAsync(new WebServicesApi.PublishDocumentRequest(Ticket, path, 0)))
                    .GetResponseData(response => response.PublishDocumentResult)
                    .RunAsync().ConfigureAwait(false);
            }
            else if (properties.Publish == PublishingMode.Unpublished)
            {
                result = await Request()
                    .Make(client => client.UnpublishDocumentAsync(new WebServicesApi.UnpublishDocumentRequest(Ticket, path)))
                    .GetResponseData(response => response.UnpublishDocumentResult)
                    .RunAsync().ConfigureAwait(false);
            }
            // Covers whichever branch ran; with Default it re-checks a result that is already
            // known to be successful.
            if (!result.Success)
            {
                return result;
            }

            // The workflow is started last, and its result is returned as the method's result.
            if (properties.StartWorkflow != null)
            {
                result = await Request()
                    .Make(client => client.SubmitDocumentToFlowAsync(new WebServicesApi.SubmitDocumentToFlowRequest(
                        Ticket, path, properties.StartWorkflow.FlowDefinitionId, FlowStartPropertiesSerialiser.Serialise(properties.StartWorkflow))))
                    .GetResponseData(response => response.SubmitDocumentToFlowResult)
                    .RunAsync().ConfigureAwait(false);
            }
            return result;
        }

        public async Task<ClientResult> AssociateDocumentsAsync(string path, List<AssociatedDocument> associations)
        {
            // Starts as Ok, so a null or empty list returns success without any server call.
            var result = ClientResult.Ok();
            foreach (var association in associations ?? new List<AssociatedDocument>())
            {
                // Associations are sent one per call in list order, and the loop stops at the
                // first failure; associations made before it remain.
                result = await Request()
                    .Make(client => client.AssociateDocumentAsync(new WebServicesApi.AssociateDocumentRequest(Ticket, path, association.AssociatedDocumentPath, (int)association.AssociationType)))
                    .GetResponseData(response => response.AssociateDocumentResult)
                    .RunAsync().ConfigureAwait(false);
                if (!result.Success)
                {
                    return result;
                }
            }
            return result;
        }

        public Task<ClientResult<List<DocumentType>>> GetDocumentTypesAsync()
        {
            // One DocumentType per child element of the reply.
            return Request()
                .Make(client => client.GetDocumentTypesAsync(new WebServicesApi.GetDocumentTypesRequest(Ticket)))
                .GetResponseData(response => response.GetDocumentTypesResult)
                .ProcessResult(data => data.Elements().Select(child => new DocumentType(child)).ToList())
                .RunAsync();
        }

        public Task<ClientResult<PropertySet>> GetPropertySetDefinitionAsync(string property_set_name)
        {
            // As with the other single-item reads, First() throws when the reply has no child
            // element.
            return Request()
                .Make(client => client.GetPropertySetDefinitionAsync(new WebServicesApi.GetPropertySetDefinitionRequest(Ticket, property_set_name)))
                .GetResponseData(response => response.GetPropertySetDefinitionResult)
                .ProcessResult(data => new PropertySet(data.Elements().First()))
                .RunAsync();
        }

        /// <summary>
        /// The sets that documents under the path can carry.
        /// </summary>
        public Task<ClientResult<List<PropertySet>>> GetPropertySetDefinitionsAsync(string path)
        {
            // Every definition the server returns is parsed, and only the sets marked as applying
            // to documents are kept.
            return Request()
                .Make(client => client.GetPropertySetDefinitionsAsync(new WebServicesApi.GetPropertySetDefinitionsRequest(Ticket)))
                .GetResponseData(response => response.GetPropertySetDefinitionsResult)
                .ProcessResult(data => data.Elements().Select(child => new PropertySet(child)).Where(set => set.AppliesToDocuments).ToList())
                .RunAsync();
        }

        /// <summary>
        /// Each reply row is one option; its attributes are the columns, in the order of the first row.
        /// </summary>
        public Task<ClientResult<FieldOptions>> GetPropertySetFieldOptionsAsync(string property_set_name, string field_name, string filter)
        {
            return Request()
                .Make(client => client.GetPropertySetFieldOptionsAsync(new WebServicesApi.GetPropertySetFieldOptionsRequest(Ticket, property_set_name, field_name, filter)))
                .GetResponseData(response => response.GetPropertySetFieldOptionsResult)
                .ProcessResult(data =>
                {
                    // Columns only grow while rows are read, so a later row can lack values for
                    // columns that an earlier row introduced.
                    var options = new FieldOptions();
                    foreach (var row in data.Elements())
                    {
                        var option = options.Add();
                        foreach (var attribute in row.Attributes())
                        {
                            // Column names match without regard to case, so "code" on a later row
                            // does not add a second column beside "Code"; a new name is added
                            // after the existing columns.
                            if (!options.Columns.Any(column => String.Equals(column.Name, attribute.Name.LocalName, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                options.Columns.Add(attribute.Name.LocalName);
                            }
                            option.SetValue(attribute.Name.LocalName, attribute.Value);
                        }
                    }
                    return options;
                })
                .RunAsync();
        }

        public Task<ClientResult<List<FlowDefinition>>> GetDomainFlowsAsync(string domain_name)
        {
            // One FlowDefinition per child element of the domain's flow reply.
            return Request()
                .Make(client => client.GetDomainFlowsAsync(new WebServicesApi.GetDomainFlowsRequest(Ticket, domain_name)))
                .GetResponseData(response => response.GetDomainFlowsResult)
                .ProcessResult(data => data.Elements().Select(child => new FlowDefinition(child)).ToList())
                .RunAsync();
        }

        /// <summary>
        /// The library's publishing rules, one per rule element of its domain.
        /// </summary>
        public Task<ClientResult<List<PublishingRequirement>>> GetPublishingRequirementsAsync(string domain_name)
        {
            // Reuses the same domain call as GetDomainAsync but reads every PublishingRule element
            // at any depth. A rule without a Name attribute makes .Value throw
            // NullReferenceException.
            return Request()
                .Make(client => client.GetDomainAsync(new WebServicesApi.GetDomainRequest(Ticket, domain_name)))
                .GetResponseData(response => response.GetDomainResult)
                .ProcessResult(data => data.Descendants("PublishingRule").Select(rule => new PublishingRequirement(rule.Attribute("Name").Value)).ToList())
                .RunAsync();
        }
    }
}
