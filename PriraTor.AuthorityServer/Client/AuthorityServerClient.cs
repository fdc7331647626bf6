/*
 * Base for typed HTTP clients of one server API. The constructor fixes the base address, the
 * timeout and the tenant header on a single HttpClient, and derived classes call the Get, Post and
 * Put helpers with relative paths. Those helpers all go through SendAsync, which serialises the
 * body as JSON, reads the whole response as text and, on success, deserialises it into T. A failed
 * status is turned into an error result by ErrorFromResponse. DownloadToFileAsync streams a GET
 * body to disk instead. Transport exceptions, such as timeouts, are not caught and reach the
 * caller.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PriraTor.AuthorityServer.Client
{
    /// <summary>
    /// Base of the Authority Server's HTTP clients: sends JSON requests to the server's API under the options' base address,
    /// with the tenant in a "TenantId" header, and turns each response into an <see cref="ApiResult"/>. A failed response
    /// keeps its HTTP status, its error code and message (from a JSON body {"errorCode": ..., "errorMessage": ...} when
    /// there is one).
    /// </summary>
    public abstract class AuthorityServerClient : IDisposable
    {
        public const string TENANT_HEADER = "TenantId";

        protected AuthorityServerClient(HttpClientOptions options)
        {
            Options = options ?? throw new ArgumentNullException(nameof(options));
            if (options.BaseAddress == null)
            {
                throw new ArgumentException("No Authority Server address given", nameof(options));
            }
            var base_address = options.BaseAddress.AbsoluteUri.EndsWith("/") ? options.BaseAddress : new Uri(options.BaseAddress.AbsoluteUri + "/");
            Http = new HttpClient { BaseAddress = base_address, Timeout = options.Timeout };
            // With no tenant id the header is left out entirely.
            if (!string.IsNullOrEmpty(options.TenantId))
            {
                Http.DefaultRequestHeaders.Add(TENANT_HEADER, options.TenantId);
            }
        }

        public HttpClientOptions Options { get; }

        protected HttpClient Http { get; }

        protected Task<ApiResult<T>> GetAsync<T>(string path) => SendAsync<T>(HttpMethod.Get, path, null);

        protected Task<ApiResult<T>> PostAsync<T>(string path, object body) => SendAsync<T>(HttpMethod.Post, path, body);

        protected Task<ApiResult<T>> PutAsync<T>(string path, object body) => SendAsync<T>(HttpMethod.Put, path, body);

        /// <summary>
        /// These forms pass object as T, which SendAsync takes to mean no value is expected, so the
        /// response body is never deserialised.
        /// </summary>
        protected async Task<ApiResult> PostAsync(string path, object body) => await SendAsync<object>(HttpMethod.Post, path, body);

        protected async Task<ApiResult> PutAsync(string path, object body) => await SendAsync<object>(HttpMethod.Put, path, body);

        protected async Task<ApiResult<T>> SendAsync<T>(HttpMethod method, string path, object body)
        {
            using (var request = new HttpRequestMessage(method, path))
            {
                // A null body sends the request with no content. This applies to any method, so
                // DELETE can carry JSON too.
                if (body != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }
                using (var response = await Http.SendAsync(request).ConfigureAwait(false))
                {
                    // The body is read before the status check so that an error response can still
                    // supply its code and message.
                    var text = response.Content == null ? "" : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        return ErrorFromResponse<T>(response.StatusCode, response.ReasonPhrase, text);
                    }
                    // An empty or whitespace body gives default(T), for example a null list, and
                    // Success stays true, so callers must allow a null Value.
                    var result = ApiResult.Ok(string.IsNullOrWhiteSpace(text) || typeof(T) == typeof(object) ? default(T) : JsonConvert.DeserializeObject<T>(text));
                    result.HttpStatusCode = response.StatusCode;
                    return result;
                }
            }
        }

        /// <summary>
        /// Downloads the response of a GET to a file (replacing it).
        /// </summary>
        protected async Task<ApiResult> DownloadToFileAsync(string path, string file_path)
        {
            // ResponseHeadersRead returns once the headers arrive, so the body streams to the file
            // rather than being buffered in memory first.
            using (var response = await Http.GetAsync(path, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode)
                {
                    var text = response.Content == null ? "" : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    return ErrorFromResponse<object>(response.StatusCode, response.ReasonPhrase, text);
                }
                // A bare file name has no directory part, so nothing is created and the file goes
                // to the current directory.
                var folder = System.IO.Path.GetDirectoryName(file_path);
                if (!string.IsNullOrEmpty(folder))
                {
                    System.IO.Directory.CreateDirectory(folder);
                }
                // FileMode.Create truncates a file that already exists at the path.
                using (var file = new System.IO.FileStream(file_path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    await response.Content.CopyToAsync(file).ConfigureAwait(false);
                }
                return new ApiResult { Success = true, HttpStatusCode = response.StatusCode };
            }
        }

        /// <summary>
        /// Null becomes an empty string, and reserved characters are percent-encoded, for example
        /// "a b/c" becomes "a%20b%2Fc".
        /// </summary>
        protected static string Escape(string value) => Uri.EscapeDataString(value ?? "");

        private static ApiResult<T> ErrorFromResponse<T>(HttpStatusCode status, string reason, string body)
        {
            // A 404 with reason "Not Found" gives "404 Not Found"; Trim drops the trailing space
            // when the reason is empty or null.
            var result = ApiResult.Error<T>($"{(int)status} {reason}".Trim());
            result.HttpStatusCode = status;
            try
            {
                // For a JSON object, errorCode is taken as is (possibly null), and errorMessage
                // replaces the status text only when present.
                if (!string.IsNullOrWhiteSpace(body) && JToken.Parse(body) is JObject error)
                {
                    result.ErrorCode = (string)error["errorCode"];
                    result.ErrorMessage = (string)error["errorMessage"] ?? result.ErrorMessage;
                }
                else if (!string.IsNullOrWhiteSpace(body))
                {
                    // JSON that parses but is not an object, such as an array, becomes the message
                    // as trimmed text.
                    result.ErrorMessage = body.Trim();
                }
            }
            catch (JsonException)
            {
                // A body that is not valid JSON, such as an HTML error page, is used verbatim as
                // the message after trimming.
                result.ErrorMessage = body.Trim();
            }
            return result;
        }

        public void Dispose()
        {
            Http.Dispose();
        }
    }
}
