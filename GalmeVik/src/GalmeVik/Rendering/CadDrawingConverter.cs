using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Settings;
using GalmeVik.Common;
using GalmeVik.Imaging;
using ImageGear.Core;
using ImageGear.Formats;
using ImageGear.Formats.CAD;
using ImageGear.Formats.DWF;
using ImageGear.Vector;

namespace GalmeVik.Rendering
{
	// ReSharper disable once ClassNeverInstantiated.Global
	internal class CadDrawingConverter : ITiffConverter
	{
		public static readonly string[] SUPPORTED_FILE_TYPES = new[]
		{
			".dwf",
			".dwg",
			".dxf"
		};

		public static readonly string[] SUPPORTED_MIME_TYPES = new[]
		{
			"drawing/x-dwf",
			"model/vnd.dwf",
			"application/acad",
			"image/vnd.dwg",
			"image/x-dwg",
			"application/dxf",
			"image/vnd.dwg",
			"image/x-dwg"
		};

		/// <summary>
		/// Folder used both to initialise ImageGear formats and to resolve assemblies during
		/// conversion.
		/// </summary>
		private readonly string _assemblyFolder;

		internal CadDrawingConverter(string application_path)
		{
			_assemblyFolder = Path.Combine(application_path, "Lib", "OCR");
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
		/// The resolver is only attached while this call runs; the finally block removes it even
		/// when conversion throws, so handlers do not build up across calls.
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
				ConvertToTiff_Internal(source_file_path, target_file_path, converter_initialisation, convert_options, progress_manager, owner);
			}
			finally
			{
				AppDomain.CurrentDomain.AssemblyResolve -= resolver.Resolve;
			}

			return true;
		}


		#endregion

		private void ClearImageGearFilters()
		{
			while (ImGearFileFormats.Filters.Count > 0)
			{
				ImGearFileFormats.Filters.RemoveAt(0);
			}
		}

		private void ConvertToTiff_Internal(string source_file_path, string target_file_path, TiffConverterInitialisation converter_initialisation, ConvertToTiffOptions convert_options, IProgressManager progress_manager, IWin32Window owner)
		{
			if (!File.Exists(source_file_path))
			{
				throw new FileNotFoundException($"File does not exist: {source_file_path}");
			}

			if (!FileUtil.SafeDelete(target_file_path))
			{
				throw new Exception($"Unable to delete the target file: {target_file_path}");
			}


			// Open the image
			MireTo.DebugMessage($"Rendering CAD drawing '{source_file_path}' to '{target_file_path}'", MessageSeverity.InfoDetail);

			// The ImageGear controls are unlocked before any format is initialised or loaded.
			LicenseUtil.UnlockImageGearControls();

			ImGearCommonFormats.Initialize(_assemblyFolder);
			ImGearSimplifiedMetadata.Initialize();

			//  Register CAD format readers that are not already registered...
			if (!ImGearFileFormats.Filters.Contains(ImGearFormats.DWG))
			{
				// or DWG reader
				ImGearFileFormats.Filters.Insert(0, ImGearCAD.CreateDWGFormat());
			}

			if (!ImGearFileFormats.Filters.Contains(ImGearFormats.DGN))
			{
				// or DGN reader
				ImGearFileFormats.Filters.Insert(0, ImGearCAD.CreateDGNFormat());
			}

			if (!ImGearFileFormats.Filters.Contains(ImGearFormats.DXF))
			{
				// or DXF reader
				ImGearFileFormats.Filters.Insert(0, ImGearCAD.CreateDXFFormat());
			}

			if (!ImGearFileFormats.Filters.Contains(ImGearFormats.DWF))
			{
				// or DWF reader
				ImGearFileFormats.Filters.Insert(0, ImGearDWF.CreateDWFFormat());
			}

			//
			// Load the image
			//
			//  stream will leak if CreateDWGFormat has not been called to install
			//  the stream callback
			try
			{
				using (var stream = new FileStream(source_file_path, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					// CAD format page load
					var image_gear_cad_page = (ImGearCADPage)ImGearFileFormats.LoadPage(stream);

					//  Determine which layouts (and ranges within page) to convert to create the output image, based
					//  on the AH "LayoutName" tag (optional).  If no layout specified assume import all layouts.
					var layout_name = convert_options.CadDrawingOptions.LayoutName;
					// Layout names are read from the loaded page. Their index order is the same
					// order that SetActiveView and the loop below use.
					var view_names = GetViewNames(image_gear_cad_page).ToList();

					int start_layout_i, stop_layout_i;
					// If the name is given but no view matches, both indices stay at 0, so only
					// the first layout is converted.
					if (!string.IsNullOrEmpty(layout_name))
					{
						//  Layout name was specified; find first matching page for start AND end
						start_layout_i = 0;
						stop_layout_i = 0;
						for (var i = 0; i < view_names.Count; i++)
						{
							if (string.Equals(view_names[i], layout_name, StringComparison.CurrentCultureIgnoreCase))
							{
								MireTo.DebugMessage($"Found layout '{layout_name}'", MessageSeverity.InfoDetail);

								start_layout_i = i;
								stop_layout_i = i;
								break;
							}
						}
					}
					else
					{
						//  Layout name was NOT specified...use all layouts, i.e. all pages from start to end...
						//  ReSharper disable once RedundantAssignment
						start_layout_i = 0;
						// A page with no views gives -1 here, so the layout loop does not run.
						stop_layout_i = view_names.Count - 1;
					}

					var page_no = 1;
					// There is one step at the start, one per layout and one after the PDF-to-TIFF
					// pass. With all of 3 layouts (stop index 2), the total is 5.
					var total_pages = stop_layout_i - start_layout_i + 3;
					OnProgressChanged(page_no, total_pages);

					var temp_input_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("pdf");
					try
					{
						// open the page
						//  Create a temp file to save the PDF on disk, so that it can be converted to TIFF.
						//  Q: Why do we need to do this? A: The old system used to generate a temp PDF on disk
						//  from the source file, and then convert this to TIFF...This was done to reduce risk of
						//  TIFF conversion changes and since MFL output format was PDF at that time...
						using (var pdf_stream = new FileStream(temp_input_file, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
						{
							// Every layout is written to the same temporary PDF stream, and
							// page_no counts the pages from 1 upwards.
							for (var layout_index = start_layout_i;
								layout_index <= stop_layout_i;
								layout_index++)
							{
								MireTo.DebugMessage($"Setting active view: Index={layout_index}, Name='{view_names[layout_index]}'", MessageSeverity.InfoDetail);
								SetActiveView(image_gear_cad_page, layout_index, view_names[layout_index]);

								// The save options are set again for each layout, after the active
								// view has changed.
								image_gear_cad_page.SaveOptions["PDFSaveOptions"] = new CADPDFSaveOptions { PDFVersion = CADPDFSaveOptions.PDFVersionOption.VERSION_17 };

								//  currently this saves the PDF on disk using the location in the temp folder
								MireTo.DebugMessage($"Saving to temporary PDF: Page={page_no}, File='{temp_input_file}'", MessageSeverity.InfoDetail);
								ImGearFileFormats.SavePage(image_gear_cad_page, pdf_stream, page_no, layout_index == start_layout_i ? ImGearSavingModes.OVERWRITE : ImGearSavingModes.APPEND, ImGearSavingFormats.PDF);
								OnProgressChanged(++page_no, total_pages);
							}
						}

						// Convert PDF to TIFF
						var tiff_convert_options = convert_options;
						// Min and max are set to the same value, so the CAD resolution is fixed
						// and not a range.
						tiff_convert_options.PdfOptions.MinResolution = convert_options.CadDrawingOptions.Resolution;
						tiff_convert_options.PdfOptions.MaxResolution = convert_options.CadDrawingOptions.Resolution;

						// The PDF stream was closed when the using block ended, so PdfConverter
						// can open the finished temporary file.
						var pdf_convert = new PdfConverter();
						pdf_convert.ConvertToTiff(
							temp_input_file,
							target_file_path,
							converter_initialisation,
							tiff_convert_options,
							progress_manager,
							owner);


						OnProgressChanged(++page_no, total_pages);
					}
					finally
					{
						// The temporary PDF is removed whether conversion succeeds or fails.
						FileUtil.SafeDelete(temp_input_file);
					}
				}
			}
			catch (Exception ex)
			{
				// The error is logged here and rethrown unchanged; the finally in ConvertToTiff
				// still removes the resolver.
				MireTo.DebugError(ex);
				throw;
			}
		}


		private IEnumerable<string> GetViewNames(ImGearVectorPage page)
		{
			switch (page)
			{
				// The DXF case comes before the DWG case and casts to ImGearDWGPage, so it goes
				// through the DWG layout API. Swapping the order would change which case matches.
				case ImGearDXFPage dxf_page:
					//  DXF should only ever have the one layout [named "Model"]
					return ((ImGearDWGPage)dxf_page).GetLayouts();

				case ImGearDWGPage dwg_page:
					return dwg_page.GetLayouts();

				case ImGearDGNPage dgn_page:
					return dgn_page.GetViews();

				// This view has no layout name, so it relies on GetName and the index only.
				case ImGearVectPage vector_page:
					// Older versions of ImageGear only support unnamed view layouts
					return Enumerable.Range(0, vector_page.VectorData.ViewCount).Select(i => vector_page.VectorData.GetView(i).GetName());
			}

			// Any page type not listed here is rejected, the same rule SetActiveView uses.
			throw new ArgumentException("Unknown CAD page type: " + page.GetType().Name);
		}


		private void SetActiveView(ImGearVectorPage page, int view_index, string view_name)
		{
			switch (page)
			{
				// The matching order must stay the same as in GetViewNames, so that names and
				// indices refer to the same views.
				case ImGearDXFPage dxf_page:
					((ImGearDWGPage)dxf_page).SetActiveLayout(view_name);
					break;

				case ImGearDWGPage dwg_page:
					dwg_page.SetActiveLayout(view_name);
					break;

				case ImGearDGNPage dgn_page:
					dgn_page.SetActiveView(view_index);
					break;

				case ImGearVectPage vector_page:
					vector_page.VectorData.ActiveViewIndex = view_index;
					break;

				default:
					throw new ArgumentException("Unknown CAD page type: " + page.GetType().Name);
			}
		}


		//  Sends progress changed event with given processed and total
		private void OnProgressChanged(int progress_position, int progress_increments)
		{
			ProgressChanged?.Invoke(CommonFunctions.CalculatePercentage(progress_position, progress_increments));
		}
	}
}
