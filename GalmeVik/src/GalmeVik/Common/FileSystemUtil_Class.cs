/*
 * Exposes file-system helpers to COM clients by forwarding each interface member to the PriraTor
 * FileSystemUtil, FileUtil, DirectoryUtil and ByteFormatter helpers. Members are implemented
 * explicitly and ClassInterfaceType.None generates no class interface, so callers reach them
 * through FileSystemUtil_ClassInterface.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using PriraTor.Environment;
using PriraTor.IO;
using PriraTor.Primitives.Extensions;


namespace GalmeVik.Common
{

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("B1426602-4B25-4848-A1E9-AD30FBCF35F2")]
    public class FileSystemUtil_Class :
        FileSystemUtil_ClassInterface
    {

        bool FileSystemUtil_ClassInterface.IsInSYSWOW64Path(string file_path)
        {
            return FileSystemUtil.IsInSYSWOW64Path(file_path);
        }


        string FileSystemUtil_ClassInterface.GetRelativePath(string source_path, string relative_to_folder)
        {
            return FileSystemUtil.GetRelativePath(source_path, relative_to_folder);
        }


        bool FileSystemUtil_ClassInterface.CopyFileOver(string source_path, string target_path, bool display_error = false, bool ignore_missing_source = false)
        {
            return FileSystemUtil.CopyFileOverDeprecated(source_path.NonNull(), target_path.NonNull(), display_error, ignore_missing_source);
        }


        string FileSystemUtil_ClassInterface.FormatByteValue(decimal bytes_value)
        {
            // Convert.ToInt64 rounds the decimal to the nearest whole byte count with halves to
            // even, so 1023.5 is formatted as 1024, and it throws OverflowException for values
            // outside the long range.
            return ByteFormatter.FormatValue(
                Convert.ToInt64(bytes_value)
                , PriraTor.Environment.ByteFormats.Auto
                , "#,##0"
                , "#,##0.0");
        }


        bool FileSystemUtil_ClassInterface.MoveFileOver(string source_path, string target_path)
        {
            return FileSystemUtil.MoveFileOver(source_path.NonNull(), target_path.NonNull());
        }

        /// <summary>
        /// VariantBool marshals the flag as a COM VARIANT_BOOL. Any result other than
        /// FileSystemResult.Success throws an IOException naming the folder, unless ignore_errors
        /// is set, in which case the failure is dropped without notice.
        /// </summary>
        void FileSystemUtil_ClassInterface.DeprecatedMakeDirectoryTree(string folder_path, [MarshalAs(UnmanagedType.VariantBool)] bool ignore_errors = false)
        {
            if (DirectoryUtil.Create(folder_path.NonNull()) != FileSystemResult.Success)
            {
                if (!ignore_errors)
                    throw new IOException("Failed to create folder '" + folder_path.NonNull() + "'");
            }
        }


        bool FileSystemUtil_ClassInterface.SafeDeleteFile(string file_to_delete)
        {
            return FileUtil.SafeDelete(file_to_delete.NonNull(), null);
        }


        PathComparisonResults FileSystemUtil_ClassInterface.FolderIsChildOf(string parent_folder, string possible_child)
        {
            // Paths are compared ignoring case under the current culture.
            return FileSystemUtil.FolderIsChildOf(parent_folder.NonNull(), possible_child.NonNull(), StringComparison.CurrentCultureIgnoreCase);
        }

        string FileSystemUtil_ClassInterface.ReplaceFileExtension(string file_path, string new_extension)
        {
            return FileSystemUtil.ReplaceFileExtension(file_path.NonNull(), new_extension.NonNull());
        }
    }

}
