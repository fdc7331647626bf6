/*
 * Declares the COM contract for importing a single file: setting up an import for a document
 * action under a parent window, choosing the file, and holding the last import details.
 */
using System;
using System.Runtime.InteropServices;

using GalmeVik.Scanning;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("77745966-3E3F-4d9f-9C2C-D9FEB655AB89"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImportFile
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool InitialiseFileImport(DocumentAction_Enum document_action, Int32 parent_window_handle);

        ImportFileDetails LastImportFileDetails { get; set; }

        /// <summary>
        /// Window handles cross as 32-bit integers; the chosen details and the cancel flag come
        /// back through the ref parameters, separate from the bool result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SelectFileToImport(Int32 parent_window_handle, Int32 import_image_from_source, ref ImportFileDetails import_file_details, [MarshalAs(UnmanagedType.VariantBool)] ref bool user_cancelled);
    }
}
