/*
 * Declares the COM contract for a file dialog. Callers set the title, paths, filters and flags,
 * and add file types with AddFileType. They then call ShowDialog with an owner window handle, read
 * the chosen paths, the selected filter and UserCancelled, and call Dispose when done.
 */
namespace GalmeVik.Dialogs
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// The interface is IUnknown-only, so member order fixes the vtable slots that COM clients
    /// call. Add new members at the end and keep the Guid unchanged.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5DE5ACE8-EC76-401A-BDDB-FEA5589DB32D")]
    public interface OIFileDialogInterface
    {
        string Title { get; set; }
        string DirectoryPath { get; set; }
        string FilePath { get; set; }
        string[] DirectoryPaths { get; }
        string[] FilePaths { get; }
        string DefaultExtension { get; set; }
        int DefaultFilter { get; set; }
        string DefaultFilterName { get; set; }
        int SelectedFilterIndex { get; }
        string SelectedFilterName { get; }
        string SelectedFilterMask { get; }
        bool AllowMultiSelect { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool DisplayOverwritePrompt { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        bool UserCancelled { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        void AddFileType(string type_description, string type_mask);
        [return:MarshalAs(UnmanagedType.VariantBool)]
        bool ShowDialog(System.IntPtr owner_hwnd);
        void Dispose();
    }
}
