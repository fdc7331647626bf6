/*
 * Hosts the routing service. OnRun switches to the initial service route if one is set, builds the
 * route server once, optionally starts a web host over it, starts routing and then blocks on an
 * AutoResetEvent. OnStop or a fatal abort reported by the route server sets that event; OnRun then
 * waits for the route server to finish and reports whether the run ended from a fatal error. The
 * volatile fields are shared between OnRun, OnStop and the Aborting handler, and Dispose releases
 * the servers and the wait handle.
 */
using System;
using System.IO;
using System.Threading;
using PriraTor.Models;
using PriraTor.Server.Web;
using PriraTor.Settings.Models.Extensions;
using PriraTor.WebServices.Core;
using PriraTor.WebServices.Hosting;
using GalmeVik.Common;
using GalmeVik.Server;
using GalmeVik.Settings;
using GalmeVik.WebServices;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
    internal sealed class RouteService : AppServiceBase, IDisposable
    {
        /// <summary>
        /// Passed to the base class constructor as its lock file name.
        /// </summary>
        private const string LOCK_FILE_NAME = "Service.lck";
        private const string CACHE_CONFIG_FILE = "Routing_Cache.cfg";

        /// <summary>
        /// Blocks OnRun until OnStop's finally block or a fatal abort sets it.
        /// </summary>
        private readonly AutoResetEvent _stopWaitHandle;
        private volatile RouteServer _routeServer;
        private volatile WebServiceHost _webServer;
        /// <summary>
        /// Written by the Aborting handler and read by OnRun after the wait, which is why it is
        /// volatile.
        /// </summary>
        private volatile bool _routeAbortedDueToFatalError;
        private bool _isDisposed;

        internal RouteService(AppContext context, AppServiceHost service_host)
            : base(context, service_host, LOCK_FILE_NAME)
        {
            _stopWaitHandle = new AutoResetEvent(false);
        }

        // Base Class Overrides

        public override string ApplicationName => @"PriraTor Server";

        public override bool IsLicensed => Context.License.LicensedForRouting;

        public override string CacheConfigName => CACHE_CONFIG_FILE;

        public IRouteEvents EventsHandler { get; set; }

        protected override void OnRun(out bool terminate_with_error)
        {
            // Ensure we are using the Primary Service Route if Service was started by user
            if (!string.IsNullOrEmpty(_context.Settings.InitialServiceRoute))
            {
                MireTo.DebugMessage(@"Switching to Primary Service Route '" + _context.Settings.InitialServiceRoute + "'");

                // The route name is saved to settings before the route's name references are
                // validated.
                _context.Settings.UserSettings.CurrentRoutingName = _context.Settings.InitialServiceRoute;

                SettingsUtil.SerialiseAndSaveAppSettings(_context);
                SettingsUtil.ValidateNameReferencesOnRoute(_context.Settings.UserSettings, SettingsUtil.CurrentRoute(_context));
            }

            // Reset on each run so a fatal error from an earlier run is not reported again.
            _routeAbortedDueToFatalError = false;

            // The route server and its Aborting subscription are created only once and reused when
            // OnRun runs again.
            if (_routeServer == null)
            {
                IRouteEvents events_handler = EventsHandler ?? new RouteEventStub();
                _routeServer = new RouteServer(Context, Host, events_handler);
                _routeServer.Aborting += RouteServer_Aborting;
            }

            var server_settings = _context.Settings.UserSettings.ServerSettings;

            if (server_settings.EnableWebService == true)
            {
                var webLogger = new WebLogger();
                var repository = new RouteRepository(_context);

                var startOptions = new StartOptions(webLogger, server_settings.BaseAddress)
                {
                    SslCertificateFile = server_settings.SslCertificateFile,
                    SslCertificatePassword = server_settings.SslCertificatePassword
                };
                // The authentication key is a new GUID each time this configuration is built.
                var service_configuration = new PriraTor.Server.Web.ServiceConfiguration()
                {
                    AdminPassword = server_settings.AdminPassword,
                    Authentication = {
                        Issuer = "http://localhost:32392",
                        Key = Guid.NewGuid().ToString(),
                        Expiration = TimeSpan.FromMinutes(2)
                    },

                    DocumentQueues =
                    {
                        SqliteDatabasePath = Path.Combine(_context.CommonDataFolder, "DocumentQueues.db"),
                        FileStoreDirectory = Path.Combine(_context.CommonDataFolder, "DocumentQueues", "Files"),
                        ClaimsExpireAfter = TimeSpan.FromMinutes(10)
                    }
               };

                var function = new PriraTor.Server.Web.ServiceContext(_routeServer, repository, service_configuration);

                function.Configure(startOptions);

                // Any host from an earlier run is disposed before a new one replaces it.
                _webServer?.Dispose();
                _webServer = new WebServiceHost(webLogger);
                _webServer.Start(startOptions);
            }

            _routeServer.Start();

            // Routing has started; this thread now sleeps until a stop or a fatal abort.
            _stopWaitHandle.WaitOne();

            // Do not exit until RouteQueue has ceased to process task.
            // Service Control Manager will terminate process once
            // service enters 'Stopped' state
            _routeServer.Wait(Timeout.InfiniteTimeSpan);

            // A stop requested through OnStop leaves this false; only the FatalError path in
            // RouteServer_Aborting sets it true.
            terminate_with_error = _routeAbortedDueToFatalError;
        }

        private void RouteServer_Aborting(object sender, AbortReason reason)
        {
            // Abort reasons other than FatalError are ignored here and do not wake OnRun.
            if (reason == AbortReason.FatalError)
            {
                _routeAbortedDueToFatalError = true;
                StopWebServer();
                _stopWaitHandle.Set();
            }
        }

        protected override void OnStop()
        {
            try
            {
                // User is stopping service, cancel route
                MireTo.DebugMessage("Stop service requested");

                // The web server is stopped first, then routing is stopped and given up to 25
                // seconds; OnRun itself later waits without a limit.
                StopWebServer();

                _routeServer.Stop();

                _routeServer.Wait(TimeSpan.FromSeconds(25));
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // Set in finally so OnRun is released even if stopping throws.
                _stopWaitHandle.Set();
            }
        }

        private void StopWebServer()
        {
            // Errors are logged and swallowed so both OnStop and the abort handler carry on to
            // release OnRun.
            try
            {
                _webServer?.Stop();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        public override bool IsDisposed => _isDisposed;

        protected override void Dispose(bool disposing)
        {
            // Repeat calls return at once, so each resource is released only once.
            if (_isDisposed)
            {
                return;
            }

            if (disposing)
            {
                // Each disposal has its own try, so a failure in the route server still lets the
                // web server and wait handle be released.
                try
                {
                    _routeServer?.Dispose();
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }

                try
                {
                    _webServer?.Dispose();
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }

                _stopWaitHandle.Dispose();
            }

            _isDisposed = true;
            base.Dispose(disposing);
        }
    }
}
