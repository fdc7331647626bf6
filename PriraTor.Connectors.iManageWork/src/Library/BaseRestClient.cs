/*
 * Each request helper resolves its path against BaseUrl, builds a fresh request from a content
 * factory, lets the authentication handler sign it, and sends it through one shared HttpClient. A
 * 401 on the first attempt invalidates the credentials and sends the request once more; any other
 * failure is read into an ApiException and thrown. String answers are read whole and deserialized
 * with the shared SerializerSettings, while GetStreamAsync copies the body into memory. Upload
 * helpers send the profile as JSON next to each file's stream, which stays open for the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using PriraTor.Connectors.iManageWork.Library.Converters;
using PriraTor.Connectors.iManageWork.Library.Models;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.iManageWork.Library
{
    /// <summary>
    /// The HTTP plumbing of the REST clients: requests relative to the client's base address,
    /// signed by its authentication handler (signed again once when the server answers 401), JSON
    /// bodies and answers, multipart uploads of a profile with its file, and ApiException for an
    /// answer that is not a success.
    /// </summary>
    public abstract class BaseRestClient : IDisposable
    {
        /// <summary>
        /// Created once per client and reused for every request; it is also handed to the
        /// authentication handler on each signing, and Dispose releases it.
        /// </summary>
        private readonly HttpClient _httpClient;
        private readonly AuthenticationHandler _authenticationHandler;
        /// <summary>
        /// May be null: LogMessage and LogException call it through "?.", so logging is skipped
        /// silently without a logger.
        /// </summary>
        protected readonly IContextBase _logger;
        protected User _currentUser;

        /// <summary>
        /// Static and shared by request bodies, answers and error bodies. StringEnumConverter
        /// writes and reads enums as their names, and ShortcutConverter turns IShortcut members
        /// into concrete models.
        /// </summary>
        internal static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            Converters = { new StringEnumConverter(), new ShortcutConverter() }
        };

        protected BaseRestClient(Uri base_url, IContextBase logger, AuthenticationHandler authentication_handler, int max_results = 0)
        {
            BaseUrl = base_url;
            _logger = logger;
            _authenticationHandler = authentication_handler;
            MaxResults = max_results;
            // No BaseAddress is set on the HttpClient; each request resolves its own absolute URL
            // from BaseUrl.
            _httpClient = new HttpClient();
        }

        public Uri BaseUrl { get; }

        public int MaxResults { get; }

        public void LogMessage(LogLevel log_level, string message)
        {
            _logger?.LogDebugMessage(log_level, message);
        }

        public void LogException(LogLevel log_level, Exception ex, bool log_inner_exceptions = false)
        {
            _logger?.LogException(log_level, ex, log_inner_exceptions);
        }

        /// <summary>
        /// The path with the values as its query, each escaped; a path that already has a query
        /// gets them appended.
        /// </summary>
        protected static string BuildUrlPath(string path, IDictionary<string, string> query_params)
        {
            if (query_params == null || query_params.Count == 0)
                return path;

            // Keys and values are percent-escaped and a null value becomes empty, so {"q": "a b",
            // "x": null} gives "q=a%20b&x=".
            var query = string.Join("&", query_params.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
            // "docs?x=1" with {"y": "2"} gives "docs?x=1&y=2", while "docs" gives "docs?y=2".
            return path + (path.Contains("?") ? "&" : "?") + query;
        }

        protected async Task<TResponse> GetAsync<TResponse>(string path)
        {
            return Deserialize<TResponse>(await SendAsync(HttpMethod.Get, path, () => null).ConfigureAwait(false));
        }

        protected async Task<Stream> GetStreamAsync(string path)
        {
            // The response is disposed once its body is copied, so the whole body is held in the
            // returned MemoryStream, rewound to 0 and owned by the caller.
            using (var response = await SendForResponseAsync(HttpMethod.Get, path, () => null).ConfigureAwait(false))
            {
                var content = new MemoryStream();
                await response.Content.CopyToAsync(content).ConfigureAwait(false);
                content.Position = 0;
                return content;
            }
        }

        protected async Task<TResponse> PostAsync<TBody, TResponse>(string path, TBody body)
        {
            return Deserialize<TResponse>(await SendAsync(HttpMethod.Post, path, () => JsonContent(body)).ConfigureAwait(false));
        }

        protected async Task<TResponse> PostAsync<TResponse>(string path, object metadata, RestFile[] files)
        {
            return Deserialize<TResponse>(await SendAsync(HttpMethod.Post, path, () => MultipartContent(metadata, files)).ConfigureAwait(false));
        }

        protected async Task<TResponse> PutAsync<TBody, TResponse>(string path, TBody body)
        {
            return Deserialize<TResponse>(await SendAsync(HttpMethod.Put, path, () => JsonContent(body)).ConfigureAwait(false));
        }

        protected async Task<TResponse> PutAsync<TResponse>(string path, object metadata, RestFile[] files)
        {
            return Deserialize<TResponse>(await SendAsync(HttpMethod.Put, path, () => MultipartContent(metadata, files)).ConfigureAwait(false));
        }

        protected async Task<TResponse> PatchAsync<TBody, TResponse>(string path, TBody body)
        {
            // The method is built from its name "PATCH"; apart from that it works like PutAsync
            // with a JSON body.
            return Deserialize<TResponse>(await SendAsync(new HttpMethod("PATCH"), path, () => JsonContent(body)).ConfigureAwait(false));
        }

        protected async Task<bool> DeleteAsync(string path)
        {
            await SendAsync(HttpMethod.Delete, path, () => null).ConfigureAwait(false);
            // Any failed answer throws from SendForResponseAsync, so this returns only true.
            return true;
        }

        private static HttpContent JsonContent(object body)
        {
            // UTF-8 text with an "application/json" content type, serialized with the shared
            // settings so enums go as names.
            return new StringContent(JsonConvert.SerializeObject(body, SerializerSettings), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// The profile as the "profile" part, then each file as a "file" part under its own name.
        /// Each file's stream is read from its start, so a retried request sends it whole again.
        /// </summary>
        private static HttpContent MultipartContent(object metadata, RestFile[] files)
        {
            var content = new MultipartFormDataContent();
            content.Add(JsonContent(metadata), "profile");
            foreach (var file in files)
            {
                // Setting Position needs a seekable stream; a stream that cannot seek throws
                // NotSupportedException here.
                file.Stream.Position = 0;
                var file_content = new StreamContent(new NonClosingStream(file.Stream));
                // An empty or null MimeType falls back to "application/octet-stream".
                file_content.Headers.ContentType = new MediaTypeHeaderValue(string.IsNullOrEmpty(file.MimeType) ? "application/octet-stream" : file.MimeType);
                // Path.GetFileName keeps only the name, so "C:\\docs\\a.pdf" is sent as "a.pdf".
                content.Add(file_content, "file", Path.GetFileName(file.Path));
            }
            return content;
        }

        private static TResponse Deserialize<TResponse>(string text)
        {
            // An empty or whitespace body gives default(TResponse), which is null for classes,
            // except that ApiResponse gets a new empty instance.
            if (string.IsNullOrWhiteSpace(text))
                return typeof(TResponse) == typeof(ApiResponse) ? (TResponse)(object)new ApiResponse() : default(TResponse);
            return JsonConvert.DeserializeObject<TResponse>(text, SerializerSettings);
        }

        private async Task<string> SendAsync(HttpMethod method, string path, Func<HttpContent> content)
        {
            using (var response = await SendForResponseAsync(method, path, content).ConfigureAwait(false))
                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }

        private async Task<HttpResponseMessage> SendForResponseAsync(HttpMethod method, string path, Func<HttpContent> content)
        {
            var url = new Uri(BaseUrl, path);
            // Logged once per call, not per attempt.
            LogMessage(LogLevel.Trace, $"{method} {url}");

            // The loop has no condition and ends only by return or throw; at most two attempts are
            // made.
            for (var attempt = 1; ; attempt++)
            {
                // A request message cannot be sent twice, so each attempt builds a new one with
                // new content from the factory.
                var request = new HttpRequestMessage(method, url) { Content = content() };
                await _authenticationHandler.AuthenticateAsync(_httpClient, request, CancellationToken.None).ConfigureAwait(false);
                var response = await _httpClient.SendAsync(request).ConfigureAwait(false);
                // The successful response is returned undisposed; both callers dispose it with
                // "using".
                if (response.IsSuccessStatusCode)
                    return response;

                using (response)
                {
                    // Only a 401 on the first attempt retries; a second 401 throws like any other
                    // failure.
                    if (response.StatusCode == HttpStatusCode.Unauthorized && attempt == 1)
                    {
                        _authenticationHandler.Invalidate();
                        continue;
                    }
                    // The error body is read before the "using" block disposes the response.
                    throw CreateApiException(response, await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                }
            }
        }

        /// <summary>
        /// The error the server answered with, read from its error body where it has one.
        /// </summary>
        internal static ApiException CreateApiException(HttpResponseMessage response, string text)
        {
            ErrorResponse error = null;
            try
            {
                // A body that is not JSON throws JsonException, which is dropped so error stays
                // null; the ApiException then carries just the status code and reason phrase.
                error = JsonConvert.DeserializeObject<ErrorResponse>(text, SerializerSettings);
            }
            catch (JsonException)
            {
            }
            return new ApiException(response.StatusCode, response.ReasonPhrase, error);
        }

        public void Dispose()
        {
            // Only the HttpClient is disposed; the authentication handler passed to the
            // constructor is left to its owner.
            _httpClient.Dispose();
        }

        /// <summary>
        /// Leaves the file's stream open when the request content is disposed; the RestFile owns it.
        /// </summary>
        private sealed class NonClosingStream : Stream
        {
            /// <summary>
            /// This wrapper has no Dispose override reaching _inner, so disposing it leaves the
            /// file's stream open.
            /// </summary>
            private readonly Stream _inner;

            public NonClosingStream(Stream inner) => _inner = inner;

            public override bool CanRead => _inner.CanRead;
            public override bool CanSeek => _inner.CanSeek;
            public override bool CanWrite => false;
            public override long Length => _inner.Length;
            /// <summary>
            /// Position passes through, so the rewind in MultipartContent moves the file's own
            /// stream.
            /// </summary>
            public override long Position { get => _inner.Position; set => _inner.Position = value; }
            public override void Flush() { }
            public override int Read(byte[] buffer, int offset, int count) => _inner.Read(buffer, offset, count);
            public override long Seek(long offset, SeekOrigin origin) => _inner.Seek(offset, origin);
            public override void SetLength(long value) => throw new NotSupportedException();
            public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        }
    }
}
