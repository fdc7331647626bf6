using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.IO;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Imaging;

namespace GalmeVik.Rendering
{
	// ReSharper disable once ClassNeverInstantiated.Global
	internal class ImageConverter : ITiffConverter
	{
		/// <summary>
		/// These files are re-optimised as TIFFs instead of being rendered page by page like the
		/// other image types.
		/// </summary>
		private static readonly string[] NATIVE_FILE_TYPES = new[]
		{
			".tif",
			".tiff"
		};

		public static readonly string[] SUPPORTED_FILE_TYPES = new[]
		{
			".bmp",
			".gif",
			".jpg",
			".jpeg",
			".jp2",
			".png",
			".tif",
			".tiff"
		};

		public static readonly string[] SUPPORTED_MIME_TYPES = new[]
		{
			"image/bmp",
			"image/x-windows-bmp",
			"image/gif",
			"image/jpeg",
			"image/png",
			"image/tiff",
			"image/x-tiff"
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


		/// <summary>
		/// Throws if the source is missing, the target cannot be deleted or the TIFF optimisation
		/// fails; otherwise returns true.
		/// </summary>
		public bool ConvertToTiff(string source_file_path, string target_file_path, TiffConverterInitialisation converter_initialisation, ConvertToTiffOptions convert_options, IProgressManager progress_manager, IWin32Window owner)
		{
			if (!File.Exists(source_file_path))
			{
				throw new FileNotFoundException($"File does not exist: {source_file_path}");
			}

			if (!FileUtil.SafeDelete(target_file_path))
			{
				throw new Exception($"Unable to delete the target file: {target_file_path}");
			}

			//  Important: To better optimise the TIFF file size, we need to reduce the image
			//  color depth before rendering to TIFF.
			//  Some file formats are able to specify changes to recompress as TIFF Group 4 (B&W)
			//  and TIFF G4TEXT (Greyscale).
			var compression = convert_options.Compression;
			var min_bit_depth = convert_options.MinimumBitDepth;
			var max_bit_depth = convert_options.MaximumBitDepth;
			var min_resolution = convert_options.ImageOptions.MinResolution;
			var max_resolution = convert_options.ImageOptions.MaxResolution;

			//  If the file is a TIFF, we want this routine to optomise the resulting image.
			if (PathUtil.FileHasExtension(source_file_path, NATIVE_FILE_TYPES))
			{
				// The TIFF path reads the resolution straight from the image options, the same
				// values as min_resolution and max_resolution above.
				var min_dpi = new Dpi(convert_options.ImageOptions.MinResolution);
				var max_dpi = new Dpi(convert_options.ImageOptions.MaxResolution);

				// The error text from the optimiser becomes the exception message, so the caller
				// sees why it failed.
				if (!ImageUtil.ConvertTiffToPriraTorTiff(source_file_path, target_file_path, min_bit_depth, max_bit_depth, min_dpi, max_dpi, compression, false, out var error))
				{
					throw new Exception(error);
				}
			}
			else
			{
				MireTo.DebugMessage($"Opening Image file for conversion to TIFF: {source_file_path}", MessageSeverity.InfoDetail);

				using (var image_gear = ImageUtil.CreateImagXpressControl())
				{
					using (var processor = new Processor(image_gear))
					{
						//  Transfer each page of the image to the processor.
						var image_count = ImageX.NumPages(image_gear, source_file_path);

						var min_dpi = new Dpi(min_resolution);
						var max_dpi = new Dpi(max_resolution);

						var jpeg_extensions = new[]
						{
							".jpg",
							".jpeg"
						};

						// Pages are numbered from 1 here. If NumPages returns 0, the loop does
						// nothing and the method still returns true.
						for (var file_page_no = 1; file_page_no <= image_count; file_page_no++)
						{
							MireTo.DebugMessage($"Converting page number {file_page_no}", MessageSeverity.InfoDetail);
							// The total is one more than the page count, so the last page reports
							// count/(count+1) rather than a full bar. With 3 pages the values are
							// 1/4, 2/4 and 3/4.
							OnProgressChanged(file_page_no, image_count + 1);

							//  Open the raster image...
							var image = ImageX.FromFile(image_gear, source_file_path, file_page_no);

							// The finally block disposes whatever instance image holds, including
							// one swapped in by SetImageReference below.
							try
							{ 
								ImageUtil.TransferImageToProcessor(image, processor);

								//  Check if this is a JPEG file
								//  - If so, attempt to determine the orientation of the image 
								//    and adjust to match.
								if (PathUtil.FileHasExtension(source_file_path, jpeg_extensions))
								{
									//	Attempt to determine the orientation of the image 
									//  and adjust to match.
									//	Orientation values:
									//		1	top-left, no rotation
									//		2	top-right, horizontal flip
									//		3	bottom-right, 180º rotation
									//		4	bottom-left, vertical flip
									//		5	left-top, vertical flip and 90º CW rotation
									//		6	right-top, 90º CW rotation
									//		7	right-bottom, horizontal flip and 90º CW rotation
									//		8	left-bottom, 90º CCW rotation
									try
									{
										// Tags can be null, and a file without this tag gives
										// null, so the switch below matches no case and leaves the
										// page as it is.
										var orientation_tag = processor.Image.Tags?.Cast<ImageXTag>().FirstOrDefault(t => t.TagNumber == 274);
										var orientation = orientation_tag?.GetTagUInt16().FirstOrDefault();
										// Value 1 and unknown values fall through with no change.
										switch (orientation)
										{
											case 2:
												processor.Mirror();
												break;
											case 3:
												processor.Rotate(180);
												break;
											case 4:
												processor.Flip();
												break;
											case 5:
												// The order matters: flipping and then rotating
												// gives a different result from rotating and then
												// flipping.
												processor.Flip();
												processor.Rotate(-90);
												break;
											case 6:
												// In this processor, a negative angle is used for
												// the clockwise cases and a positive angle for the
												// counter-clockwise case.
												processor.Rotate(-90);
												break;
											case 7:
												processor.Mirror();
												processor.Rotate(-90);
												break;
											case 8:
												processor.Rotate(90);
												break;
										}
									}
									catch (Exception ex)
									{
										// A bad orientation tag is logged as a warning and does
										// not stop the conversion; the page is saved unrotated.
										MireTo.DebugError(ex);
										MireTo.DebugMessage($"Failed to determine and apply orientation for file '{source_file_path}'", MessageSeverity.WarnNormal);
									}
								}

								//	Resolution
								ImageUtil.ChangeImageResolution(processor, min_dpi, max_dpi, $"page {file_page_no}", out _, out _);

								//	Colour depth
								var requires_grayscale = false;
								var original_colour_depth = 0;
								// Resolution is changed before colour depth, and both are done
								// before the HDIB swap and the save.
								ImageUtil.ChangeImageColourDepth(processor, min_bit_depth, max_bit_depth, $"page {file_page_no}", out original_colour_depth, out requires_grayscale);

								//  Patch: The following steps cannot be performed on an HDIB.
								//  - When we import an 8bit JPEG file we need to convert it back to non-HDIB
								//    so that ImagXPress is able to perform the save operation correctly.
								if (image.ImageXData.Format == ImageXFormat.Hdib)
								{
									//  Convert the HDIB back into a non-HDIB.
									var new_image = ImageX.FromHdib(image_gear, image.ToHdib(true), true);

									//  Call Dispose on old image and assign the new instance.
									ImageUtil.SetImageReference(ref image, new_image);
								}

								//  As an addition step, collapse down pages unto 1 page per TIFF.
								var tiff_save_options = ImageUtil.CreateImagXpressTiffSaveOptions(image, compression, true);

								// Every page is saved to the same target_file_path using the
								// options built for this image.
								image.Save(target_file_path, tiff_save_options);
							}
							finally
							{
								image.Dispose();
							}
						}
					}
				}
			}

			return true;
		}


		#endregion

		#region Functions

		//  Sends progress changed event with given processed and total
		private void OnProgressChanged(int progress_position, int progress_increments)
		{
			// This is the same as ProgressChanged?.Invoke: with no subscribers, nothing is sent.
			if (ProgressChanged != null)
			{
				ProgressChanged(CommonFunctions.CalculatePercentage(progress_position, progress_increments));
			}
		}

		#endregion
	}
}
