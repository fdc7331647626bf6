// Stands in for the vendor's Authority Server as the clients of PriraTor.AuthorityServer (ServerClient, ResourceLockClient,
// ThroughputClient, ConfigProfileClient over AuthorityServerClient) call it, with the bodies of the models in
// PriraTor.AuthorityServer/Contracts:
//  - GET api/server/info: the server's name, product and version.
//  - POST api/locks/lock, lock-many, lock-all, release, release-many: a lock per Resource and ID, held by one User on one
//    Machine for Length seconds. A claim is refused (409) while another holder has the lock; the holder may claim again
//    (renewing it). lock-many claims the free ones and answers those; lock-all claims all or none. A release is refused
//    unless the caller holds the lock; release-many releases those the caller holds.
//  - GET api/throughput/{name} and POST api/throughput/{name}/increment: counters added with AddCounter; an increment
//    counts the documents (or their pages in page mode) against the counter's quota and answers the count. An unknown
//    counter is not found, and once the count is over the quota or the counter has expired an increment is refused.
//  - POST api/configprofiles/updates: for each profile name, the files of that folder of the share folder written after
//    NewerThan, as "<profile>/<path in the profile>"; a profile with no folder in the share (or one outside it) answers
//    its ErrorMessage. GET api/configprofiles/file?path=: a file of the share.
//  - Every licence call (api/licensing/...) is refused (403): it hands out no licence file and grants no licence.
// Other routes (tables, ID counters, line items) are not served. It is an HTTP listener on 127.0.0.1 keeping locks and
// counters in memory; the TenantId header is not checked (one tenant).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PriraTor.AuthorityServer.Contracts.Models;
using PriraTor.AuthorityServer.Contracts.Request;

namespace AuthorityServer.Server
{
    public sealed class AuthorityApiServer : IDisposable
    {
        public sealed class HeldLock
        {
            public ResourceLockData Data;
            public DateTime Expires;
        }

        private sealed class Refusal : Exception
        {
            public readonly int Status;
            public readonly string Code;

            public Refusal(int status, string code, string message) : base(message)
            {
                Status = status;
                Code = code;
            }
        }

        private readonly HttpListener _listener = new HttpListener();
        private readonly object _lock = new object();

        /// <summary>http://127.0.0.1:port/, the Authority Server URL.</summary>
        public string Url { get; }

        /// <summary>The config profiles' share folder: one folder per profile.</summary>
        public string ShareFolder { get; }

        public ServerInfo Info { get; } = new ServerInfo { ServerName = "AUTHORITY", ProductName = "Authority Server", ProductVersion = "1.0.0.0" };

        /// <summary>The locks held, by "Resource-ID".</summary>
        public Dictionary<string, HeldLock> Locks { get; } = new Dictionary<string, HeldLock>(StringComparer.OrdinalIgnoreCase);

        public Dictionary<string, ThroughputStatus> Counters { get; } = new Dictionary<string, ThroughputStatus>(StringComparer.OrdinalIgnoreCase);

        public AuthorityApiServer(string share_folder = null)
        {
            ShareFolder = share_folder == null ? null : Path.GetFullPath(share_folder);
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public ThroughputStatus AddCounter(string name, int quota, bool page_mode = false, int days = 30)
        {
            lock (_lock) return Counters[name] = new ThroughputStatus { CounterName = name, Quota = quota, PageMode = page_mode, Expires = DateTime.UtcNow.AddDays(days) };
        }

        public void Dispose() => _listener.Close();

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext http;
                try { http = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(http));
            }
        }

        private void Answer(HttpListenerContext http)
        {
            var request = http.Request;
            int status = 200;
            byte[] reply;
            http.Response.ContentType = "application/json";
            try
            {
                string body;
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                var path = request.Url.AbsolutePath.Trim('/').ToLowerInvariant();
                var post = request.HttpMethod == "POST";
                object value;
                lock (_lock)
                {
                    if (path.StartsWith("api/licensing/"))
                        throw new Refusal(403, "LICENSE_REFUSED", "The license server refused the request");
                    else if (path == "api/server/info" && !post)
                        value = Info;
                    else if (path == "api/locks/lock" && post)
                        value = Claim(Parse<ResourceLockData>(body));
                    else if (path == "api/locks/lock-many" && post)
                        value = Parse<List<ResourceLockData>>(body).Where(c => Holder(c) == null).Select(Claim).ToList();
                    else if (path == "api/locks/lock-all" && post)
                    {
                        var claims = Parse<List<ResourceLockData>>(body);
                        var held = claims.Select(Holder).FirstOrDefault(h => h != null);
                        if (held != null)
                            throw Locked(held);
                        value = claims.Select(Claim).ToList();
                    }
                    else if (path == "api/locks/release" && post)
                        value = Release(Parse<ResourceLockData>(body), true);
                    else if (path == "api/locks/release-many" && post)
                        value = Parse<List<ResourceLockData>>(body).Select(r => Release(r, false)).ToList();
                    else if (path.StartsWith("api/throughput/") && path.EndsWith("/increment") && post)
                        value = Increment(Uri.UnescapeDataString(request.Url.AbsolutePath.Trim('/').Split('/')[2]), Parse<ThroughputStatus>(body));
                    else if (path.StartsWith("api/throughput/") && path.Count(c => c == '/') == 2 && !post)
                        value = Counter(Uri.UnescapeDataString(request.Url.AbsolutePath.Trim('/').Split('/')[2]));
                    else if (path == "api/configprofiles/updates" && post)
                        value = Updates(Parse<ConfigProfileUpdateRequest>(body));
                    else if (path == "api/configprofiles/file" && !post)
                    {
                        var file = InShare(request.QueryString["path"] ?? "");
                        if (file == null || !File.Exists(file))
                            throw new Refusal(404, "NOT_FOUND", $"No file '{request.QueryString["path"]}' in the share.");
                        value = File.ReadAllBytes(file);
                    }
                    else
                        throw new Refusal(404, "NOT_FOUND", "No such resource.");
                }
                if (value is byte[] bytes)
                {
                    http.Response.ContentType = "application/octet-stream";
                    reply = bytes;
                }
                else
                    reply = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            }
            catch (Exception ex)
            {
                var refusal = ex as Refusal ?? new Refusal(400, "BAD_REQUEST", ex.Message);
                status = refusal.Status;
                reply = Encoding.UTF8.GetBytes(new JObject { ["errorCode"] = refusal.Code, ["errorMessage"] = refusal.Message }.ToString(Formatting.None));
            }

            http.Response.StatusCode = status;
            http.Response.OutputStream.Write(reply, 0, reply.Length);
            http.Response.Close();
        }

        private static T Parse<T>(string body) => JsonConvert.DeserializeObject<T>(body) ?? throw new Refusal(400, "BAD_REQUEST", "No request body.");

        private static string Key(ResourceLockData data)
        {
            if (string.IsNullOrEmpty(data.Resource) || string.IsNullOrEmpty(data.ID))
                throw new Refusal(400, "BAD_REQUEST", "A lock needs its Resource and ID.");
            return data.Resource + "-" + data.ID;
        }

        private static bool SameHolder(ResourceLockData a, ResourceLockData b)
            => string.Equals(a.User, b.User, StringComparison.OrdinalIgnoreCase) && string.Equals(a.Machine, b.Machine, StringComparison.OrdinalIgnoreCase);

        /// <summary>The live lock another holder has on the claim's resource, or null.</summary>
        private HeldLock Holder(ResourceLockData claim)
        {
            return Locks.TryGetValue(Key(claim), out var held) && held.Expires > DateTime.UtcNow && !SameHolder(held.Data, claim) ? held : null;
        }

        private static Refusal Locked(HeldLock held)
            => new Refusal(409, "LOCKED", $"{held.Data.Resource}-{held.Data.ID} is locked by {held.Data.User} on {held.Data.Machine}.");

        private ResourceLockData Claim(ResourceLockData claim)
        {
            var held = Holder(claim);
            if (held != null)
                throw Locked(held);
            if (claim.Length <= 0)
                throw new Refusal(400, "BAD_REQUEST", "A lock needs a Length in seconds.");
            claim.Locked = true;
            Locks[Key(claim)] = new HeldLock { Data = claim, Expires = DateTime.UtcNow.AddSeconds(claim.Length) };
            return claim;
        }

        /// <summary>Releases the caller's own lock; when <paramref name="must_hold"/>, a lock the caller does not hold is refused.</summary>
        private ResourceLockData Release(ResourceLockData resource_lock, bool must_hold)
        {
            var key = Key(resource_lock);
            if (Locks.TryGetValue(key, out var held) && held.Expires > DateTime.UtcNow && SameHolder(held.Data, resource_lock))
                Locks.Remove(key);
            else if (must_hold)
                throw new Refusal(409, "NOT_LOCKED", $"{key} is not locked by {resource_lock.User} on {resource_lock.Machine}.");
            resource_lock.Locked = false;
            return resource_lock;
        }

        private ThroughputStatus Counter(string name)
        {
            return Counters.TryGetValue(name, out var counter) ? counter : throw new Refusal(404, "NOT_FOUND", $"No throughput counter '{name}'.");
        }

        private ThroughputStatus Increment(string name, ThroughputStatus request)
        {
            var counter = Counter(name);
            if (counter.Expires < DateTime.UtcNow)
                throw new Refusal(403, "COUNTER_EXPIRED", $"The throughput counter '{name}' expired on {counter.Expires:u}.");
            if (counter.Count > counter.Quota)
                throw new Refusal(403, "QUOTA_EXCEEDED", $"The quota of {counter.Quota} of '{name}' is used up.");
            counter.Count += counter.PageMode ? request.Documents.Sum(d => d.Pages) : request.Documents.Count;
            counter.Documents.AddRange(request.Documents);
            return new ThroughputStatus { CounterName = counter.CounterName, PageMode = counter.PageMode, Count = counter.Count, Quota = counter.Quota, Expires = counter.Expires };
        }

        /// <summary>The full path of a path under the share folder, or null when it resolves outside it.</summary>
        private string InShare(string path)
        {
            if (ShareFolder == null)
                return null;
            var share = ShareFolder.TrimEnd(Path.DirectorySeparatorChar);
            var full = Path.GetFullPath(Path.Combine(share, path.Replace('\\', '/').TrimStart('/'))).TrimEnd(Path.DirectorySeparatorChar);
            return full == share || full.StartsWith(share + Path.DirectorySeparatorChar) ? full : null;
        }

        private List<ConfigProfileUpdate> Updates(ConfigProfileUpdateRequest request)
        {
            var newer_than = request.NewerThan.Kind == DateTimeKind.Local ? request.NewerThan.ToUniversalTime() : request.NewerThan;
            var updates = new List<ConfigProfileUpdate>();
            foreach (var profile in request.ProfileNames)
            {
                var update = new ConfigProfileUpdate { ProfileName = profile };
                var folder = string.IsNullOrWhiteSpace(profile) ? null : InShare(profile);
                if (folder == null || !Directory.Exists(folder))
                    update.ErrorMessage = $"No profile '{profile}' in the share.";
                else
                    update.Files.AddRange(Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
                        .Where(f => File.GetLastWriteTimeUtc(f) > newer_than)
                        .Select(f => profile.TrimEnd('/', '\\') + "/" + f.Substring(folder.Length + 1).Replace(Path.DirectorySeparatorChar, '/')));
                updates.Add(update);
            }
            return updates;
        }
    }
}
