using GalmeVik.Legacy;
using System.Windows.Forms;

namespace GalmeVik.Rendering
{
    /// <summary>
    /// Represents a class capable of converting files into tiff format
    /// </summary>
    internal interface ITiffConverter
    {
        /// <summary>
        /// Returns the extensions of the file types supported by the converter
        /// </summary>
        string[] SupportedFileTypes { get; }

        /// <summary>
        /// Returns the mime types of the file types supported by the converter
        /// </summary>
        string[] SupportedMimeTypes { get; }

        /// <summary>
        /// True if this converter is for a container type such as a spreadsheet and not a specific file type
        /// </summary>
        bool IsContainerType { get; }

        /// <summary>
        /// Identifies any file inside a container type or performs any other analysis required to determine the actual workload
        /// </summary>
        string[] GetWorkload(string source_file_path, ConvertToTiffOptions convert_options, string original_copy_folder, out bool insert_separators);

        /// <summary>
        /// Converts a file into a tiff file
        /// </summary>
        bool ConvertToTiff(
            string source_file_path, 
            string target_file_path, 
            TiffConverterInitialisation converter_initialisation,
            ConvertToTiffOptions convert_options,
            Common.IProgressManager progress_manager,
            IWin32Window owner);

        /// <summary>
        /// Raised when progress has been made towards converting the file
        /// </summary>
        event ProgressChangedDelegate ProgressChanged;
    }

    /// <summary>
    /// Progress is reported as a percentage of the whole conversion, held in a double.
    /// </summary>
    internal delegate void ProgressChangedDelegate(double percent_completed);
}
