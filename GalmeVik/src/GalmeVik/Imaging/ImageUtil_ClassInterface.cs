/*
 * Declares the COM contract for image utilities. They work on image files by path or on
 * ILegacyImage objects. The operations are cleaning and recompressing TIFFs, moving, inserting and
 * replacing pages, counting pages, reading image info and a creation-date tag, cropping and
 * erasing areas, saving a zone, copying to the clipboard, combining files and reordering pages.
 * Most methods report success as a VARIANT_BOOL. The using aliases bring in three ZenviVia enums
 * by short name.
 */
using System;
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Legacy;
using PriraTorFileType = ZenviVia.PriraTorFileType;
using CombineFileOrders = ZenviVia.CombineFileOrders;
using PageOrderTypes = ZenviVia.PageOrderTypes;

namespace GalmeVik.Imaging
{
    /// <summary>
    /// The interface is IUnknown-only, so vtable slots follow declaration order. New members go at
    /// the end, and the Guid must stay fixed.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("94EA4255-930F-4B92-A5AE-DDF9E2139369")]
    public interface ImageUtil_ClassInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CleanupTif(string source_file_path, string target_file_path, TiffCompressions compression);

        /// <summary>
        /// The C# compiler applies defaults such as pages_to_move = 1 when a call goes through this
        /// interface, whatever defaults the implementing class declares.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool MoveTifPages(string source_tif_path, int first_source_page, int first_target_page, int pages_to_move = 1);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsLargeImageInFile(string image_path, int page_number);

        ImageInfo GetImageInfo(string image_path, int page_number);

        string GetCreationDateStringTiffTag(string file_path, PriraTorFileType file_type = PriraTorFileType.Undefined);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CropLegacyImage(ILegacyImage legacy_image, int crop_left, int crop_top, int crop_width, int crop_height);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool EraseAreaLegacyImage(ILegacyImage legacy_image, int area_left, int area_top, int area_width, int area_height);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool EraseBorderLegacyImage(ILegacyImage legacy_image, int left_border_width, int top_border_height, int right_border_width, int bottom_border_height);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool InsertPage(string source_path, string destination_path, int page_number);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ReplacePage(string source_path, string destination_path, int page_number);

        int GetPageCount(string image_path, [MarshalAs(UnmanagedType.VariantBool)] bool ignore_missing_file = false);
        void CloseResources();

        /// <summary>
        /// zone_rectangle is passed by ref, so any change the callee makes to it is seen by the
        /// caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SaveTempZoneImage(string source_tif_path, int page_number, ref Rect zone_rectangle, string target_tif_path, [MarshalAs(UnmanagedType.VariantBool)] bool overwrite_existing = false);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CopyDibToClipboard(IntPtr image_hdib, [MarshalAs(UnmanagedType.VariantBool)] bool own_dib);

        IntPtr GetImageDib(string image_path, int page_number);
        
        /// <summary>
        /// image_files, file_with_error and combined_pages are passed by ref, so values the callee
        /// assigns to them reach the caller after the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CombineImageFiles(ref string[] image_files, string target_file_path, PriraTorFileType unsupported_as, ref string file_with_error, CombineFileOrders combine_order, bool insert_separators, string originals_folder, 
                               ref ProcessingInfo.DocumentBatch combined_pages, Job_Class job_settings, Common.AppContext app_context, ProgressManager progress_manager, IntPtr owner_handle);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool PageRangeHasAnnotations(string file_path, int start_page, int end_page);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ReOrderPages(string source_file, string target_file, PageOrderTypes new_order, ref ProcessingInfo.DocumentBatch document_batch, ProgressManager progress_manager, IntPtr owner_handle, int start_page = 1, int end_page = -1);
    }
}
