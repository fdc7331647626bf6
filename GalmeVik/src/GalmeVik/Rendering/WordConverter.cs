/*
 * Renders word-processing documents (Word binary and Open XML files, templates, plain text, RTF
 * and HTML) to TIFF through Aspose.Words. ConvertToTiff registers an assembly resolver for the
 * Lib\Render folder that stays active only for the call. ConvertToTiff_Internal then checks the
 * source, removes the target, applies the license, loads the document in a format chosen from its
 * extension, and saves it with the configured resolution and compression. Progress is reported
 * twice: once after loading and once after saving.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Aspose.Words;
using Aspose.Words.Saving;
using PriraTor.IO;
using PriraTor.Settings;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Imaging;

namespace GalmeVik.Rendering
{
	// ReSharper disable once ClassNeverInstantiated.Global
	internal class WordConverter : ITiffConverter
	{
		public static readonly string[] SUPPORTED_FILE_TYPES = new[]
		{
			".doc", ".dot",
			".docx", ".dotx",
			".docm", ".dotm",
			".txt",
			".rtf",
			".htm", ".html"
		};

		public static readonly string[] SUPPORTED_MIME_TYPES = new[]
		{
			"application/msword",
			"application/vnd.openxmlformats-officedocument.wordprocessingml.document",
			"application/vnd.openxmlformats-officedocument.wordprocessingml.template",
			"application/vnd.ms-word.document.macroEnabled.12",
			"application/vnd.ms-word.template.macroEnabled.12",
			"application/rtf",
			"text/plain",
			"text/html"
		};


		/// <summary>
		/// The folder the AssemblyResolver searches during a conversion, set once in the
		/// constructor to &lt;application_path&gt;\Lib\Render.
		/// </summary>
		private string _assemblyFolder;

		internal WordConverter(string application_path)
		{
			_assemblyFolder = Path.Combine(application_path, "Lib", "Render");
		}


		#region ITiffConverter

		public event ProgressChangedDelegate ProgressChanged;

		string[] ITiffConverter.SupportedFileTypes => SUPPORTED_FILE_TYPES;


		string[] ITiffConverter.SupportedMimeTypes => SUPPORTED_MIME_TYPES;

		public bool IsContainerType => false;


		/// <summary>
		/// The whole document becomes one TIFF in a single call, so the workload is just the source
		/// path, with no separators.
		/// </summary>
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
			//  29424
			//	Install an AppDomain resolver to try to locate missing assembly references
			//  at the moment we don't know where the missing assemblies are, but they
			//  are definitely specified by some components - connectors for example.
			var resolver = new AssemblyResolver(_assemblyFolder, true);
			// The resolver is removed in finally, so it is registered only during this conversion,
			// even when loading or saving throws. Any failure surfaces as an exception; otherwise
			// the result is true.
			try
			{
				AppDomain.CurrentDomain.AssemblyResolve += resolver.Resolve;
				var compression = convert_options.Compression;
				var resolution = convert_options.WordOptions.Resolution;
				ConvertToTiff_Internal(source_file_path, target_file_path, resolution, compression);
			}
			finally
			{ 
				AppDomain.CurrentDomain.AssemblyResolve -= resolver.Resolve;
			}

			return true;
		}


		#endregion


		/// <summary>
		/// The extension is lower-cased before matching, so 'Report.DOCX' gives LoadFormat.Docx.
		/// .mht and .mhtml are mapped even though they are missing from SUPPORTED_FILE_TYPES, and
		/// any unmatched extension falls back to Auto, which lets Aspose detect the format.
		/// </summary>
		private static LoadFormat DetermineLoadFormat(string file_path)
		{
			switch (Path.GetExtension(file_path).ToLowerInvariant())
			{
				case ".doc": return LoadFormat.Doc;
				case ".docm": return LoadFormat.Docm;
				case ".docx": return LoadFormat.Docx;
				case ".dot": return LoadFormat.Dot;
				case ".dotm": return LoadFormat.Dotm;
				case ".dotx": return LoadFormat.Dotx;
				case ".htm":
				case ".html": return LoadFormat.Html;
				case ".mhtml":
				case ".mht": return LoadFormat.Mhtml;
				case ".rtf": return LoadFormat.Rtf;
				case ".txt": return LoadFormat.Text;
				default: return LoadFormat.Auto;
			}
		}


		private void ConvertToTiff_Internal(string source_file_path, string target_file_path, int resolution, TiffCompressions compression)
		{
			if (!File.Exists(source_file_path))
			{
				throw new FileNotFoundException($"File does not exist: {source_file_path}");
			}

			// If the old target cannot be removed, the conversion stops here, before the document
			// is loaded or the license is applied.
			if (!FileUtil.SafeDelete(target_file_path))
			{
				throw new Exception($"Unable to delete the target file: {target_file_path}");
			}

			// Make sure that we don't see a message about the API not being licensed
			var license = new License();
			license.SetLicense("Aspose.Total.lic");

			// Word document format
			var load_format = DetermineLoadFormat(source_file_path);

			MireTo.DebugMessage($"Opening Word file for conversion to TIFF: {source_file_path}", MessageSeverity.InfoDetail);
			var doc = new Document(source_file_path, new LoadOptions { LoadFormat = load_format });
			OnProgressChanged(1, 2);

			// TIFF formatted output
			var save_options = new ImageSaveOptions(SaveFormat.Tiff);
			save_options.Resolution = resolution;
			// The pixel format is fixed at 24-bit RGB whatever compression is chosen, so bit depth
			// options have no effect on Word output.
			save_options.PixelFormat = ImagePixelFormat.Format24BppRgb;
			// Both CCITT choices become LZW here. Any other TiffCompressions value sets nothing
			// and keeps the Aspose default.
			switch (compression)
			{
				case TiffCompressions.CcittGroup4:
				case TiffCompressions.Ccitt4TEXT:
					save_options.TiffCompression = TiffCompression.Lzw;
					break;
				case TiffCompressions.Uncompressed:
					save_options.TiffCompression = TiffCompression.None;
					break;
			}

			// Save document as TIFF
			MireTo.DebugMessage($"Rendering to: {target_file_path}", MessageSeverity.InfoDetail);
			doc.Save(target_file_path, save_options);
			// With the 1 of 2 reported after loading, listeners see two steps, and each percentage
			// comes from CommonFunctions.CalculatePercentage.
			OnProgressChanged(2, 2);
		}

		//  Sends progress changed event with given processed and total
		private void OnProgressChanged(int progress_position, int progress_increments)
		{
			if (ProgressChanged != null)
			{
				ProgressChanged(CommonFunctions.CalculatePercentage(progress_position, progress_increments));
			}
		}
	}
}
