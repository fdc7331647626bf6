using System.IO;

namespace PriraTor.WebServices.Core
{
    /// <summary>
    /// Provides methods for common file system tasks
    /// </summary>
    public interface IFileSystemUtil
    {
        /// <summary>
        /// Generates a unique file path if the specified file path already exists
        /// </summary>
        /// <param name="target_file_path">
        /// The file path
        /// </param>
        /// <param name="leading_text">
        /// Any text that should be placed before the generated number
        /// </param>
        /// <param name="trailing_text">
        /// Any text that should be placed after the generated number
        /// </param>
        /// <param name="starting_version_number">
        /// Version number to start at.
        /// </param>
        /// <returns>
        /// The unique file path
        /// </returns>
        string GenerateUniqueFilePath(string target_file_path, string leading_text, string trailing_text,
            int starting_version_number = 0);

        /// <summary>
        /// Replaces the file extension of the specified file path with a new extension
        /// </summary>
        /// <param name="file_path">
        /// The file path containing the original file extension
        /// </param>
        /// <param name="new_extension">
        /// The new file extension
        /// </param>
        /// <returns>
        /// The file path with the new file extension
        /// </returns>
        string ReplaceFileExtension(string file_path, string new_extension);

        /// <summary>
        /// Removes invalid file & directory name characters from the specified name
        /// </summary>
        /// <param name="original_name">
        /// The original name
        /// </param>
        /// <returns>
        /// The sanitized name
        /// </returns>
        /// <remarks>
        /// Invalid Windows file name characters will be replaced by an underscore. Invalid
        /// Windows directory names are removed if the names contain nothing but '.' characters.
        /// </remarks>
        string RemoveInvalidNameCharacters(string original_name);

        /// <summary>
        /// Sets a <see cref="FileStream"/> to delete it self when closed
        /// </summary>
        /// <remarks>
        /// Use this to ensure that temporary files will be deleted
        /// </remarks>
        /// <param name="file_stream"></param>
        /// <returns></returns>
        bool SetStreamToBeDeletedOnClose(FileStream file_stream);
    }
}
