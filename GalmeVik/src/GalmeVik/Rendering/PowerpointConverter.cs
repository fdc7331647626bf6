/*
 * Renders a PowerPoint presentation into one TIFF file with Aspose.Slides. ConvertToTiff attaches
 * an AssemblyResolver, built with a Lib/Render folder under the application path, to the current
 * AppDomain for the length of the work. It then calls ConvertToTiff_Internal, which loads the
 * presentation, sets the TIFF resolution, compression and image size, and saves. Progress is
 * reported in two steps through ProgressChanged.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Aspose.Slides;
using Aspose.Slides.Export;

using PriraTor.IO;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Imaging;

namespace GalmeVik.Rendering
{
	internal class PowerpointConverter: ITiffConverter
	{
		public event ProgressChangedDelegate ProgressChanged;

		private readonly string _assemblyFolder;

		internal PowerpointConverter(string application_path)
		{
			// For example, an application_path of C:\App gives C:\App\Lib\Render.
			_assemblyFolder = Path.Combine(application_path, "Lib", "Render");
		}

		public static readonly string[] SUPPORTED_FILE_TYPES = {".ppt", ".pot", ".pps", ".pptx", ".potx", ".ppsx", ".pptm", ".potm", ".ppsm"};
		
		public static readonly string[] SUPPORTED_MIME_TYPES = {"application/vnd.ms-powerpoint", "application/vnd.openxmlformats-officedocument.presentationml.presentation", "application/vnd.openxmlformats-officedocument.presentationml.template", "application/vnd.openxmlformats-officedocument.presentationml.slideshow", "application/vnd.ms-powerpoint.presentation.macroEnabled.12", "application/vnd.ms-powerpoint.template.macroEnabled.12", "application/vnd.ms-powerpoint.slideshow.macroEnabled.12"};

		string[] ITiffConverter.SupportedFileTypes => SUPPORTED_FILE_TYPES;

		string[] ITiffConverter.SupportedMimeTypes => SUPPORTED_MIME_TYPES;

		public bool IsContainerType => false;

		public string[] GetWorkload(string source_file_path, ConvertToTiffOptions convert_options, string original_copy_folder, out bool insert_separators)
		{
			insert_separators = false;
			// Each source file is one work item, passed through unchanged, with no separators
			// between outputs.
			return new[] { source_file_path };
		}

		public bool ConvertToTiff(string source_file_path, string target_file_path, TiffConverterInitialisation converter_initialisation, ConvertToTiffOptions convert_options, IProgressManager progress_manager, IWin32Window owner)
		{
			var resolver = new AssemblyResolver(_assemblyFolder, true);

			try
			{
				// The handler is removed in the finally block, so it is detached even when
				// conversion throws. Failures reach the caller as exceptions, so the method
				// returns true only after a completed save.
				AppDomain.CurrentDomain.AssemblyResolve += resolver.Resolve;

				//	Progress increments are:
				//		1: Initialise conversion
				//		2: Save file

				var compression = convert_options.Compression;
				var resolution = convert_options.PowerpointOptions.Resolution;

				ConvertToTiff_Internal(source_file_path, target_file_path, resolution, compression);
			}
			finally
			{
				AppDomain.CurrentDomain.AssemblyResolve -= resolver.Resolve;
			}

			return true;
		}

		private void ConvertToTiff_Internal(string source_file_path, string target_file_path, int resolution, TiffCompressions compression)
		{
			if (!File.Exists(source_file_path))
				throw new FileNotFoundException($"File does not exist: {source_file_path}");

			// Delete the target file
			if (!FileUtil.SafeDelete(target_file_path))
				throw new Exception($"Unable to delete the target file: {target_file_path}");

			new License().SetLicense("Aspose.Total.lic");
			
			MireTo.DebugMessage($"Opening PowerPoint file for conversion to TIFF: {source_file_path}");
			var presentation = new Presentation(source_file_path);

			//	Convert all pages in the document to TIFF
			//	Note: The selected resolution will overwrite the default resolution assigned by the Powerpoint file.

			OnProgressChanged(1, 2);

			var tiff_options = new Aspose.Slides.Export.TiffOptions();
			tiff_options.DpiX = (uint)resolution;
			tiff_options.DpiY = (uint)resolution;

			// CCITT_Group_3_LZW is written as LZW. Any other compression value leaves
			// CompressionType at the TiffOptions default.
			switch (compression)
			{
				case TiffCompressions.CCITT_Group_3_LZW:
				case TiffCompressions.LZW:
					tiff_options.CompressionType = TiffCompressionTypes.LZW;
					break;

				case TiffCompressions.Uncompressed:
					tiff_options.CompressionType = TiffCompressionTypes.None;
					break;
			}

			// The image size is scaled by resolution relative to 96 dpi. For example, 192 dpi
			// gives a ratio of 2.0, so a width of 960 becomes 1920. The int cast truncates any
			// fraction.
			var ratio = (double)resolution / 96;

			var width = (int) (tiff_options.ImageSize.Width * ratio);
			var height = (int) (tiff_options.ImageSize.Height * ratio);

			tiff_options.ImageSize = new System.Drawing.Size(width, height);

			MireTo.DebugMessage($"Rendering to: {target_file_path}");
			presentation.Save(target_file_path, SaveFormat.Tiff, tiff_options);

			OnProgressChanged(2, 2);
		}

		private void OnProgressChanged(int progress_position, int progress_increments)
		{
			// Nothing is raised when there are no subscribers.
			if (ProgressChanged != null)
				ProgressChanged(GalmeVik.Common.CommonFunctions.CalculatePercentage(progress_position, progress_increments));
		}
	}
}
