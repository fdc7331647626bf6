namespace GalmeVik.Common
{
    using System;
    using System.IO.Compression;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    using GalmeVik.Legacy;
    using GalmeVik.Settings;

    using Debug = System.Diagnostics.Debug;

    /// <summary>
    /// The FileSystemUtil_ClassInterface interface.
    /// </summary>
    [Guid("B9501309-C140-427D-A478-D438A44B5E59")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface FileSystemUtil_ClassInterface
    {
        /// <summary>
        /// The IsInSYSWOW64Path.
        /// </summary>
        /// <param name="file_path">The file_path<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsInSYSWOW64Path(string file_path);

        /// <summary>
        /// The GetRelativePath.
        /// </summary>
        /// <param name="source_path">The source_path<see cref="string"/>.</param>
        /// <param name="relative_to_folder">The relative_to_folder<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        string GetRelativePath(string source_path, string relative_to_folder);

        /// <summary>
        /// The CopyFileOver.
        /// </summary>
        /// <param name="source_path">The source_path<see cref="string"/>.</param>
        /// <param name="target_path">The target_path<see cref="string"/>.</param>
        /// <param name="display_error">The display_error<see cref="bool"/>.</param>
        /// <param name="ignore_missing_source">The ignore_missing_source<see cref="bool"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CopyFileOver(string source_path, string target_path, [MarshalAs(UnmanagedType.VariantBool)]bool display_error = false, [MarshalAs(UnmanagedType.VariantBool)]bool ignore_missing_source = false);

        /// <summary>
        /// The FormatByteValue.
        /// </summary>
        /// <param name="bytes_value">The bytes_value<see cref="decimal"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        string FormatByteValue([MarshalAs(UnmanagedType.Currency)]decimal bytes_value);

        /// <summary>
        /// The MoveFileOver.
        /// </summary>
        /// <param name="source_path">The source_path<see cref="string"/>.</param>
        /// <param name="target_path">The target_path<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool MoveFileOver(string source_path, string target_path);

        /// <summary>
        /// The DeprecatedMakeDirectoryTree.
        /// </summary>
        /// <param name="folder_path">The folder_path<see cref="string"/>.</param>
        /// <param name="ignore_errors">The ignore_errors<see cref="bool"/>.</param>
        void DeprecatedMakeDirectoryTree(string folder_path, [MarshalAs(UnmanagedType.VariantBool)]bool ignore_errors = false);

        /// <summary>
        /// The SafeDeleteFile.
        /// </summary>
        /// <param name="file_to_delete">The file_to_delete<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SafeDeleteFile(string file_to_delete);

        /// <summary>
        /// The FolderIsChildOf.
        /// </summary>
        /// <param name="parent_folder">The parent_folder<see cref="string"/>.</param>
        /// <param name="possible_child">The possible_child<see cref="string"/>.</param>
        /// <returns>The <see cref="PathComparisonResults"/>.</returns>
        PathComparisonResults FolderIsChildOf(string parent_folder, string possible_child);

        /// <summary>
        /// The ReplaceFileExtension.
        /// </summary>
        /// <param name="file_path">The file_path<see cref="string"/>.</param>
        /// <param name="new_extension">The new_extension<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        string ReplaceFileExtension(string file_path, string new_extension);
    }
}
