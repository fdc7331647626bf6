/*
 * Typed clients, one for each server area, each mapping a method to one HTTP verb and a relative
 * path on the shared base. Text that callers put in a path or query goes through Escape, and GUIDs
 * are written in "D" form. Results, error codes and statuses come back in ApiResult just as the
 * base builds them. None of these methods retries or checks Success. Each instance owns its own
 * HttpClient, so it must be disposed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PriraTor.AuthorityServer.Contracts.LineItems;
using PriraTor.AuthorityServer.Contracts.Models;
using PriraTor.AuthorityServer.Contracts.Request;

namespace PriraTor.AuthorityServer.Client
{
    /// <summary>
    /// Claims and releases locks on shared resources.
    /// </summary>
    public class ResourceLockClient : AuthorityServerClient
    {
        public ResourceLockClient(HttpClientOptions options) : base(options)
        {
        }

        /// <summary>
        /// Value is whatever lock record the server sends back, or null when the body is empty.
        /// </summary>
        public Task<ApiResult<ResourceLockData>> LockAsync(ResourceLockData claim) => PostAsync<ResourceLockData>("api/locks/lock", claim);

        /// <summary>
        /// Claims the locks that are free; the result holds those obtained.
        /// </summary>
        public Task<ApiResult<List<ResourceLockData>>> LockManyAsync(IEnumerable<ResourceLockData> claims) => PostAsync<List<ResourceLockData>>("api/locks/lock-many", claims);

        /// <summary>
        /// Claims all the locks or none.
        /// </summary>
        public Task<ApiResult<List<ResourceLockData>>> LockAllAsync(IEnumerable<ResourceLockData> claims) => PostAsync<List<ResourceLockData>>("api/locks/lock-all", claims);

        /// <summary>
        /// Only success or failure comes back; any response body is discarded.
        /// </summary>
        public Task<ApiResult> ReleaseAsync(ResourceLockData resource_lock) => PostAsync("api/locks/release", resource_lock);

        public Task<ApiResult> ReleaseManyAsync(IEnumerable<ResourceLockData> resource_locks) => PostAsync("api/locks/release-many", resource_locks);
    }

    /// <summary>
    /// Reads and replaces the server's lookup tables.
    /// </summary>
    public class TableClient : AuthorityServerClient
    {
        public TableClient(HttpClientOptions options) : base(options)
        {
        }

        public Task<ApiResult<List<TableMetadata>>> GetAllTablesAsync() => GetAsync<List<TableMetadata>>("api/tables");

        /// <summary>
        /// Saves the table's rows, as text, to the file.
        /// </summary>
        public Task<ApiResult> DownloadTableToFileAsync(string table_id, string file_path) => DownloadToFileAsync($"api/tables/{Escape(table_id)}/file", file_path);

        /// <summary>
        /// The rows go as a JSON array of objects with a "Values" list each. Null rows sends a PUT
        /// with no content at all.
        /// </summary>
        public Task<ApiResult> UpdateWholeTableAsync(string table_id, IEnumerable<TableRow> rows) => PutAsync($"api/tables/{Escape(table_id)}/rows", rows);
    }

    /// <summary>
    /// Lists the server's ID counters and advances one by posting an increment request.
    /// </summary>
    public class IDCounterClient : AuthorityServerClient
    {
        public IDCounterClient(HttpClientOptions options) : base(options)
        {
        }

        public Task<ApiResult<List<IDCounter>>> GetAllCountersAsync() => GetAsync<List<IDCounter>>("api/idcounters");

        public Task<ApiResult<IDCounter>> IncrementCounterAsync(IDCounterIncrementRequest request) => PostAsync<IDCounter>("api/idcounters/increment", request);
    }

    /// <summary>
    /// Reads and adds to throughput quota counters.
    /// </summary>
    public class ThroughputClient : AuthorityServerClient
    {
        public ThroughputClient(HttpClientOptions options) : base(options)
        {
        }

        /// <summary>
        /// Escaping keeps a name such as "Pages/Day" in one path segment:
        /// "api/throughput/Pages%2FDay".
        /// </summary>
        public Task<ApiResult<ThroughputStatus>> CheckCounterAsync(string counter_name) => GetAsync<ThroughputStatus>($"api/throughput/{Escape(counter_name)}");

        /// <summary>
        /// The counter name is in the path and may also be in the body; only the path copy is
        /// escaped.
        /// </summary>
        public Task<ApiResult<ThroughputStatus>> IncrementCounterAsync(string counter_name, ThroughputStatus request) => PostAsync<ThroughputStatus>($"api/throughput/{Escape(counter_name)}/increment", request);
    }

    /// <summary>
    /// Fetches the configuration profiles' changed files.
    /// </summary>
    public class ConfigProfileClient : AuthorityServerClient
    {
        public ConfigProfileClient(HttpClientOptions options) : base(options)
        {
        }

        public Task<ApiResult<List<ConfigProfileUpdate>>> GetUpdatesAsync(ConfigProfileUpdateRequest request) => PostAsync<List<ConfigProfileUpdate>>("api/configprofiles/updates", request);

        /// <summary>
        /// The source path goes in the query string, so its separators are encoded, for example "a
        /// b\c.xml" becomes "path=a%20b%5Cc.xml".
        /// </summary>
        public Task<ApiResult> DownloadFileAsync(string source_path, string target_path) => DownloadToFileAsync($"api/configprofiles/file?path={Escape(source_path)}", target_path);
    }

    /// <summary>
    /// Reads and writes the grid documents of line-item grid profiles.
    /// </summary>
    public class LineItemsClient : AuthorityServerClient
    {
        public LineItemsClient(HttpClientOptions options) : base(options)
        {
        }

        /// <summary>
        /// Filters are appended to the documents path, for example ".../input?name=Q1%20Sales" when
        /// only a name is given.
        /// </summary>
        public Task<ApiResult<IEnumerable<InputDocument>>> GetInputDocumentsAsync(Guid profile_uid, string name = null, DateTimeOffset? modified_after = null)
            => GetAsync<IEnumerable<InputDocument>>(DocumentsPath(profile_uid, "input") + Query(name, modified_after));

        public Task<ApiResult<IEnumerable<OutputDocument>>> GetOutputDocumentsAsync(Guid profile_uid, string name = null, DateTimeOffset? modified_after = null)
            => GetAsync<IEnumerable<OutputDocument>>(DocumentsPath(profile_uid, "output") + Query(name, modified_after));

        public Task<ApiResult<InputDocument>> CreateInputDocumentAsync(Guid profile_uid, GridDocumentRequest request) => PostAsync<InputDocument>(DocumentsPath(profile_uid, "input"), request);

        public Task<ApiResult<InputDocument>> UpdateInputDocumentAsync(Guid profile_uid, GridDocumentRequest request) => PutAsync<InputDocument>(DocumentsPath(profile_uid, "input"), request);

        /// <summary>
        /// The request travels as a JSON body of the DELETE, carrying the row version the server
        /// compares.
        /// </summary>
        public Task<ApiResult<InputDocument>> DeleteInputDocumentAsync(Guid profile_uid, GridDocumentRequest request) => SendAsync<InputDocument>(System.Net.Http.HttpMethod.Delete, DocumentsPath(profile_uid, "input"), request);

        public Task<ApiResult<OutputDocument>> CreateOutputDocumentAsync(Guid profile_uid, GridDocumentRequest request) => PostAsync<OutputDocument>(DocumentsPath(profile_uid, "output"), request);

        public Task<ApiResult<OutputDocument>> UpdateOutputDocumentAsync(Guid profile_uid, GridDocumentRequest request) => PutAsync<OutputDocument>(DocumentsPath(profile_uid, "output"), request);

        public Task<ApiResult<OutputDocument>> DeleteOutputDocumentAsync(Guid profile_uid, GridDocumentRequest request) => SendAsync<OutputDocument>(System.Net.Http.HttpMethod.Delete, DocumentsPath(profile_uid, "output"), request);

        public Task<ApiResult<IEnumerable<GridProfile>>> GetGridProfilesAsync() => GetAsync<IEnumerable<GridProfile>>(PROFILES_PATH);

        public Task<ApiResult<GridProfile>> CreateGridProfileAsync(GridProfile profile) => PostAsync<GridProfile>(PROFILES_PATH, profile);

        public Task<ApiResult<GridProfile>> UpdateGridProfileAsync(GridProfile profile) => PutAsync<GridProfile>(PROFILES_PATH, profile);

        /// <summary>
        /// No body is sent here; the profile is named in the path as a hyphenated 36-character
        /// GUID.
        /// </summary>
        public Task<ApiResult<GridProfile>> DeleteGridProfileAsync(Guid profile_uid) => SendAsync<GridProfile>(System.Net.Http.HttpMethod.Delete, $"{PROFILES_PATH}/{profile_uid:D}", null);

        /// <summary>
        /// DocumentsPath writes the same prefix literally, so a change here must be repeated there.
        /// </summary>
        private const string PROFILES_PATH = "api/lineitems/profiles";

        private static string DocumentsPath(Guid profile_uid, string kind) => $"api/lineitems/profiles/{profile_uid:D}/{kind}";

        private static string Query(string name, DateTimeOffset? modified_after)
        {
            var parts = new List<string>();
            if (!string.IsNullOrEmpty(name))
            {
                parts.Add("name=" + Escape(name));
            }
            if (modified_after.HasValue)
            {
                // The "o" format keeps fractions of a second and the UTC offset. Escaping turns
                // its "+" and ":" into %2B and %3A, so a "+" is not read as a space.
                parts.Add("modifiedAfter=" + Escape(modified_after.Value.ToString("o")));
            }
            // With no filters the path stays bare; with both, the parts are joined as
            // "?name=...&modifiedAfter=...".
            return parts.Count == 0 ? "" : "?" + string.Join("&", parts);
        }
    }
}
