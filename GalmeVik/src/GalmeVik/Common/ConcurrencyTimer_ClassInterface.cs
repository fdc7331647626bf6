/*
 * A COM contract for a timer started against a server host and port with heartbeat and retry
 * intervals in minutes. It collects errors that the caller reads and clears, and exposes a license
 * flag and the minutes since the last heartbeat.
 */
using System;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace GalmeVik.Common
{
    [ComVisible(true)]
    [Guid("C140F21B-8E6E-4233-9BA0-7241F106A978")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ConcurrencyTimer_ClassInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        Boolean StartTimer(string server_host_or_ip, int server_port, int minutes_between_heartbeats, int minutes_before_retry);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        Boolean StopTimer();

        String ErrorMessages { get; }

        void ClearErrors();

        Boolean HasErrors { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// The flag is settable from COM as well as readable, so the caller can also change it.
        /// </summary>
        Boolean LicenseIsValid { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        Int32 MinutesSinceLastHeartbeat { get; }
    }
}
