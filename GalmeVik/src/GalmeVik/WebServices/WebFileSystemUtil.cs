/*
 * Implements IFileSystemUtil for the web services layer by handing each call unchanged to the
 * shared FileSystemUtil and CommonFunctions helpers. This lets code that only knows the interface
 * reach them.
 */
using System.IO;
using PriraTor.WebServices.Core;
using GalmeVik.Common;

namespace GalmeVik.WebServices
{
    class WebFileSystemUtil : IFileSystemUtil
    {
        /// <summary>
        /// The optional starting_version_number defaults to 0 and is passed through as given.
        /// </summary>
        public string GenerateUniqueFilePath(string target_file_path, string leading_text, string trailing_text, int starting_version_number = 0)
        {
            return FileSystemUtil.GenerateUniqueFilePath(target_file_path, leading_text, trailing_text, starting_version_number);
        }

        /// <summary>
        /// Name cleaning comes from CommonFunctions; every other member goes to FileSystemUtil.
        /// </summary>
        public string RemoveInvalidNameCharacters(string original_name)
        {
            return CommonFunctions.RemoveInvalidNameCharacters(original_name);
        }

        public string ReplaceFileExtension(string file_path, string new_extension)
        {
            return FileSystemUtil.ReplaceFileExtension(file_path, new_extension);
        }

        public bool SetStreamToBeDeletedOnClose(FileStream file_stream)
        {
            return FileSystemUtil.SetStreamToBeDeletedOnClose(file_stream);
        }
    }
}
