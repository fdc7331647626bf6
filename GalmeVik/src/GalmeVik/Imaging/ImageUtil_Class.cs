/*
 * A COM-visible adapter that implements ImageUtil_ClassInterface explicitly and forwards each call
 * to the static helpers ImageUtil, ImageX and ImageTagEditor. It holds one ImagXpress control,
 * created on first use and shared by every operation that needs one; CloseResources disposes it
 * and clears the field, so a later call creates a fresh control. Enum arguments are cast from the
 * ZenviVia types to their PriraTor.Models counterparts. Window handles are wrapped with
 * SimpleNativeWindow.FromHandle. Some methods turn exceptions into a logged false result instead
 * of letting them reach the COM caller.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Newtonsoft.Json;
using Drarivan.NotateXpressSdk;
using GalmeVik.Common;
using GalmeVik.Legacy;
using PriraTorFileType = ZenviVia.PriraTorFileType;
using CombineFileOrders = ZenviVia.CombineFileOrders;
using GalmeVik.ProcessingInfo;

namespace GalmeVik.Imaging
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach these members only through the implemented
    /// interface, and the fixed Guid gives the class a stable COM identity.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [Guid("9F00CDAC-49EB-4EF0-BE27-67F386924297")]
    public class ImageUtil_Class : ImageUtil_ClassInterface
    {
        /// <summary>
        /// Null until ImagXpressControl first runs, and null again after CloseResources.
        /// </summary>
        private ImagXpress _imagXpress;

        /// <summary>
        /// Every ImagXpress-dependent method goes through this getter, so the control is created
        /// with InfoDetail severity only when first needed.
        /// </summary>
        private ImagXpress ImagXpressControl
        {
            get
            {
                // initialise imagXpress _imagXpress as required
                if (_imagXpress == null)
                {
                    _imagXpress = ImageUtil.CreateImagXpressControl(PriraTor.Models.MessageSeverity.InfoDetail);
                }

                return _imagXpress;
            }
        }

        /// <summary>
        /// Each call passes new, empty Dpi objects, so no resolution carries over between
        /// conversions. The conversion error text is dropped, so the caller sees only the bool.
        /// </summary>
        bool ImageUtil_ClassInterface.CleanupTif(string source_file_path, string target_file_path,TiffCompressions compression)
        {
            var dpi_last_image = new Dpi();
            var dpi_previous_image = new Dpi();
            string conversion_error;
            return ImageUtil.ConvertTiffToPriraTorTiff(source_file_path, target_file_path, 1, 24, dpi_last_image, dpi_previous_image, 
                compression, false, out conversion_error);
        }

        /// <summary>
        /// An exception from MovePages is logged and returned as false, so a COM caller never
        /// receives it.
        /// </summary>
        bool ImageUtil_ClassInterface.MoveTifPages(string source_tif_path, int first_source_page, int first_target_page, int pages_to_move = 1)
        {
            try
            {
                ImageUtil.MovePages(source_tif_path, first_source_page, first_target_page, pages_to_move);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        bool ImageUtil_ClassInterface.IsLargeImageInFile(string image_path, int page_number)
        {
            return ImageUtil.IsLargeImageInFile(image_path, page_number);
        }

        /// <summary>
        /// Clearing the field after Dispose lets the next ImagXpressControl access build a new
        /// control instead of reusing a disposed one. Errors during disposal are logged and
        /// swallowed.
        /// </summary>
        void ImageUtil_ClassInterface.CloseResources()
        {
            try
            {
                if (_imagXpress != null)
                {
                    _imagXpress.Dispose();
                    _imagXpress = null;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        ImageInfo ImageUtil_ClassInterface.GetImageInfo(string image_path, int page_number)
        {
            return ImageUtil.GetImageInfo(image_path, page_number);
        }
        
        /// <summary>
        /// The enum is cast by its numeric value, so the ZenviVia and PriraTor.Models file type
        /// enums must keep matching underlying values.
        /// </summary>
        string ImageUtil_ClassInterface.GetCreationDateStringTiffTag(string file_path, PriraTorFileType file_type = PriraTorFileType.Undefined)
        {
            return ImageTagEditor.GetCreationDateStringTiffTag(file_path, (PriraTor.Models.PriraTorFileType)file_type);
        }

        /// <summary>
        /// The four ints become a Rectangle of left, top, width and height; for example 10, 20,
        /// 100, 50 spans x 10 to 110 and y 20 to 70.
        /// </summary>
        bool ImageUtil_ClassInterface.CropLegacyImage(ILegacyImage legacy_image, int crop_left, int crop_top, int crop_width,
            int crop_height)
        {
            return ImageUtil.CropLegacyImage(legacy_image, new Rectangle(crop_left, crop_top, crop_width, crop_height), ImagXpressControl);
        }

        bool ImageUtil_ClassInterface.EraseAreaLegacyImage(ILegacyImage legacy_image, int area_left, int area_top,
            int area_width, int area_height)
        {
            return ImageUtil.EraseAreaLegacyImage(legacy_image, ImagXpressControl,
                new Rectangle(area_left, area_top, area_width, area_height));
        }

        /// <summary>
        /// Padding takes left, top, right, bottom, which is the same order as these parameters.
        /// </summary>
        bool ImageUtil_ClassInterface.EraseBorderLegacyImage(ILegacyImage legacy_image, int left_border_width,
            int top_border_height, int right_border_width, int bottom_border_height)
        {
            return ImageUtil.EraseBorderLegacyImage(legacy_image, ImagXpressControl,
                new Padding(left_border_width, top_border_height, right_border_width, bottom_border_height));
        }


        /// <summary>
        /// Unlike ReplacePage, this method catches exceptions from ImageX.InsertPage, logs them and
        /// returns false.
        /// </summary>
        bool ImageUtil_ClassInterface.InsertPage(string source_path, string destination_path, int page_number)
        {
            try
            {
                ImageX.InsertPage(ImagXpressControl, source_path, destination_path, page_number);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        bool ImageUtil_ClassInterface.ReplacePage(string source_path, string destination_path, int page_number)
        {
            return ImageUtil.ReplacePage(ImagXpressControl, source_path, destination_path, page_number);
        }

        /// <summary>
        /// The VariantBool marshalling lets COM clients pass a VARIANT_BOOL for
        /// ignore_missing_file.
        /// </summary>
        int ImageUtil_ClassInterface.GetPageCount(string image_path, [MarshalAs(UnmanagedType.VariantBool)] bool ignore_missing_file = false)
        {
            return ImageUtil.GetPageCount(image_path, ImagXpressControl, ignore_missing_file);
        }

        /// <summary>
        /// zone_rectangle is converted with ToRectangle before the call. The caller's ref value is
        /// never reassigned here.
        /// </summary>
        bool ImageUtil_ClassInterface.SaveTempZoneImage(string source_tif_path, int page_number, ref Rect zone_rectangle, string target_tif_path, bool overwrite_existing = false)
        {
            return ImageUtil.SaveTempZoneImage(source_tif_path, page_number, zone_rectangle.ToRectangle(), target_tif_path, overwrite_existing);
        }

        bool ImageUtil_ClassInterface.CopyDibToClipboard(IntPtr image_hdib, bool own_dib)
        {
            return ImageUtil.CopyDibToClipboard(image_hdib, own_dib);
        }

        IntPtr ImageUtil_ClassInterface.GetImageDib(string image_path, int page_number)
        {
            return ImageUtil.GetImageDib(image_path, page_number);
        }
        
        /// <summary>
        /// The ref parameters file_with_error and combined_pages are filled through out arguments
        /// of the helper, while image_files is only read. job_settings is dereferenced for its
        /// Model, so a null job_settings throws before anything is combined.
        /// </summary>
        bool ImageUtil_ClassInterface.CombineImageFiles(ref string[] image_files, string target_file_path, PriraTorFileType unsupported_as, 
            ref string file_with_error, CombineFileOrders combine_order, 
            bool insert_separators, string originals_folder, 
            ref DocumentBatch combined_pages, Job_Class job_settings, Common.AppContext app_context, ProgressManager progress_manager, IntPtr owner_handle)
        {
            return ImageUtil.CombineImageFiles(image_files, target_file_path, (PriraTor.Models.PriraTorFileType)unsupported_as, out file_with_error,
                              (PriraTor.Models.CombineFileOrders)combine_order, insert_separators, originals_folder, out combined_pages, job_settings.Model, app_context, progress_manager,
                              SimpleNativeWindow.FromHandle(owner_handle));
        }

        bool ImageUtil_ClassInterface.PageRangeHasAnnotations(string file_path, int start_page, int end_page)
        {
            return ImageUtil.PageRangeHasAnnotations(file_path, start_page, end_page);
        }

        /// <summary>
        /// Defaults of start_page 1 and end_page -1 are passed through unchanged, and
        /// document_batch stays by ref, so changes made by the helper reach the COM caller.
        /// </summary>
        bool ImageUtil_ClassInterface.ReOrderPages(string source_file, string target_file,
            ZenviVia.PageOrderTypes new_order, ref DocumentBatch document_batch,
            ProgressManager progress_manager, IntPtr owner_handle, int start_page = 1, int end_page = -1)
        {
            return ImageUtil.ReOrderPages(source_file, target_file, (PriraTor.Models.PageOrderTypes)new_order,
                ref document_batch, progress_manager,
                SimpleNativeWindow.FromHandle(owner_handle), start_page, end_page);
        }
    }
}
