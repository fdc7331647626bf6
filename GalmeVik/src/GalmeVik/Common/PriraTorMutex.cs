/*
 * Declares an internal ExecutionMode enum and a COM-visible mutex contract. Both calls in the
 * contract can take an extra name.
 */
namespace GalmeVik.Common
{
    using System;


    using Debug = System.Diagnostics.Debug;

    /// <summary>The ExecutionMode.</summary>
    internal enum ExecutionMode
    {
        /// <summary>
        /// The members take implicit values starting at 0, so None is the default of the enum.
        /// </summary>
        None,
        Client,
        Server,
        Tools,
        Maintenance,
        BarcodePrinting
    }

    /// <summary>The PriraTorMutexInterface.</summary>
    [System.Runtime.InteropServices.Guid("EA48866E-BB21-40A7-9EB9-8A2959302747")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface PriraTorMutexInterface
    {
        /// <summary>
        /// Defaults are an empty additional_name and a 2500 ms timeout.
        /// </summary>
        bool Acquire(string additional_name = "", int milliseconds_timeout = 2500);
        bool Exists(string additional_name = "");
    }
}
