/*
 * Declares an internal FileCountingMode enum and a COM-visible contract that counts files under a
 * job's folder, starting from a given path.
 */
namespace GalmeVik.Common
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    using Debug = System.Diagnostics.Debug;
    using Drarivan.ImagXpressSdk;
    using GalmeVik.Settings;
    using GalmeVik.Legacy;
    using GalmeVik.Rendering;

    /// <summary>The FileCountingMode.</summary>
    internal enum FileCountingMode
    {
        CountAllFiles = 0,
        StopAtFirstFile = 1,
        /// <summary>
        /// The value 99 equals the count in the member's name, while StopAtFirstFile is 1 and
        /// CountAllFiles is 0.
        /// </summary>
        StopAt99Files = 99
    }

    /// <summary>The FileCounterInterface.</summary>
    [System.Runtime.InteropServices.Guid("5BDF5E56-8639-479F-8260-DD2E5E457435")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface FileCounterInterface
    {
        /// <summary>
        /// The count comes back through the ref file_count parameter; the VariantBool return is
        /// reported separately.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CountFilesInJobFolder(Job_Class job_settings, string initial_path, ref int file_count);
    }
}
