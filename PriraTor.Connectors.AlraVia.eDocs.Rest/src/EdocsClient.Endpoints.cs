/*
 * Sends every eDOCS request as a path relative to the HttpClient's base address, with the library
 * and any non-null query values added by Url and a body built by Json or Multipart. Nearly all
 * calls go through the last SendAsync overload, which asks for JSON, checks the status against the
 * accepted codes and deserialises the body with the shared settings; an empty body yields
 * default(T). Any other status reaches ThrowUnexpectedAsync, which reads the server's Error and
 * throws it inside a SwaggerException. ConnectPostAsync returns the X-DM-* session headers in
 * info.Headers but does not install them; SetHeaders is what adds headers to every later request.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest {
    /// <summary>
    /// The rest of the eDOCS DM REST client: its connection (base address, session headers, JSON settings), the
    /// helpers the generated endpoints use, and the endpoints the connector calls (connect, documents, versions,
    /// folders, forms, lookups, searches). Each endpoint sends one request relative to the base address and throws a
    /// SwaggerException carrying the server's Error for an unexpected status.
    /// </summary>
    internal partial class EdocsClient {
        /// <summary>
        /// Created in the constructor and disposed by Dispose. Its DefaultRequestHeaders are shared
        /// by every request, so SetHeaders changes all later calls, including ones already running
        /// on other threads.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Built once on first use with default settings, then shared by request serialisation,
        /// response deserialisation and error parsing.
        /// </summary>
        private readonly Lazy<JsonSerializerSettings> _settings = new Lazy<JsonSerializerSettings>(() => new JsonSerializerSettings());

        public ConnectionInfo ConnectionInfo { get; set; }

        public EdocsClient(ClientConfiguration configuration) {
            _httpClient = new HttpClient { BaseAddress = configuration.BaseUrl };
            // Configured headers become defaults in the same way the session headers do.
            SetHeaders(configuration.Headers);
        }

        public void Dispose() {
            _httpClient.Dispose();
        }

        /// <summary>
        /// Sends these headers with every later request (the session a connect returned).
        /// </summary>
        public void SetHeaders(IDictionary<string, string> headers) {
            foreach (var header in headers) {
                // TryAddWithoutValidation appends to a header that already exists, so removing it
                // first makes a repeated key replace the old value instead of gaining a second
                // one.
                _httpClient.DefaultRequestHeaders.Remove(header.Key);
                _httpClient.DefaultRequestHeaders.TryAddWithoutValidation(header.Key, header.Value);
            }
        }

        private static string ConvertToString(object value, CultureInfo cultureInfo) {
            // Convert.ToString gives "True"/"False", so booleans are lowered to match JSON-style
            // query values.
            if (value is bool b) {
                return b ? "true" : "false";
            }
            // Callers pass the invariant culture, so 0.5 becomes "0.5" rather than "0,5" on a
            // machine whose culture uses a decimal comma.
            return Convert.ToString(value, cultureInfo);
        }

        private static string SerialiseJsonRequestData(object data, JsonSerializerSettings settings) {
            return JsonConvert.SerializeObject(data, settings);
        }

        private static T DeserialiseJsonResponseData<T>(string data, JsonSerializerSettings settings) {
            return JsonConvert.DeserializeObject<T>(data, settings);
        }

        public async Task<ConnectionInfo> ConnectPostAsync(string library, ConnectData data) {
            var session = new Dictionary<string, string>();
            // Uses the overload that accepts only 200 and runs the header callback after the
            // status check, before the body is read.
            var info = await SendAsync<ConnectionInfo>(HttpMethod.Post, Url("connect", library), Json(data), "200", response => {
                // The session travels in the X-DM-* response headers; they are sent back with every later request.
                foreach (var header in response.Headers.Where(h => h.Key.StartsWith("X-DM", StringComparison.OrdinalIgnoreCase))) {
                    // A header with several values is joined into one comma-separated string.
                    session[header.Key] = string.Join(",", header.Value);
                }
            }).ConfigureAwait(false);
            // An empty response body gives null, so a blank ConnectionInfo is filled instead;
            // Library and UserId fall back to the requested values when the server omits them.
            info = info ?? new ConnectionInfo();
            info.Library = info.Library ?? library;
            info.UserId = info.UserId ?? data.UserId;
            info.Headers = session;
            return info;
        }

        public Task<Item> DocumentsProfileByIdGetAsync(string id, string library) {
            return SendAsync<Item>(HttpMethod.Get, Url("documents/" + Escape(id) + "/profile", library), null, "200");
        }

        public Task DocumentsProfileByIdPutAsync(string id, string library, DocumentOperation data) {
            // Accepts 200 or 204; any body is deserialised as object and discarded by the caller.
            return SendAsync<object>(HttpMethod.Put, Url("documents/" + Escape(id) + "/profile", library), Json(data), "200", "204");
        }

        public Task<ListResponse<Item>> DocumentsVersionsByIdGetAsync(string id, string library, double? start = null, double? max = null, string ascending = null, string orderby = null, string filter = null) {
            // Null paging and sort values are left out of the query; for example start 0 and max
            // 25 add "&start=0&max=25".
            return SendAsync<ListResponse<Item>>(HttpMethod.Get, Url("documents/" + Escape(id) + "/versions", library,
                ("start", start), ("max", max), ("ascending", ascending), ("orderby", orderby), ("filter", filter)), null, "200");
        }

        /// <summary>
        /// Writes the content of the version to file_stream.
        /// </summary>
        public async Task DocumentsVersionsByIdAndVersionGetAsync(string id, string version, string library, string attachment, string share, Stream file_stream) {
            // Bypasses SendAsync because the body is file content rather than JSON.
            // ResponseHeadersRead lets the content stream into file_stream without being buffered
            // in memory first.
            using (var request = new HttpRequestMessage(HttpMethod.Get, Url("documents/" + Escape(id) + "/versions/" + Escape(version), library, ("attachment", attachment), ("share", share))))
            using (var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false)) {
                // Only 200 is accepted. ThrowUnexpectedAsync always throws, so the copy below runs
                // only on success.
                if ((int)response.StatusCode != 200) {
                    await ThrowUnexpectedAsync(response).ConfigureAwait(false);
                }
                // Writes from the stream's current position and neither rewinds nor disposes it;
                // the caller owns file_stream.
                await response.Content.CopyToAsync(file_stream).ConfigureAwait(false);
            }
        }

        public Task<ListResponse<Item>> DocumentsVersionsByIdAndVersionPostAsync(string id, string version, string library, Stream file_stream, string file_name, VersionProfile data) {
            // Sends the version profile and the file together; 200 and 201 both count as success.
            return SendAsync<ListResponse<Item>>(HttpMethod.Post, Url("documents/" + Escape(id) + "/versions/" + Escape(version), library), Multipart(data, file_stream, file_name), "200", "201");
        }

        public Task<ListResponse<Item>> DocumentsVersionsByIdAndVersionPutAsync(string id, string version, string library, Stream file_stream, string file_name) {
            // Sends no "data" part, only the file.
            return SendAsync<ListResponse<Item>>(HttpMethod.Put, Url("documents/" + Escape(id) + "/versions/" + Escape(version), library), Multipart(null, file_stream, file_name), "200", "201");
        }

        public Task<ListResponse<Item>> DocumentsPostAsync(string library, Stream file_stream, string file_name, DocumentProfile data) {
            return SendAsync<ListResponse<Item>>(HttpMethod.Post, Url("documents", library), Multipart(data, file_stream, file_name), "200", "201");
        }

        public Task DocumentsAssociationsByIdPostAsync(string id, string library, string associations) {
            // The associations value travels in the query string and no body is sent.
            return SendAsync<object>(HttpMethod.Post, Url("documents/" + Escape(id) + "/associations", library, ("associations", associations)), null, "200", "201", "204");
        }

        public Task<ListResponse<Item>> FoldersByIdGetAsync(string id, string library, double? start = null, double? max = null, string ascending = null, string descending = null, string orderby = null, string filter = null) {
            return SendAsync<ListResponse<Item>>(HttpMethod.Get, Url("folders/" + Escape(id), library,
                ("start", start), ("max", max), ("ascending", ascending), ("descending", descending), ("orderby", orderby), ("filter", filter)), null, "200");
        }

        public Task<Item> FoldersProfileByIdGetAsync(string id, string library) {
            return SendAsync<Item>(HttpMethod.Get, Url("folders/" + Escape(id) + "/profile", library), null, "200");
        }

        public Task<Dictionary<string, ProfileColumn>> FormsColumnsByIdGetAsync(string id, string library) {
            return SendAsync<Dictionary<string, ProfileColumn>>(HttpMethod.Get, Url("forms/" + Escape(id) + "/columns", library), null, "200");
        }

        public Task<FormDefinition> FormsProfileByIdGetAsync(string id, string library) {
            return SendAsync<FormDefinition>(HttpMethod.Get, Url("forms/" + Escape(id) + "/profile", library), null, "200");
        }

        public Task<ListResponse<LookupItem>> LookupsByIdGetAsync(string id, string library, string key, string key_value = null, double? start = null, double? max = null,
                                                                  string ascending = null, string descending = null, string filter = null) {
            return SendAsync<ListResponse<LookupItem>>(HttpMethod.Get, Url("lookups/" + Escape(id), library,
                ("key", key), ("keyvalue", key_value), ("start", start), ("max", max), ("ascending", ascending), ("descending", descending), ("filter", filter)), null, "200");
        }

        public Task WorkspacesByIdDeleteAsync(string id, string library, CancellationToken cancellationToken) {
            return SendAsync<object>(HttpMethod.Delete, Url("workspaces/" + Escape(id), library), null, "200", "204");
        }

        /// <summary>
        /// The search form goes as the JSON body, while paging and sort order go in the query.
        /// </summary>
        public Task<ListResponse<Item>> SearchesEvaluationPostAsync(string library, SearchFormData data, double? start = null, double? max = null, string ascending = null, string descending = null) {
            return SendAsync<ListResponse<Item>>(HttpMethod.Post, Url("searches/evaluation", library,
                ("start", start), ("max", max), ("ascending", ascending), ("descending", descending)), Json(data), "200");
        }

        /// <summary>
        /// A null id throws before any request is built.
        /// </summary>
        private static string Escape(string value) {
            if (value == null) {
                throw new ArgumentNullException(nameof(value));
            }
            // EscapeDataString percent-encodes reserved characters, so the id "a/b" becomes
            // "a%2Fb" and cannot add an extra path segment.
            return Uri.EscapeDataString(ConvertToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The path with the library and each non-null query value, e.g. "folders/7?library=L1&amp;start=0".
        /// </summary>
        private static string Url(string path, string library, params (string Name, object Value)[] query) {
            // The library is required on every endpoint, so a null library fails before any
            // request is sent.
            if (library == null) {
                throw new ArgumentNullException(nameof(library));
            }
            var url = new StringBuilder(path).Append("?library=").Append(Escape(library));
            // Names are appended unescaped and kept in the order given, while values are escaped.
            // Url("lookups/X", "L1", ("key", "k"), ("start", null)) gives
            // "lookups/X?library=L1&key=k".
            foreach (var (name, value) in query.Where(q => q.Value != null)) {
                url.Append('&').Append(name).Append('=').Append(Uri.EscapeDataString(ConvertToString(value, CultureInfo.InvariantCulture)));
            }
            return url.ToString();
        }

        private HttpContent Json(object data) {
            var content = new StringContent(SerialiseJsonRequestData(data, _settings.Value), Encoding.UTF8);
            // Replaces the "text/plain; charset=utf-8" type that StringContent set, so the request
            // declares a bare "application/json".
            content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
            return content;
        }

        /// <summary>
        /// The profile as a JSON part named "data" (when given) and the file as a part named "file".
        /// </summary>
        private HttpContent Multipart(object data, Stream file_stream, string file_name) {
            var content = new MultipartFormDataContent();
            if (data != null) {
                // The profile part is skipped when data is null, as on a version PUT.
                content.Add(Json(data), "data");
            }
            // Reads file_stream from its current position when the request is sent. When SendAsync
            // disposes the request, this content and the stream it wraps are disposed too.
            var file = new StreamContent(file_stream);
            file.Headers.ContentType = MediaTypeHeaderValue.Parse("application/octet-stream");
            content.Add(file, "file", file_name);
            return content;
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string url, HttpContent content, params string[] success_statuses) {
            // Reads success_statuses[0], so at least one accepted status must be passed.
            return await SendAsync<T>(method, url, content, success_statuses[0], null, success_statuses).ConfigureAwait(false);
        }

        private Task<T> SendAsync<T>(HttpMethod method, string url, HttpContent content, string success_status, Action<HttpResponseMessage> read_headers) {
            // Accepts a single status and adds a header callback; only ConnectPostAsync uses this
            // form.
            return SendAsync<T>(method, url, content, success_status, read_headers, new[] { success_status });
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string url, HttpContent content, string success_status, Action<HttpResponseMessage> read_headers, string[] success_statuses) {
            // The relative Uri is resolved against BaseAddress. Disposing the request also
            // disposes the content built by Json or Multipart.
            using (var request = new HttpRequestMessage(method, new Uri(url, UriKind.Relative)) { Content = content }) {
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                using (var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false)) {
                    // Statuses are compared as decimal strings, so 201 matches "201".
                    if (!success_statuses.Contains(((int)response.StatusCode).ToString())) {
                        await ThrowUnexpectedAsync(response).ConfigureAwait(false);
                    }
                    read_headers?.Invoke(response);
                    var response_data = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // An empty or whitespace body, such as a 204 reply, returns default(T), which
                    // is null for the reference types used here.
                    if (string.IsNullOrWhiteSpace(response_data)) {
                        return default(T);
                    }
                    try {
                        return DeserialiseJsonResponseData<T>(response_data, _settings.Value);
                    } catch (Exception ex) {
                        // Wraps a body that cannot be parsed as T, keeping the status, raw body
                        // and headers.
                        throw new SwaggerException("Could not deserialize the response body.", (int)response.StatusCode, response_data, Headers(response), ex);
                    }
                }
            }
        }

        private async Task ThrowUnexpectedAsync(HttpResponseMessage response) {
            // Never returns normally: every path ends in a throw.
            var response_data = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            Error error = null;
            try {
                // An empty body deserialises to null, so the exception carries a null Error.
                error = JsonConvert.DeserializeObject<Error>(response_data ?? "", _settings.Value);
            } catch (Exception ex) {
                // A body that is not JSON, such as an HTML error page, gives the plain
                // SwaggerException without an Error.
                throw new SwaggerException("Could not deserialize the response body.", (int)response.StatusCode, response_data, Headers(response), ex);
            }
            throw new SwaggerException<Error>("Unexpected error", (int)response.StatusCode, response_data, Headers(response), error, null);
        }

        private static Dictionary<string, IEnumerable<string>> Headers(HttpResponseMessage response) {
            // Response headers are added first, then content headers; on a shared name the content
            // header wins.
            var headers = response.Headers.ToDictionary(h => h.Key, h => h.Value);
            if (response.Content != null) {
                foreach (var header in response.Content.Headers) {
                    headers[header.Key] = header.Value;
                }
            }
            return headers;
        }
    }

    /// <summary>
    /// An unexpected reply of the eDOCS REST service: its HTTP status, body and headers.
    /// </summary>
    internal class SwaggerException : Exception {
        public int StatusCode { get; }
        public string Response { get; }
        public Dictionary<string, IEnumerable<string>> Headers { get; }

        public SwaggerException(string message, int statusCode, string response, Dictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message + " (" + statusCode + ")" + (string.IsNullOrEmpty(response) ? "" : ": " + response), innerException) {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }
    }

    /// <summary>
    /// An unexpected reply with the server's error object.
    /// </summary>
    internal class SwaggerException<TResult> : SwaggerException {
        /// <summary>
        /// The server's deserialised Error, which can be null when the error body was empty.
        /// </summary>
        public TResult Result { get; }

        public SwaggerException(string message, int statusCode, string response, Dictionary<string, IEnumerable<string>> headers, TResult result, Exception innerException)
            : base(message, statusCode, response, headers, innerException) {
            Result = result;
        }
    }
}
