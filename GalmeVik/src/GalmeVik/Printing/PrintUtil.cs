/*
 * Prints the pages of an image file through PrintPro: each page is loaded into an ImagXpress
 * image, may have annotations burned in and be cropped, is turned to portrait if wider than tall,
 * then is converted to a DIB and drawn inside the job's margins. PrintUtil owns one PrintPro and
 * one ImagXpress instance, created in the constructor and shared by every job until Dispose. The
 * PrintPages overloads narrow the work to a start and end page and show the printer setup dialog
 * first. The two PrintDocument overloads print every page at full page without annotations,
 * reporting progress and honouring cancellation through two different progress interfaces. In
 * every job NewPage is called before each page except the first, and Finish only after the last
 * page has printed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using Drarivan.PrintProSdk;
using GalmeVik.Common;
using GalmeVik.Imaging;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Printing
{
    internal class PrintUtil : IDisposable
    {
        /// <summary>
        /// Every Printer and PrintJob in this class is built from this instance; it is unlocked
        /// once in the constructor and released in Dispose.
        /// </summary>
        private PrintPro _printPro;
        /// <summary>
        /// Shared by page loading, cropping, rotation and annotation burning; it is created by
        /// ImageUtil rather than constructed here.
        /// </summary>
        private ImagXpress _imagXpress;
        /// <summary>
        /// Lets Dispose run its cleanup only once.
        /// </summary>
        private bool _isDisposed = false;

        /// <summary>
        /// Both controls are ready as soon as the object exists, so callers can print straight away
        /// and must call Dispose when finished.
        /// </summary>
        public PrintUtil()
        {
            InitialiseAndUnlockControls();
        }

        private void InitialiseAndUnlockControls()
        {
            // Initialise and unlock PrintPro control
            MireTo.DebugMessage("Initialising PrintPro", MessageSeverity.InfoDetail);
            _printPro = new PrintPro();
            MireTo.DebugMessage("Unlocking PrintPro", MessageSeverity.InfoDetail);
            // Unlocking happens right after creation, before any Printer is selected with this
            // PrintPro.
            LicenseUtil.UnlockPrintProControl(_printPro);

            _imagXpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail);

        }

        /// <summary>
        /// A null or empty name selects the default printer; any other name is looked up. Because a
        /// null result throws, callers always receive a Printer or an exception, never null.
        /// </summary>
        private Printer GetPrinterByName(string printer_name)
        {
            Printer printer = null;

            // Get printer           
            if (!string.IsNullOrEmpty(printer_name))
            {
                MireTo.DebugMessage("Getting printer by name: " + printer_name, MessageSeverity.InfoDetail);
                printer = Printer.SelectPrinter(_printPro, printer_name);
            }
            else
            {
                MireTo.DebugMessage("Getting default printer", MessageSeverity.InfoDetail);
                printer = Printer.SelectPrinter(_printPro);
            }

            if (printer == null)
            {
                // With an empty name the message ends right after "Printer not found: ".
                throw new Exception("Printer not found: " + printer_name);
            }

            return printer;

        }

        /// <summary>
        /// Every job built here uses the shared PrintPro; all callers in this class pass true for
        /// use_hardware_margins.
        /// </summary>
        private PrintJob CreatePrintJob(Printer printer, bool use_hardware_margins, string document_name)
        {
            MireTo.DebugMessage("Creating print job with found printer", MessageSeverity.InfoDetail);
            return new PrintJob(_printPro, printer, use_hardware_margins, document_name);
        }

        internal void PrintPages(string source_file_path, string printer_name, AnnotationsToPrint printing_annotations, int[] visible_layers, PrintingZoomTypes printing_zoom, Rectangle crop_rectangle)
        {
            // Whole-document form: the range runs from page 1 to the page count, so a 5-page file
            // becomes PrintPages(..., 1, 5, ...).
            PrintPages(source_file_path, printer_name, 1, ImageUtil.GetPageCount(source_file_path, false), printing_annotations, visible_layers, printing_zoom, crop_rectangle);
        }

        internal void PrintPages(string source_file_path, string printer_name, int page_number, AnnotationsToPrint printing_annotations, int[] visible_layers, PrintingZoomTypes printing_zoom, Rectangle crop_rectangle)
        {
            // Single-page form: start and end are the same page, so page 3 becomes the range 3 to
            // 3.
            PrintPages(source_file_path, printer_name, page_number, page_number, printing_annotations, visible_layers, printing_zoom, crop_rectangle);
        }

        /// <summary>
        /// Selects the printer, shows the setup dialog, creates a job named "Document", checks the
        /// range, prints each page and finishes. Any exception, including a missing printer or a
        /// bad range, is caught and passed to MireTo.DebugError, so the method returns normally and
        /// the caller is not told whether printing happened.
        /// </summary>
        internal void PrintPages(string source_file_path, string printer_name, int start_page, int end_page, AnnotationsToPrint printing_annotations, int[] visible_layers, PrintingZoomTypes printing_zoom, Rectangle crop_rectangle)
        {

            try
            {
                // Get printer
                using (Printer printer = GetPrinterByName(printer_name))
                {
                    // Show Printers printer setup dialog
                    MireTo.DebugMessage("Showing printer setup dialog", MessageSeverity.InfoDetail);
                    // The dialog runs on the same Printer object that is then handed to the new
                    // job.
                    printer.SetupDialog();

                    // Construct print job
                    using (PrintJob print_job = CreatePrintJob(printer, true, "Document"))
                    {
                        // Check page range is valid
                        MireTo.DebugMessage("Getting source file page count", MessageSeverity.InfoDetail);
                        int doc_page_count = ImageUtil.GetPageCount(source_file_path, false);
                        // For a 5-page file, start 2 and end 4 pass; start 0 fails the first test,
                        // and start 4 with end 2 fails the second, because end must not come
                        // before start.
                        if (!start_page.IsBetween(1, doc_page_count) || !end_page.IsBetween(start_page, doc_page_count))
                        {
                            throw new Exception("Invalid page range specified");
                        }

                        // Print pages
                        for (int page = start_page; page <= end_page; page++)
                        {
                            // If multiple pages then get another page (the first page is automatically added a seperate code)
                            if (page > start_page)
                            {
                                // For pages 3 to 5, NewPage runs before pages 4 and 5 only.
                                print_job.NewPage();
                            }

                            // Print actual page
                            PrintPage(print_job, source_file_path, page, printing_annotations, visible_layers, printing_zoom, crop_rectangle);
                        }

                        // Finish print job
                        MireTo.DebugMessage("Ending print document", MessageSeverity.InfoDetail);
                        // Reached only when every page printed without throwing; otherwise the
                        // using blocks dispose the job and printer without Finish.
                        print_job.Finish();

                    }

                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

        }

        /// <summary>
        /// page_number is passed through unchanged, using the same 1-based numbering as the print
        /// loops.
        /// </summary>
        private ImageX LoadImageFromFile(string file_path, int page_number)
        {
            MireTo.DebugMessage(string.Format("Loading page {0} from file {1}", page_number, file_path), MessageSeverity.InfoDetail);
            return ImageX.FromFile(_imagXpress, file_path, page_number);
        }

        /// <summary>
        /// The crop runs through a Processor bound to this image and disposed straight after;
        /// PrintPage keeps using the same ImageX, so it relies on the change landing on that
        /// object.
        /// </summary>
        private void CropImage(ImageX image, Rectangle crop_rectangle)
        {

            // Defines a region to crop the image. This region is defined by the RectangleF parameter. After crop is executed, the region then represents the
            // actual amount of image that was cropped out of the entire image.
            using (Processor processor = new Processor(_imagXpress, image))
            {
                ImageUtil.CropImage(processor, crop_rectangle);
            }

        }

        private void RotateImage(ImageX image, int rotation_angle)
        {

            using (Processor processor = new Processor(_imagXpress, image))
            {
                ImageUtil.RotateImage(processor, rotation_angle);
            }

        }

        /// <summary>
        /// The order of steps matters: annotations are burned before the crop so they are cut with
        /// the image, and orientation is tested after the crop so it uses the cropped size. The
        /// final DIB is handed to PrintPageDIB, which frees it.
        /// </summary>
        private void PrintPage(PrintJob print_job, string source_file_path, int page_number, AnnotationsToPrint printing_annotations, int[] visible_layers, PrintingZoomTypes printing_zoom, Rectangle crop_rectangle)
        {

            // Load the source image
            using (ImageX print_image = LoadImageFromFile(source_file_path, page_number))
            {
                // Burn annotations onto image if any
                MireTo.DebugMessage("Burning annotations onto print image", MessageSeverity.InfoDetail);
                switch (printing_annotations)
                {
                    case AnnotationsToPrint.All:
                        // All passes null layers and true, so visible_layers is ignored; Displayed
                        // passes visible_layers with false.
                        MarkupUtil.BurnAnnotations(_imagXpress, print_image, null, true);
                        break;
                    case AnnotationsToPrint.Displayed:
                        MarkupUtil.BurnAnnotations(_imagXpress, print_image, visible_layers, false);
                        break;
                    default:
                        // None and any other value leave the image as loaded.
                        break; // Don't burn them
                }

                #region Apply zoom settings
                // If we are printing at current zoom, apply crop, else ignore crop and let printer determine auto/whole page to fit
                if (printing_zoom == PrintingZoomTypes.AsZoomed)
                {
                    // For FullPage, crop_rectangle is never used, which is why PrintDocument can
                    // pass Rectangle.Empty.
                    CropImage(print_image, crop_rectangle);
                }
                #endregion               

                // Get the printable image info
                ImageInfo print_image_info = ImageUtil.GetImageInfo(print_image);

                #region Orientate image to portrait          
                // If image is landscape, then rotate 90 degres clockwise to print out portrait
                if (print_image_info.ImageWidth > print_image_info.ImageHeight)
                {
                    // A 1100 by 850 page becomes 850 by 1100; square or portrait pages are not
                    // rotated.
                    RotateImage(print_image, 90);
                }
                #endregion               

                // Print the page
                PrintPageDIB(print_job, print_image.ToHdib(false));
            }

        }

        /// <summary>
        /// Draws the DIB with its top-left at the job's left and top margins, sized to the area
        /// inside all four margins. Returns true only if PrintDib does not throw; an exception is
        /// passed to MireTo.DebugError and false is returned. The method takes ownership of
        /// page_dib and frees it in finally whether or not printing succeeded, so the caller must
        /// not use or free it afterwards.
        /// </summary>
        internal static bool PrintPageDIB(PrintJob print_job, IntPtr page_dib)
        {
            bool success = false;
            try
            {
                // Find out how big the margins are that we need to take into acount.
                PointF origin_point = new PointF(print_job.LeftMargin, print_job.TopMargin);

                // Calculate how big the destination rectangle is based on the margins.
                SizeF destination_rectangle = new SizeF(print_job.PrintWidth, print_job.PrintHeight);
                destination_rectangle.Width -= print_job.LeftMargin;
                // A print width of 850 with margins of 25 and 30 leaves 795.
                destination_rectangle.Width -= print_job.RightMargin;
                // Height loses both the top and bottom margins, as width loses both side margins.
                // A print height of 1100 with margins of 25 and 30 leaves 1045.
                destination_rectangle.Height -= print_job.TopMargin;
                destination_rectangle.Height -= print_job.BottomMargin;

                MireTo.DebugMessage("Printing DIB: " + page_dib.ToInt32(), MessageSeverity.InfoDetail);
                // Print the image.
                print_job.PrintDib(page_dib, PointF.Empty, SizeF.Empty, origin_point, destination_rectangle, true);
                success = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                // We are finished with the image, dispose of it.
                if (page_dib != IntPtr.Zero)
                {
                    // Runs even when PrintDib threw, so the handle is released on every path.
                    ImageX.DisposeHdib(page_dib);
                    page_dib = IntPtr.Zero;
                }
            }

            return success;

        }

        /// <summary>
        /// Prints every page as a full page with no annotations, into a job named print_job_name,
        /// reporting through an ItemProgress attached to progress_manager. Returns true on
        /// completion and false on cancellation or on any exception; in each case the item is
        /// completed with its own message.
        /// </summary>
        internal bool PrintDocument(string source_file_path, string printer_name, string print_job_name, IProgressManager progress_manager, IWin32Window owner)
        {

            using (ItemProgress item_progress = progress_manager.Attach(new ItemProgress("Printing Document", "Print document started...", 1, owner, 0)))
            {
                try
                {
                    // Get printer
                    using (Printer printer = GetPrinterByName(printer_name))
                    {

                        // Construct print job
                        using (PrintJob print_job = CreatePrintJob(printer, true, print_job_name))
                        {
                            // Get page range
                            MireTo.DebugMessage("Getting source file page count", MessageSeverity.InfoDetail);
                            int doc_page_count = ImageUtil.GetPageCount(source_file_path, false);
                            // With the maximum set to the page count, StatusValue reads as the
                            // number of pages already printed.
                            item_progress.StatusMax = doc_page_count;

                            // Print pages
                            for (int page = 1; page <= doc_page_count; page++)
                            {

                                // Check for user cancel
                                if (item_progress.UserCancelled)
                                {
                                    // Cancellation is checked only before each page, so a page
                                    // already started is finished first; returning here leaves the
                                    // using blocks, which dispose the job and printer without
                                    // calling Finish.
                                    item_progress.Complete("Print document cancelled");
                                    return false;
                                }

                                item_progress.StatusMessage = string.Format("Printing page {0} of {1}", page, doc_page_count);

                                // If multiple pages then get another page (the first page is automatically added a seperate code)
                                if (page > 1)
                                {
                                    print_job.NewPage();
                                }

                                // Print actual page
                                PrintPage(print_job, source_file_path, page, AnnotationsToPrint.None, null, PrintingZoomTypes.FullPage, Rectangle.Empty);
                                // Set after the page prints, so after page 2 of 5 the value is 2.
                                item_progress.StatusValue = page;
                            }

                            // Finish print job
                            MireTo.DebugMessage("Ending print document", MessageSeverity.InfoDetail);
                            print_job.Finish();

                        }

                    }

                    // Reached only after Finish has run and the job and printer have been
                    // disposed.
                    item_progress.Complete("Print document completed");
                    return true;
                }
                catch (Exception ex)
                {
                    item_progress.Complete("Print document failed");
                    MireTo.DebugError(ex);
                    return false;
                }

            }
        }

        /// <summary>
        /// Same flow as the IProgressManager overload, except that the item comes from
        /// IProgressItems.CreateItem, whose arguments put owner last.
        /// </summary>
        internal bool PrintDocument(string source_file_path, string printer_name, string print_job_name, IProgressItems progress_manager, IWin32Window owner)
        {

            using (IProgressItem item_progress = progress_manager.CreateItem("Printing Document", "Print document started...", 1, 0, owner))
            {
                try
                {
                    // Get printer
                    using (Printer printer = GetPrinterByName(printer_name))
                    {

                        // Construct print job
                        using (PrintJob print_job = CreatePrintJob(printer, true, print_job_name))
                        {
                            // Get page range
                            MireTo.DebugMessage("Getting source file page count", MessageSeverity.InfoDetail);
                            int doc_page_count = ImageUtil.GetPageCount(source_file_path, false);
                            item_progress.StatusMax = doc_page_count;

                            // Print pages
                            for (int page = 1; page <= doc_page_count; page++)
                            {

                                // Check for user cancel
                                if (item_progress.UserCancelled)
                                {
                                    // As in the other overload, this return skips Finish and
                                    // relies on the using blocks for cleanup.
                                    item_progress.Complete("Print document cancelled");
                                    return false;
                                }

                                item_progress.StatusMessage = string.Format("Printing page {0} of {1}", page, doc_page_count);

                                // If multiple pages then get another page (the first page is automatically added a seperate code)
                                if (page > 1)
                                {
                                    print_job.NewPage();
                                }

                                // Print actual page
                                PrintPage(print_job, source_file_path, page, AnnotationsToPrint.None, null, PrintingZoomTypes.FullPage, Rectangle.Empty);
                                // Like the other overload, progress advances only once the page
                                // has been sent to the job.
                                item_progress.StatusValue = page;
                            }

                            // Finish print job
                            MireTo.DebugMessage("Ending print document", MessageSeverity.InfoDetail);
                            print_job.Finish();

                        }

                    }

                    item_progress.Complete("Print document completed");
                    return true;
                }
                catch (Exception ex)
                {
                    item_progress.Complete("Print document failed");
                    MireTo.DebugError(ex);
                    return false;
                }

            }
        }

        /// <summary>
        /// Releases both controls and nulls their fields; any later call finds _isDisposed set and
        /// does nothing.
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                if (_printPro != null)
                {
                    _printPro.Dispose();
                    _printPro = null;
                }

                // ImagXpress is released through the Dispose method of
                // System.ComponentModel.Component, reached by a cast.
                if (_imagXpress != null)
                {
                    ((System.ComponentModel.Component)_imagXpress).Dispose();
                    _imagXpress = null;
                }

                _isDisposed = true;
            }
        }
    }
}
