/*
 * Hosts the Integration Services web server in process on a free loopback port with its own data
 * folder, and gives tests an HttpClient that sends API version 1 on every request. The server is
 * built on a separate thread while the application path points at bin, and any start failure is
 * rethrown with the collected log. IntegrationServicesTests shares one server through a class
 * fixture and exercises it over HTTP: server info, version routing, connector loading, downloads,
 * and the upload task lifecycle. Lock contention is staged by reaching private fields through
 * reflection. A few tests start servers of their own to restart or stop them.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The Integration Services server over HTTP on 127.0.0.1 with its own data folder, hosted as the main application's
    /// IntegrationService hosts it once its licence check has passed: 023's IntegrationUtils (the connector licence gate)
    /// over an application context with the installed plug-ins, IntegrationServicesContext and a WebServiceHost. No
    /// licence is installed, so the service itself stops at that check (GalmeVikStartTests).
    /// </summary>
    public sealed class IntegrationServerProcess : IDisposable, PriraTor.WebServices.Core.IWebLogger
    {
        /// <summary>
        /// Every read and write of this log takes a lock, because messages arrive from the start
        /// thread and from the server's own threads.
        /// </summary>
        private readonly StringBuilder _log = new StringBuilder();
        private readonly GalmeVik.WebServices.WebLogger _logger = new GalmeVik.WebServices.WebLogger();
        private PriraTor.IntegrationServices.Services.IntegrationServicesContext _context;
        private PriraTor.WebServices.Hosting.WebServiceHost _webHost;

        public IntegrationServerProcess(string data_folder = null, string connectors_folder = null)
        {
            DataFolder = data_folder ?? Path.Combine(Path.GetTempPath(), "eis-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);

            // Binding port 0 lets the system pick a free loopback port. The listener is stopped at
            // once so that the web host can take that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            BaseAddress = $"http://127.0.0.1:{port}/";

            // The application as installed in bin/ finds its plug-ins and connectors there; the path is put back once the
            // server has loaded them.
            var application_path = GalmeVik.Common.ApplicationInstance.ApplicationPath;
            // Set before the start thread finds plug-ins and reads the default ConnectorsFolder,
            // and put back after Join whether or not the start failed.
            GalmeVik.Common.ApplicationInstance.SetApplicationPath(Path.Combine(FindRoot(), "bin"));
            Exception failure = null;
            // Started on a thread of its own, as the service starts it (IntegrationService.OnRun), clear of what earlier tests
            // left on the test thread (an ambient transaction scope, for one).
            var start = new Thread(() =>
            {
                // Any exception is carried out through failure and rethrown on the calling thread,
                // wrapped with the log.
                try
                {
                    var context = new GalmeVik.Common.AppContext();
                    context.Integrations.Initialise(context);
                    context.Integrations.Plugins.FindAvailablePlugins(context);
                    context.Integrations.Plugins.RegisterPluginTypes(new PriraTor.Models.UserSettings());

                    // The server's web content folders, beside the running program (a fresh build has none).
                    Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Content", "Integration Services"));
                    Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Content", "Common"));
                    var settings = new PriraTor.IntegrationServices.IntegrationServicesSettings
                    {
                        ApplicationDataPath = DataFolder,
                        ConnectorsPath = connectors_folder ?? GalmeVik.Common.ApplicationInstance.ConnectorsFolder,
                        BaseAddress = BaseAddress,
                        UploadWorkerThreadCount = 2
                    };
                    _context = new PriraTor.IntegrationServices.Services.IntegrationServicesContext(this, new GalmeVik.IntegrationServices.IntegrationUtils(context), new GalmeVik.WebServices.WebFileSystemUtil(), settings);
                    // A failed Load becomes an exception that carries everything logged so far.
                    if (!_context.Load()) throw new InvalidOperationException("Failed to load integration services:\n" + Log);
                    // Configure fills in the start options before the host starts with them.
                    var options = new PriraTor.WebServices.Hosting.StartOptions(this, BaseAddress);
                    _context.Configure(options);
                    _webHost = new PriraTor.WebServices.Hosting.WebServiceHost(this);
                    _webHost.Start(options);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            start.Start();
            // Join makes the constructor wait until the host has started or the start has failed.
            start.Join();
            if (application_path != null) GalmeVik.Common.ApplicationInstance.SetApplicationPath(application_path);
            if (failure != null)
            {
                // Disposes whatever was built before the failure; the null checks in Dispose cover
                // parts that were never created.
                Dispose();
                throw new InvalidOperationException("The server did not start:\n" + Log, failure);
            }

            Client = new HttpClient { BaseAddress = new Uri(BaseAddress), Timeout = TimeSpan.FromSeconds(60) };
            // Every request from this client carries version 1, the only version routed.
            Client.DefaultRequestHeaders.Add("X-EIS-Api-Version", "1");
        }

        public string DataFolder { get; }
        public string BaseAddress { get; }
        public HttpClient Client { get; }
        /// <summary>What the server has logged so far.</summary>
        public string Log { get { lock (_log) return _log.ToString(); } }

        public static string FindRoot()
        {
            // PRIRATOR_ROOT, when set and not empty, overrides the search.
            var root = System.Environment.GetEnvironmentVariable("PRIRATOR_ROOT");
            if (!string.IsNullOrEmpty(root)) return root;
            // Climbs from the test assembly's folder to the first folder that holds PriraTor.sln,
            // and throws once there is no parent left.
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(IntegrationServerProcess).Assembly.Location));
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "PriraTor.sln"))) dir = dir.Parent;
            return dir?.FullName ?? throw new DirectoryNotFoundException("PriraTor.sln not found");
        }

        public HttpResponseMessage Send(HttpMethod method, string path, string json = null)
        {
            var request = new HttpRequestMessage(method, path);
            if (json != null) request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            // Blocks until the response arrives; the caller checks its status.
            return Client.SendAsync(request).GetAwaiter().GetResult();
        }

        public JToken Json(HttpMethod method, string path, string json = null)
        {
            var response = Send(method, path, json);
            var body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            // A failed status fails the test with the method, path, status code and body.
            Assert.True(response.IsSuccessStatusCode, $"{method} {path}: {(int)response.StatusCode} {body}");
            return JToken.Parse(body);
        }

        public void Dispose()
        {
            // Disposes the client, then the host, then the context. Any of them may be null after
            // a failed start.
            Client?.Dispose();
            _webHost?.Dispose();
            _context?.Dispose();
        }

        /// <summary>The server's messages go to the application's log (WebLogger) and are kept for the tests.</summary>
        public void LogMessage(PriraTor.WebServices.Core.LogLevels log_level, string message)
        {
            lock (_log) _log.AppendLine(message);
            _logger.LogMessage(log_level, message);
        }

        public void LogException(PriraTor.WebServices.Core.LogLevels log_level, Exception ex)
        {
            lock (_log) _log.AppendLine(ex.ToString());
            _logger.LogException(log_level, ex);
        }
    }

    /// <summary>
    /// One server serves every test in this class through the fixture, so tasks and log entries
    /// build up across tests. Tests that need their own log view take an offset, and tests that
    /// stop or restart a server start their own.
    /// </summary>
    public class IntegrationServicesTests : IClassFixture<IntegrationServicesTests.Fixture>
    {
        public class Fixture : IDisposable
        {
            public IntegrationServerProcess Server { get; } = new IntegrationServerProcess();
            public void Dispose() => Server.Dispose();
        }

        private readonly IntegrationServerProcess _server;

        public IntegrationServicesTests(Fixture fixture)
        {
            _server = fixture.Server;
        }

        /// <summary>
        /// Declares one DOCUMENT file, doc.txt, as 5 bytes for the FileSystem integration, with
        /// Folder "out" and Title "Scan". Validation compares the written file against that 5.
        /// </summary>
        private const string TASK = "{\"integrationId\":\"FileSystem\",\"actionId\":null," +
            "\"uploadSettings\":[{\"id\":\"Folder\",\"value\":\"out\",\"displayName\":\"Folder\",\"defaultValue\":\"\",\"settingEditor\":\"TEXTBOX\",\"textBoxValidation\":\"NONE\",\"lookupValues\":[]}]," +
            "\"builtinFields\":[{\"fieldName\":\"Title\",\"value\":\"Scan\",\"fieldTypes\":[\"Text\"],\"selectedType\":\"Text\"}]," +
            "\"files\":[{\"name\":\"doc.txt\",\"size\":5,\"type\":\"DOCUMENT\"}]}";

        private long AddTask(string json = TASK)
        {
            return (long)_server.Json(HttpMethod.Post, "api/uploadTasks", json)["id"];
        }

        private long WriteFile(long id, string name, string text, bool append = false)
        {
            var content = new ByteArrayContent(Encoding.ASCII.GetBytes(text));
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
            // append is sent as "True" or "False", and contentLength in the answer is the file's
            // size after the write.
            var written = _server.Client.PostAsync($"api/uploadTasks/{id}/files/{name}?append={append}", content).Result;
            return (long)JToken.Parse(written.Content.ReadAsStringAsync().Result)["contentLength"];
        }

        [Fact]
        public void ServerInfo_ReportsVersionsAndMetrics()
        {
            var info = _server.Json(HttpMethod.Get, "api/serverInfo");
            Assert.Equal("1", (string)info["latestApiVersion"]);
            Assert.False(string.IsNullOrEmpty((string)info["serverVersion"]));
        }

        [Fact]
        public void VersionedRoute_OtherApiVersion_IsNotRouted()
        {
            // A new client has no default header, so only version "2" is sent and the route is not
            // found.
            var request = new HttpRequestMessage(HttpMethod.Get, _server.BaseAddress + "api/serverInfo");
            request.Headers.Add("X-EIS-Api-Version", "2");
            var response = new HttpClient().SendAsync(request).Result;
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        }

        [Fact]
        public void Integrations_ConnectorWithoutLicence_IsNotLoaded()
        {
            // The repository's service connectors need a module licence, and none is loaded: the
            // licence check in the connector loader leaves them out.
            var connectors = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors");
            var ids = _server.Json(HttpMethod.Get, "api/integrations").Select(i => (string)i["id"]).ToList();
            // This is checked only when the connector was built; the Not Found below holds either
            // way.
            if (File.Exists(Path.Combine(connectors, "Melviria", "Melviria.dll")))
            {
                Assert.Contains("Connector 'Melviria' is not licensed and will be ignored", _server.Log);
                Assert.DoesNotContain("Melviria", ids);
            }
            Assert.Equal(HttpStatusCode.NotFound, _server.Send(HttpMethod.Get, "api/integrations/Melviria").StatusCode);
        }

        [Fact]
        public void Connectors_ConfigFileDisablesConnector()
        {
            // Connectors\<Name>\<Name>.dll with its optional <Name>.config, read before the licence check.
            var built = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "Connectors", "Melviria");
            // Without the built connector there is nothing to copy, and the test ends here.
            if (!File.Exists(Path.Combine(built, "Melviria.dll"))) return;
            var connectors = Path.Combine(Path.GetTempPath(), "eis-tests-" + Guid.NewGuid().ToString("N"));
            var folder = Directory.CreateDirectory(Path.Combine(connectors, "Melviria")).FullName;
            foreach (var file in Directory.GetFiles(built)) File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            // The config lists the connector with enabled set to false, and it is read before the
            // licence check.
            File.WriteAllText(Path.Combine(folder, "Melviria.config"), "{\"connectors\":[{\"id\":\"Melviria\",\"enabled\":false}]}");
            // A second server over the copied folder, with a data folder of its own, leaves the
            // shared server untouched.
            using (var server = new IntegrationServerProcess(connectors_folder: connectors))
            {
                Assert.Contains("Connector 'Melviria' is disabled and will be ignored", server.Log);
                // No connector is loaded; of the installed upload plug-ins listed, only the generic FTP is licensed.
                Assert.Equal(new[] { "FTP" }, server.Json(HttpMethod.Get, "api/integrations").Where(i => (bool)i["isLicensed"]).Select(i => (string)i["id"]));
            }
        }

        [Fact]
        public void ConnectionSettings_IntegrationNotLoaded_NotFound()
        {
            var response = _server.Send(HttpMethod.Get, "api/integrations/Melviria/connection/settings");
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            Assert.Contains("Integration does not exist", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void Download_ReadUnknownStreamToken_NotFound()
        {
            var response = _server.Send(HttpMethod.Post, "api/integrations/x/download/readStreamChunk", "{\"token\":\"nope\",\"position\":0,\"length\":10}");
            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            // The downloads cache folder sits under the data folder's Integration Services folder.
            Assert.True(Directory.Exists(Path.Combine(_server.DataFolder, "Integration Services", "Downloads Cache")));
        }

        [Fact]
        public void Download_CloseStream_DeletesItsTempFile()
        {
            // Reaches the private download manager through the context by reflection.
            var manager = Field(Field(_server, "_context"), "_downloadManager");
            // Add stores the stream in a temp file named after the token it returns.
            var token = (string)manager.GetType().GetMethod("Add").Invoke(manager, new object[] { "doc.txt", new MemoryStream(Encoding.ASCII.GetBytes("hello")) });
            var temp_file = Path.Combine(_server.DataFolder, "Integration Services", "Downloads Cache", token + ".tmp");
            Assert.True(File.Exists(temp_file));
            Assert.Equal(HttpStatusCode.OK, _server.Send(HttpMethod.Post, "api/integrations/x/download/closeStream", "{\"token\":\"" + token + "\"}").StatusCode);
            Assert.False(File.Exists(temp_file));
        }

        [Fact]
        public void UploadTask_AddWriteReadAndValidateFile()
        {
            var id = AddTask();
            var task = _server.Json(HttpMethod.Get, $"api/uploadTasks/{id}");
            Assert.Equal("CREATED", (string)task["statusCode"]);
            Assert.Equal("Folder", (string)task["uploadSettings"][0]["id"]);
            Assert.Equal("Title", (string)task["builtinFields"][0]["fieldName"]);

            // The task declares doc.txt as 5 bytes, so after only 3 ("hel") are written validation
            // answers Bad Request.
            Assert.Equal(3, WriteFile(id, "doc.txt", "hel"));
            Assert.Equal(HttpStatusCode.BadRequest, _server.Send(HttpMethod.Get, $"api/uploadTasks/{id}/files/doc.txt/validate").StatusCode);

            // Appending "lo" brings the file to 5 bytes, which then validates and reads back as
            // "hello".
            Assert.Equal(5, WriteFile(id, "doc.txt", "lo", append: true));
            Assert.Equal(HttpStatusCode.OK, _server.Send(HttpMethod.Get, $"api/uploadTasks/{id}/files/doc.txt/validate").StatusCode);
            Assert.Equal("hello", _server.Client.GetStringAsync($"api/uploadTasks/{id}/files/doc.txt").Result);
            Assert.Equal(HttpStatusCode.NotFound, _server.Send(HttpMethod.Get, $"api/uploadTasks/{id}/files/other.txt").StatusCode);
        }

        [Fact]
        public void UploadTask_AddWithoutDocumentFile_BadRequest()
        {
            // Declares only an INDEX file, with no DOCUMENT.
            var response = _server.Send(HttpMethod.Post, "api/uploadTasks", "{\"integrationId\":\"FileSystem\",\"files\":[{\"name\":\"index.csv\",\"size\":1,\"type\":\"INDEX\"}]}");
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Contains("exactly 1 upload file of type DOCUMENT", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void UploadTask_Update_ReplacesPropertiesAndRecordsEvent()
        {
            var id = AddTask();
            // The PUT carries the whole task with integrationId and Title changed, and the answer
            // is the updated task.
            var task = _server.Json(HttpMethod.Put, $"api/uploadTasks/{id}", TASK.Replace("\"FileSystem\"", "\"Other\"").Replace("\"Scan\"", "\"Invoice\""));
            Assert.Equal("Other", (string)task["integrationId"]);
            Assert.Equal("Invoice", (string)task["builtinFields"][0]["value"]);
            Assert.Contains("UPDATED-PROPERTIES", task["taskEvents"].Select(e => (string)e["eventType"]));
        }

        [Fact]
        public void UploadTask_Start_RunsOnWorkerAndFailsForUnavailableIntegration()
        {
            var id = AddTask();
            // The file is complete, so the start request is accepted.
            WriteFile(id, "doc.txt", "hello");
            Assert.Equal(HttpStatusCode.OK, _server.Send(HttpMethod.Post, $"api/uploadTasks/{id}/start").StatusCode);

            JToken task = null;
            // Polls up to 100 times at 200 ms intervals, 20 seconds in all, for the worker to fail
            // the task.
            for (var i = 0; i < 100; i++)
            {
                task = _server.Json(HttpMethod.Get, $"api/uploadTasks/{id}");
                if ((string)task["statusCode"] == "FAILED") break;
                Thread.Sleep(200);
            }
            Assert.Equal("FAILED", (string)task["statusCode"]);
            Assert.Contains("Integration does not exist", (string)task["statusMessage"]);
            var events = task["taskEvents"].Select(e => (string)e["eventType"]).ToList();
            // Only queue and upload events are compared, and in order.
            Assert.Equal(new[] { "ADDED-TO-QUEUE", "UPLOAD-STARTED", "UPLOAD-FAILED" }, events.Where(e => e.StartsWith("ADDED") || e.StartsWith("UPLOAD")));
        }

        private static object Field(object owner, string name)
        {
            // GetField returns null for a name that does not exist, and this line then throws.
            return owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
        }

        private static void WaitFor(Func<bool> condition)
        {
            // Waits up to 60 seconds, checking every 20 ms. The final assertion fails the test on
            // a timeout.
            var deadline = DateTime.UtcNow.AddSeconds(60);
            while (!condition() && DateTime.UtcNow < deadline) Thread.Sleep(20);
            Assert.True(condition());
        }

        /// <summary>
        /// Another holder of the task's lock: queues the task's job under the upgradeable read lock, as StartTask does, and
        /// keeps that lock on a thread of its own until release is set.
        /// </summary>
        private static Thread HoldTaskLockAndQueue(IntegrationServerProcess server, long id, ManualResetEvent release)
        {
            var service = Field(Field(server, "_context"), "_uploadTaskService");
            var locker = Field(service, "_taskLocker");
            var processor = Field(service, "_processor");
            // Picks the four-parameter TryGetLock: task id, a lock-mode enum, a string, and an out
            // argument.
            var try_get_lock = locker.GetType().GetMethods().Single(m => m.Name == "TryGetLock" && m.GetParameters().Length == 4);
            var queued = new ManualResetEvent(false);
            var holder = new Thread(() =>
            {
                // The mode is parsed against the parameter's own enum type, and args[3] receives
                // the out value after Invoke.
                var args = new object[] { id, Enum.Parse(try_get_lock.GetParameters()[1].ParameterType, "UpgradeableRead"), "TestHolder", null };
                Assert.True((bool)try_get_lock.Invoke(locker, args));
                // Disposing the handle at the end of this block ends the hold.
                using ((IDisposable)args[3])
                {
                    processor.GetType().GetMethod("AddJobToQueue").Invoke(processor, new[] { id, args[3] });
                    // Set only once the job is in the queue, so the caller returns with the lock
                    // held and the job queued.
                    queued.Set();
                    release.WaitOne();
                }
            });
            holder.Start();
            queued.WaitOne();
            return holder;
        }

        [Fact]
        public void UploadTask_CancelWhileAWorkerRequeuesItsLockedTask_AnswersAtOnce()
        {
            var id = AddTask();
            // Only log text written after this point counts, because the shared server's log holds
            // earlier tests' messages.
            var log_start = _server.Log.Length;
            using (var release = new ManualResetEvent(false))
            {
                var holder = HoldTaskLockAndQueue(_server, id, release);
                try
                {
                    // The worker gives up on the held lock after its timeout, puts the job back and waits before trying again.
                    WaitFor(() => _server.Log.Substring(log_start).Contains("adding job to end of queue"));
                    var watch = System.Diagnostics.Stopwatch.StartNew();
                    Assert.Equal(HttpStatusCode.OK, _server.Send(HttpMethod.Post, $"api/uploadTasks/{id}/cancel").StatusCode);
                    // The cancel must answer within a second even while the worker waits before
                    // its retry.
                    Assert.True(watch.ElapsedMilliseconds < 1000, $"cancel took {watch.ElapsedMilliseconds} ms");
                }
                finally
                {
                    // Released and joined in finally, so the shared server is never left with the
                    // lock held.
                    release.Set();
                    holder.Join();
                }
            }
        }

        [Fact]
        public void UploadTask_ServerStopsWhileAJobWaitsForItsTask_JobStoresItsEnd()
        {
            // A server of its own, because this test stops it. It is disposed on the stop thread,
            // not by using.
            var server = new IntegrationServerProcess();
            var id = (long)server.Json(HttpMethod.Post, "api/uploadTasks", TASK)["id"];
            using (var release = new ManualResetEvent(false))
            {
                var holder = HoldTaskLockAndQueue(server, id, release);
                var processor = Field(Field(Field(server, "_context"), "_uploadTaskService"), "_processor");
                // A worker has taken the job and waits for the task's lock.
                WaitFor(() => ((System.Collections.ICollection)Field(processor, "_jobsQueue")).Count == 0);
                // Dispose runs on a separate thread, so the lock can be released while the stop is
                // under way.
                var stop = new Thread(server.Dispose);
                stop.Start();
                // The lock is released only after the stop has begun aborting workers, so the
                // waiting job ends during shutdown.
                WaitFor(() => server.Log.Contains("Aborting upload worker threads"));
                release.Set();
                holder.Join();
                stop.Join();
            }
            // The job records the task as cancelled and does not touch disposed objects.
            Assert.Contains($"Upload task {id} was cancelled", server.Log);
            Assert.DoesNotContain("ObjectDisposedException", server.Log);
        }

        [Fact]
        public void UploadTask_CancelWhenNotQueued_BadRequest()
        {
            var id = AddTask();
            // A task that was added but never started is not queued, so it cannot be cancelled.
            var response = _server.Send(HttpMethod.Post, $"api/uploadTasks/{id}/cancel");
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Contains("not queued", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void UploadTask_Delete_IsSoftAndFinal()
        {
            var id = AddTask();
            // Deleting keeps the task readable, marked as deleted and stamped with a time.
            Assert.Equal(HttpStatusCode.OK, _server.Send(HttpMethod.Delete, $"api/uploadTasks/{id}").StatusCode);
            var task = _server.Json(HttpMethod.Get, $"api/uploadTasks/{id}");
            Assert.True((bool)task["isDeleted"]);
            Assert.NotNull((DateTime?)task["deletedOn"]);
            // A deleted task can be neither deleted again nor started.
            Assert.Equal(HttpStatusCode.BadRequest, _server.Send(HttpMethod.Delete, $"api/uploadTasks/{id}").StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, _server.Send(HttpMethod.Post, $"api/uploadTasks/{id}/start").StatusCode);
            // An id with no task gives Not Found, not Bad Request.
            Assert.Equal(HttpStatusCode.NotFound, _server.Send(HttpMethod.Get, "api/uploadTasks/999999").StatusCode);
        }

        [Fact]
        public void UploadTaskRepository_KeepsTasksAcrossRestart()
        {
            var data = Path.Combine(Path.GetTempPath(), "eis-tests-" + Guid.NewGuid().ToString("N"));
            long id;
            // The first server is disposed before the second opens the same data folder.
            using (var first = new IntegrationServerProcess(data))
            {
                id = (long)first.Json(HttpMethod.Post, "api/uploadTasks", TASK)["id"];
            }
            Assert.True(File.Exists(Path.Combine(data, "Integration Services", "Upload Tasks", "uploadtasks.db")));
            using (var second = new IntegrationServerProcess(data))
            {
                // include_details=true adds each task's files list to the answer.
                var tasks = second.Json(HttpMethod.Get, "api/uploadTasks?include_details=true");
                var task = tasks.Single(t => (long)t["id"] == id);
                Assert.Equal("doc.txt", (string)task["files"][0]["name"]);
            }
        }

        [Fact]
        public void WebServiceHost_WildcardHostName_StartsAndAnswersOnLoopback()
        {
            // Picks a free port the same way IntegrationServerProcess does.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var logger = new GalmeVik.WebServices.WebLogger();
            using (var host = new PriraTor.WebServices.Hosting.WebServiceHost(logger))
            {
                // The "+" host name binds every host name on the port.
                host.Start(new PriraTor.WebServices.Hosting.StartOptions(logger, $"http://+:{port}/"));
                var response = new HttpClient().GetAsync($"http://127.0.0.1:{port}/none").Result;
                // Not Found shows that the host answered on 127.0.0.1. If nothing were listening,
                // the request would throw instead.
                Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            }
        }
    }
}
