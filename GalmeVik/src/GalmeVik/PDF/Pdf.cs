/*
 * Turns scanned multi-page TIFFs into output documents and runs tools on finished PDFs.
 * RenderTiffToPdfOrTextFormat saves each TIFF frame as a PNG in a temporary folder and builds one
 * PDF page per frame through TrackerPdf. For searchable output it OCRs each page with ImageGear
 * and writes the words as invisible text. It then reopens the saved file with PdfSharp to add
 * passwords. Other output types go to ImageGear's document converter instead. Merging, size-based
 * splitting (with same-named .txt/.csv files cut at form feeds) and markup use PdfSharp, and
 * property reading uses PdfPig; these tools log their exceptions and report failure rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Recognition;
using GalmeVik.Routing;
using PDFXC;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using AppContext = GalmeVik.Common.AppContext;
using EIO = PriraTor.IO;

namespace GalmeVik.PDF
{
    /// <summary>
    /// A word written into the hidden text layer of an output PDF that recognition did not find
    /// on the page (barcode values). PageNumber 0 puts it on every page.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ExtraPdfWord
    {
        /// <summary>
        /// Defaults to an empty string, so an unset word is never null.
        /// </summary>
        public string Text { get; set; } = "";

        /// <summary>
        /// Compared with the 1-based page number in RenderTiffToPdfOrTextFormat. The default 0
        /// matches every page, which is what BarcodeExtraWords relies on.
        /// </summary>
        public int PageNumber { get; set; }
    }

    /// <summary>
    /// Options of the split PDFs by size tool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class SplitPdfOptions
    {
        public string InputFilePath { get; set; }
        /// <summary>
        /// Null or empty means the source PDF's own folder.
        /// </summary>
        public string OutputFolder { get; set; }
        /// <summary>
        /// A limit in bytes, compared with the saved size of each candidate part; zero or less
        /// makes the split fail.
        /// </summary>
        public int FileSize { get; set; }
        /// <summary>
        /// When not empty, it is appended to the source name with an underscore before the part
        /// number, e.g. "scan" and "A" give scan_A_1.pdf, scan_A_2.pdf.
        /// </summary>
        public string Type { get; set; }
        public bool DeleteSourcePdf { get; set; }
        public bool SplitTxt { get; set; }
        public bool DeleteSourceTxt { get; set; }
        public bool SplitCsv { get; set; }
        public bool DeleteSourceCsv { get; set; }
    }

    /// <summary>
    /// PDF output and PDF tools: TIFF to PDF (image, or image with a hidden text layer) and to
    /// text formats, merge, split by size, markup, document properties.
    /// </summary>
    internal static class Pdf
    {
        /// <summary>
        /// PDF user space measures in points, 72 to the inch, so a pixel length becomes points as
        /// pixels × 72 / dpi. For example, 1700 px at 200 dpi is 612 points, or 8.5 inches.
        /// </summary>
        private const double POINTS_PER_INCH = 72.0;

        internal static OcrOutputTypes GetPdfType(bool text_searchable)
        {
            return text_searchable ? OcrOutputTypes.PdfText : OcrOutputTypes.PdfImage;
        }

        /// <summary>
        /// One mapping per target page, from the batch page it came from (its source file and page
        /// and the rotation applied to it). page_count pages are mapped in batch order.
        /// </summary>
        internal static List<PdfPageConversionMapping> PageMappingsFromBatch(DocumentBatch batch, int page_count)
        {
            // Maps batch pages 1 to page_count. Math.Max keeps a negative count from reaching
            // Enumerable.Range, which throws on a negative count; such a count yields an empty
            // list.
            return PageMappingsFromBatch(batch, Enumerable.Range(1, Math.Max(0, page_count)));
        }

        /// <summary>
        /// A null page list gives an empty list.
        /// </summary>
        internal static List<PdfPageConversionMapping> PageMappingsFromBatch(DocumentBatch batch, IEnumerable<int> batch_page_numbers)
        {
            var mappings = new List<PdfPageConversionMapping>();
            int target_index = 0;

            foreach (var batch_page_number in batch_page_numbers ?? Enumerable.Empty<int>())
            {
                // Target indexes are 0-based and consecutive, whatever batch pages are asked for.
                // For example, batch pages {3, 7} get target indexes 0 and 1.
                var mapping = new PdfPageConversionMapping { TargetPageIndex = target_index++ };
                DocumentPage page = null;

                // A null batch gives a null page through ?., and an indexer that throws (such as
                // for a number out of range) is treated the same. Either way the mapping keeps
                // only its target index.
                try
                {
                    page = batch?.Pages[batch_page_number];
                }
                catch (Exception)
                {
                    page = null;
                }

                if (page != null)
                {
                    mapping.SourceFilePath = page.SourceDocument?.LocalCopyPath;
                    // Batch pages count source pages from 1, while the mapping wants a 0-based
                    // index. Source page 1 becomes index 0.
                    mapping.SourcePageIndex = page.SourcePageNumber - 1;
                    mapping.ApplyRotation = (int)page.RotationApplied;
                }

                mappings.Add(mapping);
            }

            return mappings;
        }

        internal static PdfProperties LoadJobPdfProperties(Job job, AppContext context, DocumentBatch batch, ReplacePlaceholderSettings replace_settings, PdfProperties document_properties)
        {
            // Works on a clone, so the caller's properties are never changed; a null argument
            // starts from defaults.
            var properties = (document_properties ?? new PdfProperties()).Clone();

            // Only the five text fields get placeholder replacement. Version, PDF/A and encryption
            // come from the job and override whatever the document properties held.
            properties.Title = KfiUtil.ReplacePlaceholders(properties.Title, replace_settings);
            properties.Author = KfiUtil.ReplacePlaceholders(properties.Author, replace_settings);
            properties.Subject = KfiUtil.ReplacePlaceholders(properties.Subject, replace_settings);
            properties.Keywords = KfiUtil.ReplacePlaceholders(properties.Keywords, replace_settings);
            properties.Bookmarks = KfiUtil.ReplacePlaceholders(properties.Bookmarks, replace_settings);
            properties.SpecVersion = job.PdfSpecificationVersion;
            properties.UsePdfA = job.UsePdfA;
            properties.AddEncryption = job.UsePdfProtection;
            // NonNull keeps both passwords non-null for the encryption check in
            // RenderTiffToPdfOrTextFormat.
            properties.UserPassword = job.PdfUserPassword.NonNull();
            properties.OwnerPassword = job.PdfOwnerPassword.NonNull();
            properties.Clean();

            return properties;
        }

        internal static PdfProperties LoadRoutePdfProperties(Route route, RouteRule rule_settings, PdfProperties document_properties)
        {
            // Unlike the job version, the text fields are copied as given and the passwords are
            // left untouched. Only the spec version and PDF/A come from the rule.
            var properties = (document_properties ?? new PdfProperties()).Clone();

            properties.SpecVersion = rule_settings.PdfSpecificationVersion;
            properties.UsePdfA = rule_settings.UsePdfA;
            properties.Clean();

            return properties;
        }

        /// <summary>
        /// The values of the batch and document barcodes found, as words for the text layer.
        /// </summary>
        internal static ExtraPdfWord[] BarcodeExtraWords(DocumentBarcodeGlobals barcodes)
        {
            // Null barcodes give an empty array, never null.
            if (barcodes == null)
                return new ExtraPdfWord[0];

            // Order is batch barcode, then barcode 1, then barcode 2. Missing or blank values are
            // dropped and the rest trimmed, and PageNumber stays 0, so each word goes on every
            // page.
            return new[] { barcodes.BatchBarcode, barcodes.Barcode1, barcodes.Barcode2 }
                .Where(info => info != null && !string.IsNullOrWhiteSpace(info.BarcodeText))
                .Select(info => new ExtraPdfWord { Text = info.BarcodeText.Trim() })
                .ToArray();
        }

        /// <summary>
        /// Writes the multi-page TIFF as a PDF (each frame a page, with a hidden OCR text layer for
        /// PdfText) or, for the text and office types, as the recognition engine's document.
        /// </summary>
        internal static TiffToPdfResult RenderTiffToPdfOrTextFormat(string source_file_path, string target_file_path, OcrOutputTypes target_file_type,
            bool pass_thru_metadata, bool pass_thru_pages, PdfProperties pdf_properties, List<PdfPageConversionMapping> page_mappings,
            PriraTorImagingOptions imaging_options, PriraTorOcrOptions ocr_options, ExtractPdfTextModes extract_pdf_text_mode,
            ExtraPdfWord[] extra_words, IWin32Window owner, AppContext context, IProgressManager progress_manager)
        {
            // Any exception below, including from PdfSharp encryption, is logged and turned into a
            // failed result.
            try
            {
                MireTo.DebugMessage($"Rendering '{source_file_path}' to {target_file_type} '{target_file_path}'", MessageSeverity.InfoDetail);

                if (!File.Exists(source_file_path))
                {
                    MireTo.DebugMessage("Source TIFF does not exist: " + source_file_path, MessageSeverity.ErrorSevere);
                    return TiffToPdfResult.Fail();
                }

                // Every type other than the two PDF types is rendered by the recognition engine.
                // The page count it reports is read separately from the source image.
                if (target_file_type != OcrOutputTypes.PdfImage && target_file_type != OcrOutputTypes.PdfText)
                {
                    return RenderTiffToTextFormat(source_file_path, target_file_path, target_file_type, progress_manager)
                        ? new TiffToPdfResult { Success = true, PageCount = ImageUtil.GetPageCount(source_file_path) }
                        : TiffToPdfResult.Fail();
                }

                pdf_properties = pdf_properties ?? new PdfProperties();
                // Only an explicit 1.4 setting gives a 1.4 file; every other value produces PDF
                // 1.3.
                var spec_version = pdf_properties.SpecVersion == PdfSpecVersions.PdfSpecVersion_14 ? PXCLib40.PXC_SpecVersion.ePDF_1_4 : PXCLib40.PXC_SpecVersion.ePDF_1_3;
                // A unique folder under the system temp path holds the per-frame PNGs. The finally
                // block below removes it even when a step fails or returns early.
                var temp_folder = EIO.PathUtil.GenerateTempFolderPath(Path.GetTempPath());
                Directory.CreateDirectory(temp_folder);
                // Declared outside the using blocks so the success result can report it after the
                // PDF is saved.
                int page_count = 0;

                try
                {
                    using (var pdf = new TrackerPdf())
                    {
                        // A create failure returns at once; the finally block still deletes the
                        // temp folder.
                        if (!pdf.Create(PXCLib40.PdfModes.Mode_Pdf, spec_version))
                            return TiffToPdfResult.Fail();

                        pdf.SetCompression(imaging_options, spec_version);

                        pdf.SetTitle(pdf_properties.Title);
                        pdf.SetAuthor(pdf_properties.Author);
                        pdf.SetSubject(pdf_properties.Subject);
                        pdf.SetKeywords(pdf_properties.Keywords);
                        pdf.SetCreator(ApplicationInstance.ApplicationName.NonNull());

                        // Each entry holds the PNG path, then the page width and height in points.
                        var frame_paths = new List<Tuple<string, double, double>>();

                        // All frames are extracted before any page is added, so the TIFF is closed
                        // again before building pages.
                        using (var tiff = Image.FromFile(source_file_path))
                        {
                            page_count = tiff.GetFrameCount(FrameDimension.Page);

                            for (int frame = 0; frame < page_count; frame++)
                            {
                                // SelectActiveFrame must come before Save and the Width/Height
                                // reads, which all refer to the active frame.
                                tiff.SelectActiveFrame(FrameDimension.Page, frame);
                                var frame_path = Path.Combine(temp_folder, $"page{frame + 1}.png");
                                tiff.Save(frame_path, ImageFormat.Png);

                                // A resolution of 1 or less is treated as missing and replaced by
                                // 200 dpi. A 1700 × 2200 px frame then gives a 612 × 792 point
                                // page.
                                double dpi_x = tiff.HorizontalResolution > 1 ? tiff.HorizontalResolution : 200;
                                double dpi_y = tiff.VerticalResolution > 1 ? tiff.VerticalResolution : 200;
                                frame_paths.Add(Tuple.Create(frame_path, tiff.Width * POINTS_PER_INCH / dpi_x, tiff.Height * POINTS_PER_INCH / dpi_y));
                            }
                        }

                        for (int page_index = 0; page_index < frame_paths.Count; page_index++)
                        {
                            var frame = frame_paths[page_index];
                            var page = pdf.AddPage(frame.Item2, frame.Item3);

                            // The image is stretched over the whole page from the origin. A
                            // missing page or a failed image placement fails the whole render.
                            if (page == null || !page.SetImage(frame.Item1, 0, 0, frame.Item2, frame.Item3))
                                return TiffToPdfResult.Fail();

                            // Only searchable output is recognised. RecognisePage rereads the
                            // original TIFF page by its 1-based number, not the PNG.
                            if (target_file_type == OcrOutputTypes.PdfText)
                            {
                                var words = RecognisePage(source_file_path, page_index + 1, ocr_options, extract_pdf_text_mode, owner, context, progress_manager);
                                // Extra words for page 0 or this page are written, together with
                                // the page height for the y flip. The resolution read back from
                                // the saved PNG uses the same 200 dpi fallback.
                                WriteTextLayer(page, words, (extra_words ?? new ExtraPdfWord[0]).Where(word => word.PageNumber == 0 || word.PageNumber == page_index + 1),
                                    frame.Item3, ImageResolution(frame.Item1));
                            }
                        }

                        if (!pdf.Save(target_file_path))
                            return TiffToPdfResult.Fail();
                    }
                }
                finally
                {
                    // A failed cleanup is only logged and does not change the result.
                    try
                    {
                        Directory.Delete(temp_folder, true);
                    }
                    catch (Exception e)
                    {
                        MireTo.DebugError(e);
                    }
                }

                // Encryption is applied after the fact by reopening and re-saving the file with
                // PdfSharp. Concatenation treats null as empty, so it is skipped when both
                // passwords are null or empty.
                if (pdf_properties.AddEncryption && !string.IsNullOrEmpty(pdf_properties.UserPassword + pdf_properties.OwnerPassword))
                {
                    using (var document = PdfReader.Open(target_file_path, PdfDocumentOpenMode.Modify))
                    {
                        document.SecuritySettings.UserPassword = pdf_properties.UserPassword;
                        document.SecuritySettings.OwnerPassword = pdf_properties.OwnerPassword;
                        document.Save(target_file_path);
                    }
                }

                // The reported page count is the TIFF's frame count.
                return new TiffToPdfResult { Success = true, PageCount = page_count };
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return TiffToPdfResult.Fail();
            }
        }

        /// <summary>
        /// Text and office output is written by the recognition engine for the whole image.
        /// </summary>
        internal static bool TiffToTextUsingOmnipage(string image_path, string text_file_path, OcrOutputTypes output_type, PriraTorOcrOptions ocr_options, AppContext context, IWin32Window owner)
        {
            MireTo.DebugMessage("OmniPage recognition is not available; writing the text with the ImageGear engine", MessageSeverity.WarnNormal);
            // Whatever the options, the text is written by the ImageGear path with a headless
            // progress manager, so no progress UI is shown.
            return RenderTiffToTextFormat(image_path, text_file_path, output_type, new ProgressManager { Headless = true });
        }

        internal static bool CombinePdfFiles(IEnumerable<string> file_paths, string target_file_path, bool insert_separators)
        {
            try
            {
                // Materialised once so it can be counted and indexed.
                var sources = (file_paths ?? Enumerable.Empty<string>()).ToList();

                // Fails without creating any file when there is nothing to merge or nowhere to
                // write.
                if (sources.Count == 0 || string.IsNullOrEmpty(target_file_path))
                {
                    MireTo.DebugMessage("Merge PDFs needs source files and a target file", MessageSeverity.ErrorSevere);
                    return false;
                }

                MireTo.DebugMessage($"Merging {sources.Count} PDF files to '{target_file_path}'", MessageSeverity.InfoDetail);

                using (var target = new PdfDocument())
                {
                    for (int i = 0; i < sources.Count; i++)
                    {
                        // PdfSharp copies pages only from documents opened in Import mode, so each
                        // source is opened that way. It is disposed before the next one.
                        using (var source = PdfReader.Open(sources[i], PdfDocumentOpenMode.Import))
                        {
                            // A separator is a blank page of the previous page's size between files.
                            if (insert_separators && i > 0 && target.PageCount > 0)
                            {
                                var last = target.Pages[target.PageCount - 1];
                                var separator = target.AddPage();
                                separator.Width = last.Width;
                                separator.Height = last.Height;
                            }

                            // Pages keep their source order, and files are appended in list order.
                            foreach (var page in source.Pages)
                            {
                                target.AddPage(page);
                            }
                        }
                    }

                    // GetFullPath makes a bare file name resolve against the current directory.
                    // GetDirectoryName returns null for a root, in which case no folder is
                    // created.
                    var folder = Path.GetDirectoryName(Path.GetFullPath(target_file_path));
                    if (!string.IsNullOrEmpty(folder))
                        Directory.CreateDirectory(folder);

                    target.Save(target_file_path);
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        internal static bool SplitPdfsBasedOnSize(ref SplitPdfOptions split_options)
        {
            // split_options must be non-null; its fields are passed as they are to the overload
            // below.
            return SplitPdfsBasedOnSize(split_options.InputFilePath, split_options.OutputFolder, split_options.FileSize, split_options.Type,
                split_options.DeleteSourcePdf, split_options.SplitTxt, split_options.DeleteSourceTxt, split_options.SplitCsv, split_options.DeleteSourceCsv);
        }

        /// <summary>
        /// Splits the PDF into parts of at most file_size bytes each (a single page larger than that
        /// stands alone), named &lt;name&gt;_[type_]&lt;n&gt;.pdf in the output folder (the source
        /// folder if none). The text and CSV files of the same name are split with it, page by page
        /// at their form feeds.
        /// </summary>
        internal static bool SplitPdfsBasedOnSize(string input_file_path, string output_folder, int file_size, string type, bool delete_source_pdf,
            bool split_txt, bool delete_source_txt, bool split_csv, bool delete_source_csv)
        {
            try
            {
                if (string.IsNullOrEmpty(input_file_path) || !File.Exists(input_file_path))
                {
                    MireTo.DebugMessage($"Split PDF source '{input_file_path}' does not exist", MessageSeverity.ErrorSevere);
                    return false;
                }

                // Zero or negative sizes would make every page its own part, so they are rejected
                // before any output is written.
                if (file_size <= 0)
                {
                    MireTo.DebugMessage($"Split PDF size {file_size} is not valid", MessageSeverity.ErrorSevere);
                    return false;
                }

                if (string.IsNullOrEmpty(output_folder))
                    output_folder = Path.GetDirectoryName(Path.GetFullPath(input_file_path));

                Directory.CreateDirectory(output_folder);

                // For example, input "C:\in\scan.pdf" with type "A" gives base name "scan_A".
                var base_name = Path.GetFileNameWithoutExtension(input_file_path) + (string.IsNullOrEmpty(type) ? "" : "_" + type);
                var page_ranges = new List<Tuple<int, int>>();

                using (var source = PdfReader.Open(input_file_path, PdfDocumentOpenMode.Import))
                {
                    int first = 0;

                    while (first < source.PageCount)
                    {
                        // Each part starts with one page, so a page larger than the limit still
                        // forms a part by itself. The loop then extends the range while the saved
                        // size still fits.
                        int last = first;

                        // Grow the part while it still fits the size limit.
                        while (last + 1 < source.PageCount && PartSize(source, first, last + 1) <= file_size)
                            last++;

                        // Sizes are of whole saved documents, not sums of pages. With a limit of
                        // 100 KB and pages saving to about 40 KB each, pages 0–1 (about 80 KB) fit
                        // and 0–2 (about 120 KB) do not, giving parts (0,1) then (2,2).
                        page_ranges.Add(Tuple.Create(first, last));
                        first = last + 1;
                    }

                    // Parts are written in a second pass from the recorded ranges, numbered from
                    // 1.
                    for (int part = 0; part < page_ranges.Count; part++)
                    {
                        using (var target = CreatePart(source, page_ranges[part].Item1, page_ranges[part].Item2))
                        {
                            target.Save(Path.Combine(output_folder, $"{base_name}_{part + 1}.pdf"));
                        }
                    }
                }

                MireTo.DebugMessage($"Split '{input_file_path}' into {page_ranges.Count} parts", MessageSeverity.InfoDetail);

                // The companion files are found by swapping the PDF's extension. They are cut with
                // the same page ranges, so part n of each file covers the same pages.
                if (split_txt)
                    SplitCompanionFile(Path.ChangeExtension(input_file_path, "txt"), output_folder, base_name, page_ranges, delete_source_txt);

                if (split_csv)
                    SplitCompanionFile(Path.ChangeExtension(input_file_path, "csv"), output_folder, base_name, page_ranges, delete_source_csv);

                // The source PDF is removed only after every part and companion file has been
                // written.
                if (delete_source_pdf)
                    EIO.FileUtil.SafeDelete(input_file_path);

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Writes the text onto the given page (1-based; 0 or less for every page) at the given
        /// position, in the given font, over an optional white background.
        /// </summary>
        internal static bool ApplyMarkup(string pdf_path, int page_number, string markup_text, string font_name, double font_size, FontStyles font_style,
            MarkupBackColours back_colour, JustificationPositions justification, ReplacePlaceholderSettings replace_settings)
        {
            try
            {
                // A null markup text becomes empty before placeholders are replaced.
                var text = KfiUtil.ReplacePlaceholders(markup_text.NonNull(), replace_settings);

                using (var document = PdfReader.Open(pdf_path, PdfDocumentOpenMode.Modify))
                {
                    // Only the Bold and Italic flags are carried over into the PdfSharp style.
                    var style = XFontStyleEx.Regular;
                    if ((font_style & FontStyles.Bold) == FontStyles.Bold)
                        style |= XFontStyleEx.Bold;
                    if ((font_style & FontStyles.Italic) == FontStyles.Italic)
                        style |= XFontStyleEx.Italic;

                    // An empty font name falls back to Arial, and a non-positive size to 12
                    // points.
                    var font = new XFont(string.IsNullOrEmpty(font_name) ? "Arial" : font_name, font_size > 0 ? font_size : 12, style);

                    for (int index = 0; index < document.PageCount; index++)
                    {
                        // A positive page_number selects one 1-based page. A number past the last
                        // page matches none, and the file is still saved unchanged.
                        if (page_number > 0 && index != page_number - 1)
                            continue;

                        var page = document.Pages[index];

                        // Append mode draws on top of the existing page content.
                        using (var graphics = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
                        {
                            // The text size is rounded up to whole points. That box is placed
                            // inside the page's bounds by GeometryUtil according to the
                            // justification.
                            var size = graphics.MeasureString(text, font);
                            var area = GeometryUtil.AlignRectangle(
                                new Rectangle(0, 0, (int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height)),
                                new Rectangle(0, 0, (int)page.Width.Point, (int)page.Height.Point), justification);

                            // Every back colour other than Transparent gives a white box behind
                            // the text.
                            if (back_colour != MarkupBackColours.Transparent)
                                graphics.DrawRectangle(XBrushes.White, area.X, area.Y, area.Width, area.Height);

                            graphics.DrawString(text, font, XBrushes.Black, new XRect(area.X, area.Y, area.Width, area.Height), XStringFormats.TopLeft);
                        }
                    }

                    // The modified document overwrites the original file.
                    document.Save(pdf_path);
                }

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// The document information entries (Title, Author, …) and page count of a PDF.
        /// </summary>
        internal static Dictionary<string, string> GetAllPdfProperties(string pdf_document_path, string font_folder, string cmap_folder)
        {
            // Keys ignore case. If opening or reading fails, the dictionary holds whatever entries
            // were set before the error, possibly none.
            var properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            try
            {
                using (var document = UglyToad.PdfPig.PdfDocument.Open(pdf_document_path))
                {
                    var information = document.Information;
                    // NonNull turns absent information entries into empty strings, so every key
                    // always has a value once reading succeeds.
                    properties["Title"] = information.Title.NonNull();
                    properties["Author"] = information.Author.NonNull();
                    properties["Subject"] = information.Subject.NonNull();
                    properties["Keywords"] = information.Keywords.NonNull();
                    properties["Creator"] = information.Creator.NonNull();
                    properties["Producer"] = information.Producer.NonNull();
                    properties["CreationDate"] = information.CreationDate.NonNull();
                    properties["ModifiedDate"] = information.ModifiedDate.NonNull();
                    properties["PageCount"] = document.NumberOfPages.ToString();
                    // The invariant culture keeps a dot as the decimal point, e.g. "1.4", whatever
                    // the machine's locale.
                    properties["Version"] = document.Version.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return properties;
        }

        private static bool RenderTiffToTextFormat(string source_file_path, string target_file_path, OcrOutputTypes target_file_type, IProgressManager progress_manager)
        {
            string output_format;

            // RTF and the four office types have their own converters. Every other type, plain
            // text included, is written as plain text.
            switch (target_file_type)
            {
                case OcrOutputTypes.RTF: output_format = "Converters.Text.RTF"; break;
                case OcrOutputTypes.MsExcelFileType: output_format = "Converters.Text.Excel2000"; break;
                case OcrOutputTypes.MsExcelOOXmlFileType: output_format = "Converters.Text.XlsX"; break;
                case OcrOutputTypes.MsWordFileType: output_format = "Converters.Text.Word2000"; break;
                case OcrOutputTypes.MsWordOOXmlFileType: output_format = "Converters.Text.DocX"; break;
                default: output_format = "Converters.Text.PlainText"; break;
            }

            // A fresh engine is created for each call and disposed afterwards.
            using (var ocr = new ImageGearOcr(ApplicationInstance.OcrLibFolder))
            {
                return ocr.RenderToDocument(output_format, source_file_path, target_file_path, progress_manager);
            }
        }

        private static RecognitionWord[] RecognisePage(string image_path, int page_number, PriraTorOcrOptions ocr_options, ExtractPdfTextModes extract_pdf_text_mode,
            IWin32Window owner, AppContext context, IProgressManager progress_manager)
        {
            // Starts empty, so any failure below leaves the page with no text layer while the PDF
            // is still produced.
            RecognitionWord[] words = new RecognitionWord[0];

            try
            {
                using (ImagXpress imagxpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail))
                using (var image_gear = new ImageGearOcr(ApplicationInstance.OcrLibFolder))
                {
                    // Loads just the requested 1-based page of the image.
                    ImageX image_x = ImageX.FromFile(imagxpress, image_path, page_number);
                    var action = OcrProcessingActions.ContinueProcessing;
                    var form_result = GalvelorOcrTemplateDialogResult.Continue;
                    DocumentPage batch_page = null;

                    try
                    {
                        // The matching batch page is looked up by the same page number in the
                        // context's current batch. A missing context, batch or page, or an indexer
                        // that throws, leaves it null.
                        batch_page = context?.CurrentBatch?.Pages[page_number];
                    }
                    catch (Exception)
                    {
                        batch_page = null;
                    }

                    try
                    {
                        ImageGearOcr.OcrPageUsingImageGear(imagxpress, image_x, image_path, page_number, batch_page, image_gear, ocr_options,
                            extract_pdf_text_mode, ref words, ref action, ref form_result, owner, context, progress_manager);
                    }
                    finally
                    {
                        // The loaded image is released even when recognition throws.
                        ImageUtil.DisposeImage(ref image_x);
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            // Guards against the by-ref call leaving words null.
            return words ?? new RecognitionWord[0];
        }

        /// <summary>
        /// Hidden (non-rendered) text: each word at its place on the image, sized to its height;
        /// extra words go at the top left.
        /// </summary>
        private static void WriteTextLayer(TrackerPdfPage page, IEnumerable<RecognitionWord> words, IEnumerable<ExtraPdfWord> extra_words, double page_height_points, SizeF dpi)
        {
            // Rendering mode None makes the text invisible while keeping it searchable and
            // selectable over the image.
            page.SetTextRenderingMode(PXCLib40.PXC_TextRenderingMode.TextRenderingMode_None);

            foreach (var word in words)
            {
                var text = word.Text;
                if (string.IsNullOrWhiteSpace(text))
                    continue;

                // Pixel height becomes a font size in points, at least 1. For example, a 40 px
                // word at 200 dpi is 14.4 pt.
                double height = Math.Max(1, word.Height * POINTS_PER_INCH / dpi.Height);
                page.SetCurrentFontSize(height);
                // PDF y runs up from the bottom and image y runs down from the top, so the word's
                // bottom edge is flipped. On a 792 pt page, a word with top 100 px and height 40
                // px at 200 dpi gets y = 792 − 140 × 72 / 200 = 741.6.
                var origin = new PXCLib40.PXC_PointF
                {
                    x = word.Left * POINTS_PER_INCH / dpi.Width,
                    y = page_height_points - (word.Top + word.Height) * POINTS_PER_INCH / dpi.Height
                };
                page.TextOut(origin, text);
            }

            // Extra words are stacked down from 10 points below the top, 10 points apart, in
            // 8-point text at x = 2.
            double y = page_height_points - 10;
            foreach (var extra_word in extra_words)
            {
                page.SetCurrentFontSize(8);
                page.TextOut(new PXCLib40.PXC_PointF { x = 2, y = y }, extra_word.Text);
                y -= 10;
            }
        }

        private static SizeF ImageResolution(string image_path)
        {
            using (var image = Image.FromFile(image_path))
            {
                // Uses the same 200 dpi fallback as the frame sizing, so word positions and page
                // size agree.
                return new SizeF(image.HorizontalResolution > 1 ? image.HorizontalResolution : 200, image.VerticalResolution > 1 ? image.VerticalResolution : 200);
            }
        }

        /// <summary>
        /// Copies pages first_page to last_page inclusive, both 0-based. The caller owns and
        /// disposes the returned document.
        /// </summary>
        private static PdfDocument CreatePart(PdfDocument source, int first_page, int last_page)
        {
            var target = new PdfDocument();

            for (int index = first_page; index <= last_page; index++)
                target.AddPage(source.Pages[index]);

            return target;
        }

        private static long PartSize(PdfDocument source, int first_page, int last_page)
        {
            using (var part = CreatePart(source, first_page, last_page))
            using (var stream = new MemoryStream())
            {
                // Saves to memory without closing the stream, so its length, the part's size in
                // bytes, can still be read.
                part.Save(stream, false);
                return stream.Length;
            }
        }

        private static void SplitCompanionFile(string file_path, string output_folder, string base_name, List<Tuple<int, int>> page_ranges, bool delete_source)
        {
            if (!File.Exists(file_path))
            {
                MireTo.DebugMessage($"No file '{file_path}' to split", MessageSeverity.WarnNormal);
                return;
            }

            var extension = Path.GetExtension(file_path);
            // Form feeds separate pages, so element i is taken to be PDF page i. A file with fewer
            // form feeds gives shorter or empty parts.
            var pages = File.ReadAllText(file_path).Split('\f');

            for (int part = 0; part < page_ranges.Count; part++)
            {
                var range = page_ranges[part];
                // Range (2,4) takes Skip(2).Take(3), which is pages 2, 3 and 4.
                var part_pages = pages.Skip(range.Item1).Take(range.Item2 - range.Item1 + 1);
                // Pages are rejoined with form feeds. The part keeps the source's extension and
                // the PDF parts' base name and numbering.
                File.WriteAllText(Path.Combine(output_folder, $"{base_name}_{part + 1}{extension}"), string.Join("\f", part_pages));
            }

            // The source file is deleted only after all its parts have been written.
            if (delete_source)
                EIO.FileUtil.SafeDelete(file_path);
        }
    }
}
