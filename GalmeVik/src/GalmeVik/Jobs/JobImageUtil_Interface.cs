/*
 * Declares the COM contract for page image operations in a job: binarising, cropping or erasing
 * borders, deskewing, despeckling, median filtering, mirroring, negating, resizing, rotating and
 * adjusting brightness and colour, along with enhancing all pages and releasing resources. Most
 * operations come in two forms, one for the viewer's current page and a WithPrompts form that
 * works over a page set. Every operation takes the same application context, job settings, main
 * viewer and progress manager.
 */
using System.Runtime.InteropServices;
using System;
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Legacy;
using GalmeVik.Recognition;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Jobs
{
    /// <summary>
    /// COM interface of JobImageUtil_Class; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("95B3067E-4B2D-5EDA-B4C7-1D83C12E133B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface JobImageUtil_Interface
    {
        /// <summary>
        /// Because this is an IUnknown-based COM interface, the order of its members fixes the
        /// vtable slots that COM clients bind to, so adding, removing or reordering members changes
        /// the binary layout those clients expect.
        /// </summary>
        void CloseResources();
        /// <summary>
        /// The page set is passed as a ref array, so the implementation can hand the caller back a
        /// different array from the one it received; every WithPrompts member here takes page_set
        /// the same way.
        /// </summary>
        bool AdjustBrightnessAndColourOfPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set);
        /// <summary>
        /// The binarisation kind is chosen per call through binarise_type, so one member serves
        /// every JobBinariseTypes value.
        /// </summary>
        bool BinariseCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, JobBinariseTypes binarise_type);
        bool BinarisePagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, JobBinariseTypes binarise_type, ref int[] page_set);
        bool CropBordersOfCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager);
        bool CropBordersOfPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set);
        bool DeskewPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set);
        bool DespeckleCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager);
        bool DespecklePagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set);
        /// <summary>
        /// Unlike every image operation here it returns no success flag, and apart from the two
        /// rotate members it is the only operation that takes an OcrUtil_Class.
        /// </summary>
        void EnhanceAllPages(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, OcrUtil_Class ocr_util);
        bool EraseBordersOfPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set);
        bool MedianCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager);
        bool MedianPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set);
        bool MirrorCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager);
        bool MirrorPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set);
        bool NegateCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager);
        bool NegatePagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set);
        bool ResizeCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager);
        bool ResizePagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set);
        /// <summary>
        /// The rotation is given as a RotateModes value together with a decimal rotate_value, and
        /// the page-set form below takes the same pair just before page_set.
        /// </summary>
        bool RotateCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, OcrUtil_Class ocr_util, RotateModes rotate_mode, decimal rotate_value);
        bool RotatePagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, OcrUtil_Class ocr_util, RotateModes rotate_mode, decimal rotate_value, ref int[] page_set);
    }
}
