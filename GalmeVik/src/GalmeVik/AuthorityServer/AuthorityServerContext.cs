/*
 * Holds the Authority server endpoint for a processing session and the ID counter values it hands
 * out. SetAuthorityServerUrl picks the endpoint from the settings file or from license discovery,
 * and the ID counter, table, lock and line item clients are all built from that endpoint.
 * UpdateIDCountersFromServerAsync caches the server's counter list, fetching at most once per 30
 * seconds unless forced. FillIDCounterPlaceholders chooses batch and document counter names from a
 * job or route, falling back to user settings. GetIDCounterValue then increments each counter once
 * per name and request GUID and caches the result so later requests reuse it. Errors from one fill
 * pass collect in a shared list that each fill call clears.
 */
using System;
using System.Net;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using PriraTor.Models;
using PriraTor.AuthorityServer.Contracts;
using PriraTor.AuthorityServer.Contracts.Models;
using PriraTor.AuthorityServer.Client;
using PriraTor.IO;
using GalmeVik.ProcessingInfo;

using MireTo = GalmeVik.Common.MireTo;

namespace GalmeVik.AuthorityServer
{
    public class AuthorityServerContext
    {
        /// <summary>
        /// This is the minimum age in seconds before the counter list is fetched again.
        /// LockLookupTables reuses it as a retry count, giving 30 lock attempts spaced 2 seconds
        /// apart.
        /// </summary>
        const int ID_COUNTERS_UPDATE_TIMEOUT_SEC = 30;
        /// <summary>
        /// This is the subfolder created under the application temp folder to cache server lookup
        /// tables.
        /// </summary>
        const string TABLES_CACHE_FOLDER_NAME = "AuthorityServerTableCache";

        /// <summary>
        /// Records where the current endpoint came from. While it is ConcurrentLicense, the
        /// internal SetAuthorityServerUrl overload leaves the endpoint unchanged.
        /// </summary>
        public AuthorityServerSettingsSource SettingsSource { get; set; }
        public AuthorityServerEndpointOptions ServerEndpoint { get; private set; }
        /// <summary>
        /// This is null when no endpoint is set, and the server-calling methods test it for null
        /// before creating a client.
        /// </summary>
        public Uri WebServiceUrl => ServerEndpoint?.BaseAddress;
        public string TenantId => ServerEndpoint?.TenantId;
        /// <summary>
        /// Returns an empty array until a counter list has been fetched. Otherwise it builds a new
        /// array sorted case-insensitively, so "batch", "Doc", "alpha" comes back as "alpha",
        /// "batch", "Doc".
        /// </summary>
        public string[] IDCounterNames
        {
            get
            {
                if (_counters == null)
                    return new string[0];

                return _counters.OrderBy(c => c.CounterName, StringComparer.InvariantCultureIgnoreCase).Select(c => c.CounterName).ToArray();
            }
        }

        public DateTime LastIDCounterUpdate => _lastIDCounterUpdate;
        public string IDCounterUpdateMessage => _idCounterUpdateMessage;
        /// <summary>
        /// Exposes the live list. Both fill methods clear it before they start and again after
        /// logging errors, so it is empty once a failed fill returns.
        /// </summary>
        public List<string> PlaceholderErrorMessages => _placeholderErrorMessages;
        
        /// <summary>
        /// Stays null until the first successful fetch, and each later successful fetch replaces
        /// the whole list.
        /// </summary>
        private List<IDCounter> _counters;        
        /// <summary>
        /// MinValue marks "never fetched", which makes the first update run whatever the elapsed
        /// time.
        /// </summary>
        private DateTime _lastIDCounterUpdate = DateTime.MinValue;
        private string _idCounterUpdateMessage = "";
        /// <summary>
        /// Keyed by the lower-cased counter name plus the request GUID. Entries are only ever
        /// added, so each key keeps its value for the life of this context.
        /// </summary>
        private Dictionary<string, LazyIDCounter> _activeCounters;
        private List<string> _placeholderErrorMessages;

        /// <summary>
        /// Only the collections are created here. The endpoint stays null until one of the
        /// SetAuthorityServerUrl overloads runs.
        /// </summary>
        public AuthorityServerContext()
        {
            _activeCounters = new Dictionary<string, LazyIDCounter>();
            _placeholderErrorMessages = new List<string>();
        }

        /// <summary>
        /// Setup the authority server URL. Get if from the user settings if the settings are valid, else query the licensing server
        /// </summary>
        /// <param name="settings_server_url">Authority server URL</param>
        public bool SetAuthorityServerUrl(AuthorityServerEndpointOptions settings_endpoint_options, bool is_concurrent_license, bool is_throughput_license, AuthorityServerEndpointOptions license_endpoint_options)
        {
            // A configured settings endpoint wins unless the license is a throughput license. For
            // example, a throughput license with concurrent licensing skips the settings file and
            // discovers the URL through the license server instead.
            if (!is_throughput_license && settings_endpoint_options.IsConfigured())
            {
                SettingsSource = AuthorityServerSettingsSource.SettingsFile;
                ServerEndpoint = settings_endpoint_options;

                MireTo.DebugMessage($"Authority server URL is set to {WebServiceUrl}, TenantId={TenantId}");
                
                return true;
            }

            // Only a concurrent license can discover the URL. SettingsSource is set to
            // ConcurrentLicense before discovery, and it stays that way if discovery fails,
            // leaving a null endpoint that the internal overload will not replace.
            if (is_concurrent_license)
            {
                SettingsSource = AuthorityServerSettingsSource.ConcurrentLicense;

                if (license_endpoint_options.IsConfigured())
                {
                    using (var client = AuthorityServerUtil.CreateLicenseClient(license_endpoint_options))
                    {
                        var webserver_result = client.DiscoverWebServerUrl();
                        if (webserver_result.Success)
                        {
                            MireTo.DebugMessage($"Authority server was queried for it's URL, result is {webserver_result.Value}");

                            // The discovered URL is paired with the tenant taken from the license
                            // endpoint options.
                            ServerEndpoint = new AuthorityServerEndpointOptions(webserver_result.Value, license_endpoint_options.TenantId);
                            return true;
                        }
                        else
                        {
                            MireTo.DebugMessage("Unable to get the web service URL from the licensing server. Error=" + webserver_result.ErrorMessage, MessageSeverity.WarnNormal);
                            ServerEndpoint = null;
                        }
                    }
                }
                else
                {
                    SettingsSource = AuthorityServerSettingsSource.None;
                    ServerEndpoint = null;
                    MireTo.DebugMessage("Could not discover the Authority server web service URL because concurrent license settings are unavailable", MessageSeverity.ErrorSevere);
                }
            }
            else
            {
                SettingsSource = AuthorityServerSettingsSource.None;
                ServerEndpoint = null;
                MireTo.DebugMessage("Not using Authority Server", MessageSeverity.InfoDetail);
            }

            // A false return means no usable endpoint was set, in every branch that reaches here.
            return false;
        }

        /// <summary>
        /// This overload does nothing while the endpoint came from a concurrent license. Otherwise
        /// an empty URL clears the endpoint, and any other URL becomes a settings-file endpoint
        /// with the given tenant.
        /// </summary>
        internal void SetAuthorityServerUrl(string server_url, string tenant_id)
        {
            if (SettingsSource != AuthorityServerSettingsSource.ConcurrentLicense)
            {
                if (string.IsNullOrEmpty(server_url))
                {
                    SettingsSource = AuthorityServerSettingsSource.None;
                    ServerEndpoint = null;
                }
                else
                {
                    SettingsSource = AuthorityServerSettingsSource.SettingsFile;
                    ServerEndpoint = new AuthorityServerEndpointOptions(server_url, tenant_id);
                }
            }
        }

        /// <summary>
        /// Test out the authority server URL to see that it can be reached
        /// </summary>
        /// <param name="url_to_test">Authortiy server URL</param>
        /// <param name="response_message">Message to convey response</param>
        public bool TestAuthorityServerUrl(ref string url_to_test, string tenant_id, ref string response_message)
        {
            // An empty URL returns false with an empty message, and nothing is logged.
            if (string.IsNullOrEmpty(url_to_test))
            {
                response_message = "";
                return false;
            }

            bool success = false;

            if (CleanAuthorityServerUrl(ref url_to_test))
            {
                MireTo.DebugMessage($"Testing connection to Authority server {url_to_test}");

                // The client is built directly from the URL under test rather than from
                // ServerEndpoint, so testing does not change the stored endpoint.
                using (ServerClient client = new ServerClient(new HttpClientOptions(url_to_test, tenant_id, requestTimeout: 5)))
                {
                    try
                    {
                        // The async call is run on the thread pool and blocked on with Result. Any
                        // failure therefore arrives wrapped in an AggregateException, which the
                        // first catch handles.
                        var api_result = Task.Run(async() => await client.GetServerInfoAsync()).Result;
                        if (api_result.Success)
                        {
                            ServerInfo si = api_result.Value;
                            response_message = "Server " + si.ServerName + " is running " + si.ProductName + " " + si.ProductVersion + ".";

                            success = true;
                        }
                        else
                        {
                            // Any HTTP reply proves the server is reachable, so a failed call
                            // still counts as success. A 404 gets a fixed message, and other
                            // errors pass the server's error message through.
                            if (api_result.HttpStatusCode == HttpStatusCode.NotFound)
                            {
                                response_message = "Connection succeeded, but server info is not available for this server version.";
                            }
                            else
                            {
                                response_message = api_result.ErrorMessage;
                            }
                            success = true;
                        }
                    }
                    catch (AggregateException e)
                    {
                        // Flatten collapses nested aggregates, and the message of the first inner
                        // exception is reported.
                        response_message = e.Flatten().InnerException.Message;
                        MireTo.DebugMessage("Get server info failed. Ex=" + e.Flatten().InnerException.Message, MessageSeverity.ErrorSevere);
                    }
                    catch (Exception ex)
                    {
                        response_message = ex.Message;
                        MireTo.DebugMessage("Get server info failed. Ex=" + ex.Message, MessageSeverity.ErrorSevere);
                    }
                }
            }
            else
            {
                response_message = "The Authority server URL is not valid";
            }

            if (success)
            {
                MireTo.DebugMessage($"Test succeeded: {response_message}");
            }
            else
            {
                MireTo.DebugMessage($"Test failed: {response_message}", MessageSeverity.ErrorSevere);
            }

            return success;
        }

        internal bool CleanAuthorityServerUrl(ref string url)
        {
            return true;
        }

        /*********************************** ID COUNTERS *******************************************/

        public async Task<bool> UpdateIDCountersFromServerAsync(bool force_update = false)
        {
            // If the last fetch was 20 seconds ago and force_update is false, nothing happens; at
            // 30 seconds or more the list is fetched again. On the very first call the MinValue
            // check alone triggers a fetch.
            bool updated = false;
            var time_since_last_update = (DateTime.UtcNow - _lastIDCounterUpdate).TotalSeconds;
            if (force_update || _lastIDCounterUpdate == DateTime.MinValue || time_since_last_update >= ID_COUNTERS_UPDATE_TIMEOUT_SEC)
            {
                if (WebServiceUrl != null)
                {
                    MireTo.DebugMessage($"Updating ID counters from Authority server");

                    _idCounterUpdateMessage = "";

                    // ServerEndpoint is known to be non-null here because WebServiceUrl was just
                    // checked.
                    using (var client = new IDCounterClient(ServerEndpoint.ToClientOptions()))
                    {
                        try
                        {
                            var api_result = await client.GetAllCountersAsync();
                            if (api_result.Success)
                            {
                                // The timestamp moves forward only on success, so a failed fetch
                                // is retried on the next call without waiting out the 30-second
                                // window.
                                _counters = api_result.Value.ToList();
                                updated = true;
                                _lastIDCounterUpdate = DateTime.UtcNow;

                                MireTo.DebugMessage($"Updating ID counters succeeded", MessageSeverity.InfoDetail);
                            }
                            else
                            {
                                MireTo.DebugMessage("Updating ID counters failed: " + api_result.ErrorMessage, MessageSeverity.ErrorSevere);
                            }
                        }
                        catch(AggregateException e)
                        {
                            MireTo.DebugMessage("Get ID counters error. Ex=" + e.Flatten().InnerException.Message, MessageSeverity.ErrorSevere);
                        }                           
                        catch (Exception ex)
                        {
                            MireTo.DebugMessage("Get ID counters error. Ex=" + ex.Message, MessageSeverity.ErrorSevere);
                        }
                    }
                }
                else
                {
                    MireTo.DebugMessage("Not updating ID counters as WebServiceUrl property is not set", MessageSeverity.InfoDetail);
                }
            }
            else
            {
                MireTo.DebugMessage($"Not updating ID counters. force_update = {force_update},"  + 
					$" seconds since update = {time_since_last_update}", MessageSeverity.InfoDetail);
            }

            // The result is true only when a fresh list was stored; a throttled skip or any
            // failure returns false.
            return updated;
        }

        /// <summary>
        /// Fill in the placeholder tokens for ID counters in the batch.
        /// Returns false if ID counters are not correct and the processing should halt
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="batch"></param>
        public bool FillIDCounterPlaceholders(UserSettings user_settings, Job job, DocumentBatch batch)
        {
            // The batch value is resolved first, then the document value keyed by the batch's
            // DocumentGuid. The returned strings are discarded here, so the lasting effects are
            // the cached counters and any error messages.
            bool success = true;

            try
            {
                _placeholderErrorMessages.Clear();

                GetBatchIDCounterValue(user_settings, job, batch);
                GetDocIDCounterValue(user_settings, job, batch.DocumentGuid);

                // If there are any errors then return false so the calling
                // routine can halt processing
                if (_placeholderErrorMessages.Count > 0)
                {
                    MireTo.DebugMessage("ID counter error: " + String.Join(", ", PlaceholderErrorMessages), MessageSeverity.ErrorSevere);

                    // The list is cleared after logging, so callers cannot read these errors
                    // through PlaceholderErrorMessages afterwards.
                    _placeholderErrorMessages.Clear();

                    success = false;
                }
            }
            catch(Exception ex)
            {
                // Any exception, such as a null job or batch, is logged and makes the method
                // return false.
                MireTo.DebugError(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Fill in the placeholder tokens for ID counters in the batch.
        /// Returns false if ID counters are not correct and the processing should halt
        /// </summary>
        /// <param name="batch"></param>
        public bool FillIDCounterPlaceholders(UserSettings user_settings, Route route, DocumentBatch batch)
        {
            // Same flow as the job overload, except that counter names come from the route.
            var success = true;

            try
            {
                _placeholderErrorMessages.Clear();

                GetBatchIDCounterValue(user_settings, route, batch);
                GetDocIDCounterValue(user_settings, route, batch.DocumentGuid);

                // If there are any errors then return false so the calling
                // routine can halt processing
                if (_placeholderErrorMessages.Count > 0)
                {
                    MireTo.DebugMessage("ID counter error: " + String.Join(", ", PlaceholderErrorMessages), MessageSeverity.ErrorSevere);

                    _placeholderErrorMessages.Clear();

                    success = false;               
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// The job's own setting takes precedence over user settings. If the job selects IDCounter
        /// but names no counter, only a warning is logged and no error is added, so the fill still
        /// succeeds with a null value.
        /// </summary>
        internal string GetBatchIDCounterValue(UserSettings user_settings, Job job, DocumentBatch batch)
        {
            bool use_id_counter = false;
            string idcounter_name = null;
            string value = null;

            if (job.BatchIdentifierSource == BatchIdentifierSources.IDCounter)
            {
                use_id_counter = true;
                idcounter_name = job.ServerBatchIdCounterName;
            }
            else if (user_settings.BatchIdentifierSource == BatchIdentifierSources.IDCounter)
            {
                use_id_counter = true;
                idcounter_name = user_settings.ServerBatchIdCounterName;
            }

            if (use_id_counter)
            {
                if (String.IsNullOrEmpty(idcounter_name))
                {
                    MireTo.DebugMessage($"Can't get the batch ID counter value for job '{job.Name}' because no counters are specified", MessageSeverity.WarnNormal);
                }
                else
                {
                    // Keying on the batch GUID means every call for the same batch and counter
                    // gets one shared number.
                    value = GetIDCounterValue(idcounter_name, batch.BatchGuid);
                    if (string.IsNullOrEmpty(value))
                    {
                        _placeholderErrorMessages.Add("Could not get ID counter value for counter " + idcounter_name);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Route version of the batch lookup, using the same precedence and the same empty-name
        /// handling.
        /// </summary>
        internal string GetBatchIDCounterValue(UserSettings user_settings, Route route, DocumentBatch batch)
        {
            bool use_id_counter = false;
            string idcounter_name = null;
            string value = null;

            if (route.BatchIdentifierSource == BatchIdentifierSources.IDCounter)
            {
                use_id_counter = true;
                idcounter_name = route.ServerBatchIdCounterName;
            }
            else if (user_settings.BatchIdentifierSource == BatchIdentifierSources.IDCounter)
            {
                use_id_counter = true;
                idcounter_name = user_settings.ServerBatchIdCounterName;
            }

            if (use_id_counter)
            {
                if (String.IsNullOrEmpty(idcounter_name))
                {
                    MireTo.DebugMessage($"Can't get the batch ID counter value for route '{route.Name}' because no counters are specified", MessageSeverity.WarnNormal);
                }
                else
                {
                    value = GetIDCounterValue(idcounter_name, batch.BatchGuid);
                    if (string.IsNullOrEmpty(value))
                    {
                        _placeholderErrorMessages.Add("Could not get ID counter value for counter " + idcounter_name);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// The job branch is taken when the job's BatchIdentifierSource is IDCounter. The
        /// user-settings fallback checks DocumentIdentifierSource instead.
        /// </summary>
        internal string GetDocIDCounterValue(UserSettings user_settings, Job job, Guid document_guid)
        {
            bool use_id_counter = false;
            string idcounter_name = null;
            string value = null;

            if (job.BatchIdentifierSource == BatchIdentifierSources.IDCounter)
            {
                use_id_counter = true;
                idcounter_name = job.ServerDocIdCounterName;
            }
            else if (user_settings.DocumentIdentifierSource == BatchIdentifierSources.IDCounter)
            {
                use_id_counter = true;
                idcounter_name = user_settings.ServerDocIdCounterName;
            }

            if (use_id_counter)
            {
                if (String.IsNullOrEmpty(idcounter_name))
                {
                    MireTo.DebugMessage($"Can't get the document ID counter value for job '{job.Name}' because no counters are specified", MessageSeverity.WarnNormal);
                }
                else
                {
                    // Keying on the document GUID gives one number per document and counter, which
                    // stays the same across repeated calls.
                    value = GetIDCounterValue(idcounter_name, document_guid);
                    if (String.IsNullOrEmpty(value))
                    {
                        _placeholderErrorMessages.Add("Could not get ID counter value for counter " + idcounter_name);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Route version of the document lookup, with the same branch tests as the job version.
        /// </summary>
        internal string GetDocIDCounterValue(UserSettings user_settings, Route route, Guid document_guid)
        {
            bool use_id_counter = false;
            string idcounter_name = null;
            string value = null;

            if (route.BatchIdentifierSource == BatchIdentifierSources.IDCounter)
            {
                use_id_counter = true;
                idcounter_name = route.ServerDocIdCounterName;
            }
            else if (user_settings.DocumentIdentifierSource == BatchIdentifierSources.IDCounter)
            {
                use_id_counter = true;
                idcounter_name = user_settings.ServerDocIdCounterName;
            }

            if (use_id_counter)
            {
                if (String.IsNullOrEmpty(idcounter_name))
                {
                    MireTo.DebugMessage($"Can't get the document ID counter value for route '{route.Name}' because no counters are specified", MessageSeverity.WarnNormal);
                }
                else
                {
                    value = GetIDCounterValue(idcounter_name, document_guid);
                    if (String.IsNullOrEmpty(value))
                    {
                        _placeholderErrorMessages.Add("Could not get ID counter value for counter " + idcounter_name);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// The manager uses the current endpoint. The cache path is assigned only if the directory
        /// can be created; otherwise the manager is returned without a cache path.
        /// </summary>
        internal TablesManager GetServerTablesManager()
        {
            TablesManager table_manager = new TablesManager(ServerEndpoint.ToClientOptions());

            // Set up a cache folder for the lookup tables in the temporary folder of the current user
            string cache_path = Path.Combine(GalmeVik.Common.ApplicationInstance.TempFolder, TABLES_CACHE_FOLDER_NAME);
            var fserr = DirectoryUtil.Create(cache_path);
            if (fserr == FileSystemResult.Success)
            {
                MireTo.DebugMessage("Server tables cache path is '" + cache_path + "'", MessageSeverity.InfoDetail);
                table_manager.TableCachePath = cache_path; 
            }

            return table_manager;
        }

        /// <summary>
        /// Returns null for a null or empty name. Names are compared without case, so "Invoice" and
        /// "INVOICE" with the same GUID share the key "invoice-&lt;guid&gt;" and one counter.
        /// </summary>
        internal string GetIDCounterValue(string counter_name, Guid request_id)
        {
            if (String.IsNullOrEmpty(counter_name))
                return null;

            var counter_key = $"{counter_name.ToLowerInvariant()}-{request_id}";

            // Get the active ID counter or create it and add it to the list of active counters
            LazyIDCounter idcounter;
            if (_activeCounters.ContainsKey(counter_key))
            {
                idcounter = _activeCounters[counter_key];
            }
            else
            {
                idcounter = new LazyIDCounter(counter_name, request_id);
                _activeCounters.Add(counter_key, idcounter);
            }

            // If there is no output value for the counter then use it on the server and get the next number
            // The counter will remain on the client so that any other documents using the same batch or doc ID counter will get the same value
            if (String.IsNullOrEmpty(idcounter.OutputValue))
            {
                idcounter = IncrementIDCounter(idcounter);
            }

            return idcounter.OutputValue;
        }

        /// <summary>
        /// Updates the counter passed in and returns that same instance. ErrorMessage is
        /// overwritten on every call, so it only reflects the most recent attempt.
        /// </summary>
        private LazyIDCounter IncrementIDCounter(LazyIDCounter counter)
        {
            string server_error_message = "";

            if (WebServiceUrl != null)
            {
                using (var client = new IDCounterClient(ServerEndpoint.ToClientOptions()))
                {
                    try
                    {
                        MireTo.DebugMessage($"Incrementing the ID counter '{counter.CounterName}' on Authority server");

                        // This message is reset before the request and is not set to anything else
                        // within this class.
                        _idCounterUpdateMessage = "";

                        // The counter name and request GUID come from the cache entry. User and
                        // machine come from the current process environment.
                        var request = new PriraTor.AuthorityServer.Contracts.Request.IDCounterIncrementRequest
                        {
                            CounterName = counter.CounterName,
                            RequestID = counter.RequestID,
                            User = Environment.UserName,
                            Machine = Environment.MachineName
                        };

                        // Blocks the calling thread until the increment finishes, which keeps
                        // GetIDCounterValue and the fill methods synchronous.
                        var response = Task.Run(async () => await client.IncrementCounterAsync(request)).Result;
                        // A non-success response leaves CounterData as it was and keeps
                        // ErrorMessage empty. Only an exception sets CounterData to null and
                        // records a message.
                        if (response.Success)
                        {
                            counter.CounterData = response.Value;
                            MireTo.DebugMessage($"Incremented ID counter", MessageSeverity.InfoDetail);
                        }
                    }
                    catch (Exception e)
                    {
                        MireTo.DebugMessage("Incrementing ID counter failed: " + e.Message, MessageSeverity.ErrorSevere);
                        server_error_message = e.Message;
                        counter.CounterData = null;
                    }
                }
            }
            else
            {
                // Without an endpoint no request is made, and the counter comes back with an empty
                // error message.
                MireTo.DebugMessage("Not updating ID counters as WebServiceUrl property is not set", MessageSeverity.InfoDetail);
            }

            counter.ErrorMessage = server_error_message;

            return counter;
        }

        /// <summary>
        /// Builds one lock request per table name under the "oi_tables" resource, with Length 60.
        /// Each request's user combines the login name with a fresh GUID, so two calls from the
        /// same login get distinct lock owners.
        /// </summary>
        internal IEnumerable<ResourceLock> LockLookupTables(ResourceLockManager lock_manager, IEnumerable<string> table_names)
        {
            var locks = table_names.Select(name => new ResourceLockData
            {
                Resource = "oi_tables",
                ID = name,
                User = $"{Environment.UserName}_{Guid.NewGuid():D}",
                Machine = Environment.MachineName,
                Length = 60
            }).ToList();

            // Try to lock all tables repeatedly until success
            for(int i=0; i < ID_COUNTERS_UPDATE_TIMEOUT_SEC; i++)
            {
                // The whole set is requested together on each attempt. Success returns the
                // acquired locks at once, and null is returned after 30 failed attempts, roughly a
                // minute.
                if (lock_manager.LockAll(locks, out IEnumerable<ResourceLock> res_locks))
                {
                    return res_locks;
                }

                // Blocks the calling thread for 2000 ms between attempts.
                Task.Delay(2000).Wait();
            }

            return null;
        }

        internal ResourceLockManager CreateResourceLockManager()
        {
            // The lock manager uses the endpoint chosen by SetAuthorityServerUrl.
            return new ResourceLockManager(ServerEndpoint.ToClientOptions());
        }

        internal LineItemsClient CreateLineItemsClient(TimeSpan timeout)
        {
            // The log line reads ServerEndpoint.BaseAddress directly, so this needs an endpoint to
            // have been set.
            MireTo.DebugMessage(
                $"Creating LineItemsClient: Url={ServerEndpoint.BaseAddress} TenantId={ServerEndpoint.TenantId} Timeout={timeout}",
                MessageSeverity.InfoDetail);
            return new LineItemsClient(ServerEndpoint.ToClientOptions(timeout));
        }
    }
}
