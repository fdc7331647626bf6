/*
 * Registers PDF files, by extension and MIME type, as a source for TIFF conversion, and renders
 * each one by passing it to PdfUtil.RenderPdfToTiff, whose boolean result becomes the conversion
 * result. Callers first get a one-item workload holding only the source path, then call
 * ConvertToTiff for that path. The target file is deleted beforehand, and a failed delete stops
 * the conversion before any rendering.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.PDF;
using PriraTor.IO;

namespace GalmeVik.Rendering
{
	// ReSharper disable once ClassNeverInstantiated.Global
	internal class PdfConverter : ITiffConverter
	{
		public static readonly string[] SUPPORTED_FILE_TYPES = new[]
		{
			".pdf"
		};

		public static readonly string[] SUPPORTED_MIME_TYPES = new[]
		{
			"application/pdf",
			"application/x-pdf",
			"application/acrobat",
			"applications/vnd.pdf",
			"text/pdf",
			"text/x-pdf"
		};


		#region ITiffConverter

		public event ProgressChangedDelegate ProgressChanged;

		string[] ITiffConverter.SupportedFileTypes => SUPPORTED_FILE_TYPES;


		string[] ITiffConverter.SupportedMimeTypes => SUPPORTED_MIME_TYPES;

		public bool IsContainerType => false;


		public string[] GetWorkload(string source_file_path, ConvertToTiffOptions convert_options, string original_copy_folder, out bool insert_separators)
		{
			insert_separators = false;
			return new[]
			{
				source_file_path
			};
		}


		public bool ConvertToTiff(string source_file_path, string target_file_path, TiffConverterInitialisation converter_initialisation, ConvertToTiffOptions convert_options, IProgressManager progress_manager, IWin32Window owner)
		{
			if (!File.Exists(source_file_path))
			{
				throw new FileNotFoundException("File does not exist: " + source_file_path);
			}

			if (!FileUtil.SafeDelete(target_file_path))
			{
				throw new Exception("Unable to delete the target file: " + target_file_path);
			}

			// Only the PDF section of the options is read: its resolution range and colour type go
			// straight to the renderer, and compression and bit depth settings elsewhere play no
			// part here.
			var min_resolution = convert_options.PdfOptions.MinResolution;
			var max_resolution = convert_options.PdfOptions.MaxResolution;
			var colour_type = convert_options.PdfOptions.ColourType;

			return PdfUtil.RenderPdfToTiff(source_file_path, target_file_path, min_resolution, max_resolution, colour_type, progress_manager, owner, out _);
		}

		#endregion
	}
}
