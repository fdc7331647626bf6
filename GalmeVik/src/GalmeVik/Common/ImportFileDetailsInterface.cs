/*
 * Describes an import request for COM: its source, one path or a list of paths, and flags and a
 * combine order for joining several files.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("47852C76-3521-47BD-91CD-1D0A46ED312D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ImportFileDetailsInterface
    {
        Int32 ImportImageFromSource { get; set; }

        string ImportFilePath { get; set; }

        /// <summary>
        /// FilePaths is read-only here; writes go through set_FilePaths, which takes the array by
        /// reference.
        /// </summary>
        string[] FilePaths { get; }

        void set_FilePaths(ref string[] new_value);

        bool ImportingFromEdrms { [return: MarshalAs(UnmanagedType.VariantBool)]get; [param: MarshalAs(UnmanagedType.VariantBool)]set; }

        bool InsertSeparators { [return: MarshalAs(UnmanagedType.VariantBool)]get; [param: MarshalAs(UnmanagedType.VariantBool)]set; }

        ZenviVia.CombineFileOrders CombineOrder { get; set; }
    }
}
