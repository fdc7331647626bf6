/*
 * Drives the routing service and the pieces around it in process, and checks the results on disk,
 * through HTTP status codes or through returned objects. Each test builds an AppContext with
 * default settings and a config file path inside its own temp folder. Routing tests add one route
 * with NewRoute and run a single pass with RunPass. The others call the application server API,
 * the authority server, licence, lock, throughput, batch and logging classes directly. The
 * constructor creates the temp folder and Dispose deletes it, so no test sees another's files.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using AuthorityServer.Server;
using GalmeVik.AuthorityServer;
using GalmeVik.Common;
using GalmeVik.ProcessingInfo;
using GalmeVik.Routing;
using GalmeVik.Server;
using GalmeVik.WebServices;
using PriraTor.Models;
using PriraTor.Server.Web;
using PriraTor.Settings.Models.Extensions;
using PriraTor.WebServices.Hosting;
using Xunit;
using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.Tests
{
    /// <summary>
    /// The main application's routing service, application server API, authority server pieces, processing
    /// information and logging, in process through GalmeVik's own classes. Each test has its own common data folder.
    /// </summary>
    [Collection("GalmeVik")]
    public class GalmeVikRoutingTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh GUID and its own
        /// root folder.
        /// </summary>
        private readonly string _home = Path.Combine(Path.GetTempPath(), "galmevik-routing-" + Guid.NewGuid().ToString("N"));

        public GalmeVikRoutingTests() => Directory.CreateDirectory(_home);

        public void Dispose()
        {
            // Deletion is best effort: an IOException, such as one for a file still held open, is
            // swallowed so that cleanup never fails a test.
            try { Directory.Delete(_home, true); } catch (IOException) { }
        }

        /// <summary>
        /// Directory.CreateDirectory returns the existing folder when it is already there, so
        /// calling Folder twice with the same name gives the same path without error.
        /// </summary>
        private string Folder(string name) => Directory.CreateDirectory(Path.Combine(_home, name)).FullName;

        /// <summary>A context as the start-up makes it: default settings, a config file in the common data folder.</summary>
        private AppContext NewContext()
        {
            var context = new AppContext { CommonDataFolder = Folder("common") };
            context.Settings = PriraTorSettings.Default();
            // Only the path is set here; the test does not create the file.
            context.ConfigFile = new PriraTor.Settings.IniConfig { FilePath = Path.Combine(context.CommonDataFolder, "PriraTor.cfg") };
            return context;
        }

        /// <summary>A route watching "in", with the given rules each sending to its own folder under "out".</summary>
        private Route NewRoute(AppContext context, RoutingModes mode, params string[] rules)
        {
            // The route is named Mailroom, and later the same name is made the current routing, so
            // the context's settings point at this route.
            var route = context.Settings.UserSettings.Routes.AddNew("Mailroom");
            route.SourcePath = Folder("in");
            route.RoutingType = mode;
            // Each rule name becomes both the rule's Name and the last segment of its target
            // folder, so a test finds a rule's output at out/<name>. The target folders are not
            // created here, so an output folder that exists after a pass was made by the routing.
            route.RoutingRules = rules.Select(name =>
            {
                var rule = RouteRule.Default();
                rule.Name = name;
                rule.TargetPath = Path.Combine(_home, "out", name);
                return rule;
            }).ToList();
            context.Settings.UserSettings.CurrentRoutingName = route.Name;
            return route;
        }

        private static void RunPass(AppContext context, Route route)
        {
            // As the -Service start does: a hidden form for the host, the route server, one processor per pass.
            using (var form = new Hidden_Form())
            using (var server = new RouteServer(context, new AppServiceHost(context, false, form), new RouteEventStub()))
            {
                var processor = new RouteProcessor(server, server.EventsHandler, server.Host);
                // Two separate tokens that are never cancelled are passed, and the asserts that
                // follow each call read the folders as soon as this returns.
                processor.RunRouting(route, context, context.FieldInfo, new OICancellationTokenSource().Token, new OICancellationTokenSource().Token);
                // The enumerators are cleared while the route server still exists, before the
                // using blocks dispose the server and the hidden form.
                processor.ClearRoutingFolderEnumerators();
            }
        }

        [Fact]
        public void RoutePass_TakesTheDocumentFromTheSourceFolder_ThroughItsRule_ToTheRuleFolder()
        {
            var context = NewContext();
            var route = NewRoute(context, RoutingModes.Simple, "Invoices", "UNMATCHED");
            // The content is a short marker that starts with a PDF header, so the test can check
            // that the output holds the same text it was given.
            File.WriteAllText(Path.Combine(route.SourcePath, "scan1.pdf"), "%PDF-1.4 invoice");

            RunPass(context, route);

            Assert.Empty(Directory.GetFiles(route.SourcePath));
            // With the rules Invoices and UNMATCHED in Simple mode, the document is expected in
            // the first rule's folder.
            var output = Directory.GetFiles(Path.Combine(_home, "out", "Invoices"));
            Assert.Single(output);
            Assert.Equal("%PDF-1.4 invoice", File.ReadAllText(output[0]));
            // The workflow folder is expected to be empty once the pass ends, so nothing is left
            // behind in it.
            Assert.Empty(Directory.GetFiles(route.WorkflowFolder(context)));
        }

        [Fact]
        public void RouteRules_ADisabledRuleIsPassedOver_AndTheNextEnabledRuleTakesTheDocument()
        {
            var context = NewContext();
            var route = NewRoute(context, RoutingModes.Simple, "Invoices", "Orders", "UNMATCHED");
            // Index 0 is Invoices; with it disabled, the document is expected to go to Orders
            // rather than to UNMATCHED.
            route.RoutingRules[0].DisableRule = true;
            File.WriteAllText(Path.Combine(route.SourcePath, "scan2.pdf"), "%PDF-1.4 order");

            RunPass(context, route);

            // The test checks that the folder does not exist, not only that it is empty, which
            // shows the disabled rule's target was never created.
            Assert.False(Directory.Exists(Path.Combine(_home, "out", "Invoices")));
            Assert.Single(Directory.GetFiles(Path.Combine(_home, "out", "Orders")));
        }

        [Fact]
        public void RouteRules_AnOcrRouteRefusesAFileWithoutPages_AndMovesItToTheErrorFolderWithTheReason()
        {
            var context = NewContext();
            var route = NewRoute(context, RoutingModes.OCR, "Invoices", "UNMATCHED");
            // The error path lies outside "out", so the test can check that nothing at all was
            // written under "out".
            route.ErrorPath = Path.Combine(_home, "errors");
            // The file holds only a header line, so it has no pages to render, and the OCR route
            // is expected to refuse it.
            File.WriteAllText(Path.Combine(route.SourcePath, "scan3.pdf"), "%PDF-1.4 letter");

            RunPass(context, route);

            Assert.Empty(Directory.GetFiles(route.SourcePath));
            Assert.False(Directory.Exists(Path.Combine(_home, "out")));
            // The error folder is expected to hold exactly one sub-folder, which the test calls
            // day; Single throws if the pass made none or several.
            var day = Directory.GetDirectories(route.ErrorPath).Single();
            // The pattern scan3*.pdf still matches if the moved file is given a suffix after its
            // name.
            Assert.Single(Directory.GetFiles(day, "scan3*.pdf"));
            Assert.Contains("not supported on unrenderable file", File.ReadAllText(Path.Combine(day, "error.log")));
        }

        [Fact]
        public void RoutePass_ADocumentTwoFoldersDown_DoesNotCostTheSourceFolderItsOwnDocument()
        {
            var context = NewContext();
            var route = NewRoute(context, RoutingModes.Simple, "UNMATCHED");
            // A depth of 2 reaches in/batch/day1, two folder levels below the source folder.
            route.MaximumFolderImportDepth = 2;
            var nested = Directory.CreateDirectory(Path.Combine(route.SourcePath, "batch", "day1")).FullName;
            File.WriteAllText(Path.Combine(nested, "scan5.pdf"), "%PDF-1.4 nested");
            File.WriteAllText(Path.Combine(route.SourcePath, "scan6.pdf"), "%PDF-1.4 top");

            RunPass(context, route);

            // Sub-folders come first; taking the nested document must not drop the top one from the pass.
            Assert.Empty(Directory.GetFiles(route.SourcePath, "*", SearchOption.AllDirectories));
            // Both the nested document and the top one land in UNMATCHED, so it holds 2 files.
            Assert.Equal(2, Directory.GetFiles(Path.Combine(_home, "out", "UNMATCHED")).Length);
        }

        [Fact]
        public void RouteSchedule_ARouteOutsideItsScheduleLeavesTheDocument_AndAnOvernightScheduleSpansMidnight()
        {
            var context = NewContext();
            var route = NewRoute(context, RoutingModes.Simple, "UNMATCHED");
            // The mode is WithinTime, but the route is given no schedule entries, and the pass is
            // expected to leave the document where it is.
            route.RouteScheduleMode = RouteScheduleTimeModes.WithinTime;
            File.WriteAllText(Path.Combine(route.SourcePath, "scan4.pdf"), "%PDF-1.4");

            RunPass(context, route);

            Assert.Single(Directory.GetFiles(route.SourcePath));
            var weekdays = new[] { "31|08:00|17:30" };
            // IsRouteScheduled is called with a fixed time, so these checks do not depend on the
            // clock. The same entry holds on a Monday at 09:00 but not on a Saturday at 09:00, and
            // with OutsideTime it holds on Monday at 18:00, after its 17:30 end.
            Assert.True(RouteSchedules.IsRouteScheduled(RouteScheduleTimeModes.WithinTime, weekdays, new DateTime(2026, 12, 14, 9, 0, 0)));
            Assert.False(RouteSchedules.IsRouteScheduled(RouteScheduleTimeModes.WithinTime, weekdays, new DateTime(2026, 12, 19, 9, 0, 0)));
            Assert.True(RouteSchedules.IsRouteScheduled(RouteScheduleTimeModes.OutsideTime, weekdays, new DateTime(2026, 12, 14, 18, 0, 0)));
            // Monday 22:00 to 06:00 still holds at 05:00 on Tuesday.
            Assert.True(RouteSchedules.IsRouteScheduled(RouteScheduleTimeModes.WithinTime, new[] { "1|22:00|06:00" }, new DateTime(2026, 12, 15, 5, 0, 0)));
        }

        [Fact]
        public void Routing_IsRefusedWithoutALicence_AndTheConcurrentLicenceServerRefuses()
        {
            var context = NewContext();
            using (var form = new Hidden_Form())
            using (var service = (RouteService)AppServiceUtil.CreateInstance(context, new AppServiceHost(context, true, form), AppServiceType.Routing))
            {
                // A context with default settings carries no valid licence, and the service made
                // from it reports that it is not licensed.
                Assert.False(context.License.IsValid);
                Assert.False(service.IsLicensed);
            }

            var license = new ConcurrentLicense();
            // FreePort gives a port on which nothing listens, so the URI is accepted but any
            // connection to it is refused.
            Assert.True(license.TrySetLicenseServerUri($"http://127.0.0.1:{FreePort()}/", "tenant"));
            // Acquire takes the server name by ref; it starts empty here.
            var server_name = "";
            var result = license.Acquire(ref server_name);
            // A refused connection is reported as ServerNotFound, with no value, an error text
            // mentioning the refusal, and no licence held.
            Assert.Equal(ConcurrentLicense.AcquireConcurrentLicenseErrors.ServerNotFound, result.Status);
            Assert.Null(result.Value);
            Assert.Contains(result.Errors, e => e.Contains("refused"));
            Assert.False(license.HasLicense);
        }

        /// <summary>The hidden form puts a WinForms synchronisation context on the test thread, which runs no message loop, so calls are waited for here.</summary>
        private static T Sync<T>(Task<T> task) => task.GetAwaiter().GetResult();

        private static int FreePort()
        {
            // Port 0 lets the operating system choose a free loopback port; the listener is
            // stopped at once, so the port is free again when the test uses it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void ServerApi_On127001_ListsTheRoutes_TakesAnUploadIntoTheRouteSourceFolder_AndChecksThePassword()
        {
            var context = NewContext();
            var route = NewRoute(context, RoutingModes.Simple, "UNMATCHED");
            route.SourcePath = null;   // the default input folder in common data, where the route watches
            var base_address = $"http://127.0.0.1:{FreePort()}/";

            // The API as the route service starts it when its web service is enabled.
            var web_logger = new WebLogger();
            var start_options = new StartOptions(web_logger, base_address);
            // The admin password set here is the one the Basic header below must present, as
            // admin:secret.
            var configuration = new ServiceConfiguration { AdminPassword = "secret" };
            using (var form = new Hidden_Form())
            using (var server = new RouteServer(context, new AppServiceHost(context, true, form), new RouteEventStub()))
            using (var web_server = new WebServiceHost(web_logger))
            using (var http = new HttpClient { BaseAddress = new Uri(base_address) })
            {
                // Configure is called on the same StartOptions before Start is given them, which
                // ties the route server, a repository over this context's routes and the password
                // to the web host.
                new ServiceContext(server, new RouteRepository(context), configuration).Configure(start_options);
                web_server.Start(start_options);

                // The first request has no Authorization header and is expected to be refused with
                // 401; the header set next then goes with every later request on this client.
                Assert.Equal(HttpStatusCode.Unauthorized, Sync(http.GetAsync("api/routes")).StatusCode);
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("admin:secret")));

                var routes = Sync(http.GetStringAsync("api/routes"));
                Assert.Contains("Mailroom", routes);
                // The route's Uid appears in the list and is the key used in the upload URL below.
                Assert.Contains(route.Meta.Uid, routes);
                // The route server was made but RunRouting was never called on it, and the status
                // is expected to read Stopped.
                Assert.Contains("Stopped", Sync(http.GetStringAsync("api/status")));

                Task<HttpResponseMessage> Upload()
                {
                    // The multipart content is built anew on each call, so the second upload sends
                    // its own copy. The form field is "files" and the file name is upload.pdf.
                    var content = new MultipartFormDataContent();
                    content.Add(new ByteArrayContent(Encoding.ASCII.GetBytes("%PDF-1.4 upload")), "files", "upload.pdf");
                    return http.PostAsync($"api/routes/{route.Meta.Uid}/files", content);
                }
                Assert.Equal(HttpStatusCode.OK, Sync(Upload()).StatusCode);
                // SourcePath is null, so GetSourcePathOrDefault gives the default input folder in
                // common data, and the upload is expected there with its content unchanged.
                Assert.Equal("%PDF-1.4 upload", File.ReadAllText(Path.Combine(route.GetSourcePathOrDefault(context), "upload.pdf")));
                // An existing file is never overwritten, and an unknown route is not found.
                Assert.Equal(HttpStatusCode.Conflict, Sync(Upload()).StatusCode);
                Assert.Equal(HttpStatusCode.NotFound, Sync(http.GetAsync("api/routes/no-such-route")).StatusCode);
                // The web server is stopped before the using blocks dispose it and the other
                // objects.
                web_server.Stop();
            }
        }

        [Fact]
        public void ConfigProfiles_CopyTheServerFilesIntoCommonData_ButNoneFromOutsideIt()
        {
            var common = Folder("common");
            var share = Folder("share");
            Directory.CreateDirectory(Path.Combine(share, "Common", "Lookups"));
            File.WriteAllText(Path.Combine(share, "Common", "Lookups", "depts.csv"), "Sales,Accounts");
            File.WriteAllText(Path.Combine(share, "escape.txt"), "outside");
            var manager = new ConfigProfileManager();

            // The server lists each profile's changed files from its share folder; "Common/.." is the share itself, so
            // its files ("Common/../escape.txt") would land outside common data.
            using (var server = new AuthorityApiServer(share))
            {
                string[] profiles = { "Common", "Common/.." };
                // UpdateWorkstation returns true even though escape.txt is absent afterwards, so
                // the profile that would escape is skipped without failing the whole update.
                Assert.True(manager.UpdateWorkstation(common, new AuthorityServerEndpointOptions(server.Url, ""), share, false, ref profiles));
            }

            // Files under share/Common land directly under common data, without the profile name:
            // Common/Lookups/depts.csv becomes Lookups/depts.csv.
            Assert.Equal("Sales,Accounts", File.ReadAllText(Path.Combine(common, "Lookups", "depts.csv")));
            Assert.False(File.Exists(Path.Combine(_home, "escape.txt")));
            // No reload is expected to be needed after this update.
            Assert.False(manager.NeedsReload);
            // The last-update stamp must have been written during this test: less than five
            // minutes before now, in UTC.
            Assert.True(ConfigProfileManager.ReadLastConfigUpdate(common) > DateTimeOffset.UtcNow.AddMinutes(-5));
        }

        [Fact]
        public void ResourceLocks_AreClaimedAndReleasedThroughTheServer_AndAFailedClaimComesBackUnlocked()
        {
            // The endpoint is on a free port where nothing listens, so the lock call cannot reach
            // a server.
            using (var unreachable = new ResourceLockManager(new AuthorityServerEndpointOptions($"http://127.0.0.1:{FreePort()}/", "").ToClientOptions(2)))
            {
                var refused = unreachable.Lock("Batch", "42", "ann", "pc1", 60);
                Assert.False(refused.Locked);
                // A claim that never locked is refused by Release, which returns false.
                Assert.False(unreachable.Release(refused));
            }

            // This server takes no share folder and is reached through its own Url.
            using (var server = new AuthorityApiServer())
            using (var manager = new ResourceLockManager(new AuthorityServerEndpointOptions(server.Url, "").ToClientOptions(5)))
            {
                var claimed = manager.Lock("Batch", "42", "ann", "pc1", 60);
                Assert.True(claimed.Locked);
                Assert.Equal("42", claimed.LockData.ID);
                // Another holder is refused while ann holds the lock.
                Assert.False(manager.Lock("Batch", "42", "bob", "pc2", 60).Locked);
                Assert.True(manager.Release(claimed));
                // A successful Release also clears Locked on the claim object that was passed in.
                Assert.False(claimed.Locked);
                // An unlocked claim is not sent again; the released lock is free for the other holder.
                Assert.False(manager.Release(claimed));
                Assert.True(manager.Lock("Batch", "42", "bob", "pc2", 60).Locked);
            }
        }

        [Fact]
        public void Throughput_ADocumentTheServerDidNotCountIsSentAgainWithTheNext()
        {
            // No server answers yet: a.pdf is not counted.
            var throughput = new ThroughputContext { CounterName = "counter1", Quota = 100, ServerEndpoint = new AuthorityServerEndpointOptions($"http://127.0.0.1:{FreePort()}/", "") };
            // With no server listening, the two pages of a.pdf are not counted, and the document
            // stays with the context.
            throughput.AddDocument("a.pdf", 2);

            using (var server = new AuthorityApiServer())
            {
                // The counter is made in page mode with the same name and quota as the context, so
                // it counts pages.
                var counter = server.AddCounter("counter1", 100, page_mode: true);
                // The endpoint is switched on the same context, which still holds a.pdf from the
                // failed send.
                throughput.ServerEndpoint = new AuthorityServerEndpointOptions(server.Url, "");
                throughput.AddDocument("b.pdf", 3);

                Assert.Equal(new[] { "a.pdf", "b.pdf" }, counter.Documents.Select(d => d.Filename));
                // Both documents reach the server in order, and the count is 2 + 3 = 5 pages,
                // which matches page mode.
                Assert.Equal(5, throughput.CurrentCount);
            }
        }

        [Fact]
        public void ProcessingInformation_SplitsTheBatchIntoDocuments_AndKeepsItThroughItsMetadataFile()
        {
            // Fixed document length with a limit of 2 splits 5 pages into 2, 2 and 1.
            var batch = new DocumentBatch { SeparationMethod = BatchSeparationTypes.FixedDocumentLength, FixedPageLimit = 2 };
            var source = batch.SourceDocuments.AddNew(Path.Combine(_home, "in", "a.tif"), Path.Combine(_home, "work", "a.tif"));
            for (var i = 1; i <= 5; i++)
            {
                // Each page comes from the same source document, numbered 1 to 5.
                batch.AppendPage(DocumentSources.ImportedDocument, source, null, i);
            }
            // Documents is read only after this call recalculates the separations.
            batch.RecalculateDocumentSeparations();
            Assert.Equal(new[] { 2, 2, 1 }, batch.Documents.Select(d => d.PageCount));

            var metadata = Path.Combine(_home, "meta", "a.json");
            // The meta folder is never created by the test, so SaveTo returning true shows that it
            // writes into a folder that did not exist before.
            Assert.True(batch.SaveTo(metadata));
            var loaded = new DocumentBatch();
            Assert.True(loaded.LoadFrom(metadata));
            Assert.Equal(batch.BatchGuid, loaded.BatchGuid);
            Assert.Equal(5, loaded.PageCount);
            Assert.Equal(3, loaded.Documents.Count);
            Assert.Equal(source.SourcePath, loaded.SourceDocuments.Single().SourcePath);
            // A missing metadata file makes LoadFrom return false, and the test expects it not to
            // throw.
            Assert.False(new DocumentBatch().LoadFrom(Path.Combine(_home, "meta", "missing.json")));
        }

        [Fact]
        public void ProcessingInformation_ADocumentOfOnlySeparatorPages_HasNoDocumentPages()
        {
            var batch = new DocumentBatch { SeparationMethod = BatchSeparationTypes.SeparatedByColouredLastPage };
            // A single separator page is the whole batch.
            batch.AppendSeparatorPage();
            batch.RecalculateDocumentSeparations();

            // That page still forms one document, whose count of document pages leaves out the
            // separator and so is 0.
            Assert.Equal(0, batch.Documents.Single().DocumentPageCount);
        }

        [Fact]
        public void RuleOutputName_ARuleOutputtingTheOriginalOnly_KeepsTheOriginalsExtensionOnAForcedTiffRoute()
        {
            var context = NewContext();
            var route = NewRoute(context, RoutingModes.Simple, "Letters", "UNMATCHED");
            // The route forces TIFF output, while the first rule asks for the original document
            // only.
            route.ForceTIFOnly = true;
            route.RoutingRules[0].OutputOriginalDocumentOnly = true;
            // The batch starts from the workflow and holds one page from letter.pdf.
            var batch = new DocumentBatch { InitialSource = DocumentSources.Workflow };
            var source = batch.SourceDocuments.AddNew(Path.Combine(_home, "in", "letter.pdf"), Path.Combine(_home, "work", "letter.pdf"));
            batch.AppendPage(DocumentSources.ImportedDocument, source, null, 1);
            batch.RecalculateDocumentSeparations();
            var options = new RouteImageOptions();

            using (var form = new Hidden_Form())
            using (var server = new RouteServer(context, new AppServiceHost(context, false, form), new RouteEventStub()))
            {
                // No pass is run; the hidden form and the route server are there only so that a
                // processor can be built.
                var processor = new RouteProcessor(server, server.EventsHandler, server.Host);
                // The render step copies the original unchanged, so its name keeps ".pdf".
                Assert.Equal("pdf", processor.GetRuleOutputFileExtension(Path.Combine(_home, "work", "letter.tif"), route, route.RoutingRules[0], ref options, batch));
            }
        }

        [Fact]
        public void Logging_TheFileLoggerWritesTheDebugLogInCommonData_OnlyWhileEnabled()
        {
            var context = NewContext();
            // The loggers are configured with the common data folder, under which the log file is
            // expected in Logs.
            MireTo.ConfigureLoggers(context, context.CommonDataFolder);
            try
            {
                // MireTo is static and shared, so the finally block turns the File logger off
                // again even if a call throws.
                MireTo.SetLoggerEnabled("File", true);
                MireTo.DebugMessage("routing test message", MessageSeverity.InfoNormal);
                MireTo.DebugError("routing test error");
            }
            finally
            {
                MireTo.SetLoggerEnabled("File", false);
            }
            // This message is written after the logger is off, so it must be missing from the
            // file.
            MireTo.DebugMessage("after the logger is off", MessageSeverity.InfoNormal);

            var log = File.ReadAllText(MireTo.LogFilePath);
            // The log file path must start with the Logs folder under this test's common data.
            Assert.StartsWith(Path.Combine(context.CommonDataFolder, "Logs"), MireTo.LogFilePath);
            Assert.Contains("routing test message", log);
            // Single requires exactly one line that mentions the error, and that line must carry
            // ERROR; lines are split on \n.
            Assert.Contains("ERROR", log.Split('\n').Single(l => l.Contains("routing test error")));
            Assert.DoesNotContain("after the logger is off", log);
        }

        [Fact]
        public void Logging_AFileLoggerWithNoPath_IsNotLeftEnabledWhenAttachingFails()
        {
            var manager = new GalmeVik.Logging.EventLogManager();
            // A FileLogger made without a path cannot attach; the last argument asks for it to be
            // enabled, and it is expected to end up disabled.
            Assert.False(manager.AttachLogger("nopath", new GalmeVik.Logging.FileLogger(), MessageSeverity.InfoDetail, true));
            Assert.False(manager.GetLoggerEnabled("nopath"));
        }
    }
}
