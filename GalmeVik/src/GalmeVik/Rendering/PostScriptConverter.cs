/*
 * Declares the PostScript (.ps, .eps) TIFF converter's side of the ITiffConverter contract: its
 * types, its single-file workload and its progress event. ConvertToTiff registers an assembly
 * resolver for the Lib\OCR folder. It then passes the source, the target, the compression and the
 * PDF options' minimum and maximum resolution to ConvertToTiff_Internal, and unregisters the
 * resolver afterwards.
 */
using System;
using System.Windows.Forms;
using GalmeVik.Common;
using System.IO;
using GalmeVik.Imaging;

namespace GalmeVik.Rendering
{
    internal partial class PostScriptConverter : ITiffConverter
    {
        #region Constants

        /// <summary>
        /// Extensions include the leading dot.
        /// </summary>
        public static readonly string[] SUPPORTED_FILE_TYPES = { ".ps", ".eps" };
        /// <summary>
        /// The MIME entries are compared exactly, so "application/eps" matches the second entry.
        /// </summary>
        public static readonly string[] SUPPORTED_MIME_TYPES = new string[] { "application/postscript", "application/eps" };

        #endregion Constants

        #region Events

        /// <summary>
        /// Occurs when any progress has changed in the rendering operation
        /// </summary>
        public event ProgressChangedDelegate ProgressChanged;

        #endregion Events

        #region Fields

        /// <summary>
        /// Holds Lib\OCR under the application path, where the resolver looks for assemblies during
        /// conversion.
        /// </summary>
        private string _assemblyFolder = null;

        #endregion Fields

        #region Constructor

        internal PostScriptConverter(string application_path)
        {
            // Example: "C:\App" gives "C:\App\Lib\OCR".
            _assemblyFolder = Path.Combine(application_path, @"Lib\OCR");
        }

        #endregion Constructor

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
            get { return false; }
        }

        #endregion Properties

        #region Methods

        public string[] GetWorkload(string source_file_path, ConvertToTiffOptions convert_options, string original_copy_folder, out bool insert_separators)
        {
            insert_separators = false;
            return new string[] { source_file_path };
        }

        /// <summary>
        /// Returns true whenever ConvertToTiff_Internal returns; errors from it reach the caller as
        /// exceptions.
        /// </summary>
        public bool ConvertToTiff(string source_file_path, 
                                  string target_file_path, 
                                  TiffConverterInitialisation converter_initialisation, 
                                  ConvertToTiffOptions convert_options, 
                                  IProgressManager progress_manager, 
                                  IWin32Window owner)
        {
            // The handler is attached for this call only and removed in finally, even when the
            // conversion throws.
            AssemblyResolver resolver = new AssemblyResolver(_assemblyFolder, true);
            try
            {
                AppDomain.CurrentDomain.AssemblyResolve += resolver.Resolve;

                TiffCompressions compression = convert_options.Compression;
                // The resolution range is read from the PDF options; this converter has no
                // settings of its own.
                int min_resolution = convert_options.PdfOptions.MinResolution;
                int max_resolution = convert_options.PdfOptions.MaxResolution;
                ConvertToTiff_Internal(source_file_path, target_file_path, min_resolution, max_resolution, compression);
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyResolve -= resolver.Resolve;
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
