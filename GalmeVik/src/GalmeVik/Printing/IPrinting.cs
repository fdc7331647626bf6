/*
 * Lets COM clients print a file to a named printer under a given job name while reporting progress
 * through an IProgressable. Dispose is declared here directly rather than inherited from
 * IDisposable, so COM clients reach it through this vtable.
 */
using GalmeVik.Common;
using GalmeVik.Interop;
using System;
using System.Runtime.InteropServices;
using GalmeVik.Imaging;
using Microsoft.Win32;
using System.Xml.Serialization;
using PriraTor;

namespace GalmeVik.Printing
{
    [Guid("36A4D5F9-5F4E-4E88-BF13-476959BEF376")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPrinting
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool PrintDocument(string source_file_path, string printer_name, string print_job_name, IProgressable progress_handler);
        void Dispose();
    }
}
