using GalmeVik.Common;
using GalmeVik.Interop;
using PriraTor.Models;
using System;
using System.Runtime.InteropServices;
using GalmeVik.Dialogs;

namespace GalmeVik.Server
{
    /// <summary>
    /// Wraps interaction with a Windows service
    /// </summary>
    class ServiceWrapper : IDisposable
    {
        bool _isDisposed;
        /// <summary>
        /// Service name
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Zero means no service is open; HasHandle reports this.
        /// </summary>
        IntPtr _serviceHandle = IntPtr.Zero;

        /// <summary>
        /// Used only by CreateNew, which sets the handle and name directly.
        /// </summary>
        ServiceWrapper() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="service_manager_handle"></param>
        /// <param name="name"></param>
        /// <param name="desired_access"></param>
        /// <param name="warn_if_missing"></param>
        public ServiceWrapper(IntPtr service_manager_handle, string name, NativeMethods.ServiceRights desired_access, bool warn_if_missing)
        {
            Name = name;

            // With no service manager handle the service is never opened and HasHandle stays
            // false.
            if (service_manager_handle != IntPtr.Zero)
                _serviceHandle = UnsafeNativeMethods.OpenService(service_manager_handle, name, desired_access);

            if (_serviceHandle == IntPtr.Zero && warn_if_missing)  // report error if it fails to open service. No need to report if asking to determine if service exists to avoid double error report for missing services
                MireTo.DebugMessage(string.Format("Failed to open handle to service '{0}'", name), MessageSeverity.WarnNormal);
        }

        /// <summary>
        /// Create a new service
        /// </summary>
        /// <param name="service_manager_handle"></param>
        /// <param name="service_name"></param>
        /// <param name="display_name"></param>
        /// <param name="executable_path"></param>
        /// <param name="desired_access"></param>
        /// <param name="service_type"></param>
        /// <param name="start_type"></param>
        /// <param name="error_control"></param>
        /// <param name="load_order_group"></param>
        /// <param name="tag_id"></param>
        /// <param name="dependencies"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static ServiceWrapper CreateNew(
            IntPtr service_manager_handle,
            string service_name,
            string display_name,
            string executable_path,
            NativeMethods.ServiceRights desired_access,
            int service_type,
            NativeMethods.ServiceBootFlag start_type,
            NativeMethods.ServiceError error_control,
            string load_order_group,
            IntPtr tag_id,
            string dependencies,
            string user,
            string password)
        {
            var service_handle = UnsafeNativeMethods.CreateService(service_manager_handle, service_name, display_name, desired_access, service_type, start_type,
                error_control, executable_path, load_order_group, tag_id, dependencies, user, password);

            // service_handle may be zero if creation failed. HasHandle then reports false and
            // Dispose closes nothing.
            return new ServiceWrapper() { _serviceHandle = service_handle, Name = service_name };
        }

        /// <summary>
        /// Indicates whether this wrapped handle is valid (open) or not
        /// </summary>
        public bool HasHandle
        {
            get { return _serviceHandle != IntPtr.Zero; }
        }

        /// <summary>
        /// Deletes this service.
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            if (UnsafeNativeMethods.DeleteService(_serviceHandle) == 0)
            {
                // The Win32 error is read straight after the failing call, before the logging call
                // can overwrite it.
                int err = Marshal.GetLastWin32Error();
                MireTo.DebugMessage(string.Format("Could not delete service '{0}' - error code {1}", Name, err), MessageSeverity.WarnNormal);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Updates the settings for this service
        /// </summary>
        /// <param name="display_name"></param>
        /// <param name="executable_path"></param>
        /// <returns></returns>
        public bool Update(string display_name, string executable_path)
        {
            // Only the executable path and display name come from the caller; every other argument
            // is fixed here.
            if (!UnsafeNativeMethods.ChangeServiceConfig(_serviceHandle, uint.MaxValue, uint.MaxValue, uint.MaxValue, executable_path, null, IntPtr.Zero, null, null, null, display_name))
            {
                // Read before logging, as in Delete.
                int err = Marshal.GetLastWin32Error();
                MireTo.DebugMessage(string.Format("Could not update service '{0}' - error code {1}", Name, err), MessageSeverity.WarnNormal);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Updates the description for this service
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        public bool UpdateDescription(string description)
        {
            var desc = new NativeMethods.SERVICE_DESCRIPTION();
            desc.lpDescription = description;

            // Failure is logged and returned as false rather than thrown.
            if (!UnsafeNativeMethods.ChangeServiceConfig2(_serviceHandle, 1, ref desc))
            {
                int err = Marshal.GetLastWin32Error();
                MireTo.DebugMessage(string.Format("Could not update service description '{0}' - error code {1}", Name, err), MessageSeverity.WarnNormal);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the current status of this service
        /// </summary>
        /// <returns></returns>
        public NativeMethods.SERVICE_STATUS GetStatus()
        {
            NativeMethods.SERVICE_STATUS status;
            // On failure a zero-filled status is returned instead of throwing, so by the value
            // alone a failed query cannot be told from a real zero state.
            if (UnsafeNativeMethods.QueryServiceStatus(_serviceHandle, out status) == 0)
            {
                int err = Marshal.GetLastWin32Error();
                MireTo.DebugMessage(string.Format("Could not query status for service '{0}' - error code {1}", Name, err), MessageSeverity.WarnNormal);
                return new NativeMethods.SERVICE_STATUS();
            }

            return status;
        }

        #region Cleanup

        /// <summary>
        /// Dispose of the object, or optionally close the handle only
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
                    UnsafeNativeMethods.CloseServiceHandle(_serviceHandle);
                    _serviceHandle = IntPtr.Zero;
                }

                _isDisposed = true;
            }
        }

        /// <summary>
        /// Closes the native handle if Dispose was never called.
        /// </summary>
        ~ServiceWrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases, closes, the underlying service manager handle
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
