using GalmeVik.Common;
using GalmeVik.StartupAndExit;
using PriraTor.Models;
using System;
using System.IO;
using System.Threading;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Server
{
    /// <summary>
    /// Base class that manages common behaviour for PriraTor application services
    /// </summary>
    abstract class AppServiceBase : IDisposable
    {
        /// <summary>
        /// Set at construction and never reassigned. The Context property reads Host.Context rather
        /// than this field.
        /// </summary>
        protected readonly AppContext _context;

        private readonly string _lockFileName;

        bool _isRunning;
        bool _isStopping;
        bool _isDisposed;

        /// <summary>
        /// Gets the name of the application, used for logging etc.
        /// </summary>
        abstract public string ApplicationName { get; }

        /// <summary>
        /// Gets whether the application is licensed to run
        /// </summary>
        abstract public bool IsLicensed { get; }

        /// <summary>
        /// Gets the cache config name for this application.
        /// </summary>
        abstract public string CacheConfigName { get; }

        /// <summary>
        /// Run this service in the current thread
        /// </summary>
        /// <returns></returns>
        abstract protected void OnRun(out bool terminate_with_error);

        /// <summary>
        /// Stop the service from running
        /// </summary>
        abstract protected void OnStop();

        /// <summary>
        /// Guards only _isRunning and _isStopping. OnRun and OnStop run outside it, so Stop can be
        /// called from another thread while Run is blocked in OnRun.
        /// </summary>
        readonly object _syncLock = new object();

        /// <summary>
        /// Constructor
        /// </summary>
        public AppServiceBase(AppContext context, AppServiceHost service_host, string lock_file_name)
        {
            _context = context;
            Host = service_host;
            _lockFileName = lock_file_name;
        }

        string LockFilePath
        {
            // Resolved on each read from the common data folder, so every process sharing that
            // folder contends for the same file.
            get { return Path.Combine(_context.CommonDataFolder, _lockFileName); }
        }

        /// <summary>
        /// Used to determine whether this service is already running
        /// </summary>
        public bool IsLockAcquirable()
        {
            try
            {
                // FileMode.Create creates or truncates the file, and the open fails while another
                // process holds it with sharing that excludes write access. The handle is closed
                // at once, so this only probes and holds nothing afterwards.
                using (var _ = new FileStream(LockFilePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                    return true;
            }
            catch { }
            // Any failure, including a missing folder or denied access, is reported as not
            // acquirable.
            return false;
        }

        /// <summary>
        /// Indicates whether this service object is in the runnings state, i.e called the Run method, but not the Stop method.
        /// NOTE: This does NOT indicate that the service is in a particular state such as idle, busy etc.
        ///       The idle and busy states are a function of the integration service running outside the scope of this object.
        /// </summary>
        public bool IsRunning { get { return _isRunning; } }

        /// <summary>
        /// Indicates whether this service should be stopping
        /// </summary>
        public bool IsStopping { get { return _isStopping; } }

        /// <summary>
        /// Gets the host/container of this service
        /// </summary>
        public AppServiceHost Host { get; private set; }

        /// <summary>
        /// Shortcut to access the service context
        /// </summary>
        public AppContext Context
        {
            // Returns the host's context, not the _context field; the two match only when the
            // constructor is given the same context the host holds.
            get { return Host.Context; }
        }

        /// <summary>
        /// Starts the service running
        /// </summary>
        /// <returns></returns>
        public void Run(out bool terminate_with_error)
        {
            lock (_syncLock)
            {
                // A second concurrent Run throws rather than starting twice.
                if (_isRunning)
                    throw new InvalidOperationException("Application service is already running");

                _isRunning = true;
            }

            try
            {
                // The lock file is taken after _isRunning is set, so if locking fails the
                // exception still passes through the outer finally and the flags are cleared.
                var lock_file = new LockFile();
                if (!lock_file.Lock(LockFilePath, ApplicationInstance.ApplicationName))
                    throw new Exception("Unable to start, application service is running in another process");

                try
                {
                    // OnStopped is raised only when OnRun returns normally; if OnRun throws,
                    // subscribers see Started without Stopped, though the lock file is still
                    // released.
                    OnStarted();                       // signal the start event
                    OnRun(out terminate_with_error);   // perform actual startup operations and synchronously handle requests
                    OnStopped();                       // signal the stop event
                }
                finally
                {
                    lock_file.ReleaseLock();
                }
            }
            finally
            {
                // Both flags are reset together so the object can be run again after a stop or a
                // failure.
                lock (_syncLock)  // clear the flags
                {
                    _isRunning = false;
                    _isStopping = false;
                }
            }
        }

        /// <summary>
        /// Stops the service.
        /// </summary>
        public void Stop()
        {
            lock (_syncLock)
            {
                // Stop on an object that is not running, including one whose Run has just
                // returned, throws.
                if (!_isRunning)
                    throw new InvalidOperationException("Application service is not running");

                // Set before OnStop so OnRun can observe IsStopping; OnStop itself runs outside
                // the lock so it cannot hold up Run's final reset.
                _isStopping = true;
            }

            OnStop();
        }

        /// <summary>
        /// Event signalling service start
        /// </summary>
        public event Action Started;

        void OnStarted()
        {
            Started?.Invoke();
        }

        /// <summary>
        /// Event signalling service stop
        /// </summary>
        public event Action Stopped;

        void OnStopped()
        {
            Stopped?.Invoke();
        }

        /// <summary>
        /// Indicates whether this object has been disposed
        /// </summary>
        public virtual bool IsDisposed
        {
            get { return _isDisposed; }
        }

        /// <summary>
        /// Dispose the object, disposing any resources if disposing == true
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Only marks the object; nothing is released here.
            if (!_isDisposed)
            {
                _isDisposed = true;
            }
        }

        /// <summary>
        /// Dispose this object and free resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
    }
}
