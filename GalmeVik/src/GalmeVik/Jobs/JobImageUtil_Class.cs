/*
 * Exposes job image-processing operations through a COM interface by forwarding each call to a
 * static JobImageUtil method, passing the job's Model instead of the Job_Class wrapper. A single
 * ImagXpress control is created on first use and shared by every later operation until
 * CloseResources disposes it. After CloseResources, the next operation builds a fresh control.
 * Every operation except EnhanceAllPages hands the shared control on. DeskewPagesWithPrompts also
 * wraps that control in an ImageProcessor_Class that lives only for that call.
 */
using System;
using System.Runtime.InteropServices;
using Drarivan.ImagXpressSdk;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Legacy;
using GalmeVik.Recognition;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Jobs
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients reach this class only through
    /// JobImageUtil_Interface, with no generated class interface. The fixed Guid keeps the CLSID
    /// the same whenever the class is registered.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("9EA66BF4-9A7E-469C-8D19-E5111A24C677")]
    public class JobImageUtil_Class : JobImageUtil_Interface
    {
        /// <summary>
        /// Null before the first operation and again after CloseResources. The ImagXpressControl
        /// property fills it on demand.
        /// </summary>
        private ImagXpress _imagXpress;
        /// <summary>
        /// Every interface method reads the control through this property, so the control is
        /// created by the first operation that needs one and then reused by the rest.
        /// </summary>
        private ImagXpress ImagXpressControl
        {
            get
            {
                if (_imagXpress == null)
                {
                    _imagXpress = ImageUtil.CreateImagXpressControl(MessageSeverity.ErrorSevere);
                }

                return _imagXpress;
            }
        }

        /// <summary>
        /// Reads the field rather than the property, so calling this before any operation does not
        /// create a control only to dispose it. Calling it twice in a row is harmless, because the
        /// second call finds null.
        /// </summary>
        void JobImageUtil_Interface.CloseResources()
        {
            try
            {
                if (_imagXpress != null)
                {
                    _imagXpress.Dispose();
                    // Clearing the field lets ImagXpressControl create a new control if an
                    // operation runs after resources were closed.
                    _imagXpress = null;
                }
            }
            catch (Exception ex)
            {
                // An exception from Dispose is logged here and not rethrown, so CloseResources
                // itself never throws to the COM caller.
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// page_set is declared ref for the interface but is passed on without ref. This method
        /// never replaces the caller's array; only changes made to its elements can reach the
        /// caller. The same holds for every PagesWithPrompts method below.
        /// </summary>
        bool JobImageUtil_Interface.AdjustBrightnessAndColourOfPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set)
        {
            // job_settings is dereferenced for Model before any work starts, so a null
            // job_settings throws NullReferenceException here.
            return JobImageUtil.AdjustBrightnessAndColourOfPagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, page_set);
        }

        /// <summary>
        /// The CurrentPage variants take no page_set. Which page they act on is decided inside
        /// JobImageUtil from the arguments given.
        /// </summary>
        bool JobImageUtil_Interface.BinariseCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, JobBinariseTypes binarise_type)
        {
            return JobImageUtil.BinariseCurrentPage(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, binarise_type);
        }

        /// <summary>
        /// binarise_type is passed through unchanged, after the control and before page_set.
        /// </summary>
        bool JobImageUtil_Interface.BinarisePagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, JobBinariseTypes binarise_type, ref int[] page_set)
        {
            return JobImageUtil.BinarisePagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, binarise_type, page_set);
        }

        bool JobImageUtil_Interface.CropBordersOfCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager)
        {
            return JobImageUtil.CropBordersOfCurrentPage(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl);
        }

        bool JobImageUtil_Interface.CropBordersOfPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set)
        {
            return JobImageUtil.CropBordersOfPagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, page_set);
        }

        bool JobImageUtil_Interface.DeskewPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set)
        {
            // The same control is passed both directly and inside the processor. The using block
            // disposes the processor when the call returns or throws, while the control stays in
            // the field for later operations.
            using (var image_processor = new ImageProcessor_Class(ImagXpressControl))
                return JobImageUtil.DeskewPagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, image_processor, page_set);
        }

        bool JobImageUtil_Interface.DespeckleCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager)
        {
            return JobImageUtil.DespeckleCurrentPage(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl);
        }

        bool JobImageUtil_Interface.DespecklePagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set)
        {
            return JobImageUtil.DespecklePagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, page_set);
        }

        /// <summary>
        /// No ImagXpress control is passed and nothing is returned, so this operation never
        /// triggers creation of the shared control.
        /// </summary>
        void JobImageUtil_Interface.EnhanceAllPages(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, OcrUtil_Class ocr_util)
        {
            JobImageUtil.EnhanceAllPages(app_context, job_settings.Model, main_viewer, progress_manager, ocr_util);
        }

        bool JobImageUtil_Interface.EraseBordersOfPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set)
        {
            return JobImageUtil.EraseBordersOfPagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, page_set);
        }

        /// <summary>
        /// The Median, Mirror, Negate and Resize pairs below follow one shape: the current-page
        /// form passes the control, and the prompted form adds page_set last.
        /// </summary>
        bool JobImageUtil_Interface.MedianCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager)
        {
            return JobImageUtil.MedianCurrentPage(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl);
        }

        bool JobImageUtil_Interface.MedianPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set)
        {
            return JobImageUtil.MedianPagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, page_set);
        }

        bool JobImageUtil_Interface.MirrorCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager)
        {
            return JobImageUtil.MirrorCurrentPage(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl);
        }

        bool JobImageUtil_Interface.MirrorPagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set)
        {
            return JobImageUtil.MirrorPagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, page_set);
        }

        bool JobImageUtil_Interface.NegateCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager)
        {
            return JobImageUtil.NegateCurrentPage(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl);
        }

        bool JobImageUtil_Interface.NegatePagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set)
        {
            return JobImageUtil.NegatePagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, page_set);
        }

        bool JobImageUtil_Interface.ResizeCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager)
        {
            return JobImageUtil.ResizeCurrentPage(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl);
        }

        bool JobImageUtil_Interface.ResizePagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, ref int[] page_set)
        {
            return JobImageUtil.ResizePagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, page_set);
        }

        /// <summary>
        /// The interface takes rotate_mode before rotate_value, but JobImageUtil.RotateCurrentPage
        /// takes rotate_value before rotate_mode. Keep that order in the call below. For example,
        /// RotateModes x with value 90 arrives as (…, ocr_util, 90, x).
        /// </summary>
        bool JobImageUtil_Interface.RotateCurrentPage(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, OcrUtil_Class ocr_util, RotateModes rotate_mode, decimal rotate_value)
        {
            return JobImageUtil.RotateCurrentPage(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, ocr_util, rotate_value, rotate_mode);
        }

        /// <summary>
        /// The same mode/value swap as RotateCurrentPage applies here, with page_set still last.
        /// ocr_util is passed alongside the shared control.
        /// </summary>
        bool JobImageUtil_Interface.RotatePagesWithPrompts(AppContext app_context, Job_Class job_settings, IMainViewer main_viewer, ProgressManager progress_manager, OcrUtil_Class ocr_util, RotateModes rotate_mode, decimal rotate_value, ref int[] page_set)
        {
            return JobImageUtil.RotatePagesWithPrompts(app_context, job_settings.Model, main_viewer, progress_manager, ImagXpressControl, ocr_util, rotate_value, rotate_mode, page_set);
        }
    }
}
