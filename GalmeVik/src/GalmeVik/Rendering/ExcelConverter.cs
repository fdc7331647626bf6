using System;
using System.IO;
using System.Windows.Forms;
using Aspose.Cells;
using Aspose.Cells.Rendering;
using PriraTor.IO;
using PriraTor.Settings;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Imaging;

namespace GalmeVik.Rendering
{
	// ReSharper disable once ClassNeverInstantiated.Global
	internal class ExcelConverter : ITiffConverter
	{
		//  .xlsx = Excel open XML format
		public static readonly string[] SUPPORTED_FILE_TYPES = new[]
		{
			".xls", ".xlt", ".xla",
			".xlsx", ".xltx", ".xlsm", ".xltm",
			".xlsb",
		};

		public static readonly string[] SUPPORTED_MIME_TYPES = new[]
		{
			"application/vnd.ms-excel",
			"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
			"application/vnd.openxmlformats-officedocument.spreadsheetml.template",
			"application/vnd.ms-excel.sheet.macroEnabled.12",
			"application/vnd.ms-excel.template.macroEnabled.12",
			"application/vnd.ms-excel.sheet.binary.macroEnabled.12"
		};


		/// <summary>
		/// Folder used to resolve assemblies while the conversion runs.
		/// </summary>
		private string _assemblyFolder;

		internal ExcelConverter(string application_path)
		{
			_assemblyFolder = Path.Combine(application_path, "Lib", "Render");
		}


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


		/// <summary>
		/// The resolver is added only for this call and removed in finally, even when loading or
		/// saving throws.
		/// </summary>
		public bool ConvertToTiff(string source_file_path, string target_file_path, TiffConverterInitialisation converter_initialisation, ConvertToTiffOptions convert_options, IProgressManager progress_manager, IWin32Window owner)
		{
			//  29424
			//	Install an AppDomain resolver to try to locate missing assembly references
			//  at the moment we don't know where the missing assemblies are, but they
			//  are definitely specified by some components - connectors for example.
			var resolver = new AssemblyResolver(_assemblyFolder, true);
			try
			{
				AppDomain.CurrentDomain.AssemblyResolve += resolver.Resolve;
				var compression = convert_options.Compression;
				var resolution = convert_options.ExcelOptions.Resolution;
				ConvertToTiff_Internal(source_file_path, target_file_path, resolution, compression);
			}
			finally
			{ 
				AppDomain.CurrentDomain.AssemblyResolve -= resolver.Resolve;
			}

			return true;
		}
		#endregion

		private void ConvertToTiff_Internal(string source_file_path, string target_file_path, int resolution, TiffCompressions compression)
		{
			if (!File.Exists(source_file_path))
			{
				throw new FileNotFoundException($"File does not exist: {source_file_path}");
			}

			if (!FileUtil.SafeDelete(target_file_path))
			{
				throw new Exception($"Unable to delete the target file: {target_file_path}");
			}

			// Make sure that we don't see a message about the API not being licensed
			var license = new License();
			// The licence is set before the Workbook is opened, so loading and saving both run
			// under it.
			license.SetLicense("Aspose.Total.lic");

			// MS Excel Document File Formats supported by Aspose.Cells
			//  - XLS - MS Excel 97-2003 Spreadsheet file
			//  - XLSX - MS Excel Spreadsheet file
			//  - XLTX - MS Excel Spreadsheet Template file (new office)
			//  - XLTM - MS Excel Macro-enabled Spreadsheet Template file (new office)
			//  - XLSM - MS Excel Macro-enabled Spreadsheet file (new office)
			//  - XLAM - MS Excel Macro-enabled Spreadsheet Add-in file
			//  - XLSB - The Excel Macro-enabled Binary Spreadsheet file
			//  - XLT - MS Excel Spreadsheet Template file (old office)

			MireTo.DebugMessage($"Opening Excel file for conversion to TIFF: {source_file_path}", MessageSeverity.InfoDetail);

			// Open an existing spreadsheet
			using (var workbook = new Workbook(source_file_path))
			{
			// The progress has two steps: 50% after opening and 100% after saving.
			OnProgressChanged(1, 2);

			//
			//  Saving the .TIFF file is different for CELL files.
			//
			var image_options = new ImageSaveOptions(SaveFormat.Tiff);
			// The same value is used for both axes, so pixels stay square.
			image_options.ImageOrPrintOptions.HorizontalResolution = resolution;
			image_options.ImageOrPrintOptions.VerticalResolution = resolution;
			image_options.ImageOrPrintOptions.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			//  Convert the TIFF compression values.
			switch (compression)
			{
				case TiffCompressions.CcittGroup4:
				case TiffCompressions.Ccitt4TEXT:
					image_options.ImageOrPrintOptions.TiffCompression = TiffCompression.CompressionLZW;
					break;
				case TiffCompressions.Uncompressed:
					image_options.ImageOrPrintOptions.TiffCompression = TiffCompression.CompressionNone;
					break;
			}

			MireTo.DebugMessage($"Rendering to: {target_file_path}", MessageSeverity.InfoDetail);
			workbook.Save(target_file_path, image_options);
			OnProgressChanged(2, 2);
			}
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
