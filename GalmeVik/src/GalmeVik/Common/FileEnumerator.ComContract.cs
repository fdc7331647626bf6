/*
 * A COM contract for a folder file list with filters, sort and refresh modes, a cache limit and a
 * search depth. It exposes a current file and the subfolders, with calls to remove files, refresh,
 * clear and delete empty folders. A COM-visible enum lists the four sort orders.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("D11EF9E6-205E-4B47-B4A3-6F2082A7F8E1")]
    public enum FileSortModes
    {
        /// <summary>
        /// The values pair date and name orders, each ascending then descending, at 0 to 3.
        /// </summary>
        SortByDateAscending = 0,
        SortByDateDescending = 1,
        SortByNameAscending = 2,
        SortByNameDescending = 3
    }

    /// <summary>
    /// IUnknown-only binding ties clients to the vtable order of the members below, so adding
    /// members anywhere but the end changes existing slots.
    /// </summary>
    [Guid("067F70A5-8468-4445-9ED2-527E57DF916F"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface FileEnumeratorInterface
    {
        String FolderPath { get; set; }

        String Name { get; }

        DateTime LastRefresh { get; }

        Boolean IsLoaded { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        FileSortModes SortMode { get; set; }

        FolderRefreshModes RefreshMode { get; set; }

        /// <summary>
        /// Every boolean property marshals both ways as VARIANT_BOOL, so COM callers pass -1 or 0.
        /// </summary>
        Boolean AutoRefresh { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        String FilesToAccept { get; set; }

        String FilesToIgnore { get; set; }

        String FilesToDelete { get; set; }

        Int32 FileCacheLimit { get; set; }

        Int32 FolderSearchDepth { get; set; }

        Boolean IgnoreInUseFiles { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        Boolean IgnoreSystemHiddenFiles { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        Boolean DeleteEmptySubFolders { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }

        /// <summary>
        /// Lower-case names are part of the COM contract as written, so renaming them changes what
        /// late binders and source callers see.
        /// </summary>
        Boolean isRootSearchFolder { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        Boolean isSubFolder { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        [return: MarshalAs(UnmanagedType.VariantBool)]
        Boolean RemoveMissingFiles();

        String CurrentFilePath { get;}

        /// <summary>
        /// The default of false is a C# optional parameter, which COM sees as an optional argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        Boolean RemoveCurrentFile([MarshalAs(UnmanagedType.VariantBool)] Boolean is_inuse = false);

        /// <summary>
        /// A void call, so any failure during refresh is not reported through a return value here.
        /// </summary>
        void Refresh();

        Int32 FileCount { get; }

        Int32 FolderCount { get; }

        [return: MarshalAs(UnmanagedType.VariantBool)]
        Boolean DeleteFolderIfEmpty();

        /// <summary>
        /// Returns a plain string array, which marshals to COM as a SAFEARRAY of BSTRs.
        /// </summary>
        String[] SubFolderPaths();

        void Clear();
    }
}
