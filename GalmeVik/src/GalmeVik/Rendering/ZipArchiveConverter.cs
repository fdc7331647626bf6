/*
 * Handles .zip archives as containers. GetWorkload puts the archive itself first in the workload,
 * then extracts each entry whose name matches the zip option filters into original_copy_folder and
 * adds it after. ConvertToTiff renders the archive entry of that workload as a summary page
 * listing the archive's file names: it writes them to a temporary UTF-8 text file, renders that
 * file, and deletes it. GetFileNameFilters builds the wildcard filter the same way the email
 * converter does, except that email types are not in the default document filters.
 */
using PriraTor.IO.Compression;
using PriraTor.Models;
using GalmeVik.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GalmeVik.Rendering
{
    /// <summary>
    /// Tiff converter for zip archives, it extracts the zip file to a folder
    /// and then renders files within that folder
    /// </summary>
    internal sealed class ZipArchiveConverter : ITiffConverter
    {
        #region Constants

        /// <summary>
        /// The extension includes the leading dot, so the filter pattern becomes "*.zip" wherever
        /// it is used.
        /// </summary>
        internal static readonly string[] SUPPORTED_FILE_TYPES = new string[] { ".zip" };
        internal static readonly string[] SUPPORTED_MIME_TYPES = new string[] { "application/zip" };

        #endregion Constants

        #region Properties

        string[] ITiffConverter.SupportedFileTypes
        {
            get { return SUPPORTED_FILE_TYPES; }
        }

        // See http://www.webmaster-toolkit.com/mime-types.html
        string[] ITiffConverter.SupportedMimeTypes
        {
            get { return SUPPORTED_MIME_TYPES; }
        }

        public bool IsContainerType
        {
            get { return true; }
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// Occurs when any progress has changed in the rendering operation
        /// </summary>
        public event ProgressChangedDelegate ProgressChanged;

        #endregion Events

        #region Methods

        /// <summary>
        /// Returns wildcard patterns such as "*.pdf". User filters for a category replace that
        /// category's defaults completely. With both categories turned off the list is empty.
        /// </summary>
        private List<string> GetFileNameFilters(ConvertToTiffOptions.ZipImportOptions convert_options)
        {
            List<string> file_name_filters = new List<string>();
            if (convert_options.IncludeAttachedImages)
            {
                // Default image patterns are built from the image converter's extensions.
                if (ArrayUtil.Length(convert_options.ImageAttachmentFilters) == 0)
                    file_name_filters.AddRange(ImageConverter.SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                else
                    file_name_filters.AddRange(convert_options.ImageAttachmentFilters);
            }

            if (convert_options.IncludeAttachedDocuments)
            {
                // The defaults cover Excel, PDF, PowerPoint and Word types. Email and zip types
                // are not among them, so nested archives and emails are skipped unless the user
                // filters name them.
                if (ArrayUtil.Length(convert_options.DocumentAttachmentFilters) == 0)
                {
                    file_name_filters.AddRange(ExcelConverter.SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                    file_name_filters.AddRange(PdfConverter.SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                    file_name_filters.AddRange(PowerpointConverter.SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                    file_name_filters.AddRange(WordConverter.SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                }
                else
                    file_name_filters.AddRange(convert_options.DocumentAttachmentFilters);
            }

            return file_name_filters;
        }

        /// <summary>
        /// Extracts the matching entries and returns the archive path followed by the extracted
        /// paths in archive order. Example: entries report.pdf and notes.txt with default document
        /// filters give [archive.zip, ...\report.pdf].
        /// </summary>
        public string[] GetWorkload(string source_file_path, ConvertToTiffOptions convert_options, string original_copy_folder, out bool insert_separators)
        {
            List<string> result = new List<string>();
            // The archive itself comes first, so its summary page leads the rendered output.
            result.Add(source_file_path);

            insert_separators = convert_options.EmailOptions.InsertSeparatorBetweenAttachments;
            MireTo.DebugMessage("Opening zip archive: " + source_file_path);
            using (PriraTor.IO.Compression.ZipArchive zip_file = new PriraTor.IO.Compression.ZipArchive(source_file_path))
            {
                MireTo.DebugMessage(string.Format("File count = {0}", zip_file.FileEntries.Count()));
                List<string> file_name_filters = GetFileNameFilters(convert_options.ZipOptions);
                // The patterns are joined with "|", for example "*.xlsx|*.pdf|*.docx".
                string file_name_filter = string.Join("|", file_name_filters);
                MireTo.DebugMessage(string.Format("Zip archive filter: {0}", file_name_filter));
                foreach (System.IO.Compression.ZipArchiveEntry zip_entry in zip_file.FileEntries)
                {
                    // Only the entry's name is used, without its folder path, so entries from
                    // subfolders all land directly in original_copy_folder.
                    string target_filepath = PriraTor.IO.PathUtil.RemoveInvalidFilenameChars(zip_entry.Name);
                    // The match is made on the cleaned name; entries that do not match are logged
                    // and skipped.
                    if (FileSystemUtil.FilenameMatchesWildcard(target_filepath, file_name_filter, true))
                    {
                        // A unique path keeps entries with the same name, e.g. two "report.pdf"
                        // from different folders, from overwriting each other.
                        target_filepath = FileSystemUtil.GenerateUniqueFilePath(Path.Combine(original_copy_folder, target_filepath));
                        // Overlong paths are shortened in place before extraction, and the
                        // shortened path is the one added to the workload.
                        if (FileSystemUtil.IsPathTooLong(target_filepath))
                        {
                            MireTo.DebugMessage("Target file path '" + target_filepath + "' is too long, attempting to shorten filename");
                            FileSystemUtil.ShortenLongFilePath(ref target_filepath, true);
                        }

                        MireTo.DebugMessage(string.Format("Saving entry to '{0}'", target_filepath));
                        zip_file.ExtractFileEntry(zip_entry, target_filepath);
                        result.Add(target_filepath);
                    }
                    else
                    {
                        MireTo.DebugMessage(string.Format("Skipping entry: {0}", zip_entry.Name));
                    }
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Renders a text page listing every file name in the archive, one per line. Progress goes
        /// 0, 1, 2 of 2.
        /// </summary>
        public bool ConvertToTiff(string source_file_path,
                            string target_file_path,
                            TiffConverterInitialisation converter_initialisation,
                            ConvertToTiffOptions convert_options,
                            IProgressManager progress_manager,
                            IWin32Window owner)
        {
            MireTo.DebugMessage("Opening zip archive: " + source_file_path);
            OnProgressChanged(0, 2);
            using (PriraTor.IO.Compression.ZipArchive zip_file = new PriraTor.IO.Compression.ZipArchive(source_file_path))
            {
                // Uses FileNames, which may differ from the filtered, extracted entries, so the
                // summary lists the archive's contents as stored.
                string text = string.Join(Environment.NewLine, zip_file.FileNames.ToArray());

                string temp_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("txt");
                MireTo.DebugMessage("Generating summary page: " + temp_file);
                // The list is written as UTF-8 so that non-ASCII entry names survive into the
                // rendered page.
                File.WriteAllText(temp_file, text, Encoding.UTF8);
                OnProgressChanged(1, 2);

                try
                {
                    // The temporary text file is rendered by the general conversion code with the
                    // caller's options.
                    Rendering_Code.ConvertToTif(temp_file, target_file_path, progress_manager, owner, converter_initialisation, convert_options);
                    OnProgressChanged(2, 2);
                }
                finally
                {
                    // The temporary file is deleted even when rendering throws.
                    PriraTor.IO.FileUtil.SafeDelete(temp_file);
                }
            }

            return true;
        }

        /// <summary>
        /// Called when the progress changed
        /// </summary>
        /// <param name="progress_position"></param>
        /// <param name="progress_increments"></param>
        private void OnProgressChanged(int progress_position, int progress_increments)
        {
            // The event is only raised when a handler is attached; the percentage is computed from
            // position and increments.
            if (ProgressChanged != null)
            {
                ProgressChanged(CommonFunctions.CalculatePercentage(progress_position, progress_increments));
            }
        }

        #endregion Methods
    }
}
