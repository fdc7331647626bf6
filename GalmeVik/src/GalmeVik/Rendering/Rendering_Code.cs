/*
 * Converts a source document of one of several formats into a single TIFF and records every output
 * page in a DocumentBatch. The static ConvertToTif methods and the COM-visible
 * ConvertToTifOrMoveToErrorFolder all reach ConvertDocumentToTiff. It renders into a temporary
 * TIFF through RenderFilesToTiff and then normalises that file into the target. RenderFilesToTiff
 * expands container files into a workload, recursing for nested containers, and passes each item
 * to RenderFileToTiff, which writes into the shared target. append_mode, passed by reference,
 * records whether anything has been written yet. GetConverterForFile picks a converter from a
 * mapping table, and the GetOrCreate methods check licence flags and cache converters per
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using System.IO;

namespace GalmeVik.Rendering
{
    /// <summary>
    /// COM-visible entry class. An instance reuses the converters it has created across
    /// conversions, while each static ConvertToTif call builds a new instance and so starts with
    /// none cached.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B90DDA03-2AC5-4461-97D3-29B70342193C")]
    public class Rendering_Code : IRenderingCode
    {
        /// <summary>
        /// Thrown by GetConverterForFile when neither of its matching passes finds a mapping for
        /// the path.
        /// </summary>
        private const string UNSUPPORTED_FILE_MESSAGE = "Unable to convert file, format is unsupported";
        /// <summary>
        /// Thrown by GetOrCreateEmailConverter whenever the email licence flag is false, even if an
        /// email converter is already cached.
        /// </summary>
        private const string NOT_LICENSED_FOR_EMAIL_CAPTURE = "Email Record Capture module is required to convert this file";
        /// <summary>
        /// Shared by the Excel, PowerPoint, Word, PostScript, CAD and zip factories, each of which
        /// checks the office licence flag on every call.
        /// </summary>
        private const string NOT_LICENSED_FOR_OFFICE_CAPTURE = "Office Capture module is required to convert this file";

        /// <summary>
        /// File name of the workload item currently being converted; RenderFilesToTiff sets it for
        /// each item and uses it in the progress status text.
        /// </summary>
        private string _currentFileName = "";
        /// <summary>
        /// Converter cache: each field stays null until its GetOrCreate method first runs, then
        /// holds that one instance for the life of this object.
        /// </summary>
        private ExcelConverter _excelConverter;
        private EmailConverter _emailConverter;
        private ImageConverter _imageConverter;
        private PdfConverter _pdfConverter;
        private PowerpointConverter _powerpointConverter;
        private WordConverter _wordConverter;
        private PostScriptConverter _postScriptConverter;
        private CadDrawingConverter _cadDrawingConverter;
        private CommandLineConverter _commandLineConverter;
        private ZipArchiveConverter _zipArchiveConverter;

        /// <summary>
        /// Reports whether the extension appears in the supported list of any of these eight
        /// converters. The zip archive and command-line converters are not consulted here.
        /// </summary>
        internal static bool IsFileTypeSupported(string file_type)
        {
            if (ArrayUtil.Contains(ExcelConverter.SUPPORTED_FILE_TYPES, file_type)) return true;
            if (ArrayUtil.Contains(EmailConverter.SUPPORTED_FILE_TYPES, file_type)) return true;
            if (ArrayUtil.Contains(ImageConverter.SUPPORTED_FILE_TYPES, file_type)) return true;
            if (ArrayUtil.Contains(PdfConverter.SUPPORTED_FILE_TYPES, file_type)) return true;
            if (ArrayUtil.Contains(PowerpointConverter.SUPPORTED_FILE_TYPES, file_type)) return true;
            if (ArrayUtil.Contains(WordConverter.SUPPORTED_FILE_TYPES, file_type)) return true;
            if (ArrayUtil.Contains(PostScriptConverter.SUPPORTED_FILE_TYPES, file_type)) return true;
            if (ArrayUtil.Contains(CadDrawingConverter.SUPPORTED_FILE_TYPES, file_type)) return true;
            return false;
        }

        /// <summary>
        /// Overload for callers that need only the success flag. The cancel flag and error text
        /// from the full overload are discarded, and convert_options may be left null.
        /// </summary>
        internal static bool ConvertToTif(string source_file_path, string target_file_path, IProgressManager progress_manager, IWin32Window owner, TiffConverterInitialisation converter_initialisation, ConvertToTiffOptions convert_options = null)
        {
            bool user_cancelled = false;
            string error_message = "";
            return ConvertToTif(source_file_path, target_file_path, converter_initialisation, convert_options, progress_manager, owner, out user_cancelled, out error_message);
        }

        /// <summary>
        /// Supplies default options when none are given and runs the conversion on a fresh
        /// Rendering_Code, so no converter instances are shared with other calls. The page batch it
        /// fills is created here and not returned.
        /// </summary>
        internal static bool ConvertToTif(string source_file_path, string target_file_path, TiffConverterInitialisation converter_initialisation, ConvertToTiffOptions convert_options, IProgressManager progress_manager, IWin32Window owner, out bool user_cancelled, out string error_message)
        {
            user_cancelled = false;
            error_message = "";
            if (convert_options == null) {
                convert_options = new ConvertToTiffOptions();
            }

            DocumentBatch output_pages = new DocumentBatch();

            var renderer = new Rendering_Code();
            // The empty originals folder makes ConvertDocumentToTiff create and later delete a
            // temporary folder. Unspecified means the converter is chosen from the file's name
            // filters and extension only, because no mapping lists Unspecified as a file type.
            return renderer.ConvertDocumentToTiff(source_file_path, target_file_path, "", converter_initialisation, convert_options, PriraTorFileType.Unspecified, output_pages, progress_manager, owner, ref user_cancelled, ref error_message);
        }

        /// <summary>
        /// Validates inputs, renders the source and any extracted items into a temporary TIFF, then
        /// normalises that file into target_file_path. Any exception is logged and turned into
        /// error_message with a false result rather than propagating. The finally block always
        /// deletes the temporary TIFF. It deletes extracted attachments only when conversion
        /// failed, and removes the originals folder only if this method chose it as a temporary
        /// one.
        /// </summary>
        internal bool ConvertDocumentToTiff(string source_file_path, string target_file_path, string originals_folder, TiffConverterInitialisation converter_initialisation, ConvertToTiffOptions convert_options, PriraTorFileType treat_as_file_type, DocumentBatch rendered_pages, IProgressManager progress_manager, IWin32Window owner, ref bool user_cancelled, ref string error_message)
        {

            bool result = true;
            bool delete_originals_folder_on_completion = false;
            string converted_file_path = "";
            List<string> attachment_paths = new List<string>();

            user_cancelled = false;
            error_message = "";

            try {
                // These checks throw so that the catch below reports them through error_message
                // and a false result.
                if (string.IsNullOrEmpty(source_file_path)) {
                    throw new ArgumentNullException("source_file_path", "Source file path cannot be null");
                }

                if (!File.Exists(source_file_path)) {
                    throw new FileNotFoundException("Source file does not exist: " + source_file_path, source_file_path);
                }

                if (string.IsNullOrEmpty(target_file_path)) {
                    throw new ArgumentNullException("target_file_path", "Target file path cannot be null");
                }

                // when an originals folder isn't specified, use a temporary folder
                // make sure it's deleted afterwards
                if (string.IsNullOrEmpty(originals_folder)) {
                    // Because the flag is set here, this folder is deleted in the finally block
                    // even if it already existed before the call.
                    originals_folder = PathUtil.Combine(ApplicationInstance.TempFolder, "EmailAttachments");
                    delete_originals_folder_on_completion = true;
                }

                // Container converters receive this folder through GetWorkload, so it must exist
                // before rendering starts.
                if (!Directory.Exists(originals_folder)) {
                    MireTo.DebugMessage($"Creating directory: {originals_folder}", MessageSeverity.InfoNormal);
                    Directory.CreateDirectory(originals_folder);
                }

                // This convert will render the file (email, MS Word, PDF) to TIF
                // and make sure the resulting TIF meets our PriraTor standards
                // (1 bit blank, 24-bit colour/greyscale non-blank, 300dpi, etc)
                bool append_mode = false;
                // All rendered pages go to this intermediate file first; only
                // ConvertTiffToPriraTorTiff writes the final target.
                converted_file_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");

                // RenderFilesToTiff later sets StatusMax to the workload size, replacing the 100
                // given here.
                using (ItemProgress converter_progress = progress_manager.Attach(new ItemProgress("Converting Document to TIF", "", 100, owner))) {

                    // append_mode starts false, so the first rendered file is moved onto the
                    // intermediate path and later files are appended to it. attachment_paths
                    // collects extracted files so they can be removed if conversion fails.
                    result = RenderFilesToTiff(source_file_path, converted_file_path, converter_initialisation, convert_options, treat_as_file_type, rendered_pages, ref append_mode, originals_folder, attachment_paths, progress_manager, converter_progress);

                    // If conversion to the OI standard was successful (this converts to 1bit blank or 24bit non-blank, ensures minimum dpi etc.)
                    if (result) {
                        // The bit-depth limits and compression come from convert_options, and
                        // error_message receives the normaliser's failure text.
                        result = result && ImageUtil.ConvertTiffToPriraTorTiff(converted_file_path, target_file_path, convert_options.MinimumBitDepth, convert_options.MaximumBitDepth, new Dpi(0), new Dpi(0), convert_options.Compression, false, out error_message);
                    }
                    converter_progress.Complete("Conversion Complete");
                }

            } catch (Exception ex) {
                MireTo.DebugError(ex);
                error_message = ex.GetExceptionMessages(": ");
                result = false;
            }
            finally {
                // Runs on success and failure alike, so the intermediate TIFF does not outlive the
                // call.
                FileUtil.SafeDelete(converted_file_path, (s) => MireTo.DebugMessage("Deleting file: " + s));

                // if conversion failed, we should cleanup the partial extractions performed in the event of error (email conversion, zips)
                if (!result && attachment_paths.Any()) {
                    MireTo.DebugMessage("Deleting attachments from originals folder");
                    FileUtil.SafeDeleteFiles(attachment_paths.ToArray(), (s) => MireTo.DebugMessage("Deleting file: " + s));
                }
                if (delete_originals_folder_on_completion && !string.IsNullOrEmpty(originals_folder)) {
                    MireTo.DebugMessage("Deleting temporary output folder");
                    DirectoryUtil.SafeDelete(originals_folder);
                }

            }

            return result;


        }

        /// <summary>
        /// One row of the converter lookup table: a factory that returns the converter, plus the
        /// three criteria MatchConverter tests against a path.
        /// </summary>
        private class ConverterMapping
        {

            public ConverterMapping(Func<TiffConverterInitialisation, ITiffConverter> factory_method, IEnumerable<string> file_name_filters, IEnumerable<string> file_extensions, IEnumerable<PriraTorFileType> file_types)
            {
                FactoryMethod = factory_method;
                FileNameFilters = file_name_filters;
                FileExtensions = file_extensions;
                FileTypes = file_types;
            }

            public Func<TiffConverterInitialisation, ITiffConverter> FactoryMethod { get; }
            public IEnumerable<string> FileNameFilters { get; }
            public IEnumerable<string> FileExtensions { get; }
            public IEnumerable<PriraTorFileType> FileTypes { get; }
        }

        /// <summary>
        /// When the mapping has any non-null file-name filters, only the wildcard test decides and
        /// its extensions and file types are ignored. Otherwise the path's extension is tested
        /// first, then treat_as_file_type is compared with the mapping's file types. With the
        /// default Unspecified, the file-type test can only match a mapping that lists Unspecified.
        /// </summary>
        private static bool MatchConverter(string source_file_path, ConverterMapping converter_mapping, PriraTorFileType treat_as_file_type = PriraTorFileType.Unspecified)
        {
            if (converter_mapping.FileNameFilters.NonNull().Count() > 0) {
                if (converter_mapping.FileNameFilters.Any(filter => FileSystemUtil.FilenameMatchesWildcard(source_file_path, filter))) {
                    MireTo.DebugMessage("Converter matched using file name filters", MessageSeverity.InfoDetail);
                    return true;
                }
            }
            else {
                if (converter_mapping.FileExtensions != null && PathUtil.FileHasExtension(source_file_path, converter_mapping.FileExtensions.ToArray())) {
                    MireTo.DebugMessage("Converter matched using file type extensions", MessageSeverity.InfoDetail);
                    return true;
                }
                if (converter_mapping.FileTypes.NonNull().Any(item => item == treat_as_file_type)) {
                    MireTo.DebugMessage("Converter matched using known file types", MessageSeverity.InfoDetail);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds a SourceDocument for source_file_path, builds its workload, and renders each
        /// workload item into target_file_path. Container files are expanded via GetWorkload.
        /// Nested containers recurse with the current document as parent, sharing rendered_pages,
        /// attachment_files and append_mode, so pages from every level land in one target. Once any
        /// item fails the result stays false; the &amp;&amp; short-circuit then skips rendering
        /// later items while the loop still advances progress.
        /// </summary>
        private bool RenderFilesToTiff(
            string source_file_path,
            string target_file_path,
            TiffConverterInitialisation converter_initialisation,
            ConvertToTiffOptions convert_options,
            PriraTorFileType treat_as_file_type,
            DocumentBatch rendered_pages,
            ref bool append_mode,
            string original_copy_folder,
            List<string> attachment_files,
            IProgressManager progress_manager,
            ItemProgress progress,
            SourceDocument parent_compound_document = null)
        {
            // Registered before any conversion, so the document is in the batch even if conversion
            // later fails; parent_compound_document is null at the top level.
            SourceDocument source_document = rendered_pages.SourceDocuments.AddNew(source_file_path, source_file_path);
            source_document.FileType = ImageUtil.ImageTypeFromExtension(source_file_path);
            source_document.PopulateImageProperties(source_file_path);
            source_document.ParentCompoundDocument = parent_compound_document;

            List<string> workload = new List<string>();
            bool process_originals_folder = false;

            // if the file is recognised as an Image/PDF, the type of conversion is determined by the file type
            // otherwise (extension unknown - eg *.eze) we need to treat it according to the caller specified file type (via WP4.Files() treat_file_type_as)
            PriraTorFileType extension_file_type = IsFileTypeSupported(Path.GetExtension(source_file_path)) ? PriraTorFileType.Unspecified : treat_as_file_type;
            // This first lookup only decides whether the file is a container; each workload item
            // gets its own lookup inside the loop below.
            ITiffConverter converter = GetConverterForFile(source_file_path, converter_initialisation, convert_options, treat_as_file_type);

            // Currently only email conversions go down this route.  if there's other types in the future with more than 1 docs, we'll have to rework this code
            if (converter.IsContainerType) {
                // process_originals_folder, as reported by the converter, later decides whether
                // blank separator pages go between items.
                var converted_paths = converter.GetWorkload(source_file_path, convert_options, original_copy_folder, out process_originals_folder);

                // if no attachments (paths returned), the files are not renamed and there is only 1 entity regardless
                if (ArrayUtil.Length(converted_paths) > 0) {
                    workload.AddRange(converted_paths);
                    attachment_files.AddRange(converted_paths.Where(file => !PathUtil.AreEqual(source_file_path, file)));   // when caller deletes failed email attachments, we need to make sure we don't delete the original email!
                }

            } else {
                // A non-container file is its own single-item workload.
                workload.Add(source_file_path);
            }

            // always clear read only flag from source file (since these could happen to move/copy/delete later on)
            workload.ForEach(FileUtil.ClearAttributes);

            bool result = true;
            // The loop stops early once the user cancels. StatusMax is set here because only now
            // is the item count known.
            for (int i = 0; i < workload.Count && !progress.UserCancelled; i++) {
                progress.StatusMax = workload.Count;

                var path_to_convert = workload[i];

                // determine the converter to use for this item in the workload (ie this file - eg a PDF)
                extension_file_type = IsFileTypeSupported(Path.GetExtension(path_to_convert)) ? PriraTorFileType.Unspecified : treat_as_file_type;
                converter = GetConverterForFile(path_to_convert, converter_initialisation, convert_options, extension_file_type);

                // make sure concrete converters use _the path that will be converted_ (the workload item) not just the top level document (may be different for multiple attachments)
                _currentFileName = Path.GetFileName(path_to_convert);
                progress.StatusMessage = $"Converting \"{_currentFileName}\" to TIF";

                // nested containers
                if (!PathUtil.AreEqual(source_file_path, path_to_convert) && converter.IsContainerType) {
                    // The nested container gets its own progress item tied to the same owner
                    // window.
                    using (ItemProgress sub_progress = progress_manager.Attach(new ItemProgress("Converting Document to TIF", "", 100, progress.Owner))) {
                        result = result && RenderFilesToTiff(path_to_convert, target_file_path, converter_initialisation, convert_options, treat_as_file_type, rendered_pages, ref append_mode, original_copy_folder, attachment_files, progress_manager, sub_progress, source_document);
                        sub_progress.Complete($"Document conversion to TIF {(result ? "successful" : "failed")}");
                    }
                } else {
                    SourceDocument this_file_source_document;
                    // The top-level file reuses the SourceDocument created above; any other item
                    // gets a new one whose parent is this container.
                    if (PathUtil.AreEqual(source_file_path, path_to_convert))
                        this_file_source_document = source_document;
                    else {
                        this_file_source_document = rendered_pages.SourceDocuments.AddNew(path_to_convert, path_to_convert);
                        this_file_source_document.ParentCompoundDocument = source_document;
                        this_file_source_document.FileType = ImageUtil.ImageTypeFromExtension(path_to_convert);
                        this_file_source_document.PopulateImageProperties(path_to_convert);
                    }

                    // A blank separator goes before an item only when the container asked for
                    // originals-folder processing and something has already been written. Example:
                    // three items with process_originals_folder true give pages A, blank, B,
                    // blank, C. At top level the first item never gets a separator because
                    // append_mode is still false.
                    bool actual_insert_separator_blank = process_originals_folder && append_mode;
                    result = result && RenderFileToTiff(converter, path_to_convert, target_file_path, converter_initialisation, convert_options, this_file_source_document, rendered_pages, append_mode, actual_insert_separator_blank, progress_manager, progress.Owner);
                    // Set after the first item so later items, including those in nested
                    // containers, append to the target instead of replacing it.
                    append_mode = true;
                }

                progress.StatusValue = i + 1;
            }

            return result;
        }

        /// <summary>
        /// Converts one file with the given converter into a temporary TIFF and records its pages
        /// in document_batch. It then moves the file onto the target on the first write, or appends
        /// it on later writes. Failures are logged and rethrown wrapped with the source extension,
        /// e.g. report.docx gives "Convert DOCX to TIFF failed". The temporary file is deleted in
        /// every case. Returns the value reported by converter.ConvertToTiff.
        /// </summary>
        private bool RenderFileToTiff(
            ITiffConverter converter,
            string source_file_path,
            string target_file_path,
            TiffConverterInitialisation converter_initialisation,
            ConvertToTiffOptions convert_options,
            SourceDocument source_document,
            DocumentBatch document_batch,
            bool append_mode,
            bool insert_separator,
            IProgressManager progress_manager,
            IWin32Window owner)
        {

            // insert a blank separator page before the main output
            if (insert_separator) {
                // The separator is built in its own temporary file, appended to the target and
                // recorded as a batch page with no source document, so batch entries stay in step
                // with the TIFF pages.
                string blank_tif = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");

                try {
                    // 8.27 by 11.69 inches is A4 portrait.
                    ImageUtil.SaveBlankPage(blank_tif, new SizeF(8.27f, 11.69f), new Size(100, 100), Color.Black, ImageXFormat.Tiff);
                    ImageUtil.AppendPagesToTif(blank_tif, target_file_path);
                    document_batch.AppendPage(DocumentSources.Single, null, null, 0, null);
                } finally {
                    FileUtil.SafeDelete(blank_tif, (s) => MireTo.DebugMessage("Deleting file: " + s));
                }
            }

            string converted_tiff = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");

            try {

                bool user_cancelled = converter.ConvertToTiff(source_file_path, converted_tiff, converter_initialisation, convert_options, progress_manager, owner);

                // Bit depth is capped at 24 before the pages are counted and written into the
                // target.
                ImageUtil.ReduceBitDepth(converted_tiff, 24);

                //Calculate number of pages in converted_tiff
                int converted_tiff_number_of_pages = ImageUtil.GetPageCount(converted_tiff, false);

                // One batch entry is added per page of the converted file, all pointing at
                // source_document, before the file is written into the target.
                document_batch.AppendPages(converted_tiff_number_of_pages, DocumentSources.SourceDocument, source_document, null);

                // When appending to the same target, they all have to be renamed then appended to the target
                if (append_mode) {
                    ImageUtil.AppendPagesToTif(converted_tiff, target_file_path);
                } else {
                    // The first write replaces whatever file is at target_file_path; if the move
                    // fails, the throw is caught below and wrapped.
                    if (!FileSystemUtil.MoveFileOver(converted_tiff, target_file_path)) {
                        throw new Exception($"Move temp file to target path failed");
                    }
                }

                return user_cancelled;

            } catch (Exception ex) {
                MireTo.DebugError(ex);
                string source_file_type = Path.GetExtension(source_file_path).TrimStart('.').ToUpper();
                throw new Exception($"Convert {source_file_type} to TIFF failed", ex);
            } finally {
                FileUtil.SafeDelete(converted_tiff, (s) => MireTo.DebugMessage("Deleting file: " + s));
            }

        }

        /// <summary>
        /// Builds the mapping table on each call and searches it twice. The first pass matches only
        /// on the command-line file-name filters or a known extension; the second also compares
        /// treat_as_file_type with each mapping's file types. Example: a file matching no filter
        /// and no extension list, passed as Pdf, misses every mapping in the first pass and gets
        /// the PDF converter in the second. The command-line row comes first, so a matching custom
        /// filter wins over every extension.
        /// </summary>
        private ITiffConverter GetConverterForFile(string source_file_path, TiffConverterInitialisation converter_initialisation, ConvertToTiffOptions convert_options, PriraTorFileType treat_as_file_type)
        {
            var converter_mappings = new List<ConverterMapping>
            {
                new ConverterMapping(GetOrCreateCommandLineConverter, convert_options.CustomOptions.FileNameFilters, null, null),
                new ConverterMapping(GetOrCreateImageConverter, null, Rendering.ImageConverter.SUPPORTED_FILE_TYPES, new [] { PriraTorFileType.MultipageTiff, PriraTorFileType.SinglepageTiff, PriraTorFileType.Bmp, PriraTorFileType.Jpg, PriraTorFileType.Png, PriraTorFileType.Gif }),
                new ConverterMapping(GetOrCreateEmailConverter, null, Rendering.EmailConverter.SUPPORTED_FILE_TYPES, new [] { PriraTorFileType.Email }),
                new ConverterMapping(GetOrCreateExelConverter, null, Rendering.ExcelConverter.SUPPORTED_FILE_TYPES, new [] { PriraTorFileType.Excel }),
                new ConverterMapping(GetOrCreatePdfConverter, null, Rendering.PdfConverter.SUPPORTED_FILE_TYPES, new [] { PriraTorFileType.Pdf }),
                new ConverterMapping(GetOrCreatePowerPointConverter, null, Rendering.PowerpointConverter.SUPPORTED_FILE_TYPES, new [] { PriraTorFileType.PowerPoint }),
                new ConverterMapping(GetOrCreateWordConverter, null, Rendering.WordConverter.SUPPORTED_FILE_TYPES, new [] { PriraTorFileType.Word }),
                new ConverterMapping(GetOrCreatePostScriptConverter, null, Rendering.PostScriptConverter.SUPPORTED_FILE_TYPES, new [] { PriraTorFileType.Postscript }),
                new ConverterMapping(GetOrCreateCadDrawingConverter, null, Rendering.CadDrawingConverter.SUPPORTED_FILE_TYPES, new [] { PriraTorFileType.CadDrawing }),
                new ConverterMapping(GetOrCreateZipArchiverConverter, null, Rendering.ZipArchiveConverter.SUPPORTED_FILE_TYPES, new [] { PriraTorFileType.ZipArchive }),
            };

            // match on file name filter first, then use the file type (extension based or specified)
            foreach (ConverterMapping converter_mapping in converter_mappings) {
                if (MatchConverter(source_file_path, converter_mapping)) {
                    // If the factory throws for a missing licence, the exception propagates; the
                    // search does not move on to a later mapping.
                    return converter_mapping.FactoryMethod(converter_initialisation);
                }
            }
            foreach (ConverterMapping converter_mapping in converter_mappings) {
                if (MatchConverter(source_file_path, converter_mapping, treat_as_file_type)) {
                    return converter_mapping.FactoryMethod(converter_initialisation);
                }
            }

            // Reached when neither pass matches; ConvertDocumentToTiff catches it and passes this
            // text back through error_message.
            throw new Exception(UNSUPPORTED_FILE_MESSAGE);
        }

        /// <summary>
        /// COM entry point: builds converter settings from the application licence and casts the
        /// caller's file-type enum to PriraTorFileType by its underlying value. It also wraps the
        /// raw window handle for use as the owner of progress UI.
        /// </summary>
        bool IRenderingCode.ConvertToTifOrMoveToErrorFolder(Common.AppContext app_context, string source_file_path, string target_file_path, ConvertToTiffOptions convert_options, ZenviVia.PriraTorFileType treat_as_file_type, string originals_folder_path, ref DocumentBatch output_pages, ref bool user_cancelled, ProgressManager progress_manager, IntPtr owner_hwnd, string errors_folder_path = "", bool display_errors = true)
        {
            return ConvertToTifOrMoveToErrorFolder(source_file_path, target_file_path, CreateTiffConverterInitialisation(app_context.License),
                convert_options, (PriraTorFileType)treat_as_file_type, originals_folder_path, out output_pages, out user_cancelled, progress_manager, SimpleNativeWindow.FromHandle(owner_hwnd), errors_folder_path, display_errors);
        }

        /// <summary>
        /// Converts only when the extension is supported or the caller gave an explicit file type;
        /// otherwise it fails with a message naming the extension, e.g. scan.xyz gives type XYZ. On
        /// a failure that was not a user cancel, when display_errors is set an empty message is
        /// first replaced by a generic one and shown. The source is then moved to the errors
        /// folder. Exceptions are logged and yield false, with output_pages already assigned.
        /// </summary>
        internal bool ConvertToTifOrMoveToErrorFolder(string source_file_path, string target_file_path, TiffConverterInitialisation converter_initialisation,
            ConvertToTiffOptions convert_options, PriraTorFileType treat_as_file_type, string originals_folder_path, out DocumentBatch output_pages, out bool user_cancelled,
            IProgressManager progress_manager, IWin32Window owner, string errors_folder_path = "", bool display_errors = true)
        {
            output_pages = new DocumentBatch();
            user_cancelled = false;
            try {
                bool valid = true;
                string error_message = "";
                if (IsFileTypeSupported(Path.GetExtension(source_file_path)) || treat_as_file_type != PriraTorFileType.Unspecified) {
                    valid = ConvertDocumentToTiff(source_file_path, target_file_path, originals_folder_path, converter_initialisation, convert_options, treat_as_file_type, output_pages, progress_manager, owner, ref user_cancelled, ref error_message);
                } else {
                    error_message = "Failed to convert file to TIFF - file type " + Path.GetExtension(source_file_path).TrimStart('.').ToUpper() + " is not supported";
                    valid = false;
                }

                if (!valid && !user_cancelled) {
                    if (display_errors) {
                        if (string.IsNullOrEmpty(error_message)) {
                            error_message = "Failed to convert " + Path.GetExtension(source_file_path).TrimStart('.').ToUpper() + " file to TIFF (check log for error details)";
                        }
                        MireTo.LogWarningAndShowUser(error_message, "Convert To TIF Failed", MessageSeverity.ErrorSevere);
                    }
                    // The move happens whether or not errors are displayed; the reason label is
                    // Corrupt plus the uppercased extension, such as Corrupt PDF.
                    DocumentUtil.MoveFileToErrorFolder(errors_folder_path, source_file_path, error_message, "Corrupt " + Path.GetExtension(source_file_path).TrimStart('.').ToUpper());
                }
                return valid;

            } catch (Exception ex) {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies the two licence flags and the application path, which the converter factories use
        /// for their licence checks and construction.
        /// </summary>
        internal static TiffConverterInitialisation CreateTiffConverterInitialisation(ApplicationLicense license)
        {
            return new TiffConverterInitialisation()
            {
                LicensedForEmailCapture = license.LicensedForEmailCapture,
                LicensedForOfficeCapture = license.LicensedForOfficeCapture,
                ApplicationPath = ApplicationInstance.ApplicationPath
            };
        }

        /// <summary>
        /// The PDF, command-line and image converters need no licence flag and are built without
        /// the application path.
        /// </summary>
        private ITiffConverter GetOrCreatePdfConverter(TiffConverterInitialisation converter_initialisation)
        {
            if (_pdfConverter == null) {
                MireTo.DebugMessage("Initialising PdfConverter");
                _pdfConverter = new PdfConverter();
            }
            return _pdfConverter;
        }

        private ITiffConverter GetOrCreateCommandLineConverter(TiffConverterInitialisation converter_initialisation)
        {
            if (_commandLineConverter == null) {
                MireTo.DebugMessage("Initialising CommandLineConverter");
                _commandLineConverter = new CommandLineConverter();
            }
            return _commandLineConverter;
        }

        private ITiffConverter GetOrCreateImageConverter(TiffConverterInitialisation converter_initialisation)
        {
            if (_imageConverter == null) {
                MireTo.DebugMessage("Initialising ImageConverter");
                _imageConverter = new ImageConverter();
            }
            return _imageConverter;
        }

        /// <summary>
        /// The licence check runs before the cache check, so a cached converter is still refused
        /// when the flags passed in are false.
        /// </summary>
        private ITiffConverter GetOrCreateEmailConverter(TiffConverterInitialisation converter_initialisation)
        {
            if (!converter_initialisation.LicensedForEmailCapture) throw new Exception(NOT_LICENSED_FOR_EMAIL_CAPTURE);
            if (_emailConverter == null) {
                MireTo.DebugMessage("Initialising EmailConverter");
                _emailConverter = new EmailConverter(converter_initialisation.ApplicationPath);
            }
            return _emailConverter;
        }

        /// <summary>
        /// The Excel, PowerPoint, Word, PostScript and CAD converters require the office licence
        /// and are constructed with the application path.
        /// </summary>
        private ITiffConverter GetOrCreateExelConverter(TiffConverterInitialisation converter_initialisation)
        {
            if (!converter_initialisation.LicensedForOfficeCapture) throw new Exception(NOT_LICENSED_FOR_OFFICE_CAPTURE);
            if (_excelConverter == null) {
                MireTo.DebugMessage("Initialising ExcelConverter");
                _excelConverter = new ExcelConverter(converter_initialisation.ApplicationPath);
            }
            return _excelConverter;
        }

        private ITiffConverter GetOrCreatePowerPointConverter(TiffConverterInitialisation converter_initialisation)
        {
            if (!converter_initialisation.LicensedForOfficeCapture) throw new Exception(NOT_LICENSED_FOR_OFFICE_CAPTURE);
            if (_powerpointConverter == null) {
                MireTo.DebugMessage("Initialising PowerpointConverter");
                _powerpointConverter = new PowerpointConverter(converter_initialisation.ApplicationPath);
            }
            return _powerpointConverter;
        }

        private ITiffConverter GetOrCreateWordConverter(TiffConverterInitialisation converter_initialisation)
        {
            if (!converter_initialisation.LicensedForOfficeCapture) throw new Exception(NOT_LICENSED_FOR_OFFICE_CAPTURE);
            if (_wordConverter == null) {
                MireTo.DebugMessage("Initialising WordConverter");
                _wordConverter = new WordConverter(converter_initialisation.ApplicationPath);
            }
            return _wordConverter;
        }

        private ITiffConverter GetOrCreatePostScriptConverter(TiffConverterInitialisation converter_initialisation)
        {
            if (!converter_initialisation.LicensedForOfficeCapture) throw new Exception(NOT_LICENSED_FOR_OFFICE_CAPTURE);
            if (_postScriptConverter == null) {
                MireTo.DebugMessage("Initialising PostScriptConverter");
                _postScriptConverter = new PostScriptConverter(converter_initialisation.ApplicationPath);
            }
            return _postScriptConverter;
        }

        private ITiffConverter GetOrCreateCadDrawingConverter(TiffConverterInitialisation converter_initialisation)
        {
            if (!converter_initialisation.LicensedForOfficeCapture) throw new Exception(NOT_LICENSED_FOR_OFFICE_CAPTURE);
            if (_cadDrawingConverter == null) {
                MireTo.DebugMessage("Initialising CadDrawingConverter");
                _cadDrawingConverter = new CadDrawingConverter(converter_initialisation.ApplicationPath);
            }
            return _cadDrawingConverter;
        }

        /// <summary>
        /// The zip converter also requires the office licence but, like the PDF converter, is
        /// constructed without the application path.
        /// </summary>
        private ITiffConverter GetOrCreateZipArchiverConverter(TiffConverterInitialisation converter_initialisation)
        {
            if (!converter_initialisation.LicensedForOfficeCapture) throw new Exception(NOT_LICENSED_FOR_OFFICE_CAPTURE);
            if (_zipArchiveConverter == null) {
                MireTo.DebugMessage("Initialising ZipArchiveConverter");
                _zipArchiveConverter = new ZipArchiveConverter();
            }
            return _zipArchiveConverter;
        }

    }


}
