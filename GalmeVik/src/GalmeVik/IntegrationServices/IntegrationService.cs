/*
 * Hosts the integration web services as an application service. OnRun checks the license, copies
 * the user's integration settings into a settings object, builds and loads a services context,
 * starts a web host with the same start options, and then blocks on a ManualResetEvent. OnStop
 * runs on another thread: it disposes the host and the context through ShutdownHost, then signals
 * the event so that OnRun can return. The three fields are shared between these two paths. Dispose
 * repeats the shutdown for the case where OnStop never ran.
 */
using System;
using System.Threading;

using PriraTor.IntegrationServices.Services;
using PriraTor.WebServices.Hosting;

using GalmeVik.Common;
using GalmeVik.Server;
using GalmeVik.WebServices;

namespace GalmeVik.IntegrationServices
{
    internal sealed class IntegrationService
        : AppServiceBase
        , IDisposable
    {
        #region Constantss

        /// <summary>
        /// Passed to the base constructor; its use there is not shown here.
        /// </summary>
        private const string LOCK_FILE_NAME = "IntegrationService.lck";
        private const string CACHE_CONFIG_FILE = "Integration_Cache.cfg";

        #endregion

        #region Fieldss

        private ManualResetEvent _stopWaitHandle;
        private IntegrationServicesContext _serviceContext;
        private WebServiceHost _serviceHost;

        private bool _isDisposed;

        #endregion

        #region Constructorss

        internal IntegrationService(GalmeVik.Common.AppContext context, AppServiceHost service_host)
            : base(context, service_host, LOCK_FILE_NAME)
        {
        }

        #endregion

        #region AppServiceBase Implementations

        public override string ApplicationName
        {
            get
            {
                return "PriraTor Integration Server";
            }
        }

        /// <summary>
        /// Reads the same license flag that OnRun checks before it starts anything.
        /// </summary>
        public override bool IsLicensed
        {
            get
            {
                return _context.License.LicensedForIntegrationServices;
            }
        }

        public override string CacheConfigName
        {
            get
            {
                return CACHE_CONFIG_FILE;
            }
        }

        /// <summary>
        /// The outer catch logs every exception and rethrows it. The inner finally ensures the
        /// "stopped" message is written whether OnRun returns normally, returns early with an error
        /// or throws.
        /// </summary>
        protected override void OnRun(out bool terminate_with_error)
        {
            terminate_with_error = false;
            try
            {
                MireTo.DebugMessage("Starting integration service", PriraTor.Models.MessageSeverity.InfoDetail);
            
                try
                {
                    // On this early return, and on the one after Load, the method returns normally
                    // with terminate_with_error set to true, so the base class decides what
                    // happens next rather than an exception.
                    if (!_context.License.LicensedForIntegrationServices)
                    {
                        MireTo.LogWarningAndShowUser("PriraTor is not licensed to run Integration Web Services", "", PriraTor.Models.MessageSeverity.ErrorSevere);
                        terminate_with_error = true;
                        return;
                    }

                    try
                    {
                        var web_logger = new WebLogger();
                        var web_fs_util = new WebFileSystemUtil();

                        // The same IntegrationUtils instance serves as the utils, the upload
                        // process factory, the document tools factory and the license manager for
                        // the services context.
                        var service_utils = new IntegrationUtils(Context);

                        var role_settings = new PriraTor.IntegrationServices.IntegrationServicesSettings();
                        role_settings.ApplicationDataPath = _context.CommonDataFolder;
                        role_settings.ConnectorsPath = GalmeVik.Common.ApplicationInstance.ConnectorsFolder;
                        role_settings.BaseAddress = _context.Settings.UserSettings.IntegrationServices.BaseAddress;
                        role_settings.SslCertificateFile = _context.Settings.UserSettings.IntegrationServices.SslCertificateFile;
                        role_settings.SslCertificatePassword = _context.Settings.UserSettings.IntegrationServices.SslCertificatePassword;
                        role_settings.UploadWorkerThreadCount = _context.Settings.UserSettings.IntegrationServices.UploadWorkerThreadCount;
                        role_settings.DaysToKeepCompletedUploadTasks = _context.Settings.UserSettings.IntegrationServices.DaysToKeepCompletedUploadTasks;
                        role_settings.DaysToKeepDeletedUploadTasks = _context.Settings.UserSettings.IntegrationServices.DaysToKeepDeletedUploadTasks;

                        _serviceContext = new IntegrationServicesContext(
                            web_logger
                            , service_utils
                            , web_fs_util
                            , role_settings);

                        // When Load fails, the context stays in _serviceContext and is released
                        // later by ShutdownHost, either from OnStop or from Dispose.
                        if (!_serviceContext.Load())
                        {
                            MireTo.LogWarningAndShowUser("Failed to load integration services", "", PriraTor.Models.MessageSeverity.ErrorSevere);
                            terminate_with_error = true;
                            return;
                        }

                        var start_options = new StartOptions(web_logger, role_settings.BaseAddress);
                        start_options.SslCertificateFile = role_settings.SslCertificateFile;
                        start_options.SslCertificatePassword = role_settings.SslCertificatePassword;
                        // The context must configure the start options before the host is started
                        // with them.
                        _serviceContext.Configure(start_options);

                        _serviceHost = new WebServiceHost(web_logger);
                        _serviceHost.Start(start_options);

                        // The event is created only after the host is running, so OnStop has
                        // nothing to signal before this point. WaitOne keeps this thread inside
                        // OnRun until OnStop calls Set.
                        _stopWaitHandle = new ManualResetEvent(false);
                        _stopWaitHandle.WaitOne();
                    }
                    catch
                    {
                        // Either object may still be null, depending on where the failure
                        // happened. The exception is rethrown to the outer catch after both
                        // objects are released.
                        _serviceContext?.Dispose();
                        _serviceHost?.Dispose();
                        throw;
                    }
                    finally
                    {
                        // The event is cleared after the wait ends or fails. A later Set from
                        // OnStop then hits null, and OnStop's empty catch absorbs that.
                        _stopWaitHandle?.Dispose();
                        _stopWaitHandle = null;
                    }
                }
                finally
                {
                    MireTo.DebugMessage("Integration service stopped", PriraTor.Models.MessageSeverity.InfoDetail);
                }
            }
            catch(Exception ex)
            {
                MireTo.DebugError(ex);
                throw;
            }
        }

        /// <summary>
        /// The host and the context are shut down before the event is signalled, so by the time
        /// OnRun wakes up and logs "stopped" the web host is already gone.
        /// </summary>
        protected override void OnStop()
        {
            MireTo.DebugMessage("Stop service requested", PriraTor.Models.MessageSeverity.InfoDetail);
            ShutdownHost();
            // The handle is null before OnRun creates it and after OnRun's finally block clears
            // it. The empty catch absorbs the failure that Set raises in those cases.
            try
            {
                _stopWaitHandle.Set();
            }
            catch
            {
            }
        }

        public override bool IsDisposed
        {
            get
            {
                return _isDisposed;
            }
        }

        #endregion

        #region Implementationss

        /// <summary>
        /// Each disposal has its own try, so a failure while disposing the host does not stop the
        /// context from being disposed. The host goes first. Clearing the fields makes repeated
        /// calls do nothing.
        /// </summary>
        private void ShutdownHost()
        {
            try
            {
                _serviceHost?.Dispose();
                _serviceHost = null;
            }
            catch (Exception)
            {
            }

            try
            {
                _serviceContext?.Dispose();
                _serviceContext = null;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Disposeds

        /// <summary>
        /// The _isDisposed guard makes repeated calls return at once. The flag is set and the base
        /// class is called even when disposing is false, in which case no managed objects are
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_isDisposed)
            {
                return;
            }

            if (disposing)
            {
                try
                {
                    ShutdownHost();
                    // This can run when OnRun never created the event or already cleared it; the
                    // surrounding catch absorbs the resulting failure.
                    _stopWaitHandle.Dispose();
                }
                catch (Exception)
                {
                }
            }

            _isDisposed = true;
            base.Dispose(disposing);
        }

        #endregion
    }
}
