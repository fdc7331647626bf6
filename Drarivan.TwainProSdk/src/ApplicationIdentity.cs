/*
 * Exposes the identity strings of one native worker instance as managed properties. Each getter
 * calls the matching worker getter with the stored handle and passes any nonzero return to
 * ErrorHandler.HandleError, which always throws; otherwise it copies the returned ANSI string.
 * Each setter sends the new string to the worker and checks the result the same way. Nothing is
 * cached, so every read and write goes to the worker. Dispose only clears the handle and frees
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Drarivan.TwainProSdk
{
    /// <summary>
    /// The application's identity that the TWAIN device presents to the data source (manufacturer, product
    /// family, product name, version), kept by the worker; written after Caption, from TwainDevice and the application.
    /// </summary>
    public class ApplicationIdentity : IDisposable
    {
        /// <summary>
        /// Handle of the device's worker instance, passed to every worker call; IntPtr.Zero once
        /// Dispose has run.
        /// </summary>
        private IntPtr twainDeviceId = IntPtr.Zero;

        /// <summary>
        /// Stores the handle without taking ownership, so the caller that created it stays
        /// responsible for destroying it.
        /// </summary>
        internal ApplicationIdentity(IntPtr instanceID)
        {
            twainDeviceId = instanceID;
        }

        public string Manufacturer
        {
            get
            {
                IntPtr value;
                // A nonzero result means value must not be used; the error handler throws before
                // the string is read.
                int ret = WorkerImports.WorkerGetManufacturer(twainDeviceId, out value);
                if (ret != 0)
                    ErrorHandler.HandleError(twainDeviceId, ret);
                // Copies the native characters into a new managed string, or returns null if the
                // pointer is zero; the native buffer is left in place and not freed here.
                return Marshal.PtrToStringAnsi(value);
            }
            set
            {
                int ret = WorkerImports.WorkerSetManufacturer(twainDeviceId, value);
                if (ret != 0)
                    ErrorHandler.HandleError(twainDeviceId, ret);
            }
        }

        public string ProductFamily
        {
            get
            {
                IntPtr value;
                int ret = WorkerImports.WorkerGetProductFamily(twainDeviceId, out value);
                if (ret != 0)
                    ErrorHandler.HandleError(twainDeviceId, ret);
                return Marshal.PtrToStringAnsi(value);
            }
            set
            {
                int ret = WorkerImports.WorkerSetProductFamily(twainDeviceId, value);
                if (ret != 0)
                    ErrorHandler.HandleError(twainDeviceId, ret);
            }
        }

        public string ProductName
        {
            get
            {
                IntPtr value;
                int ret = WorkerImports.WorkerGetProductName(twainDeviceId, out value);
                if (ret != 0)
                    ErrorHandler.HandleError(twainDeviceId, ret);
                return Marshal.PtrToStringAnsi(value);
            }
            set
            {
                int ret = WorkerImports.WorkerSetProductName(twainDeviceId, value);
                if (ret != 0)
                    ErrorHandler.HandleError(twainDeviceId, ret);
            }
        }

        public string VersionInfo
        {
            get
            {
                IntPtr value;
                int ret = WorkerImports.WorkerGetVersionInfo(twainDeviceId, out value);
                if (ret != 0)
                    ErrorHandler.HandleError(twainDeviceId, ret);
                return Marshal.PtrToStringAnsi(value);
            }
            set
            {
                int ret = WorkerImports.WorkerSetVersionInfo(twainDeviceId, value);
                if (ret != 0)
                    ErrorHandler.HandleError(twainDeviceId, ret);
            }
        }

        public void Dispose()
        {
            // The handle belongs to the TwainDevice, which destroys it; this object only lets go of it.
            twainDeviceId = IntPtr.Zero;
        }
    }
}
