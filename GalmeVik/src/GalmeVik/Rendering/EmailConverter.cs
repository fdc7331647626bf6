/*
 * Renders an .eml or .msg email into a multi-page TIFF, and splits it into a workload made of the
 * email body and its extracted attachments. GetWorkload uses SaveAttachments to pull out the
 * attachments that match a filter built from the email options, then places the body before or
 * after them, or leaves it out. ConvertToTiff registers an assembly resolver for the Lib\Render
 * folder. ConvertToTiff_Internal then saves the message to MHTML in memory, loads that into an
 * Aspose.Words document, and fixes up each section's margins, paper size and image widths. Finally
 * it saves the document as a TIFF. DetectPaperSize and ScaleImagesToFitPage are the per-section
 * helpers for that fix-up step.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aspose.Email;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Saving;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Drawing;
using GalmeVik.Common;
using GalmeVik.Email;
using GalmeVik.Imaging;
using GalmeVik.Scanning;

namespace GalmeVik.Rendering
{
    using Section = Aspose.Words.Section;
    /// <summary>
    /// Tiff converter for Email documents
    /// </summary>
    internal class EmailConverter : ITiffConverter
    {
        #region Constants

        /// <summary>
        /// The extensions keep their leading dot; the attachment filters below turn them into
        /// patterns such as "*.eml".
        /// </summary>
        internal static readonly string[] SUPPORTED_FILE_TYPES = { ".eml", ".msg" };
        internal static readonly string[] SUPPORTED_MIME_TYPES = new string[] { "message/rfc822", "application/vnd.ms-outlook" };

        #endregion Constants

        #region Fields

        /// <summary>
        /// _applicationPath is passed to the attachment extractor, and _assemblyFolder is where the
        /// conversion libraries are resolved from.
        /// </summary>
        private readonly string _applicationPath;
        private readonly string _assemblyFolder;

        #endregion Fields

        #region Events

        /// <summary>
        /// Occurs when any progress has changed in the rendering operation
        /// </summary>
        public event ProgressChangedDelegate ProgressChanged;

        #endregion Events

        #region Constructor

        /// <summary>
        /// Example: "C:\App" gives an assembly folder of "C:\App\Lib\Render".
        /// </summary>
        internal EmailConverter(string application_path)
        {
            _applicationPath = application_path;
            _assemblyFolder = Path.Combine(application_path, @"Lib\Render");
        }

        #endregion Constructor

        #region Properties

        string[] ITiffConverter.SupportedFileTypes
        {
            get { return SUPPORTED_FILE_TYPES; }
        }

        // See http://www.webmaster-toolkit.com/mime-types.html
        string[] ITiffConverter.SupportedMimeTypes
        {
            get { return SUPPORTED_MIME_TYPES; }
        }

        public bool IsContainerType
        {
            get { return true; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds the list of files to render: the saved attachments in the order they were
        /// extracted, with the email itself placed according to IncludeEmailBody. For example,
        /// attachments [a.pdf, b.jpg] with Prepend give [email, a.pdf, b.jpg], and with None give
        /// [a.pdf, b.jpg]. With no attachments and None, the result is an empty array.
        /// </summary>
        public string[] GetWorkload(string source_file_path, ConvertToTiffOptions convert_options, string original_copy_folder, out bool insert_separators)
        {
            List<string> result = new List<string>();

            insert_separators = convert_options.EmailOptions.InsertSeparatorBetweenAttachments;

            // Attachments are written to original_copy_folder. SaveAttachments returns null when
            // neither images nor documents are included, so only a non-empty result is added.
            string[] attachments = SaveAttachments(convert_options.EmailOptions, source_file_path, original_copy_folder);
            if (ArrayUtil.Length(attachments) > 0)
                result.AddRange(attachments);

            // Any IncludeBodyModes value not listed here leaves the body out, just as None does.
            switch (convert_options.EmailOptions.IncludeEmailBody)
            {
                case IncludeBodyModes.None:
                    MireTo.DebugMessage("Ignoring email body");
                    break;

                case IncludeBodyModes.Append:
                    MireTo.DebugMessage("Appending email body");
                    result.Add(source_file_path);
                    break;

                case IncludeBodyModes.Prepend:
                    MireTo.DebugMessage("Prepending email body");
                    result.Insert(0, source_file_path);
                    break;
            }

            return result.ToArray();
        }

        /// <summary>
        /// Builds a "|"-separated wildcard filter from the import options and extracts the matching
        /// attachments into target_folder. User filters replace the defaults for their category
        /// completely; the defaults are only used when that category's filter list is empty.
        /// </summary>
        private string[] SaveAttachments(ConvertToTiffOptions.EmailImportOptions email_import_options, string source_file, string target_folder)
        {
            List<string> file_name_filters = new List<string>();
            if (email_import_options.IncludeAttachedImages)
            {
                // Default image filters come from the image converter's extensions, e.g. ".png"
                // becomes "*.png".
                if (ArrayUtil.Length(email_import_options.ImageAttachmentFilters) == 0)
                    file_name_filters.AddRange(ImageConverter.SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                else
                    file_name_filters.AddRange(email_import_options.ImageAttachmentFilters);
            }

            if (email_import_options.IncludeAttachedDocuments)
            {
                if (ArrayUtil.Length(email_import_options.DocumentAttachmentFilters) == 0)
                {
                    // The email types are part of the default document filters, so attached emails
                    // are extracted and rendered in their turn.
                    file_name_filters.AddRange(SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                    file_name_filters.AddRange(ExcelConverter.SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                    file_name_filters.AddRange(PdfConverter.SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                    file_name_filters.AddRange(PowerpointConverter.SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                    file_name_filters.AddRange(WordConverter.SUPPORTED_FILE_TYPES.Select((file_type) => "*" + file_type));
                }
                else
                    file_name_filters.AddRange(email_import_options.DocumentAttachmentFilters);
            }

            if (file_name_filters.Count > 0)
            {
                // Example result: "*.eml|*.msg|*.xlsx|*.pdf".
                string file_name_filter = string.Join("|", file_name_filters);
                MireTo.DebugMessage(string.Format("Email attachments filter: {0}", file_name_filter));

                return EmailUtil.SaveEmailAttachments(_applicationPath, source_file, target_folder, file_name_filter);
            }
            else
            {
                // Neither attachment category is enabled, so nothing is extracted and GetWorkload
                // skips the attachment step.
                return null;
            }
        }

        public bool ConvertToTiff(string source_file_path,
                            string target_file_path,
                            TiffConverterInitialisation converter_initialisation,
                            ConvertToTiffOptions convert_options,
                            IProgressManager progress_manager,
                            IWin32Window owner)
        {
            // The resolver loads conversion assemblies from Lib\Render while this call runs.
            AssemblyResolver resolver = new AssemblyResolver(_assemblyFolder, true);
            try
            {
                // The handler is attached only for this call. The finally block removes it even
                // when conversion throws, so it does not stay on the AppDomain.
                AppDomain.CurrentDomain.AssemblyResolve += resolver.Resolve;

                TiffCompressions compression = convert_options.Compression;
                PaperDetails paper_details = convert_options.EmailOptions.PaperSize;
                int resolution = convert_options.EmailOptions.Resolution;
                bool include_header = convert_options.EmailOptions.IncludeEmailHeader;
                // The email-specific paper size, resolution and header setting are used.
                ConvertToTiff_Internal(source_file_path, target_file_path, include_header, paper_details, resolution, compression);

                return true;
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyResolve -= resolver.Resolve;
            }
        }

        /// <summary>
        /// Pipeline: load message, save as MHTML into memory, load as a Words document, then set
        /// margins, paper size and image scaling per section, and save as TIFF. Progress goes 1 to
        /// 4 of 4 along these stages. The target is deleted first, so a failed delete stops the
        /// call before any rendering work.
        /// </summary>
        private void ConvertToTiff_Internal(
                                string source_file_path,
                                string target_file_path,
                                bool include_email_header,
                                PaperDetails paper_details,
                                int resolution,
                                TiffCompressions compression)
        {
            if (!File.Exists(source_file_path))
                throw new System.IO.FileNotFoundException(string.Format("File does not exist: {0}", source_file_path));
            if (!FileUtil.SafeDelete(target_file_path))
                throw new System.Exception(string.Format("Unable to delete the target file: {0}", target_file_path));

            // Apply license, because the DLLs were loaded from the custom "Lib" folder the license applies to to the software
            new Aspose.Email.License().SetLicense("Aspose.Total.lic");
            // The licences are applied on every call, before the message is loaded and the
            // document is built.
            new Aspose.Words.License().SetLicense("Aspose.Total.lic");

            MireTo.DebugMessage($"Opening Email file for conversion to TIFF: {source_file_path}");
            // The message is disposed when rendering ends, but it stays open until the TIFF is
            // written, because its BodyType decides the TIFF compression.
            using (MailMessage email_message = MailMessage.Load(source_file_path))
            {
                OnProgressChanged(1, 4);

                // Create MHT format constants
                MhtSaveOptions mht_options = Aspose.Email.SaveOptions.DefaultMhtml;

                // Set header constants
                mht_options.MhtFormatOptions = MhtFormatOptions.None;
                // Without a header only the body is written; with it, full addresses, the header
                // block and the attachment outline are added.
                if (include_email_header)
                {
                    mht_options.MhtFormatOptions = MhtFormatOptions.WriteCompleteEmailAddress;
                    mht_options.MhtFormatOptions |= MhtFormatOptions.WriteHeader;
                    mht_options.MhtFormatOptions |= MhtFormatOptions.WriteOutlineAttachments;
                }

                // Format Date/Time using current culture format
                mht_options.FormatTemplates["DateTime"] = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                // The date-time template joins the short date and short time patterns of the
                // current culture. For en-US that gives "M/d/yyyy h:mm tt".
                mht_options.FormatTemplates["Show Time As"] = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                using (MemoryStream mht_stream = new MemoryStream())
                {
                    MireTo.DebugMessage("Converting email to MHtml format");
                    email_message.Save(mht_stream, mht_options);
                    OnProgressChanged(2, 4);

                    // Aspose.Words library can load Mhtml files as a native MHTML format; this means there are no image resize problems
                    mht_stream.Position = 0;
                    // Without the rewind above, the stream sits at its end after Save and the
                    // document would load from an empty read.
                    Document doc = new Document(mht_stream, new Aspose.Words.LoadOptions() { LoadFormat = Aspose.Words.LoadFormat.Mhtml });
                    OnProgressChanged(3, 4);

                    // Pumps pending window messages between the long load and the layout work, so
                    // the UI can repaint.
                    Application.DoEvents();

                    // As the default margin size is 72 points, and we have an unspecified paper size, we must adjust the margins
                    // to account for the images and tables that are contained within the email message; which will then distort
                    // the images rendered compared to the original email on screen
                    bool expand_to_fit = paper_details.PaperSize == PaperSizes.ExpandToFitHTMLContent;
                    // Every section gets 0.5 inch margins (36 points at 72 points per inch) in
                    // place of the default, leaving more width for wide content.
                    foreach (Section section in doc.Sections)
                    {
                        // The pictures will be scaled, so need to remove the margin space 1 Inch = 72 points
                        section.PageSetup.LeftMargin = ConvertUtil.InchToPoint(0.5);
                        section.PageSetup.TopMargin = ConvertUtil.InchToPoint(0.5);
                        section.PageSetup.RightMargin = ConvertUtil.InchToPoint(0.5);
                        section.PageSetup.BottomMargin = ConvertUtil.InchToPoint(0.5);

                        // With auto sizing, the size is detected per section.
                        if (expand_to_fit)
                        {
                            // default paper size
                            PaperDetails default_paper_size = ScanningUtil.GetSupportedPaperDetails(PaperSizes.A4);
                            // Margins of 0.5 inch are passed in points, matching the table widths
                            // they are added to.
                            paper_details = this.DetectPaperSize(section, default_paper_size, ConvertUtil.InchToPoint(0.5), ConvertUtil.InchToPoint(0.5));
                        }

                        // apply paper size
                        section.PageSetup.PageHeight = ConvertUtil.InchToPoint(Convert.ToDouble(paper_details.PaperLengthInches));
                        // When expand_to_fit is set, paper_details was just replaced by the size
                        // detected for this section. Otherwise the option's paper size applies to
                        // every section.
                        section.PageSetup.PageWidth = ConvertUtil.InchToPoint(Convert.ToDouble(paper_details.PaperWidthInches));

                        // scale images
                        this.ScaleImagesToFitPage(section, paper_details, 0.5, 0.5);
                    }

                    // Render to TIF format
                    using (FileStream file_stream = new FileStream(target_file_path, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                    {
                        // Resolution comes from the email options. 24-bit RGB is requested for
                        // every page.
                        ImageSaveOptions tif_options = new ImageSaveOptions(Aspose.Words.SaveFormat.Tiff);
                        tif_options.Resolution = resolution;
                        tif_options.PixelFormat = ImagePixelFormat.Format24BppRgb;
                        // HTML bodies are saved with CCITT Group 4 compression and all other body
                        // types with LZW.
                        tif_options.TiffCompression = (email_message.BodyType == BodyContentType.Html)
                                                          ? TiffCompression.Ccitt4
                                                          : TiffCompression.Lzw;

                        MireTo.DebugMessage($"Rendering to: {target_file_path}");
                        doc.Save(file_stream, tif_options);
                        OnProgressChanged(4, 4);
                    }
                }
            }
        }

        /// <summary>
        /// Picks a page size wide enough for the widest table given in points. Required width is
        /// left margin + table left indent + preferred width + right margin. Tables sized by
        /// percentage or auto are ignored. If none qualify, the default size is returned.
        /// </summary>
        private PaperDetails DetectPaperSize(Section section, PaperDetails default_paper_size, double margin_left, double margin_right)
        {
            double required_page_width = 0;
            NodeCollection tables = section.Body.GetChildNodes(NodeType.Table, true);
            foreach (Aspose.Words.Tables.Table table in tables)
            {
                if (table.PreferredWidth.Type == Aspose.Words.Tables.PreferredWidthType.Points)
                {
                    // Example: a 500 pt table indented 10 pt with 36 pt margins needs 36 + 10 +
                    // 500 + 36 = 582 pt.
                    required_page_width = Math.Max(margin_left + table.LeftIndent + table.PreferredWidth.Value + margin_right, required_page_width);
                }
            }

            // Zero means no table had a point width, so nothing limits the width.
            if (required_page_width > 0)
            {
                MireTo.DebugMessage("Detecting paper size based on content width: " + required_page_width + " points");

                List<PaperDetails> paper_details_list = new List<PaperDetails>();
                paper_details_list.Add(ScanningUtil.GetSupportedPaperDetails(PaperSizes.A4));
                paper_details_list.Add(ScanningUtil.GetSupportedPaperDetails(PaperSizes.Legal));
                paper_details_list.Add(ScanningUtil.GetSupportedPaperDetails(PaperSizes.Letter));
                paper_details_list.Add(ScanningUtil.GetSupportedPaperDetails(PaperSizes.A4).AsLandscape());
                paper_details_list.Add(ScanningUtil.GetSupportedPaperDetails(PaperSizes.A3).AsLandscape());

                // Candidates are tried in list order, and the first one whose width in points is
                // at least the required width is returned. The result is the first fit in this
                // order, not the narrowest fit.
                foreach (PaperDetails paper_details in paper_details_list)
                {
                    if (required_page_width <= ConvertUtil.InchToPoint(Convert.ToDouble(paper_details.PaperWidthInches)))
                    {
                        bool landscape = paper_details.Orientation == PageOrientations.Landscape;
                        MireTo.DebugMessage("Matched paper size '" + paper_details.PaperName + "' " + (landscape ? "Landscape" : "Portrait"));

                        return paper_details;
                    }
                }

                // Fall back to A3, i.e. width large enough to render an email with multiple large nested tables
                MireTo.DebugMessage("No suitable paper size found, falling back to 'ISO A3' Landscape");
                // Nothing fits, so the last entry, A3 landscape, is used even though the content
                // is still wider than it.
                return paper_details_list.Last();
            }
            else
            {
                // This document has no detectable paper size, give it the presumed default
                return default_paper_size;
            }
        }

        /// <summary>
        /// Narrows images that extend past the page's full width so that they end at the right
        /// margin. Margins here are in inches, unlike DetectPaperSize, which takes points.
        /// </summary>
        private void ScaleImagesToFitPage(Section section, PaperDetails paper_size, double margin_left, double margin_right)
        {
            double page_width = ConvertUtil.InchToPoint(Convert.ToDouble(paper_size.PaperWidthInches));
            // Margins are subtracted in inches before converting. Example: 8.5 in wide with 0.5 +
            // 0.5 margins gives 612 pt for the page and 540 pt usable.
            double page_width_with_margins = ConvertUtil.InchToPoint(Convert.ToDouble(paper_size.PaperWidthInches) - (margin_left + margin_right));
            foreach (Shape shape in section.Body.GetChildNodes(NodeType.Shape, true))
            {
                if (shape.ShapeType == Aspose.Words.Drawing.ShapeType.Image)
                {
                    // Only images whose right edge is past the full page width are changed; an
                    // image that only reaches into the margin keeps its size.
                    if (shape.Right > page_width)
                    {
                        System.Drawing.SizeF original_size = shape.SizeInPoints;

                        // The new width runs from the image's left edge to the usable width.
                        // Example: Left 50 with 540 usable gives 490 pt.
                        double new_width = page_width_with_margins - shape.Left;
                        if (new_width > 0)
                        {
                            shape.Width = new_width;

                            // Maintain the aspect ratio
                            if (!shape.AspectRatioLocked)
                            {
                                // The height is scaled by the same factor as the width, using the
                                // size taken before the width changed. Example: 800x400 narrowed
                                // to 490 gives 400 * 490/800 = 245.
                                shape.Height = shape.Height * (shape.Width / original_size.Width);
                            }

                            MireTo.DebugMessage($"Scaling image to fit page: NewSize={shape.Width}x{shape.Height}pts, OldSize={original_size.Width}x{original_size.Height}pts", MessageSeverity.InfoDetail);
                        }
                        else
                        {
                            MireTo.DebugMessage($"Unable to scale image to fit page, the resulting image would have no width", MessageSeverity.InfoDetail);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when the progress changed
        /// </summary>
        /// <param name="progress_position"></param>
        /// <param name="progress_increments"></param>
        private void OnProgressChanged(int progress_position, int progress_increments)
        {
            // The event is only raised when a handler is attached; the percentage comes from
            // position out of increments.
            if (ProgressChanged != null)
            {
                ProgressChanged(CommonFunctions.CalculatePercentage(progress_position, progress_increments));
            }
        }

        #endregion Methods
    }
}
