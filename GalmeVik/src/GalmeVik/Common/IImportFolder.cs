/*
 * Declares the COM contract for folder imports: setting one up for a document action under a
 * parent window, clearing the import cache, and counting the files waiting to be committed.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using GalmeVik.Scanning;

using ZenviVia;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("73C5C23E-92DC-49a8-9BD1-DF42FDBA43C4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImportFolder
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool InitialiseFolderImport(DocumentAction_Enum document_action, Int32 parent_window_handle);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ClearImportCache();

        /// <summary>
        /// Returns a plain count rather than a status flag.
        /// </summary>
        Int32 CountFilesToCommit();
    }
}
