/*
 * Declares a COM timer control with calls to start and stop it, Enabled and AutoReset flags as
 * VARIANT_BOOLs, and an Interval.
 */
using System;
using System.Runtime.InteropServices;
using System.Timers;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("2E773434-853E-4DF6-94DB-41D631869A25"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface OITimerInterface
    {
        void Start();

        void Stop();

        bool Enabled { [return: MarshalAs(UnmanagedType.VariantBool)]get; [param: MarshalAs(UnmanagedType.VariantBool)]set; }

        bool AutoReset { [return: MarshalAs(UnmanagedType.VariantBool)]get; [param: MarshalAs(UnmanagedType.VariantBool)]set; }

        /// <summary>
        /// A double, the same type as System.Timers.Timer.Interval.
        /// </summary>
        double Interval { get; set; }
    }
}
