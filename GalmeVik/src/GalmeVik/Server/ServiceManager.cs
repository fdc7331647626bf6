using GalmeVik.Common;
using GalmeVik.Interop;
using PriraTor.Models;
using System;
using System.ServiceProcess;
using GalmeVik.Dialogs;

namespace GalmeVik.Server
{
    /// <summary>
    /// Provides high-level access to the Windows Services system
    /// </summary>
    class ServiceManager : IDisposable
    {
        bool _isDisposed;

        #region Construction and cleanup

        /// <summary>
        /// Create a new instance
        /// </summary>
        /// <param name="desired_access"></param>
        /// <returns></returns>
        public ServiceManager(NativeMethods.ServiceManagerRights rights = NativeMethods.ServiceManagerRights.Connect)
        {
            // Open the Service Control Manager to allow us to create & read settings for other services,
            // and determine fallover servers based on their status
            _serviceManagerHandle = UnsafeNativeMethods.OpenSCManager(null, null, rights);
            // A failed open is only logged, not thrown. Wrappers opened from this object then
            // report HasHandle false, so callers must check it.
            if (_serviceManagerHandle == IntPtr.Zero)
                MireTo.DebugMessage("Failed to open service manager handle", MessageSeverity.WarnNormal);
        }

        IntPtr _serviceManagerHandle = IntPtr.Zero;

        /// <summary>
        /// Indicates whether the wrapper is valid (open) or not
        /// </summary>
        public bool HasHandle
        {
            get { return _serviceManagerHandle != IntPtr.Zero; }
        }

        #endregion

        #region Static helpers

        /// <summary>
        /// Start the specified service. 
        /// Waits for the service to be fully started/running.
        /// Returns if the service is already running, or attempts to fail.
        /// </summary>
        /// <param name="name"></param>
        public static void Start(string name, int timeout_ms = 10000)
        {
            try
            {
                var sc = new ServiceController(name);

                // ServiceController caches the status after its first read until refreshed, so
                // both checks here see the same snapshot.
                if (sc.Status != ServiceControllerStatus.Running)  // already running
                {
                    // Calling Start while a start is already pending would throw, so in that case
                    // only the wait is done.
                    if (sc.Status != ServiceControllerStatus.StartPending)  // starting in another process
                        sc.Start();

                    var wait_until = TimeSpan.FromMilliseconds(timeout_ms);
                    sc.WaitForStatus(ServiceControllerStatus.Running, wait_until);
                }
            }
            catch (Exception x)
            {
                // Every failure is logged and swallowed, including a missing service and a wait
                // that times out, so callers cannot tell whether the service reached Running.
                MireTo.DebugError(x);
            }
        }

        /// <summary>
        /// Stops a Windows service.
        /// </summary>
        public static void Stop(string name, int timeout_ms = 10000)
        {
            try
            {
                var sc = new ServiceController(name);

                if (sc.Status != ServiceControllerStatus.Stopped)  // already stopped
                {
                    // Calling Stop while a stop is already pending would throw, so in that case
                    // only the wait is done.
                    if (sc.Status != ServiceControllerStatus.StopPending)  // stopping in another process
                        sc.Stop();

                    var wait_until = TimeSpan.FromMilliseconds(timeout_ms);
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, wait_until);
                }
            }
            catch (Exception x)
            {
                // As in Start, failures and timeouts are logged only; callers get no indication.
                MireTo.DebugError(x);
            }
        }

        /// <summary>
        /// Restart, stop then start, a service
        /// </summary>
        /// <param name="name"></param>
        /// <param name="timeout_ms"></param>
        public static void Restart(string name, int timeout_ms = 15000)
        {
            try
            {
                var sc = new ServiceController(name);
                // Tick count at entry, used to share one timeout across the stop and start phases.
                var start = Environment.TickCount;

                // first stop the service, if running
                if (sc.Status != ServiceControllerStatus.Stopped)  // already stopped
                {
                    if (sc.Status != ServiceControllerStatus.StopPending)  // stopping in another process
                        sc.Stop();

                    var wait_until = TimeSpan.FromMilliseconds(timeout_ms);
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, wait_until);
                }

                // The start phase gets whatever is left of the single budget; with 15000 ms and a
                // stop taking 4000 ms, the start waits at most 11000 ms.
                var remaining_timeout = timeout_ms - (Environment.TickCount - start);

                // start it again
                if (sc.Status != ServiceControllerStatus.Running)  // already running
                {
                    if (sc.Status != ServiceControllerStatus.StartPending)  // starting in another process
                        sc.Start();

                    var wait_until = TimeSpan.FromMilliseconds(remaining_timeout);
                    sc.WaitForStatus(ServiceControllerStatus.Running, wait_until);
                }
            }
            catch (Exception x)
            {
                MireTo.DebugError(x);
            }
        }

        /// <summary>
        /// Opens a specified handle to an existing service instance
        /// </summary>
        /// <param name="name"></param>
        /// <param name="desired_access"></param>
        /// <returns></returns>
        public ServiceWrapper OpenService(string name, NativeMethods.ServiceRights desired_access)
        {
            // Opens without a warning, for callers that only want to know whether the service
            // exists.
            return new ServiceWrapper(_serviceManagerHandle, name, desired_access, false);
        }

        /// <summary>
        /// Opens a specified handle to an existing service instance, however warns if service is missing.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="desired_access"></param>
        /// <returns></returns>
        public ServiceWrapper OpenExistingService(string name, NativeMethods.ServiceRights desired_access)
        {
            // Logs a warning when the service cannot be opened, for callers that expect it to be
            // there.
            return new ServiceWrapper(_serviceManagerHandle, name, desired_access, true);
        }

        /// <summary>
        /// Create a new service
        /// </summary>
        /// <param name="service_name"></param>
        /// <param name="display_name"></param>
        /// <param name="executable_path"></param>
        /// <param name="desired_access"></param>
        /// <param name="service_type"></param>
        /// <param name="start_type"></param>
        /// <param name="error_control"></param>
        /// <param name="order_group"></param>
        /// <param name="tag_id"></param>
        /// <param name="dependencies"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public ServiceWrapper CreateService
            (
            string service_name,
            string display_name,
            string executable_path,
            NativeMethods.ServiceRights desired_access = NativeMethods.ServiceRights.QueryStatus | NativeMethods.ServiceRights.Start,
            int service_type = 16,
            NativeMethods.ServiceBootFlag start_type = NativeMethods.ServiceBootFlag.AutoStart,
            NativeMethods.ServiceError error_control = NativeMethods.ServiceError.Normal,
            string order_group = null,
            IntPtr tag_id = new IntPtr(),
            string dependencies = null,
            string user = null,
            string password = null
            )
        {
            // Nothing is logged here on failure; the returned wrapper has no handle and callers
            // check HasHandle.
            return ServiceWrapper.CreateNew(_serviceManagerHandle, service_name, display_name, executable_path, desired_access,
                service_type, start_type, error_control, order_group, tag_id, dependencies, user, password);
        }

        /// <summary>
        /// Uninstall, delete, an existing carbon service
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool Uninstall(string name)
        {
            // The service is stopped first, waiting up to the default 10000 ms, before deletion is
            // requested.
            Stop(name);

            using (var sm = new ServiceManager())
            {
                using (var service = sm.OpenExistingService(name, NativeMethods.ServiceRights.StandardRightsRequired | NativeMethods.ServiceRights.QueryStatus | NativeMethods.ServiceRights.Stop))
                {
                    return service.Delete();
                }
            }
        }

        /// <summary>
        /// Check if a service is installed
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool IsInstalled(string name)
        {
            // False also comes back when the service manager could not be opened, not only when
            // the service is absent.
            using (var sm = new ServiceManager())
            {
                // OpenService is used so an absent service is not logged as a warning.
                using (var service = sm.OpenService(name, NativeMethods.ServiceRights.QueryStatus))
                    return service.HasHandle;
            }
        }

        /// <summary>
        /// Update an existing carbon service
        /// </summary>
        /// <param name="service_name"></param>
        /// <param name="display_name"></param>
        /// <param name="description"></param>
        /// <param name="executable_path"></param>
        /// <returns></returns>
        public static bool Update(string service_name, string display_name, string description, string executable_path)
        {
            MireTo.DebugMessage("Updating settings for existing service '" + service_name + "'", MessageSeverity.InfoNormal);

            using (var sm = new ServiceManager(NativeMethods.ServiceManagerRights.Connect | NativeMethods.ServiceManagerRights.CreateService))
            {
                using (var service = sm.OpenService(service_name, NativeMethods.ServiceRights.ChangeConfig | NativeMethods.ServiceRights.QueryStatus))
                {
                    // With no manager handle the wrapper has no handle either, so both failures
                    // return false. The manager check comes first so no warning is logged.
                    if (!sm.HasHandle)
                        return false;

                    if (!service.HasHandle)
                    {
                        MireTo.DebugMessage("Updating settings for existing service '" + service_name + "' failed - service does not exist", MessageSeverity.WarnNormal);
                        return false;
                    }

                    // A null description leaves the existing one untouched. The description is
                    // written only after the main settings succeed.
                    return service.Update(display_name, executable_path) && (description == null || service.UpdateDescription(description));
                }
            }
        }

        /// <summary>
        /// Install, create, a new carbon service set to start automatically
        /// </summary>
        /// <param name="service_name"></param>
        /// <param name="display_name"></param>
        /// <param name="description"></param>
        /// <param name="executable_path"></param>
        /// <returns></returns>
        public static bool Install(string service_name, string display_name, string description, string executable_path)
        {
            MireTo.DebugMessage("Installing service '" + service_name + "'", MessageSeverity.InfoNormal);

            using (var sm = new ServiceManager(NativeMethods.ServiceManagerRights.Connect | NativeMethods.ServiceManagerRights.CreateService))
            {
                if (!sm.HasHandle)
                    return false;

                using (var service = sm.CreateService(service_name, display_name, executable_path,
                    NativeMethods.ServiceRights.ChangeConfig | NativeMethods.ServiceRights.QueryStatus | NativeMethods.ServiceRights.Start))
                {
                    if (!service.HasHandle)
                    {
                        MireTo.DebugMessage("Installing service '" + service_name + "' failed", MessageSeverity.ErrorSevere);
                        return false;
                    }

                    return description == null || service.UpdateDescription(description);
                }
            }
        }

        /// <summary>
        /// Gets the current status of the specified service
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static NativeMethods.SERVICE_STATUS GetServiceStatus(string name)
        {
            using (var sm = new ServiceManager())
            {
                // A failed open or query returns a zero-filled status instead of throwing.
                using (var service = sm.OpenExistingService(name, NativeMethods.ServiceRights.QueryStatus))
                    return service.GetStatus();
            }
        }

        /// <summary>
        /// Gets the current status of the specified service
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static NativeMethods.ServiceState GetServiceState(string name)
        {
            return GetServiceStatus(name).dwCurrentState;
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                // The guard and the zeroing make repeated Dispose calls and the later finalizer
                // close the handle at most once.
                if (HasHandle)
                {
                    UnsafeNativeMethods.CloseServiceHandle(_serviceManagerHandle);
                    _serviceManagerHandle = IntPtr.Zero;
                }

                _isDisposed = true;
            }
        }

        /// <summary>
        /// Closes the native handle if Dispose was never called.
        /// </summary>
        ~ServiceManager()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
