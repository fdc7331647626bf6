// Stand-in for the Microsoft Graph .NET client's request side (namespace Microsoft.Graph): GraphServiceClient,
// IAuthenticationProvider, the Me/Drives/Items/Root/Children/Search/Content/ItemWithPath/CreateUploadSession/Sites
// request builders, their requests (GetAsync, AddAsync, UpdateAsync, DeleteAsync, PutAsync, PostAsync, Filter,
// Expand), ChunkedUploadProvider and ServiceException, as the OneDrive connector (043) calls them.
// Every request is a real HTTP call to the Graph REST API at the client's base URL; a failed call throws
// ServiceException with the HTTP status. A client made without a base URL calls https://graph.microsoft.com/v1.0,
// or the address the environment variable MICROSOFT_GRAPH_URL holds when it is set (e.g. the
// http://127.0.0.1:<port>/v1.0 of stubs/Microsoft.Graph.Server).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Microsoft.Graph
{
    public interface IAuthenticationProvider
    {
        Task AuthenticateRequestAsync(HttpRequestMessage request);
    }

    public interface IHttpProvider
    {
        Task<HttpResponseMessage> SendAsync(HttpRequestMessage request);
    }

    public class Error
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class ServiceException : Exception
    {
        public Error Error { get; }
        public HttpStatusCode StatusCode { get; }

        public ServiceException(Error error, HttpStatusCode status_code = 0)
            : base(error?.Code + ": " + error?.Message)
        {
            Error = error;
            StatusCode = status_code;
        }
    }

    public interface IBaseClient
    {
        string BaseUrl { get; }
        IAuthenticationProvider AuthenticationProvider { get; }
        IHttpProvider HttpProvider { get; }
    }

    public partial interface IGraphServiceClient : IBaseClient
    {
        UserRequestBuilder Me { get; }
        SitesCollectionRequestBuilder Sites { get; }
    }

    public partial class GraphServiceClient : IGraphServiceClient
    {
        private sealed class DefaultHttpProvider : IHttpProvider
        {
            private static readonly HttpClient Http = new HttpClient();
            public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request) => Http.SendAsync(request);
        }

        public string BaseUrl { get; }
        public IAuthenticationProvider AuthenticationProvider { get; }
        public IHttpProvider HttpProvider { get; }

        /// <summary>
        /// Unlike the library's client, which uses its fixed Graph v1.0 address and reads no
        /// environment variable, this constructor takes its base URL from MICROSOFT_GRAPH_URL when
        /// that variable is set.
        /// </summary>
        public GraphServiceClient(IAuthenticationProvider authentication_provider, IHttpProvider http_provider = null)
            : this(Environment.GetEnvironmentVariable("MICROSOFT_GRAPH_URL") ?? "https://graph.microsoft.com/v1.0", authentication_provider, http_provider)
        {
        }

        public GraphServiceClient(string base_url, IAuthenticationProvider authentication_provider, IHttpProvider http_provider = null)
        {
            BaseUrl = base_url.TrimEnd('/');
            AuthenticationProvider = authentication_provider;
            HttpProvider = http_provider ?? new DefaultHttpProvider();
        }

        public UserRequestBuilder Me => new UserRequestBuilder(BaseUrl + "/me", this);
        public SitesCollectionRequestBuilder Sites => new SitesCollectionRequestBuilder(BaseUrl + "/sites", this);
    }

    public abstract class BaseRequestBuilder
    {
        protected BaseRequestBuilder(string request_url, IBaseClient client)
        {
            RequestUrl = request_url;
            Client = client;
        }

        public string RequestUrl { get; }
        public IBaseClient Client { get; }

        protected string Segment(string segment) => RequestUrl + "/" + segment;
    }

    public partial class UserRequestBuilder : BaseRequestBuilder
    {
        public UserRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public DriveRequestBuilder Drive => new DriveRequestBuilder(Segment("drive"), Client);
        public DrivesCollectionRequestBuilder Drives => new DrivesCollectionRequestBuilder(Segment("drives"), Client);
    }

    public class DrivesCollectionRequestBuilder : BaseRequestBuilder
    {
        public DrivesCollectionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public DriveRequestBuilder this[string id] => new DriveRequestBuilder(Segment(Uri.EscapeDataString(id)), Client);
        public CollectionRequest<Drive> Request() => new CollectionRequest<Drive>(RequestUrl, Client);
    }

    public class DriveRequestBuilder : BaseRequestBuilder
    {
        public DriveRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public DriveItemRequestBuilder Root => new DriveItemRequestBuilder(Segment("root"), Client);
        public DriveItemsCollectionRequestBuilder Items => new DriveItemsCollectionRequestBuilder(Segment("items"), Client);
        public EntityRequest<Drive> Request() => new EntityRequest<Drive>(RequestUrl, Client);
    }

    public class DriveItemsCollectionRequestBuilder : BaseRequestBuilder
    {
        public DriveItemsCollectionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public DriveItemRequestBuilder this[string id] => new DriveItemRequestBuilder(Segment(Uri.EscapeDataString(id)), Client);
    }

    public class DriveItemRequestBuilder : BaseRequestBuilder
    {
        public DriveItemRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IDriveItemRequest Request() => new DriveItemRequest(RequestUrl, Client);
        public DriveItemChildrenCollectionRequestBuilder Children => new DriveItemChildrenCollectionRequestBuilder(Segment("children"), Client);
        public DriveItemContentRequestBuilder Content => new DriveItemContentRequestBuilder(Segment("content"), Client);
        public DriveItemSearchRequestBuilder Search(string q) => new DriveItemSearchRequestBuilder(Segment("search(q='" + Uri.EscapeDataString((q ?? "").Replace("'", "''")) + "')"), Client);
        public DriveItemRequestBuilder ItemWithPath(string path) => new DriveItemRequestBuilder(RequestUrl + ":/" + string.Join("/", path.Split('/').Select(Uri.EscapeDataString)) + ":", Client);
        public DriveItemCreateUploadSessionRequestBuilder CreateUploadSession() => new DriveItemCreateUploadSessionRequestBuilder(Segment("createUploadSession"), Client);
    }

    public class DriveItemChildrenCollectionRequestBuilder : BaseRequestBuilder
    {
        public DriveItemChildrenCollectionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IDriveItemChildrenCollectionRequest Request() => new DriveItemChildrenCollectionRequest(RequestUrl, Client);
    }

    public class DriveItemSearchRequestBuilder : BaseRequestBuilder
    {
        public DriveItemSearchRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IDriveItemSearchRequest Request() => new DriveItemSearchRequest(RequestUrl, Client);
    }

    public class DriveItemContentRequestBuilder : BaseRequestBuilder
    {
        public DriveItemContentRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public IDriveItemContentRequest Request() => new DriveItemContentRequest(RequestUrl, Client);
    }

    public class DriveItemCreateUploadSessionRequestBuilder : BaseRequestBuilder
    {
        public DriveItemCreateUploadSessionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public DriveItemCreateUploadSessionRequest Request() => new DriveItemCreateUploadSessionRequest(RequestUrl, Client);
    }

    public class SitesCollectionRequestBuilder : BaseRequestBuilder
    {
        public SitesCollectionRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public SiteRequestBuilder this[string id] => new SiteRequestBuilder(Segment(Uri.EscapeDataString(id)), Client);
    }

    public class SiteRequestBuilder : BaseRequestBuilder
    {
        public SiteRequestBuilder(string request_url, IBaseClient client) : base(request_url, client) { }
        public EntityRequest<Site> Request() => new EntityRequest<Site>(RequestUrl, Client);
    }

    /// <summary>Sends one HTTP request to Graph, authenticated by the client's provider, with the query options set.</summary>
    public abstract class BaseRequest
    {
        internal static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore
        };

        private readonly Dictionary<string, string> _query = new Dictionary<string, string>();

        protected BaseRequest(string request_url, IBaseClient client)
        {
            RequestUrl = request_url;
            Client = client;
        }

        public string RequestUrl { get; }
        public IBaseClient Client { get; }

        protected void SetQuery(string name, string value) => _query[name] = value;

        internal string Url => _query.Count == 0 ? RequestUrl : RequestUrl + "?" + string.Join("&", _query.Select(q => q.Key + "=" + Uri.EscapeDataString(q.Value)));

        internal async Task<HttpResponseMessage> SendRequestAsync(HttpMethod method, HttpContent content)
        {
            var request = new HttpRequestMessage(method, Url) { Content = content };
            if (Client.AuthenticationProvider != null)
                await Client.AuthenticationProvider.AuthenticateRequestAsync(request).ConfigureAwait(false);
            var response = await Client.HttpProvider.SendAsync(request).ConfigureAwait(false);
            await EnsureSuccessAsync(response).ConfigureAwait(false);
            return response;
        }

        internal static async Task EnsureSuccessAsync(HttpResponseMessage response)
        {
            if (response.IsSuccessStatusCode)
                return;
            var text = response.Content == null ? "" : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            Error error = null;
            try { error = JObject.Parse(text)["error"]?.ToObject<Error>(); } catch (JsonException) { }
            throw new ServiceException(error ?? new Error { Code = response.StatusCode.ToString(), Message = text }, response.StatusCode);
        }

        internal async Task<T> SendAsync<T>(HttpMethod method, object body)
        {
            var content = body == null ? null : new StringContent(JsonConvert.SerializeObject(body, Json), Encoding.UTF8, "application/json");
            using (var response = await SendRequestAsync(method, content).ConfigureAwait(false))
            {
                return await ReadAsync<T>(response).ConfigureAwait(false);
            }
        }

        internal static async Task<T> ReadAsync<T>(HttpResponseMessage response)
        {
            var text = response.Content == null ? "" : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            return string.IsNullOrWhiteSpace(text) ? default(T) : JsonConvert.DeserializeObject<T>(text, Json);
        }

        internal async Task<CollectionPage<T>> GetPageAsync<T>()
        {
            var page = await SendAsync<JObject>(HttpMethod.Get, null).ConfigureAwait(false);
            return new CollectionPage<T>(page?["value"]?.ToObject<List<T>>(JsonSerializer.Create(Json)));
        }
    }

    public class EntityRequest<T> : BaseRequest
    {
        public EntityRequest(string request_url, IBaseClient client) : base(request_url, client) { }

        public EntityRequest<T> Expand(string value)
        {
            SetQuery("$expand", value);
            return this;
        }

        public Task<T> GetAsync() => SendAsync<T>(HttpMethod.Get, null);
    }

    public class CollectionRequest<T> : BaseRequest
    {
        public CollectionRequest(string request_url, IBaseClient client) : base(request_url, client) { }
        public Task<CollectionPage<T>> GetAsync() => GetPageAsync<T>();
    }

    public interface IDriveItemRequest
    {
        Task<DriveItem> GetAsync();
        Task<DriveItem> UpdateAsync(DriveItem drive_item);
        Task DeleteAsync();
    }

    internal class DriveItemRequest : BaseRequest, IDriveItemRequest
    {
        public DriveItemRequest(string request_url, IBaseClient client) : base(request_url, client) { }
        public Task<DriveItem> GetAsync() => SendAsync<DriveItem>(HttpMethod.Get, null);
        public Task<DriveItem> UpdateAsync(DriveItem drive_item) => SendAsync<DriveItem>(new HttpMethod("PATCH"), drive_item);
        public async Task DeleteAsync() => (await SendRequestAsync(HttpMethod.Delete, null).ConfigureAwait(false)).Dispose();
    }

    public interface IDriveItemChildrenCollectionRequest
    {
        IDriveItemChildrenCollectionRequest Filter(string value);
        Task<CollectionPage<DriveItem>> GetAsync();
        Task<DriveItem> AddAsync(DriveItem drive_item);
    }

    internal class DriveItemChildrenCollectionRequest : BaseRequest, IDriveItemChildrenCollectionRequest
    {
        public DriveItemChildrenCollectionRequest(string request_url, IBaseClient client) : base(request_url, client) { }

        public IDriveItemChildrenCollectionRequest Filter(string value)
        {
            SetQuery("$filter", value);
            return this;
        }

        public Task<CollectionPage<DriveItem>> GetAsync() => GetPageAsync<DriveItem>();
        public Task<DriveItem> AddAsync(DriveItem drive_item) => SendAsync<DriveItem>(HttpMethod.Post, drive_item);
    }

    public interface IDriveItemSearchRequest
    {
        IDriveItemSearchRequest Filter(string value);
        Task<CollectionPage<DriveItem>> GetAsync();
    }

    internal class DriveItemSearchRequest : BaseRequest, IDriveItemSearchRequest
    {
        public DriveItemSearchRequest(string request_url, IBaseClient client) : base(request_url, client) { }

        public IDriveItemSearchRequest Filter(string value)
        {
            SetQuery("$filter", value);
            return this;
        }

        public Task<CollectionPage<DriveItem>> GetAsync() => GetPageAsync<DriveItem>();
    }

    public interface IDriveItemContentRequest
    {
        Task<Stream> GetAsync();
        Task<T> PutAsync<T>(Stream content);
    }

    internal class DriveItemContentRequest : BaseRequest, IDriveItemContentRequest
    {
        public DriveItemContentRequest(string request_url, IBaseClient client) : base(request_url, client) { }

        public async Task<Stream> GetAsync()
        {
            var response = await SendRequestAsync(HttpMethod.Get, null).ConfigureAwait(false);
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        public async Task<T> PutAsync<T>(Stream content)
        {
            var body = new StreamContent(content);
            body.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            using (var response = await SendRequestAsync(HttpMethod.Put, body).ConfigureAwait(false))
            {
                return await ReadAsync<T>(response).ConfigureAwait(false);
            }
        }
    }

    public class DriveItemCreateUploadSessionRequest : BaseRequest
    {
        public DriveItemCreateUploadSessionRequest(string request_url, IBaseClient client) : base(request_url, client) { }
        public Task<UploadSession> PostAsync() => SendAsync<UploadSession>(HttpMethod.Post, new JObject());
    }

    /// <summary>
    /// Uploads a stream through an upload session in byte ranges (multiples of 320 KiB), each a PUT to the session's
    /// upload URL; the response to the last range is the created item.
    /// </summary>
    public class ChunkedUploadProvider
    {
        private const int DefaultChunkSize = 5 * 1024 * 1024;
        private readonly UploadSession _session;
        private readonly IBaseClient _client;
        private readonly Stream _stream;
        private readonly int _chunkSize;

        public ChunkedUploadProvider(UploadSession session, IBaseClient client, Stream upload_stream, int max_chunk_size = -1)
        {
            _session = session;
            _client = client;
            _stream = upload_stream;
            // This stub accepts any positive chunk size, and a zero or negative size falls back to
            // 5 MiB. The library's provider throws an ArgumentException when the maximum chunk
            // size is not a multiple of 320 KiB.
            _chunkSize = max_chunk_size > 0 ? max_chunk_size : DefaultChunkSize;
        }

        /// <summary>
        /// Chunks go out strictly in order from the stream's current position, starting at offset
        /// 0, and the session's NextExpectedRanges is never read, whereas the library's provider
        /// plans its chunks from those ranges. Retries here happen only for 5xx responses, up to
        /// retryCount extra tries per chunk, and the retry resends the same buffer.
        /// </summary>
        public async Task<DriveItem> UploadAsync(int retryCount = 3)
        {
            var total = _stream.Length;
            long offset = 0;
            var buffer = new byte[_chunkSize];
            while (true)
            {
                var count = 0;
                int read;
                while (count < buffer.Length && (read = _stream.Read(buffer, count, buffer.Length - count)) > 0)
                    count += read;

                for (var attempt = 0; ; attempt++)
                {
                    var content = new ByteArrayContent(buffer, 0, count);
                    content.Headers.ContentRange = new ContentRangeHeaderValue(offset, offset + count - 1, total);
                    var request = new HttpRequestMessage(HttpMethod.Put, _session.UploadUrl) { Content = content };
                    using (var response = await _client.HttpProvider.SendAsync(request).ConfigureAwait(false))
                    {
                        if (!response.IsSuccessStatusCode && attempt < retryCount && (int)response.StatusCode >= 500)
                            continue;
                        await BaseRequest.EnsureSuccessAsync(response).ConfigureAwait(false);
                        offset += count;
                        if (offset >= total)
                            return await BaseRequest.ReadAsync<DriveItem>(response).ConfigureAwait(false);
                        break;
                    }
                }
            }
        }
    }
}
