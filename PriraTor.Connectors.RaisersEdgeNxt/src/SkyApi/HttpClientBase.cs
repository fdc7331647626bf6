/*
 * Base for JSON API clients built around one HttpClient on the given AuthorisationHandler, so
 * GetAsync and the protected verb helpers all carry that handler's headers. Each helper turns a
 * path and an optional query map into a relative URL and serialises any body with one shared
 * Newtonsoft serializer. It then sends the request and turns a non-success status into an
 * ApiException. For GET, PUT and POST it also deserialises the JSON body into the requested type.
 * UploadFileAsync instead uses a separate plain HttpClient and the headers it is given. Disposing
 * the instance disposes the shared HttpClient.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi
{
    using Sdk.Common;
    using Sdk.Core;
    using Shared.Models;


    internal abstract class HttpClientBase :IDisposable
    {
        private readonly Uri _baseAddress;
        private readonly HttpClient _httpClient;
        private readonly JsonSerializer _serialiser;
        private bool _isDisposed;

        protected IContextBase Context { get; }
        

        public HttpClientBase(Uri base_url, IContextBase context, AuthorisationHandler authorisation)
        {
            _baseAddress = base_url;
            Context = context;

            // HttpClient built from a handler disposes that handler along with itself by default.
            _httpClient = new HttpClient(authorisation);
            _httpClient.BaseAddress = _baseAddress;
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // One serializer is reused for request bodies and responses: ISO date format applies
            // when writing, DateTime parsing when reading.
            _serialiser = new JsonSerializer();
            _serialiser.DateFormatHandling = DateFormatHandling.IsoDateFormat;
            _serialiser.DateParseHandling = DateParseHandling.DateTime;

            ConfigureTls();
        }

        /// <summary>
        /// Changes the process-wide ServicePointManager setting, so the added TLS 1.1 and 1.2 flags
        /// apply to every connection in the process; flags already present are left alone and not
        /// logged.
        /// </summary>
        private void ConfigureTls()
        {
            if ((ServicePointManager.SecurityProtocol & SecurityProtocolType.Tls11) != SecurityProtocolType.Tls11) {
                Context.LogDebugMessage(LogLevel.Debug2, "Adding TLS 1.1 to allowed security protocols");
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11;
            }
            if ((ServicePointManager.SecurityProtocol & SecurityProtocolType.Tls12) != SecurityProtocolType.Tls12) {
                Context.LogDebugMessage(LogLevel.Debug2, "Adding TLS 1.2 to allowed security protocols");
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            }
        }

        /// <summary>
        /// Serialises into a UTF-8 memory buffer, then decodes it back to a string so the body is
        /// sent as StringContent marked application/json with a UTF-8 charset.
        /// </summary>
        private HttpContent SerialiseRequest<T>(T request)
        {
            var encoding = System.Text.Encoding.UTF8;
            using (var stream = new MemoryStream()) {
                using (var writer = new StreamWriter(stream, encoding)) {
                    _serialiser.Serialize(writer, request);
                    writer.Flush();
                    return new StringContent(encoding.GetString(stream.ToArray()), encoding, "application/json");
                }
            }
        }

        private async Task<T> DeserialiseResponseAsync<T>(HttpResponseMessage response)
        {
            var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);

            try {
                using (var sr = new StreamReader(stream, System.Text.Encoding.UTF8))
                using (var jrdr = new JsonTextReader(sr)) {
                    return _serialiser.Deserialize<T>(jrdr);
                }
            }
            finally {
                stream?.Dispose();
            }
        }
     
        /// <summary>
        /// Example: path "/constituents" with {"limit":"200","search":""} gives
        /// "constituents?limit=200", because empty values are dropped unless include_empty_values
        /// is true. Only values are escaped; keys go in as given. With null query_params, or when
        /// every pair is filtered out, no "?" is added.
        /// </summary>
        private static string BuildUrlPath(string path, Dictionary<string, string> query_params, bool include_empty_values = false)
        {
            if (query_params != null) { 
                var pairs = query_params.Where(kvp => include_empty_values || !string.IsNullOrEmpty(kvp.Value));
                if (pairs.Any()) { 
                    var query_string = pairs.Select(kvp =>$"{kvp.Key}={Uri.EscapeDataString(kvp.Value)}");
                    path += "?" + string.Join("&", query_string);
                }
            }
            // Trimming the leading slash makes the path resolve relative to the base address; a
            // rooted path would resolve from the host root and drop any path segment of the base.
            return path.TrimStart('/');
        }
            

        public async Task<TResponse> GetAsync<TResponse>(string path, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = default)
        {
            var response = await _httpClient.GetAsync(BuildUrlPath(path, query_params), cancellation_token).ConfigureAwait(false);
            // The status is checked before the body is read, so an error body is only ever parsed
            // as Error[] and never as TResponse.
            ThrowErrorIfNotSuccessful(response);
            return await DeserialiseResponseAsync<TResponse>(response);
        }

     

        protected async Task<TResponse> PutAsync<TRequest, TResponse>(string path, TRequest request, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = default)
        {
            var response = await _httpClient.PutAsync(BuildUrlPath(path, query_params), SerialiseRequest(request), cancellation_token).ConfigureAwait(false);
            ThrowErrorIfNotSuccessful(response);
            return await DeserialiseResponseAsync<TResponse>(response);
        }

        protected async Task<TResponse> PostAsync<TRequest, TResponse>(string path, TRequest request, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = default)
        {
            var response = await _httpClient.PostAsync(BuildUrlPath(path, query_params), SerialiseRequest(request), cancellation_token).ConfigureAwait(false);
            ThrowErrorIfNotSuccessful(response);
            return await DeserialiseResponseAsync<TResponse>(response);
        }

        protected async Task PatchAsync<TRequest>(string path, TRequest request, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = default)
        {
            // PATCH goes through SendAsync with a hand-built request, and the response body is not
            // read, so callers learn only success or an ApiException.
            using (var request_message = new HttpRequestMessage(new HttpMethod("PATCH"), BuildUrlPath(path, query_params))) { 
                request_message.Content = SerialiseRequest(request);
                var response = await _httpClient.SendAsync(request_message, cancellation_token).ConfigureAwait(false);
                ThrowErrorIfNotSuccessful(response);
            }
        }

        protected async Task DeleteAsync(string path, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = default)
        {
            var response = await _httpClient.DeleteAsync(BuildUrlPath(path, query_params), cancellation_token).ConfigureAwait(false);
            ThrowErrorIfNotSuccessful(response);
        }

        /// <summary>
        /// The plain HttpClient adds no bearer token or subscription key, and no base address
        /// applies. The method, URL and every header come from request_metadata, and any header
        /// that cannot be placed on the request is skipped without throwing.
        /// </summary>
        public async Task UploadFileAsync(RequestMetaData request_metadata, Stream file_content)
        {
            using (var client = new HttpClient()) {
                Context.LogDebugMessage(LogLevel.Debug2, $"Uploading file {request_metadata.Method} '{request_metadata.Url}'");

                var request = new HttpRequestMessage(new HttpMethod(request_metadata.Method), request_metadata.Url);
                request.Content = new StreamContent(file_content);

                foreach (var header in request_metadata.Headers.NonNull()) {
                    Context.LogDebugMessage(LogLevel.Debug3, $"Adding header '{header.Name}'");
                    request.Headers.TryAddWithoutValidation(header.Name, header.Value);
                }

                var response = await client.SendAsync(request);
                ThrowErrorIfNotSuccessful(response);
            }
        }

        /// <summary>
        /// Error bodies are expected as a JSON array of Error objects, and the first element
        /// becomes the exception's Error. If the body cannot be read or parsed, or the array is
        /// empty, the exception carries only the status and the reason phrase. The read blocks on
        /// .Result because this method is synchronous.
        /// </summary>
        private void ThrowErrorIfNotSuccessful(HttpResponseMessage response)
        {
            if (response.IsSuccessStatusCode) { 
                return;
            }

            Error[] errors = null;
            try { 
                // The error contents are wrapped in an array
                errors = DeserialiseResponseAsync<Error[]>(response).Result;
            }
            catch { }

            if (errors != null && errors.Count() > 0) { 
                throw new ApiException(response.StatusCode, errors.FirstOrDefault());
            }

            throw new ApiException(response.StatusCode, response.ReasonPhrase);
        }

        /// <summary>
        /// Only the HttpClient is released, and only when called through Dispose(); the flag turns
        /// later calls into no-ops.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if(!_isDisposed)
            {
                if (disposing)
                {
                    _httpClient.Dispose();
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
