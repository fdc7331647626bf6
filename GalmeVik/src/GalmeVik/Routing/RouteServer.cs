/*
 * Runs routing on its own foreground thread. Start creates the thread, and Run checks the current
 * route: it repairs circular cascades, compares the rule count of the whole cascade chain with the
 * licence and makes sure the routing folder exists. Run then hands control to RunRoutingLoop. Each
 * pass of the loop processes the current route with a new RouteProcessor, moves the settings on to
 * the next route in the cascade, and waits out that route's polling interval. Two token sources
 * end the loop: Stop cancels the normal one, and fatal loop errors cancel the abort one. Run
 * raises Aborting with the matching reason and always sets the status back to Stopped, while Wait
 * lets callers block until the thread ends.
 */
using System;
using System.Threading;
using PriraTor.Models;
using PriraTor.Server;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Settings.Serialisers;
using GalmeVik.Common;
using GalmeVik.Server;
using GalmeVik.Settings;
using static GalmeVik.Common.ApplicationInstance;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
    /// <summary>
    /// A routing server implementation that can be started and stopped
    /// </summary>
    internal sealed class RouteServer : IRouteServer, IDisposable
    {
        /// <summary>
        /// Cancelled by Stop to ask for a normal shutdown; Start resets it so a stopped server can
        /// run again.
        /// </summary>
        private readonly OICancellationTokenSource _cancelTokenSource;
        /// <summary>
        /// Cancelled inside RunRoutingLoop when the route is null or an exception is caught; after
        /// the loop, Run reads it to choose FatalError over StopRequested.
        /// </summary>
        private readonly OICancellationTokenSource _abortFatalTokenSource;
        /// <summary>
        /// Backs RoutedDocumentCount; IncrementRoutedDocumentCount is the only member here that
        /// changes it.
        /// </summary>
        private readonly OICounter _routedDocumentCounter;
        /// <summary>
        /// Volatile because the routing thread writes it and other threads read it through Status.
        /// </summary>
        private volatile ServerStatus _status = ServerStatus.Stopped;
        private object _syncObject = new object();
        /// <summary>
        /// Written by Start and read by Wait, which may run on different threads, so it is
        /// volatile.
        /// </summary>
        private volatile Thread _thread;
        private bool _isDisposed;
        /// <summary>
        /// Throws ArgumentNullException for any null argument. DocumentErrors is the shared
        /// ApplicationInstance.Errors object, the same one that Start resets.
        /// </summary>
        internal RouteServer(AppContext context, AppServiceHost service_host, IRouteEvents events_handler)
        {
            Context = context ?? throw new ArgumentNullException("context");
            Host = service_host ?? throw new ArgumentNullException("service_host");
            EventsHandler = events_handler ?? throw new ArgumentNullException("events_handler");

            DocumentErrors = ApplicationInstance.Errors;
            _cancelTokenSource = new OICancellationTokenSource();
            _abortFatalTokenSource = new OICancellationTokenSource();
            _routedDocumentCounter = new OICounter();
        }

        /// <summary>
        /// Raised on the routing thread, not the caller's, so handlers run there. The reason is
        /// FatalError for a licence or folder failure or a fatal loop end, and StopRequested
        /// otherwise; it is not raised when an exception escapes Run.
        /// </summary>
        public event EventHandler<AbortReason> Aborting;
        public AppContext Context { get; }
        public AppServiceHost Host { get; }
        public ServerStatus Status => _status;
        public ApplicationErrors DocumentErrors { get; }
        public IRouteEvents EventsHandler { get; }
        /// <summary>
        /// Set by SetInitialRoute at the start of every run; LoadCascadedRoute returns to this
        /// route when a route has no cascade of its own.
        /// </summary>
        public string PrimaryRouteName { get; private set; }
        public int RoutedDocumentCount => _routedDocumentCounter.Count;
        public void IncrementRoutedDocumentCount()
        {
            _routedDocumentCounter.Increment();
        }

        /// <summary>
        /// Both token sources and the shared error list are reset before the new thread exists, so
        /// a Stop or fatal abort left over from a previous run cannot end this one at once.
        /// </summary>
        public void Start()
        {
            _cancelTokenSource.Reset();
            _abortFatalTokenSource.Reset();
            Errors.Reset();

            _thread = new Thread(Run);
            _thread.Name = "RouteServer";
            // A foreground thread keeps the process alive until routing ends.
            _thread.IsBackground = false;
            _thread.SetApartmentState(ApartmentState.MTA);

            MireTo.DebugMessage("RouteServer - Starting thread");
            _thread.Start();
        }

        /// <summary>
        /// The checks run in a fixed order: first the primary route name, then the cycle repair
        /// (which may change and save settings), then the licence count over the repaired chain,
        /// the autostart reset and the folder; the loop starts only after all of them pass.
        /// </summary>
        private void Run()
        {
            MireTo.DebugMessage("Starting routing");
            _status = ServerStatus.Starting;
            try
            {
                var current_route = SettingsUtil.CurrentRoute(Context);

                SetInitialRoute(current_route);

                // Passing the route's own name as the primary makes any chain that leads back to
                // this route count as a cycle; with update_reference true, the route that closes
                // the cycle is reset to "(none)" and settings are saved before the warning.
                if (RoutingUtil.CircularReferenceFound(Context, current_route, current_route.Name, true, out var circular_route_name))
                {
                    MireTo.LogWarningAndShowUser($"The route {current_route.Name} is a Primary route and cannot be pointed to by {circular_route_name}. It's Cascaded route value has now been reset to (None)", "", MessageSeverity.WarnNormal);
                }

                // Adds up the rules along the cascade chain. For example, a route with 3 rules
                // that cascades to one with 4 gives 7, and with an InboundRoutingLimit of 5 the
                // run aborts; without inbound licensing, no limit is checked.
                var cascaded_rule_count = RoutingUtil.GetCascadeRouteRuleCount(Context.Settings.UserSettings, current_route);

                if (Context.License.LicensedForInboundRouting && cascaded_rule_count > Context.License.InboundRoutingLimit)
                {
                    MireTo.LogWarningAndShowUser($"The number of routing rule licences required ({cascaded_rule_count}), exceeds your license count ({Context.License.InboundRoutingLimit})\nPlease remove the additional rules, or purchase more licenses", "", MessageSeverity.WarnNormal);
                    Aborting?.Invoke(this, AbortReason.FatalError);
                    return;
                }

                //Prevent autostart from running Routing, if we are opening Routing service manually, clear Autostart
                if (Context.Startup.AutoStart.Action == AutoStartActions.RunRoute)
                {
                    Context.Startup.AutoStart.Action = AutoStartActions.None;
                }

                // The folder is created only when missing; if creation fails, the run ends with
                // FatalError before any routing.
                string routing_folder = AppFolderPaths.Routing(Context);
                if (!System.IO.Directory.Exists(routing_folder))
                {
                    var create_result = PriraTor.IO.DirectoryUtil.Create(routing_folder);
                    if (create_result != PriraTor.IO.FileSystemResult.Success)
                    {
                        MireTo.LogWarningAndShowUser($"Create routing folder '{routing_folder}' failed, aborting process", "", MessageSeverity.WarnNormal);
                        Aborting?.Invoke(this, AbortReason.FatalError);
                        return;
                    }
                }

                // Blocks until either token is cancelled or the loop returns after a fatal
                // condition.
                RunRoutingLoop(Context, this, this.EventsHandler, Host, _cancelTokenSource.Token, _abortFatalTokenSource.Token);
                // When both tokens are cancelled, the abort token is checked first, so FatalError
                // wins.
                if (_abortFatalTokenSource.IsCancellationRequested)
                {
                    Aborting?.Invoke(this, AbortReason.FatalError);
                }
                else
                {
                    Aborting?.Invoke(this, AbortReason.StopRequested);
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown; Aborting is not raised on this path.
                MireTo.DebugError(ex);
                throw;
            }
            finally
            {
                MireTo.DebugMessage("Routing stopped");
                // Runs on every exit path, including the early returns and rethrown exceptions.
                _status = ServerStatus.Stopped;
            }
        }

        /// <summary>
        /// For example, if InitialServiceRoute is "Main" but no route named Main exists, or the
        /// setting is empty, the current route's name becomes the primary.
        /// </summary>
        private void SetInitialRoute(Route current_route)
        {
            if (string.IsNullOrEmpty(Context.Settings.InitialServiceRoute))
            {
                MireTo.DebugMessage("Primary route not configured, using current route instead - " + current_route.Name);
                PrimaryRouteName = current_route.Name;
            }
            else
            {
                PrimaryRouteName = Context.Settings.InitialServiceRoute;
                if (!Context.Settings.UserSettings.Routes.ContainsName(PrimaryRouteName))
                {
                    MireTo.DebugMessage("Primary route not found, using current route instead - " + current_route.Name, MessageSeverity.WarnNormal);
                    PrimaryRouteName = current_route.Name;
                }
            }
        }

        /// <summary>
        /// Takes its state as parameters. Each pass reads the current route again because
        /// LoadCascadedRoute changes CurrentRoutingName in settings between passes.
        /// </summary>
        private static void RunRoutingLoop(AppContext context, RouteServer route_server, IRouteEvents events_handler, GalmeVik.Server.AppServiceHost service_host, OICancellationToken cancel_token, OICancellationToken abort_fatal_token)
        {
            try
            {
                while (!cancel_token.IsCancellationRequested && !abort_fatal_token.IsCancellationRequested)
                {
                    var current_route = SettingsUtil.CurrentRoute(context);
                    // A missing current route cannot be routed, so the abort token is cancelled
                    // and Run reports FatalError.
                    if (current_route == null)
                    {
                        MireTo.DebugError("Current route is null, aborting process");
                        abort_fatal_token.Cancel();
                        return;
                    }

                    // A new processor is made for each pass, and its folder enumerators are
                    // cleared once the pass is done.
                    var route_processor = new RouteProcessor(route_server, route_server.EventsHandler, route_server.Host);
                    route_processor.RunRouting(current_route, context, context.FieldInfo, cancel_token, abort_fatal_token);
                    route_processor.ClearRoutingFolderEnumerators();

                    if (!cancel_token.IsCancellationRequested && !abort_fatal_token.IsCancellationRequested)
                    {
                        // Moves the settings to the next route in the chain, or back to the
                        // primary route, and then reads it so the notification and wait use the
                        // new route.
                        RoutingUtil.LoadCascadedRoute(context, route_server.PrimaryRouteName, current_route);
                        current_route = SettingsUtil.CurrentRoute(context);

                        events_handler.OnStartRoute(current_route.Name);


                        // A zero or negative interval is replaced by 5 on the route object itself.
                        if (current_route.PollingInterval <= 0)
                        {
                            MireTo.DebugMessage("Forcing route polling time to 5 seconds", MessageSeverity.WarnNormal);
                            current_route.PollingInterval = 5;
                        }

                        // With PollingInterval 3, this reports "Waiting..3 Secs", "2", "1", and
                        // sleeps one second after each; both tokens are checked before every
                        // second, so a Stop ends the wait within about a second.
                        for (int i = current_route.PollingInterval; i > 0 && !cancel_token.IsCancellationRequested && !abort_fatal_token.IsCancellationRequested; i--)
                        {
                            events_handler.OnStatusChanged($"Waiting..{i} Secs");
                            Thread.Sleep(1000);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a fatal abort instead of leaving the thread, so Run raises
                // Aborting with FatalError.
                MireTo.DebugError(ex);
                abort_fatal_token.Cancel();
                return;
            }
        }

        /// <summary>
        /// Only signals; the thread ends at the loop's next token check. Call Wait to block until
        /// it finishes.
        /// </summary>
        public void Stop()
        {
            MireTo.DebugMessage("RouteServer - Stopping thread");
            _cancelTokenSource.Cancel();
        }

        /// <summary>
        /// Returns true when no thread was started or it has already ended, Join's result
        /// otherwise; false means the timeout passed first.
        /// </summary>
        public bool Wait(TimeSpan timeout)
        {
            if (_thread?.IsAlive == true)
            {
                MireTo.DebugMessage($"{this.GetType().Name} - Waiting for thread completion. Timeout={timeout.TotalMilliseconds}ms");
                return _thread.Join(timeout);
            }
            else
            {
                return true;
            }
        }

        void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                _isDisposed = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
    }
}
