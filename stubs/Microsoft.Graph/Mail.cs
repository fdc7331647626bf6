// Stand-in for the mail side of the Microsoft Graph .NET client (v3 request-builder API, namespace Microsoft.Graph)
// as the Office 365 Outlook connector (045) calls it: Me/Users[id], MailFolders[id] (ChildFolders, Messages),
// Messages[id] (Copy, Content, Attachments[id]), their requests (Top, Filter, Expand, Header, GetAsync, AddAsync,
// UpdateAsync, DeleteAsync, PostAsync), paging through NextPageRequest (@odata.nextLink), QueryOption and the
// mail models (User, MailFolder, Message, Attachment/FileAttachment/ItemAttachment, Recipient, EmailAddress,
// ItemBody, Contact, MessageAttachmentsCollectionPage). Every request is a real HTTP call to the Graph REST API at the client's base URL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.Graph
{
    #region Options and the request base

    /// <summary>
    /// Builders in this file join URL segments and hand out request objects. Each request gathers
    /// query and header options and sends one HTTP call through the client's authentication and
    /// HTTP providers. Collection requests return a single page, plus a request for the next page
    /// when the response has a next link. Message and attachment models are read and written with
    /// Newtonsoft.Json, and attachments are read through custom converters.
    /// </summary>
    public class Option
    {
        public Option(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public string Value { get; }
    }

    public class QueryOption : Option
    {
        public QueryOption(string name, string value) : base(name, value) { }
    }

    public class HeaderOption : Option
    {
        public HeaderOption(string name, string value) : base(name, value) { }
    }

    public interface IBaseRequest
    {
        string RequestUrl { get; }
        IBaseClient Client { get; }
        IList<QueryOption> QueryOptions { get; }
        IList<HeaderOption> Headers { get; }
    }

    public static class BaseRequestExtensions
    {
        public static T Header<T>(this T request, string name, string value) where T : IBaseRequest
        {
            request.Headers.Add(new HeaderOption(name, value));
            return request;
        }
    }

    /// <summary>One Graph request: the URL, its query options ($top, $filter, $expand...) and headers.</summary>
    internal class GraphRequest : IBaseRequest
    {
        /// <summary>
        /// Query parameters already in the URL stay inside RequestUrl, and Url appends options
        /// after them with "&amp;". The library instead parses a request URL's query into
        /// QueryOptions, so here options such as $top cannot see or replace parameters that arrive
        /// in a next-page link.
        /// </summary>
        public GraphRequest(string request_url, IBaseClient client, IEnumerable<Option> options)
        {
            RequestUrl = request_url;
            Client = client;
            foreach (var option in options ?? Enumerable.Empty<Option>())
            {
                if (option is HeaderOption header)
                    Headers.Add(header);
                else
                    QueryOptions.Add(option as QueryOption ?? new QueryOption(option.Name, option.Value));
            }
        }

        public string RequestUrl { get; }
        public IBaseClient Client { get; }
        public IList<QueryOption> QueryOptions { get; } = new List<QueryOption>();
        public IList<HeaderOption> Headers { get; } = new List<HeaderOption>();

        /// <summary>
        /// Top, Filter and Expand call this, so calling one of them twice leaves a single option
        /// holding the last value. The library's generated requests add a new QueryOption on each
        /// call instead.
        /// </summary>
        protected void SetOption(string name, string value)
        {
            foreach (var existing in QueryOptions.Where(o => o.Name == name).ToList())
                QueryOptions.Remove(existing);
            QueryOptions.Add(new QueryOption(name, value));
        }

        internal string Url => QueryOptions.Count == 0 ? RequestUrl
            : RequestUrl + (RequestUrl.Contains("?") ? "&" : "?") + string.Join("&", QueryOptions.Select(o => o.Name + "=" + Uri.EscapeDataString(o.Value ?? "")));

        internal async Task<HttpResponseMessage> SendRequestAsync(HttpMethod method, object body, CancellationToken cancellation_token)
        {
            var request = new HttpRequestMessage(method, Url);
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body, BaseRequest.Json), Encoding.UTF8, "application/json");
            foreach (var header in Headers)
                request.Headers.TryAddWithoutValidation(header.Name, header.Value);
            if (Client.AuthenticationProvider != null)
                await Client.AuthenticationProvider.AuthenticateRequestAsync(request).ConfigureAwait(false);
            // The token is checked only once, before sending, and is not passed to SendAsync.
            // Cancelling during the HTTP call therefore has no effect in this stub, whereas the
            // library passes the token into the send.
            cancellation_token.ThrowIfCancellationRequested();
            var response = await Client.HttpProvider.SendAsync(request).ConfigureAwait(false);
            await BaseRequest.EnsureSuccessAsync(response).ConfigureAwait(false);
            return response;
        }

        internal async Task<T> SendAsync<T>(HttpMethod method, object body, CancellationToken cancellation_token)
        {
            using (var response = await SendRequestAsync(method, body, cancellation_token).ConfigureAwait(false))
            {
                return await BaseRequest.ReadAsync<T>(response).ConfigureAwait(false);
            }
        }

        /// <summary>One page of a collection: its "value" items and the "@odata.nextLink" of the next page (null on the last).</summary>
        internal async Task<(List<T> Items, string NextLink)> GetPageAsync<T>(CancellationToken cancellation_token)
        {
            var page = await SendAsync<JObject>(HttpMethod.Get, null, cancellation_token).ConfigureAwait(false);
            var items = page?["value"]?.ToObject<List<T>>(JsonSerializer.Create(BaseRequest.Json)) ?? new List<T>();
            return (items, (string)page?["@odata.nextLink"]);
        }

        /// <summary>The request for the next page: the nextLink already holds the query, so no options are carried.</summary>
        internal IEnumerable<Option> NextPageHeaders() => Headers;
    }

    public interface ICollectionPage<T> : IList<T>
    {
        IList<T> CurrentPage { get; }
    }

    internal class GraphCollectionPage<T, TRequest> : List<T>, ICollectionPage<T> where TRequest : class
    {
        public GraphCollectionPage(IEnumerable<T> items, TRequest next_page_request) : base(items)
        {
            NextPageRequest = next_page_request;
        }

        public IList<T> CurrentPage => this;
        public TRequest NextPageRequest { get; }
    }

    #endregion

    #region Users

    public partial interface IGraphServiceClient
    {
        IGraphServiceUsersCollectionRequestBuilder Users { get; }
    }

    public partial class GraphServiceClient
    {
        public IGraphServiceUsersCollectionRequestBuilder Users => new GraphServiceUsersCollectionRequestBuilder(BaseUrl + "/users", this);
    }

    public interface IGraphServiceUsersCollectionRequestBuilder
    {
        IUserRequestBuilder this[string id] { get; }
        IGraphServiceUsersCollectionRequest Request(IEnumerable<Option> options = null);
    }

    internal class GraphServiceUsersCollectionRequestBuilder : BaseRequestBuilder, IGraphServiceUsersCollectionRequestBuilder
    {
        public GraphServiceUsersCollectionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IUserRequestBuilder this[string id] => new UserRequestBuilder(Segment(Uri.EscapeDataString(id)), Client);
        public IGraphServiceUsersCollectionRequest Request(IEnumerable<Option> options = null) => new GraphServiceUsersCollectionRequest(RequestUrl, Client, options);
    }

    public interface IGraphServiceUsersCollectionRequest : IBaseRequest
    {
        IGraphServiceUsersCollectionRequest Top(int value);
        IGraphServiceUsersCollectionRequest Filter(string value);
        Task<IGraphServiceUsersCollectionPage> GetAsync(CancellationToken cancellation_token = default);
    }

    public interface IGraphServiceUsersCollectionPage : ICollectionPage<User>
    {
        IGraphServiceUsersCollectionRequest NextPageRequest { get; }
    }

    internal class GraphServiceUsersCollectionRequest : GraphRequest, IGraphServiceUsersCollectionRequest
    {
        public GraphServiceUsersCollectionRequest(string url, IBaseClient client, IEnumerable<Option> options) : base(url, client, options) { }
        public IGraphServiceUsersCollectionRequest Top(int value) { SetOption("$top", value.ToString()); return this; }
        public IGraphServiceUsersCollectionRequest Filter(string value) { SetOption("$filter", value); return this; }

        public async Task<IGraphServiceUsersCollectionPage> GetAsync(CancellationToken cancellation_token = default)
        {
            var (items, next) = await GetPageAsync<User>(cancellation_token).ConfigureAwait(false);
            return new Page(items, next == null ? null : new GraphServiceUsersCollectionRequest(next, Client, NextPageHeaders()));
        }

        private class Page : GraphCollectionPage<User, IGraphServiceUsersCollectionRequest>, IGraphServiceUsersCollectionPage
        {
            public Page(IEnumerable<User> items, IGraphServiceUsersCollectionRequest next) : base(items, next) { }
        }
    }

    public interface IUserRequestBuilder
    {
        IUserRequest Request();
        IUserMailFoldersCollectionRequestBuilder MailFolders { get; }
        IUserMessagesCollectionRequestBuilder Messages { get; }
    }

    public partial class UserRequestBuilder : IUserRequestBuilder
    {
        public IUserRequest Request() => new UserRequest(RequestUrl, Client);
        public IUserMailFoldersCollectionRequestBuilder MailFolders => new UserMailFoldersCollectionRequestBuilder(Segment("mailFolders"), Client);
        public IUserMessagesCollectionRequestBuilder Messages => new UserMessagesCollectionRequestBuilder(Segment("messages"), Client);
    }

    public interface IUserRequest : IBaseRequest
    {
        Task<User> GetAsync(CancellationToken cancellation_token = default);
    }

    internal class UserRequest : GraphRequest, IUserRequest
    {
        public UserRequest(string url, IBaseClient client) : base(url, client, null) { }
        public Task<User> GetAsync(CancellationToken cancellation_token = default) => SendAsync<User>(HttpMethod.Get, null, cancellation_token);
    }

    #endregion

    #region Mail folders

    public interface IUserMailFoldersCollectionRequestBuilder
    {
        IMailFolderRequestBuilder this[string id] { get; }
        IUserMailFoldersCollectionRequest Request(IEnumerable<Option> options = null);
    }

    internal class UserMailFoldersCollectionRequestBuilder : BaseRequestBuilder, IUserMailFoldersCollectionRequestBuilder
    {
        public UserMailFoldersCollectionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IMailFolderRequestBuilder this[string id] => new MailFolderRequestBuilder(Segment(Uri.EscapeDataString(id)), Client);
        public IUserMailFoldersCollectionRequest Request(IEnumerable<Option> options = null) => new UserMailFoldersCollectionRequest(RequestUrl, Client, options);
    }

    public interface IUserMailFoldersCollectionRequest : IBaseRequest
    {
        IUserMailFoldersCollectionRequest Top(int value);
        IUserMailFoldersCollectionRequest Filter(string value);
        Task<IUserMailFoldersCollectionPage> GetAsync(CancellationToken cancellation_token = default);
        Task<MailFolder> AddAsync(MailFolder mail_folder, CancellationToken cancellation_token = default);
    }

    public interface IUserMailFoldersCollectionPage : ICollectionPage<MailFolder>
    {
        IUserMailFoldersCollectionRequest NextPageRequest { get; }
    }

    internal class UserMailFoldersCollectionRequest : GraphRequest, IUserMailFoldersCollectionRequest
    {
        public UserMailFoldersCollectionRequest(string url, IBaseClient client, IEnumerable<Option> options) : base(url, client, options) { }
        public IUserMailFoldersCollectionRequest Top(int value) { SetOption("$top", value.ToString()); return this; }
        public IUserMailFoldersCollectionRequest Filter(string value) { SetOption("$filter", value); return this; }
        public Task<MailFolder> AddAsync(MailFolder mail_folder, CancellationToken cancellation_token = default) => SendAsync<MailFolder>(HttpMethod.Post, mail_folder, cancellation_token);

        public async Task<IUserMailFoldersCollectionPage> GetAsync(CancellationToken cancellation_token = default)
        {
            var (items, next) = await GetPageAsync<MailFolder>(cancellation_token).ConfigureAwait(false);
            return new Page(items, next == null ? null : new UserMailFoldersCollectionRequest(next, Client, NextPageHeaders()));
        }

        private class Page : GraphCollectionPage<MailFolder, IUserMailFoldersCollectionRequest>, IUserMailFoldersCollectionPage
        {
            public Page(IEnumerable<MailFolder> items, IUserMailFoldersCollectionRequest next) : base(items, next) { }
        }
    }

    public interface IMailFolderRequestBuilder
    {
        IMailFolderRequest Request();
        IMailFolderChildFoldersCollectionRequestBuilder ChildFolders { get; }
        IMailFolderMessagesCollectionRequestBuilder Messages { get; }
    }

    internal class MailFolderRequestBuilder : BaseRequestBuilder, IMailFolderRequestBuilder
    {
        public MailFolderRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IMailFolderRequest Request() => new MailFolderRequest(RequestUrl, Client);
        public IMailFolderChildFoldersCollectionRequestBuilder ChildFolders => new MailFolderChildFoldersCollectionRequestBuilder(Segment("childFolders"), Client);
        public IMailFolderMessagesCollectionRequestBuilder Messages => new MailFolderMessagesCollectionRequestBuilder(Segment("messages"), Client);
    }

    public interface IMailFolderRequest : IBaseRequest
    {
        Task<MailFolder> GetAsync(CancellationToken cancellation_token = default);
        Task<MailFolder> UpdateAsync(MailFolder mail_folder, CancellationToken cancellation_token = default);
        Task DeleteAsync(CancellationToken cancellation_token = default);
    }

    internal class MailFolderRequest : GraphRequest, IMailFolderRequest
    {
        public MailFolderRequest(string url, IBaseClient client) : base(url, client, null) { }
        public Task<MailFolder> GetAsync(CancellationToken cancellation_token = default) => SendAsync<MailFolder>(HttpMethod.Get, null, cancellation_token);
        public Task<MailFolder> UpdateAsync(MailFolder mail_folder, CancellationToken cancellation_token = default) => SendAsync<MailFolder>(new HttpMethod("PATCH"), mail_folder, cancellation_token);
        public Task DeleteAsync(CancellationToken cancellation_token = default) => SendAsync<JObject>(HttpMethod.Delete, null, cancellation_token);
    }

    public interface IMailFolderChildFoldersCollectionRequestBuilder
    {
        IMailFolderChildFoldersCollectionRequest Request(IEnumerable<Option> options = null);
    }

    internal class MailFolderChildFoldersCollectionRequestBuilder : BaseRequestBuilder, IMailFolderChildFoldersCollectionRequestBuilder
    {
        public MailFolderChildFoldersCollectionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IMailFolderChildFoldersCollectionRequest Request(IEnumerable<Option> options = null) => new MailFolderChildFoldersCollectionRequest(RequestUrl, Client, options);
    }

    public interface IMailFolderChildFoldersCollectionRequest : IBaseRequest
    {
        IMailFolderChildFoldersCollectionRequest Top(int value);
        IMailFolderChildFoldersCollectionRequest Filter(string value);
        Task<IMailFolderChildFoldersCollectionPage> GetAsync(CancellationToken cancellation_token = default);
        Task<MailFolder> AddAsync(MailFolder mail_folder, CancellationToken cancellation_token = default);
    }

    public interface IMailFolderChildFoldersCollectionPage : ICollectionPage<MailFolder>
    {
        IMailFolderChildFoldersCollectionRequest NextPageRequest { get; }
    }

    internal class MailFolderChildFoldersCollectionRequest : GraphRequest, IMailFolderChildFoldersCollectionRequest
    {
        public MailFolderChildFoldersCollectionRequest(string url, IBaseClient client, IEnumerable<Option> options) : base(url, client, options) { }
        public IMailFolderChildFoldersCollectionRequest Top(int value) { SetOption("$top", value.ToString()); return this; }
        public IMailFolderChildFoldersCollectionRequest Filter(string value) { SetOption("$filter", value); return this; }
        public Task<MailFolder> AddAsync(MailFolder mail_folder, CancellationToken cancellation_token = default) => SendAsync<MailFolder>(HttpMethod.Post, mail_folder, cancellation_token);

        public async Task<IMailFolderChildFoldersCollectionPage> GetAsync(CancellationToken cancellation_token = default)
        {
            var (items, next) = await GetPageAsync<MailFolder>(cancellation_token).ConfigureAwait(false);
            return new Page(items, next == null ? null : new MailFolderChildFoldersCollectionRequest(next, Client, NextPageHeaders()));
        }

        private class Page : GraphCollectionPage<MailFolder, IMailFolderChildFoldersCollectionRequest>, IMailFolderChildFoldersCollectionPage
        {
            public Page(IEnumerable<MailFolder> items, IMailFolderChildFoldersCollectionRequest next) : base(items, next) { }
        }
    }

    #endregion

    #region Messages

    public interface IMailFolderMessagesCollectionRequestBuilder
    {
        IMailFolderMessagesCollectionRequest Request(IEnumerable<Option> options = null);
    }

    internal class MailFolderMessagesCollectionRequestBuilder : BaseRequestBuilder, IMailFolderMessagesCollectionRequestBuilder
    {
        public MailFolderMessagesCollectionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IMailFolderMessagesCollectionRequest Request(IEnumerable<Option> options = null) => new MailFolderMessagesCollectionRequest(RequestUrl, Client, options);
    }

    public interface IMailFolderMessagesCollectionRequest : IBaseRequest
    {
        IMailFolderMessagesCollectionRequest Top(int value);
        IMailFolderMessagesCollectionRequest Filter(string value);
        IMailFolderMessagesCollectionRequest Expand(string value);
        Task<IMailFolderMessagesCollectionPage> GetAsync(CancellationToken cancellation_token = default);
        Task<Message> AddAsync(Message message, CancellationToken cancellation_token = default);
    }

    public interface IMailFolderMessagesCollectionPage : ICollectionPage<Message>
    {
        IMailFolderMessagesCollectionRequest NextPageRequest { get; }
    }

    internal class MailFolderMessagesCollectionRequest : GraphRequest, IMailFolderMessagesCollectionRequest
    {
        public MailFolderMessagesCollectionRequest(string url, IBaseClient client, IEnumerable<Option> options) : base(url, client, options) { }
        public IMailFolderMessagesCollectionRequest Top(int value) { SetOption("$top", value.ToString()); return this; }
        public IMailFolderMessagesCollectionRequest Filter(string value) { SetOption("$filter", value); return this; }
        public IMailFolderMessagesCollectionRequest Expand(string value) { SetOption("$expand", value); return this; }
        public Task<Message> AddAsync(Message message, CancellationToken cancellation_token = default) => SendAsync<Message>(HttpMethod.Post, message, cancellation_token);

        public async Task<IMailFolderMessagesCollectionPage> GetAsync(CancellationToken cancellation_token = default)
        {
            var (items, next) = await GetPageAsync<Message>(cancellation_token).ConfigureAwait(false);
            return new Page(items, next == null ? null : new MailFolderMessagesCollectionRequest(next, Client, NextPageHeaders()));
        }

        private class Page : GraphCollectionPage<Message, IMailFolderMessagesCollectionRequest>, IMailFolderMessagesCollectionPage
        {
            public Page(IEnumerable<Message> items, IMailFolderMessagesCollectionRequest next) : base(items, next) { }
        }
    }

    public interface IUserMessagesCollectionRequestBuilder
    {
        IMessageRequestBuilder this[string id] { get; }
        IUserMessagesCollectionRequest Request(IEnumerable<Option> options = null);
    }

    internal class UserMessagesCollectionRequestBuilder : BaseRequestBuilder, IUserMessagesCollectionRequestBuilder
    {
        public UserMessagesCollectionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IMessageRequestBuilder this[string id] => new MessageRequestBuilder(Segment(Uri.EscapeDataString(id)), Client);
        public IUserMessagesCollectionRequest Request(IEnumerable<Option> options = null) => new UserMessagesCollectionRequest(RequestUrl, Client, options);
    }

    public interface IUserMessagesCollectionRequest : IBaseRequest
    {
        IUserMessagesCollectionRequest Top(int value);
        IUserMessagesCollectionRequest Filter(string value);
        IUserMessagesCollectionRequest Expand(string value);
        Task<IUserMessagesCollectionPage> GetAsync(CancellationToken cancellation_token = default);
    }

    public interface IUserMessagesCollectionPage : ICollectionPage<Message>
    {
        IUserMessagesCollectionRequest NextPageRequest { get; }
    }

    internal class UserMessagesCollectionRequest : GraphRequest, IUserMessagesCollectionRequest
    {
        public UserMessagesCollectionRequest(string url, IBaseClient client, IEnumerable<Option> options) : base(url, client, options) { }
        public IUserMessagesCollectionRequest Top(int value) { SetOption("$top", value.ToString()); return this; }
        public IUserMessagesCollectionRequest Filter(string value) { SetOption("$filter", value); return this; }
        public IUserMessagesCollectionRequest Expand(string value) { SetOption("$expand", value); return this; }

        public async Task<IUserMessagesCollectionPage> GetAsync(CancellationToken cancellation_token = default)
        {
            var (items, next) = await GetPageAsync<Message>(cancellation_token).ConfigureAwait(false);
            return new Page(items, next == null ? null : new UserMessagesCollectionRequest(next, Client, NextPageHeaders()));
        }

        private class Page : GraphCollectionPage<Message, IUserMessagesCollectionRequest>, IUserMessagesCollectionPage
        {
            public Page(IEnumerable<Message> items, IUserMessagesCollectionRequest next) : base(items, next) { }
        }
    }

    public interface IMessageRequestBuilder
    {
        IMessageRequest Request();
        IMessageCopyRequestBuilder Copy(string destination_id);
        IMessageContentRequestBuilder Content { get; }
        IMessageAttachmentsCollectionRequestBuilder Attachments { get; }
    }

    internal class MessageRequestBuilder : BaseRequestBuilder, IMessageRequestBuilder
    {
        public MessageRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IMessageRequest Request() => new MessageRequest(RequestUrl, Client);
        public IMessageCopyRequestBuilder Copy(string destination_id) => new MessageCopyRequestBuilder(Segment("copy"), Client, destination_id);
        public IMessageContentRequestBuilder Content => new MessageContentRequestBuilder(Segment("$value"), Client);
        public IMessageAttachmentsCollectionRequestBuilder Attachments => new MessageAttachmentsCollectionRequestBuilder(Segment("attachments"), Client);
    }

    public interface IMessageRequest : IBaseRequest
    {
        IMessageRequest Expand(string value);
        Task<Message> GetAsync(CancellationToken cancellation_token = default);
        Task<Message> UpdateAsync(Message message, CancellationToken cancellation_token = default);
        Task DeleteAsync(CancellationToken cancellation_token = default);
    }

    internal class MessageRequest : GraphRequest, IMessageRequest
    {
        public MessageRequest(string url, IBaseClient client) : base(url, client, null) { }
        public IMessageRequest Expand(string value) { SetOption("$expand", value); return this; }
        public Task<Message> GetAsync(CancellationToken cancellation_token = default) => SendAsync<Message>(HttpMethod.Get, null, cancellation_token);
        public Task<Message> UpdateAsync(Message message, CancellationToken cancellation_token = default) => SendAsync<Message>(new HttpMethod("PATCH"), message, cancellation_token);
        public Task DeleteAsync(CancellationToken cancellation_token = default) => SendAsync<JObject>(HttpMethod.Delete, null, cancellation_token);
    }

    public interface IMessageCopyRequestBuilder
    {
        IMessageCopyRequest Request();
    }

    internal class MessageCopyRequestBuilder : BaseRequestBuilder, IMessageCopyRequestBuilder
    {
        private readonly string _destinationId;
        public MessageCopyRequestBuilder(string request_url, IBaseClient client, string destination_id) : base(request_url, client) { _destinationId = destination_id; }
        public IMessageCopyRequest Request() => new MessageCopyRequest(RequestUrl, Client, _destinationId);
    }

    public interface IMessageCopyRequest : IBaseRequest
    {
        Task<Message> PostAsync(CancellationToken cancellation_token = default);
    }

    internal class MessageCopyRequest : GraphRequest, IMessageCopyRequest
    {
        private readonly string _destinationId;
        public MessageCopyRequest(string url, IBaseClient client, string destination_id) : base(url, client, null) { _destinationId = destination_id; }
        public Task<Message> PostAsync(CancellationToken cancellation_token = default) => SendAsync<Message>(HttpMethod.Post, new { DestinationId = _destinationId }, cancellation_token);
    }

    public interface IMessageContentRequestBuilder
    {
        IMessageContentRequest Request();
    }

    internal class MessageContentRequestBuilder : BaseRequestBuilder, IMessageContentRequestBuilder
    {
        public MessageContentRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IMessageContentRequest Request() => new MessageContentRequest(RequestUrl, Client);
    }

    public interface IMessageContentRequest : IBaseRequest
    {
        Task<Stream> GetAsync(CancellationToken cancellation_token = default);
    }

    internal class MessageContentRequest : GraphRequest, IMessageContentRequest
    {
        public MessageContentRequest(string url, IBaseClient client) : base(url, client, null) { }

        /// <summary>The message's MIME content, read into memory.</summary>
        public async Task<Stream> GetAsync(CancellationToken cancellation_token = default)
        {
            // The whole MIME body is read into a byte array and the response is disposed before
            // returning. The library instead returns the response content stream.
            using (var response = await SendRequestAsync(HttpMethod.Get, null, cancellation_token).ConfigureAwait(false))
            {
                return new MemoryStream(await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false));
            }
        }
    }

    public interface IMessageAttachmentsCollectionRequestBuilder
    {
        IAttachmentRequestBuilder this[string id] { get; }
        IMessageAttachmentsCollectionRequest Request(IEnumerable<Option> options = null);
    }

    internal class MessageAttachmentsCollectionRequestBuilder : BaseRequestBuilder, IMessageAttachmentsCollectionRequestBuilder
    {
        public MessageAttachmentsCollectionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IAttachmentRequestBuilder this[string id] => new AttachmentRequestBuilder(Segment(Uri.EscapeDataString(id)), Client);
        public IMessageAttachmentsCollectionRequest Request(IEnumerable<Option> options = null) => new MessageAttachmentsCollectionRequest(RequestUrl, Client, options);
    }

    public interface IMessageAttachmentsCollectionRequest : IBaseRequest
    {
        Task<IMessageAttachmentsCollectionPage> GetAsync(CancellationToken cancellation_token = default);
    }

    public interface IMessageAttachmentsCollectionPage : ICollectionPage<Attachment>
    {
        IMessageAttachmentsCollectionRequest NextPageRequest { get; }
    }

    internal class MessageAttachmentsCollectionRequest : GraphRequest, IMessageAttachmentsCollectionRequest
    {
        public MessageAttachmentsCollectionRequest(string url, IBaseClient client, IEnumerable<Option> options) : base(url, client, options) { }

        public async Task<IMessageAttachmentsCollectionPage> GetAsync(CancellationToken cancellation_token = default)
        {
            var (items, next) = await GetPageAsync<Attachment>(cancellation_token).ConfigureAwait(false);
            return new MessageAttachmentsCollectionPage(items, next == null ? null : new MessageAttachmentsCollectionRequest(next, Client, NextPageHeaders()));
        }
    }

    /// <summary>A message's attachments: a page of the attachments collection, or the list a new message carries.</summary>
    public class MessageAttachmentsCollectionPage : List<Attachment>, IMessageAttachmentsCollectionPage
    {
        public MessageAttachmentsCollectionPage() { }

        internal MessageAttachmentsCollectionPage(IEnumerable<Attachment> items, IMessageAttachmentsCollectionRequest next_page_request) : base(items)
        {
            NextPageRequest = next_page_request;
        }

        public IList<Attachment> CurrentPage => this;
        public IMessageAttachmentsCollectionRequest NextPageRequest { get; }
    }

    /// <summary>Reads a message's "attachments" array (and writes it back as an array).</summary>
    internal class AttachmentsPageConverter : JsonConverter
    {
        public override bool CanConvert(Type object_type) => typeof(IMessageAttachmentsCollectionPage).IsAssignableFrom(object_type);

        public override object ReadJson(JsonReader reader, Type object_type, object existing_value, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            return new MessageAttachmentsCollectionPage(serializer.Deserialize<List<Attachment>>(reader), null);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, ((IEnumerable<Attachment>)value).ToList());
        }
    }

    public interface IAttachmentRequestBuilder
    {
        IAttachmentRequest Request();
    }

    internal class AttachmentRequestBuilder : BaseRequestBuilder, IAttachmentRequestBuilder
    {
        public AttachmentRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IAttachmentRequest Request() => new AttachmentRequest(RequestUrl, Client);
    }

    public interface IAttachmentRequest : IBaseRequest
    {
        Task<Attachment> GetAsync(CancellationToken cancellation_token = default);
    }

    internal class AttachmentRequest : GraphRequest, IAttachmentRequest
    {
        public AttachmentRequest(string url, IBaseClient client) : base(url, client, null) { }
        public Task<Attachment> GetAsync(CancellationToken cancellation_token = default) => SendAsync<Attachment>(HttpMethod.Get, null, cancellation_token);
    }

    #endregion

    #region Models

    public class User : Entity
    {
        public string DisplayName { get; set; }
        public string Mail { get; set; }
        public string UserPrincipalName { get; set; }
    }

    public class Contact : Entity
    {
        public string DisplayName { get; set; }
    }

    public class MailFolder : Entity
    {
        public string DisplayName { get; set; }
        public string ParentFolderId { get; set; }
        public int? ChildFolderCount { get; set; }
        public int? TotalItemCount { get; set; }
        public int? UnreadItemCount { get; set; }
    }

    public class EmailAddress
    {
        public string Name { get; set; }
        public string Address { get; set; }
    }

    public class Recipient
    {
        public EmailAddress EmailAddress { get; set; }
    }

    public enum BodyType
    {
        Text,
        Html
    }

    public class ItemBody
    {
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter), true)]
        public BodyType? ContentType { get; set; }
        public string Content { get; set; }
    }

    public enum Importance
    {
        Low,
        Normal,
        High
    }

    public class InternetMessageHeader
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class Message : Entity
    {
        public string Subject { get; set; }
        public ItemBody Body { get; set; }
        public string BodyPreview { get; set; }
        public Recipient From { get; set; }
        public Recipient Sender { get; set; }
        public IEnumerable<Recipient> ToRecipients { get; set; }
        public IEnumerable<Recipient> CcRecipients { get; set; }
        public IEnumerable<Recipient> BccRecipients { get; set; }
        public IEnumerable<Recipient> ReplyTo { get; set; }
        public DateTimeOffset? SentDateTime { get; set; }
        public DateTimeOffset? ReceivedDateTime { get; set; }
        public bool? HasAttachments { get; set; }
        public bool? IsRead { get; set; }
        public string InternetMessageId { get; set; }
        public IEnumerable<InternetMessageHeader> InternetMessageHeaders { get; set; }
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter), true)]
        public Importance? Importance { get; set; }
        public string ParentFolderId { get; set; }
        public IEnumerable<string> Categories { get; set; }
        [JsonConverter(typeof(AttachmentsPageConverter))]
        public IMessageAttachmentsCollectionPage Attachments { get; set; }
    }

    /// <summary>An attachment; Graph's "@odata.type" picks FileAttachment or ItemAttachment when read.</summary>
    [JsonConverter(typeof(AttachmentConverter))]
    public class Attachment : Entity
    {
        [JsonProperty("@odata.type", NullValueHandling = NullValueHandling.Ignore)]
        public string ODataType { get; set; }
        public string Name { get; set; }
        public string ContentType { get; set; }
        public int? Size { get; set; }
        public bool? IsInline { get; set; }
        public DateTimeOffset? LastModifiedDateTime { get; set; }
    }

    public class FileAttachment : Attachment
    {
        public FileAttachment() { ODataType = "#microsoft.graph.fileAttachment"; }
        public byte[] ContentBytes { get; set; }
        public string ContentId { get; set; }
    }

    public class ItemAttachment : Attachment
    {
        public ItemAttachment() { ODataType = "#microsoft.graph.itemAttachment"; }
        public Message Item { get; set; }
    }

    internal class AttachmentConverter : JsonConverter
    {
        public override bool CanWrite => false;
        public override bool CanConvert(Type object_type) => typeof(Attachment).IsAssignableFrom(object_type);

        public override object ReadJson(JsonReader reader, Type object_type, object existing_value, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            var json = JObject.Load(reader);
            var odata_type = (string)json["@odata.type"] ?? "";
            Attachment attachment = odata_type.EndsWith("fileAttachment", StringComparison.OrdinalIgnoreCase) ? new FileAttachment()
                                  : odata_type.EndsWith("itemAttachment", StringComparison.OrdinalIgnoreCase) ? new ItemAttachment()
                                  : new Attachment();
            using (var sub_reader = json.CreateReader())
                serializer.Populate(sub_reader, attachment);
            return attachment;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
    }

    #endregion
}
