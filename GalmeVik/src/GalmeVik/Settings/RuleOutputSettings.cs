/*
 * Builds property-grid entries for a RouteRule's output settings and writes the edited values back
 * onto the rule. Those settings cover naming, file type, PDF and OCR options, redaction profiles,
 * document copies and index copies, plus separate folder and email groups. Load fills the grid
 * from the rule, and Save copies grid values back, so Load must run first: Save and
 * PropertyBrowsing read grid properties and the redaction list that Load creates.
 * EnableAndExpandProperties derives which entries are enabled, once at the end of Load and again
 * on each PropertyChanged; the _isLoading flag suppresses that handler while Load is still adding
 * entries. Update swaps the file-type choices when the OCR engine changes. Redaction profiles are
 * edited on a cloned list kept in _redactWordSearches and reach the rule only when Save runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Routing;
using PriraTor.Models;
using PriraTor.UI.Wpf.Presenters;
using PriraTor.UI.Wpf.Views;
using Serilog;

using static GalmeVik.Common.ApplicationInstance;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Settings;
using GalmeVik.Controls;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Settings
{
    /// <summary>
    /// Carries state from Load into PropertyBrowsing and Save (the working redaction list and the
    /// loading flag), so the same instance must be used for one grid's load, edit and save cycle.
    /// </summary>
    internal class RuleOutputSettings : ISettingsHandler<RouteRule>
    {
        /// <summary>
        /// Category ids are used as keys into the same grid indexer as property ids;
        /// EnableAndExpandProperties sets Enabled on whole categories through them, so each must
        /// stay distinct from every property id.
        /// </summary>
        private const string NAME_CATEGORY_ID = "NameCategory";
        private const string FORMAT_CATEGORY_ID = "FormatCategory";
        private const string PDF_CATEGORY_ID = "PdfCategory";
        private const string FOLDER_CATEGORY_ID = "FolderSettings";
        private const string EMAIL_CATEGORY_ID = "EmailSettings";
        private const string COPIES_CATEGORY_ID = "CopiesCategory";
        private const string INDEX_CATEGORY_ID = "IndexCategory";
        private const string IMAGE_ENHANCEMENTS_CATEGORY_ID = "ImageEnhancements";

        private const string BASE_FILE_NAME_PROPERTY_ID = "BaseFileName";
        private const string BASE_FILE_NAME_DESCRIPTION = 
            "Specify the file name to use for output documents, otherwise leave this blank to use the original file name.";

        private const string FILE_NAMING_PROPERTY_ID = "FileNaming";
        /// <summary>
        /// These entries are shown in the lookup and later matched by NamingConflictActionFromName
        /// against the FILE_NAMING_* constants, so each text must equal one of those constants
        /// exactly or Save falls back to SubVersion.
        /// </summary>
        private readonly string[] FILE_NAMING_OPTIONS = new [] { "Overwrite", "Sub-Version", "Append", "Prepend" };
        private const string FILE_NAMING_DESCRIPTION = 
            "Select the action to use for file name conflicts, default is Sub-Version";
        private const string FILE_TYPE_PROPERTY_ID = "FileType";
        private const string FILE_TYPE_DESCRIPTION = "Specify the output file type to use";
        /// <summary>
        /// Key for the routed output folder; LoadFolderSettings, ValidateFolderSettings,
        /// SaveFolderSettings and PropertyBrowsing all look the folder value up by this id.
        /// </summary>
        public const string FOLDER_PATH_PROPERTY_ID = "FolderPath";
        private const string INCLUDE_SUBFOLDER_PROPERTY_ID = "IncludeSubfolder";
        private const string EMAIL_ADDRESS_PROPERTY_ID = "EmailAddress";
        private const string EMAIL_SUBJECT_PROPERTY_ID = "EmailSubject";
        private const string EMAIL_MESSAGE_PROPERTY_ID = "EmailMessage";
        private const string INCLUDE_IMAGE_AS_ATTACHMENT_PROPERTY_ID = "IncludeImageAsAttachment";
        private const string ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID = "OriginalDocumentOnly";
        private const string ORIGINAL_DOCUMENT_COPY_PROPERTY_ID = "OriginalDocumentCopy";
        private const string OUTPUT_DOCUMENT_COPY_PROPERTY_ID = "OutputDocumentCopy";
        private const string OUTPUT_WORKING_TIF_COPY_PROPERTY_ID = "OutputWorkingTifCopy";
        private const string INCLUDE_OUTPUT_FOLDERS_PROPERTY_ID = "IncludeOutputFolders";
        private const string RETAIN_FILENAME_PROPERTY_ID = "RetainFilename";
        private const string OUTPUT_COPY_PATH_PROPERTY_ID = "OutputCopyPath";
        private const string OUTPUT_IMPORTED_INDEX_FILE_PROPERTY_ID = "OutputImportedIndexFile";
        private const string REDACT_WORD_SEARCHES_PROPERTY_ID = "RedactWordSearches";
        /// <summary>
        /// True only while Load is building the grid; PropertyChanged returns early while it is
        /// set, so enable logic never runs against a half-built grid.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Working copy of the rule's redaction profiles, created by Load, replaced by the
        /// PropertyBrowsing dialog callback and assigned to the rule by Save; null until Load has
        /// run.
        /// </summary>
        private List<RedactWordSearch> _redactWordSearches;

        /// <summary>
        /// Builds the file-type list in display order. TIF and PDF are always present; only EzeOCR
        /// adds six more, giving eight entries for that engine and two for any other engine. Update
        /// also uses this list to decide whether the current choice survives an engine change.
        /// </summary>
        private string[] GetOcrOutputFormats(OcrEngines ocr_engine)
        {
            string[] output_formats = new string[] {};
            ArrayUtil.Append(ref output_formats, OUTPUT_FILE_FORMAT_TIF);
            ArrayUtil.Append(ref output_formats, OUTPUT_FILE_FORMAT_PDF);

            if (ocr_engine == OcrEngines.EzeOCR) 
            {
                ArrayUtil.Append(ref output_formats, OUTPUT_FILE_FORMAT_TXT);
                ArrayUtil.Append(ref output_formats, OUTPUT_FILE_FORMAT_RTF);
                ArrayUtil.Append(ref output_formats, OUTPUT_FILE_FORMAT_DOC);
                ArrayUtil.Append(ref output_formats, OUTPUT_FILE_FORMAT_DOCX);
                ArrayUtil.Append(ref output_formats, OUTPUT_FILE_FORMAT_XLS);
                ArrayUtil.Append(ref output_formats, OUTPUT_FILE_FORMAT_XLSX);
            }

            return output_formats;
        }

        /// <summary>
        /// These texts are both the values shown in the lookup and the case labels matched by
        /// OutputFileTypeFromName, so a change to one must be mirrored in the other.
        /// </summary>
        private const string OUTPUT_FILE_FORMAT_TIF = "TIF";
        private const string OUTPUT_FILE_FORMAT_PDF = "PDF";
        private const string OUTPUT_FILE_FORMAT_TXT = "TXT";
        private const string OUTPUT_FILE_FORMAT_RTF = "RTF";
        private const string OUTPUT_FILE_FORMAT_DOC = "DOC";
        private const string OUTPUT_FILE_FORMAT_DOCX = "DOCX";
        private const string OUTPUT_FILE_FORMAT_XLS = "XLS";
        private const string OUTPUT_FILE_FORMAT_XLSX = "XLSX";

        /// <summary>
        /// Maps the rule's enum to its lookup text; any enum value not listed falls back to TIF.
        /// </summary>
        private static string OutputFileTypeToName(OutputFileTypes output_file_type)
        {
            switch (output_file_type)
            {
                case OutputFileTypes.TIF:
                    return OUTPUT_FILE_FORMAT_TIF;
                
                case OutputFileTypes.PDF:
                    return OUTPUT_FILE_FORMAT_PDF;

                case OutputFileTypes.TXT:
                    return OUTPUT_FILE_FORMAT_TXT;

                case OutputFileTypes.RTF:
                    return OUTPUT_FILE_FORMAT_RTF;

                case OutputFileTypes.DOC:
                    return OUTPUT_FILE_FORMAT_DOC;

                case OutputFileTypes.DOCX:
                    return OUTPUT_FILE_FORMAT_DOCX;

                case OutputFileTypes.XLS:
                    return OUTPUT_FILE_FORMAT_XLS;

                case OutputFileTypes.XLSX:
                    return OUTPUT_FILE_FORMAT_XLSX;

                default:
                    return OUTPUT_FILE_FORMAT_TIF;
            }
        }

        /// <summary>
        /// A C# string switch matches exactly and is case-sensitive, so "PDF" maps to PDF but
        /// "pdf", null or an unknown text all fall back to TIF.
        /// </summary>
        private static OutputFileTypes OutputFileTypeFromName(string output_file_type)
        {
            switch (output_file_type)
            {
                case OUTPUT_FILE_FORMAT_TIF:
                    return OutputFileTypes.TIF;

                case OUTPUT_FILE_FORMAT_PDF:
                    return OutputFileTypes.PDF;

                case OUTPUT_FILE_FORMAT_TXT:
                    return OutputFileTypes.TXT;

                case OUTPUT_FILE_FORMAT_RTF:
                    return OutputFileTypes.RTF;

                case OUTPUT_FILE_FORMAT_DOC:
                    return OutputFileTypes.DOC;

                case OUTPUT_FILE_FORMAT_DOCX:
                    return OutputFileTypes.DOCX;

                case OUTPUT_FILE_FORMAT_XLS:
                    return OutputFileTypes.XLS;

                case OUTPUT_FILE_FORMAT_XLSX:
                    return OutputFileTypes.XLSX;

                default:
                    return OutputFileTypes.TIF;
            }
        }

        /// <summary>
        /// Must match the entries of FILE_NAMING_OPTIONS, because the grid value saved is one of
        /// those entries.
        /// </summary>
        private const string FILE_NAMING_OVERWRITE = "Overwrite";
        private const string FILE_NAMING_SUBVERSION = "Sub-Version";
        private const string FILE_NAMING_APPEND = "Append";
        private const string FILE_NAMING_PREPEND = "Prepend";
        /// <summary>
        /// Property ids (not categories) for the OCR page-size limit and page range, all placed
        /// under the PDF category.
        /// </summary>
        private const string OCR_PAGE_SIZE_LESS_THAN = "OcrPageSizeLessThan";
        private const string OCR_START_PAGE = "OcrStartPage";
        private const string OCR_END_PAGE = "OcrEndPage";

        /// <summary>
        /// Ids and help texts for the PDF option checkboxes and the specification-version lookup.
        /// </summary>
        private const string TEXT_SEARCHABLE_PROPERTY_ID = "TextSearchable";
        private const string TEXT_SEARCHABLE_DESCRIPTION = "Tick this to create text searchable pdf's";
        private const string PASS_THRU_METADATA_PROPERTY_ID = "PassThruPdfDocumentMetadata";
        private const string PASS_THRU_METADATA_DESCRIPTION = "Pass through the original PDF document XMP metadata.";
        private const string PASS_THRU_PAGES_PROPERTY_ID = "PassThruPdfPages";
        private const string PASS_THRU_PAGES_DESCRIPTION = "Use any available pages from the original source PDF documents instead of the rasterised versions.";
        private const string USE_PDFA_PROPERTY_ID = "UsePDFA";
        private const string USE_PDFA_DESCRIPTION = "Output to PDF/A-1b or PDF/A-1a format (PriraTor OCR Engine Only)";
        private const string FAST_OPEN_PDF_PROPERTY_ID = "FastOpenPdf";
        private const string FAST_OPEN_PDF_DESCRIPTION = "Output PDF that can start display pages before the entire document has been downloaded";
        private const string SPECIFICATION_VERSION_PROPERTY_ID = "SpecificationVersion";
        private const string SPECIFICATION_VERSION_DESCRIPTION = "Select the PDF specification version to use when outputting as PDF, default is 1.4";

        /// <summary>
        /// Unknown enum values fall back to the Sub-Version text, which is also the lookup's
        /// default.
        /// </summary>
        private static string NamingConflictActionToName(NamingConflictActions input_value)
        {
            switch (input_value)
            {
                case NamingConflictActions.SubVersion:
                    return FILE_NAMING_SUBVERSION;

                case NamingConflictActions.Overwrite:
                    return FILE_NAMING_OVERWRITE;

                case NamingConflictActions.Append:
                    return FILE_NAMING_APPEND;

                case NamingConflictActions.Prepend:
                    return FILE_NAMING_PREPEND;

                default:
                    return FILE_NAMING_SUBVERSION;
            }
        }

        /// <summary>
        /// Inverse of NamingConflictActionToName; unmatched text, including null, yields
        /// SubVersion, so a cleared lookup saves as SubVersion.
        /// </summary>
        private static NamingConflictActions NamingConflictActionFromName(string input_value)
        {
            switch (input_value)
            {
                case FILE_NAMING_OVERWRITE:
                    return NamingConflictActions.Overwrite;

                case FILE_NAMING_SUBVERSION:
                    return NamingConflictActions.SubVersion;

                case FILE_NAMING_APPEND:
                    return NamingConflictActions.Append;

                case FILE_NAMING_PREPEND:
                    return NamingConflictActions.Prepend;

                default:
                    return NamingConflictActions.SubVersion;
            }
        }

        /// <summary>
        /// Adds a top-level Folder Settings category (empty parent) with the output path and
        /// subfolder option; always returns true, and any exception from the grid calls propagates
        /// to the caller.
        /// </summary>
        internal bool LoadFolderSettings(AppContext context, PropertyGrid property_grid, RouteRule settings_source)
        {
            property_grid.AddCategory(FOLDER_CATEGORY_ID, "", "Folder Settings");

            // The shown path comes from GetTargetPathOrDefault(context); SaveFolderSettings writes
            // back through the paired SetTargetPathOrEmptyIfDefault with the same context.
            property_grid.AddBrowsableProperty(FOLDER_PATH_PROPERTY_ID, 
                FOLDER_CATEGORY_ID, 
                "When rule is matched, route the document to this directory", 
                settings_source.GetTargetPathOrDefault(context),
                "",
                PropertyBrowseButtons.CustomBrowseButton,
                false,
                "Folder Path");

            property_grid.AddCheckBoxProperty(INCLUDE_SUBFOLDER_PROPERTY_ID, FOLDER_CATEGORY_ID, 
                "Recreate the import folder structure for unmatched documents", 
                settings_source.RecreateImportSubDirectories, false, "Yes", "No", "Include Subfolder");

            return true;
        }

        /// <summary>
        /// Checks the copy path only when at least one of the three copy checkboxes is ticked; with
        /// all three clear it returns true without looking at the path. These are the same three
        /// boxes that enable the path entry in EnableAndExpandProperties.
        /// </summary>
        internal bool ValidateOuputCopySettings(PropertyGrid property_grid, ReplacePlaceholderSettings replace_settings)
        {
            if (property_grid[ORIGINAL_DOCUMENT_COPY_PROPERTY_ID].Checked
                || property_grid[OUTPUT_DOCUMENT_COPY_PROPERTY_ID].Checked
                || property_grid[OUTPUT_WORKING_TIF_COPY_PROPERTY_ID].Checked)
            {
                MireTo.DebugMessage("Validating field: Output copy path", MessageSeverity.InfoDetail);

                return RoutingUtil.IsPathValid(property_grid[OUTPUT_COPY_PATH_PROPERTY_ID].Value, "Output copy path",
                    true, "", true, replace_settings);
            }

            return true;
        }

        /// <summary>
        /// Result is whatever RoutingUtil.IsPathValid returns for the current folder-path value
        /// with the given placeholder settings.
        /// </summary>
        internal bool ValidateFolderSettings(PropertyGrid property_grid, AppContext context, Route route, ReplacePlaceholderSettings replace_settings)
        {
            MireTo.DebugMessage("Validating field: Output Folder", MessageSeverity.InfoDetail);

            return RoutingUtil.IsPathValid(property_grid[FOLDER_PATH_PROPERTY_ID].Value, "Output Folder",
                true, "", true, replace_settings);
        }

        /// <summary>
        /// Reads the path and subfolder values back by the ids LoadFolderSettings used, so it needs
        /// that method to have run on the same grid.
        /// </summary>
        internal bool SaveFolderSettings(AppContext context, PropertyGrid property_grid, RouteRule settings_source)
        {
            settings_source.SetTargetPathOrEmptyIfDefault(context, property_grid[FOLDER_PATH_PROPERTY_ID].Value);
            settings_source.RecreateImportSubDirectories = property_grid[INCLUDE_SUBFOLDER_PROPERTY_ID].Checked;

            return true;
        }

        /// <summary>
        /// Adds a top-level Email Settings category; subject and message defaults come from a fresh
        /// RouteRule.Default(), so the grid's default matches the rule model's default.
        /// </summary>
        internal bool LoadEmailSettings(PropertyGrid property_grid, RouteRule settings_source)
        {
            property_grid.AddCategory(EMAIL_CATEGORY_ID, "", "Email Settings");

            property_grid.AddTextProperty(EMAIL_ADDRESS_PROPERTY_ID, 
                EMAIL_CATEGORY_ID, 
                "When rule is matched, route the document to this email address.", 
                settings_source.EmailToAddress,
                "", 
                TextBoxValidations.NoValidation,
                "Email Address");

            property_grid.AddTextProperty(EMAIL_SUBJECT_PROPERTY_ID, 
                EMAIL_CATEGORY_ID, 
                "Subject text to use for email.", 
                settings_source.EmailSubject,
                PriraTor.Models.RouteRule.Default().EmailSubject,
                TextBoxValidations.NoValidation,
                "Email Subject");

            // The message is shown through GetTargetEmailMessageOrDefault and saved through
            // SetTargetEmailMessageOrEmptyIfDefault, both keyed by ApplicationName, so the pair
            // must keep using the same name.
            property_grid.AddTextProperty(EMAIL_MESSAGE_PROPERTY_ID, 
                EMAIL_CATEGORY_ID, 
                "Enter your custom email message for this routing rule.", 
                settings_source.GetTargetEmailMessageOrDefault(ApplicationName),
                PriraTor.Models.RouteRule.Default().GetTargetEmailMessageOrDefault(ApplicationName), 
                TextBoxValidations.NoValidation,
                "Email Message");

            property_grid.AddCheckBoxProperty(INCLUDE_IMAGE_AS_ATTACHMENT_PROPERTY_ID, EMAIL_CATEGORY_ID, 
                "Include the output document as an email attachment.", 
                settings_source.IncludeImageAsEmailAttachment, false, "Yes", "No", "Include Image as Email Attachment");

            return true;
        }

        /// <summary>
        /// Only the address is checked, and only for being null, empty or whitespace; its format
        /// and the subject and message are not checked. A blank address logs a warning shown to the
        /// user and returns false.
        /// </summary>
        internal bool ValidateEmailSettings(PropertyGrid property_grid, RouteRule route_settings, ReplacePlaceholderSettings replace_settings)
        {
            if (string.IsNullOrWhiteSpace(property_grid[EMAIL_ADDRESS_PROPERTY_ID].Value))
            {
                MireTo.LogWarningAndShowUser("Email Address must not be blank.", "");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the text values as entered, without trimming; validation of the address is left
        /// to ValidateEmailSettings.
        /// </summary>
        internal bool SaveEmailSettings(PropertyGrid property_grid, RouteRule settings_source)
        {
            settings_source.EmailToAddress = property_grid[EMAIL_ADDRESS_PROPERTY_ID].Value;
            settings_source.EmailSubject = property_grid[EMAIL_SUBJECT_PROPERTY_ID].Value;

            settings_source.SetTargetEmailMessageOrEmptyIfDefault(ApplicationName, 
                property_grid[EMAIL_MESSAGE_PROPERTY_ID].Value);

            settings_source.IncludeImageAsEmailAttachment = property_grid[INCLUDE_IMAGE_AS_ATTACHMENT_PROPERTY_ID].Checked;

            return true;
        }

        /// <summary>
        /// Interface entry point; it always lists file types for OmniPage, so only TIF and PDF are
        /// offered until Update is called with another engine.
        /// </summary>
        public bool Load(PropertyGrid property_grid, string category_id, RouteRule settings_source, AppContext context)
        {
            return Load(property_grid, category_id, settings_source, OcrEngines.OmniPage);
        }

        /// <summary>
        /// Adds the output categories and properties, fills them from the rule and applies the
        /// enable rules. On an exception it logs and returns false, and the grid may then hold only
        /// the entries added before the failure.
        /// </summary>
        internal bool Load(PropertyGrid property_grid, string category_id, RouteRule settings_source, OcrEngines ocr_engine)
        {
            var success = false;
            _isLoading = true;

            try
            {
                // Offered PDF versions; EnableAndExpandProperties compares the selected text with
                // "1.4" to enable PDF/A.
                var specification_versions = new []{ "1.3", "1.4" };

                property_grid.AddCategory(NAME_CATEGORY_ID, category_id, "Output Naming");
                property_grid.AddCategory(FORMAT_CATEGORY_ID, category_id, "Output Format");
                // PDF options nest under the format category. Naming, format and image categories
                // hang under the caller's category_id, while both copy categories are added at top
                // level with an empty parent.
                property_grid.AddCategory(PDF_CATEGORY_ID, FORMAT_CATEGORY_ID, "PDF Options");
                property_grid.AddCategory(IMAGE_ENHANCEMENTS_CATEGORY_ID, category_id, "Image Enhancements");
                property_grid.AddCategory(COPIES_CATEGORY_ID, "", "Copy of Document");
                property_grid.AddCategory(INDEX_CATEGORY_ID, "", "Copy of Index");

                property_grid.AddTextProperty(BASE_FILE_NAME_PROPERTY_ID, NAME_CATEGORY_ID, BASE_FILE_NAME_DESCRIPTION,
                    settings_source.BaseFileName, "", TextBoxValidations.NoValidation, "Base File Name");

                property_grid.AddLookupProperty(FILE_NAMING_PROPERTY_ID, NAME_CATEGORY_ID, FILE_NAMING_DESCRIPTION,
                    NamingConflictActionToName(settings_source.ExistingFileAction),
                    FILE_NAMING_OPTIONS, FILE_NAMING_SUBVERSION,
                    true, "File Naming");

                // The current value is set even if it is not in the engine's list; Load does not
                // correct it, and only Update resets an unsupported type to TIF.
                property_grid.AddLookupProperty(FILE_TYPE_PROPERTY_ID, FORMAT_CATEGORY_ID, FILE_TYPE_DESCRIPTION,
                    OutputFileTypeToName(settings_source.OutputFileType), GetOcrOutputFormats(ocr_engine),
                    OUTPUT_FILE_FORMAT_TIF, true, "File Type");

                property_grid.AddCheckBoxProperty(TEXT_SEARCHABLE_PROPERTY_ID, PDF_CATEGORY_ID, TEXT_SEARCHABLE_DESCRIPTION,
                    settings_source.UseTextSearchablePdf, false, "Y", "N", "Text Searchable");

                property_grid.AddCheckBoxProperty(PASS_THRU_PAGES_PROPERTY_ID, PDF_CATEGORY_ID, PASS_THRU_PAGES_DESCRIPTION,
                    settings_source.PassThruPdfPages, false, "Y", "N", "Pass through original PDF pages");

                // The metadata checkbox is parented to the pass-through-pages property rather than
                // to the PDF category, and EnableAndExpandProperties ties its enabled state to
                // that checkbox.
                property_grid.AddCheckBoxProperty(PASS_THRU_METADATA_PROPERTY_ID, PASS_THRU_PAGES_PROPERTY_ID, PASS_THRU_METADATA_DESCRIPTION,
                    settings_source.PassThruPdfDocumentMetadata, false, "Y", "N", "Pass through original PDF document metadata");

                property_grid.AddCheckBoxProperty(USE_PDFA_PROPERTY_ID, PDF_CATEGORY_ID, USE_PDFA_DESCRIPTION,
                    settings_source.UsePdfA, false, "Y", "N", "Use PDF/A");

                property_grid.AddCheckBoxProperty(FAST_OPEN_PDF_PROPERTY_ID, PDF_CATEGORY_ID, FAST_OPEN_PDF_DESCRIPTION,
                    settings_source.FastOpenPdf, false, "Y", "N", "Fast Open PDF");

                // The stored version is shown as text; if the grid value is not "1.4", the PDF/A
                // option is disabled.
                property_grid.AddLookupProperty(SPECIFICATION_VERSION_PROPERTY_ID, PDF_CATEGORY_ID, SPECIFICATION_VERSION_DESCRIPTION,
                    CommonFunctions.PdfSpecVersionToName(settings_source.PdfSpecificationVersion),
                    specification_versions, "1.4", true, "Specification Version");

                property_grid.AddLookupProperty(OCR_PAGE_SIZE_LESS_THAN, PDF_CATEGORY_ID, "Choose the maximum page paper size that should be OCR'ed. Pages larger than this will not be OCR'ed",
                     settings_source.OcrPageSizeLessThan, ApplicationConstants.OCR_PAGE_SIZE_OPTIONS, "(none)", true, "Don't OCR pages larger than");

                // The rule's integer is shown as text (a start page of -1 shows as "-1"). Integer
                // validation applies in the grid, and Save converts the text back with
                // ForceConvertToInt32.
                property_grid.AddTextProperty(OCR_START_PAGE, PDF_CATEGORY_ID, "Start OCR from this page (0 or 1 = 1st page, 2 = 2nd page, -1 = last page, -2 = 2nd last page)",
                    $"{settings_source.OcrStartPage}", "0", TextBoxValidations.IntegerValidation, "OCR Start Page");

                property_grid.AddTextProperty(OCR_END_PAGE, PDF_CATEGORY_ID, "Last page to OCR (1 = 1st page, 2 = 2nd page, 0 or -1 = last page, -2 = 2nd last page)",
                    $"{settings_source.OcrEndPage}", "0", TextBoxValidations.IntegerValidation, "OCR End Page");

                // Clicking this button reaches PropertyBrowsing with
                // REDACT_WORD_SEARCHES_PROPERTY_ID, which opens the redaction dialog on the
                // working list.
                property_grid.Properties.AddButtonProperty(REDACT_WORD_SEARCHES_PROPERTY_ID, IMAGE_ENHANCEMENTS_CATEGORY_ID,
                    "Search for and redact words before output to the target file type.", "Edit", "Search and Redact Profiles", true, true);

                // Each profile is deep-cloned, so edits in the dialog do not touch the rule's own
                // list before Save; a null list on the rule becomes an empty working list.
                _redactWordSearches = settings_source.OutputRedactWordSearches?.Select(profile => profile.DeepClone())?.ToList() 
                                      ?? new List<RedactWordSearch>();

                // The three document-copy choices are exclusive: EnableAndExpandProperties
                // disables the others once one is ticked, and Save repeats the rule in case more
                // than one arrives checked.
                property_grid.AddCheckBoxProperty(ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID, 
                    COPIES_CATEGORY_ID, 
                    "Only output a copy of the imported document (unmodified)", 
                    settings_source.OutputOriginalDocumentOnly, 
                    false, 
                    "Y", 
                    "N", 
                    "Output the original imported document only");

                property_grid.AddCheckBoxProperty(ORIGINAL_DOCUMENT_COPY_PROPERTY_ID, 
                    COPIES_CATEGORY_ID, 
                    "Also output a copy of the imported document (unmodified)", 
                    settings_source.OutputOriginalDocument, 
                    false,
                    "Yes", 
                    "No", 
                    "Output a copy of the original imported document");

                property_grid.AddCheckBoxProperty(OUTPUT_DOCUMENT_COPY_PROPERTY_ID, COPIES_CATEGORY_ID, 
                    "Also output a copy of the output document", 
                    settings_source.OutputCopyOfDocument, false,
                    "Yes", "No", "Output a copy of the output document");

                property_grid.AddCheckBoxProperty(OUTPUT_WORKING_TIF_COPY_PROPERTY_ID, COPIES_CATEGORY_ID, 
                    "Also output a copy of the working TIFF", settings_source.OutputCopyOfWorkingTif, false,
                    "Yes", "No", "Output a copy of the working TIFF");

                property_grid.AddCheckBoxProperty(INCLUDE_OUTPUT_FOLDERS_PROPERTY_ID, COPIES_CATEGORY_ID, "Include any subfolders that are created when saving the output document",
                    settings_source.OutputIncludeSubfolders, true, "Yes", "No", "Include Output Subfolders");
                property_grid.AddCheckBoxProperty(RETAIN_FILENAME_PROPERTY_ID, COPIES_CATEGORY_ID, "Retain the original document's filename",
                    settings_source.RetainOriginalFilename, false, "Yes", "No", "Retain the original document's filename");
                property_grid.AddBrowsableProperty(OUTPUT_COPY_PATH_PROPERTY_ID, COPIES_CATEGORY_ID, "Folder path where document copies are saved",
                    settings_source.OutputOriginalFolder, "", PropertyBrowseButtons.CustomBrowseButton, false, "Output copy path");

                property_grid.AddCheckBoxProperty(OUTPUT_IMPORTED_INDEX_FILE_PROPERTY_ID,
                    INDEX_CATEGORY_ID,
                    "Output a copy of the imported index file",
                    settings_source.OutputImportedIndexFile,
                    false,
                    "Yes",
                    "No",
                    "Output a copy of the imported index file");

                // Called directly rather than through PropertyChanged, so the initial enabled
                // states are applied even though _isLoading is still set.
                EnableAndExpandProperties(property_grid);

                success = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                success = false;
            }

            // Reset after the catch, so a failed load still leaves PropertyChanged active.
            _isLoading = false;

            return success;
        }

        /// <summary>
        /// Writes every output field from the grid onto the rule. Assignments made before an
        /// exception stay applied, because the catch only logs and returns false.
        /// </summary>
        public bool Save(PropertyGrid property_grid, string category_id, RouteRule settings_source, AppContext context)
        {
            try
            {
                settings_source.BaseFileName = property_grid[BASE_FILE_NAME_PROPERTY_ID].Value;
                settings_source.OutputOriginalDocumentOnly = property_grid[ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID].Checked;
                // An unrecognised or null file-type text is saved as TIF.
                settings_source.OutputFileType = OutputFileTypeFromName(property_grid[FILE_TYPE_PROPERTY_ID].Value);
                settings_source.ExistingFileAction = NamingConflictActionFromName(property_grid[FILE_NAMING_PROPERTY_ID].Value);
                settings_source.UsePdfA = property_grid[USE_PDFA_PROPERTY_ID].Checked;
                settings_source.FastOpenPdf = property_grid[FAST_OPEN_PDF_PROPERTY_ID].Checked;
                settings_source.UseTextSearchablePdf = property_grid[TEXT_SEARCHABLE_PROPERTY_ID].Checked;
                settings_source.PassThruPdfDocumentMetadata = property_grid[PASS_THRU_METADATA_PROPERTY_ID].Checked;
                settings_source.PassThruPdfPages = property_grid[PASS_THRU_PAGES_PROPERTY_ID].Checked;
                settings_source.PdfSpecificationVersion = CommonFunctions.PdfSpecVersionFromName(property_grid[SPECIFICATION_VERSION_PROPERTY_ID].Value);
                settings_source.OcrPageSizeLessThan = property_grid[OCR_PAGE_SIZE_LESS_THAN].Value;
                settings_source.OcrStartPage = CommonFunctions.ForceConvertToInt32(property_grid[OCR_START_PAGE].Value);
                settings_source.OcrEndPage = CommonFunctions.ForceConvertToInt32(property_grid[OCR_END_PAGE].Value);
                // The rule receives the same list instance held in the field, not a further copy.
                settings_source.OutputRedactWordSearches = _redactWordSearches;

                // Resolves the exclusive copy options by priority: original-only first, then
                // original copy, then output copy. If both copy boxes were somehow ticked,
                // original copy wins and output copy is stored false; with none ticked, all three
                // are stored false.
                if (property_grid[ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID].Checked)
                {
                    settings_source.OutputOriginalDocumentOnly = true;
                    settings_source.OutputOriginalDocument = false;
                    settings_source.OutputCopyOfDocument = false;
                }
                else if (property_grid[ORIGINAL_DOCUMENT_COPY_PROPERTY_ID].Checked)
                {
                    settings_source.OutputOriginalDocumentOnly = false;
                    settings_source.OutputOriginalDocument = true;
                    settings_source.OutputCopyOfDocument = false;
                }
                else if (property_grid[OUTPUT_DOCUMENT_COPY_PROPERTY_ID].Checked)
                {
                    settings_source.OutputOriginalDocumentOnly = false;
                    settings_source.OutputOriginalDocument = false;
                    settings_source.OutputCopyOfDocument = true;
                }
                else
                {
                    settings_source.OutputOriginalDocumentOnly = false;
                    settings_source.OutputOriginalDocument = false;
                    settings_source.OutputCopyOfDocument = false;
                }

                // The working-TIFF copy is independent of the exclusive three and is stored as
                // ticked.
                settings_source.OutputCopyOfWorkingTif = property_grid[OUTPUT_WORKING_TIF_COPY_PROPERTY_ID].Checked;

                settings_source.OutputIncludeSubfolders = property_grid[INCLUDE_OUTPUT_FOLDERS_PROPERTY_ID].Checked;
                settings_source.RetainOriginalFilename = property_grid[RETAIN_FILENAME_PROPERTY_ID].Checked;
                settings_source.OutputOriginalFolder = property_grid[OUTPUT_COPY_PATH_PROPERTY_ID].Value;

                settings_source.OutputImportedIndexFile = property_grid[OUTPUT_IMPORTED_INDEX_FILE_PROPERTY_ID].Checked;

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Replaces the file-type choices for the given engine. The current value is kept if it
        /// appears in the new list, compared ignoring case; otherwise it resets to TIF. For
        /// example, DOCX chosen under EzeOCR becomes TIF after switching to an engine whose list is
        /// only TIF and PDF.
        /// </summary>
        internal void Update(PropertyGrid property_grid, string category_id, RouteRule settings_source, OcrEngines ocr_engine)
        {
            var prev_output_file_type = property_grid[FILE_TYPE_PROPERTY_ID].Value;
            var ocr_output_formats = GetOcrOutputFormats(ocr_engine);

            if (ArrayUtil.Contains(ocr_output_formats, prev_output_file_type, StringComparison.CurrentCultureIgnoreCase))
            {
                property_grid[FILE_TYPE_PROPERTY_ID].ValueList = ocr_output_formats;
                property_grid[FILE_TYPE_PROPERTY_ID].Value = prev_output_file_type;
            }
            else
            {
                property_grid[FILE_TYPE_PROPERTY_ID].ValueList = ocr_output_formats;
                property_grid[FILE_TYPE_PROPERTY_ID].Value = OUTPUT_FILE_FORMAT_TIF;
            }
        }

        /// <summary>
        /// Handles browse and button clicks by property id, and ignores other ids. Folder ids
        /// replace current_value with the chosen path, and the redaction button changes only
        /// _redactWordSearches. cancel_change is never set, and exceptions are logged and
        /// swallowed.
        /// </summary>
        public void PropertyBrowsing(AppContext context, System.Windows.Forms.IWin32Window owner_window, string property_id,
            Route route_settings, ReplacePlaceholderSettings replace_settings, PropertyGrid property_grid,
            ref string current_value, ref bool cancel_change)
        {
            try
            {
                switch (property_id)
                {
                    case FOLDER_PATH_PROPERTY_ID:
                        current_value = SelectFolderPath(replace_settings, "Folder Path", current_value);
                        break;

                    case OUTPUT_COPY_PATH_PROPERTY_ID:
                        current_value = SelectFolderPath(replace_settings, "Output Copy Path", current_value);
                        break;

                    case REDACT_WORD_SEARCHES_PROPERTY_ID:
                        MireTo.DebugMessage("Showing SearchAndRedactView", MessageSeverity.InfoNormal);

                        // The dialog gets the working list; its callback replaces the field with
                        // the returned profiles, which reach the rule only when Save runs.
                        SearchAndRedactView.ShowAdminDialog(_redactWordSearches,
                            (search_profiles) =>
                            {
                                MireTo.DebugMessage("Saving search and redact profiles changes to Route", MessageSeverity.InfoNormal);

                                _redactWordSearches = search_profiles;
                            }, context, owner_window, RedactTriggers.FileOutput);
                        break;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Ignores which property changed and recomputes every enabled state, except while Load is
        /// running.
        /// </summary>
        public void PropertyChanged(PropertyGrid property_grid, string property_id, RouteRule settings_source, AppContext context)
        {
            if (_isLoading) return;

            EnableAndExpandProperties(property_grid);
        }

        /// <summary>
        /// Derives Enabled flags from the current checkbox and lookup values. Its only value change
        /// is clearing the metadata pass-through box when page pass-through is off.
        /// </summary>
        private void EnableAndExpandProperties(PropertyGrid property_grid)
        {
            // With original-only ticked, no conversion is configured, so the file type is
            // disabled.
            property_grid[FILE_TYPE_PROPERTY_ID].Enabled = !property_grid[ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID].Checked;

            // Exact text comparison with "PDF", so only the uppercase value counts as PDF.
            var is_pdf = property_grid[FILE_TYPE_PROPERTY_ID].Value == OUTPUT_FILE_FORMAT_PDF
                         && !property_grid[ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID].Checked;

            property_grid[PDF_CATEGORY_ID].Enabled = is_pdf;

            // When is_pdf is false, the whole PDF category is disabled and the flags of its inner
            // properties are left as they were.
            if (is_pdf)
            {
                // PDF/A is enabled only for version "1.4". Disabling it does not change its
                // checked state.
                property_grid[USE_PDFA_PROPERTY_ID].Enabled = property_grid[SPECIFICATION_VERSION_PROPERTY_ID].Value == "1.4";
                property_grid[OCR_PAGE_SIZE_LESS_THAN].Enabled = property_grid[TEXT_SEARCHABLE_PROPERTY_ID].Checked;
                property_grid[OCR_START_PAGE].Enabled = property_grid[TEXT_SEARCHABLE_PROPERTY_ID].Checked;
                property_grid[OCR_END_PAGE].Enabled = property_grid[TEXT_SEARCHABLE_PROPERTY_ID].Checked;
                property_grid[PASS_THRU_METADATA_PROPERTY_ID].Enabled = property_grid[PASS_THRU_PAGES_PROPERTY_ID].Checked;

                // Clears metadata pass-through whenever page pass-through is off, so Save never
                // stores metadata pass-through without page pass-through while the output is PDF.
                if (!property_grid[PASS_THRU_PAGES_PROPERTY_ID].Checked)
                {
                    property_grid[PASS_THRU_METADATA_PROPERTY_ID].Checked = false;
                }
            }

            // Each of the three exclusive copy options is enabled only while the other two are
            // unticked. For example, ticking output copy disables both original-only and original
            // copy.
            property_grid[ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID].Enabled = 
                !property_grid[ORIGINAL_DOCUMENT_COPY_PROPERTY_ID].Checked
                && !property_grid[OUTPUT_DOCUMENT_COPY_PROPERTY_ID].Checked;
            property_grid[ORIGINAL_DOCUMENT_COPY_PROPERTY_ID].Enabled = 
                !property_grid[ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID].Checked
                && !property_grid[OUTPUT_DOCUMENT_COPY_PROPERTY_ID].Checked;
            property_grid[OUTPUT_DOCUMENT_COPY_PROPERTY_ID].Enabled = 
                !property_grid[ORIGINAL_DOCUMENT_COPY_PROPERTY_ID].Checked
                && !property_grid[ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID].Checked;

            // Keeping the original filename applies only to options that output the original
            // document.
            property_grid[RETAIN_FILENAME_PROPERTY_ID].Enabled 
                = property_grid[ORIGINAL_DOCUMENT_COPY_PROPERTY_ID].Checked
                  || property_grid[ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID].Checked;

            // The copy path is enabled under the same three checkboxes that make
            // ValidateOuputCopySettings check it.
            property_grid[OUTPUT_COPY_PATH_PROPERTY_ID].Enabled =
                property_grid[ORIGINAL_DOCUMENT_COPY_PROPERTY_ID].Checked ||
                property_grid[OUTPUT_DOCUMENT_COPY_PROPERTY_ID].Checked ||
                property_grid[OUTPUT_WORKING_TIF_COPY_PROPERTY_ID].Checked;

            // Image enhancements are disabled for original-only output, and for PDF output with
            // page pass-through. Pass-through ticked with TIF output leaves them enabled, because
            // is_pdf is then false.
            property_grid[IMAGE_ENHANCEMENTS_CATEGORY_ID].Enabled =
                !property_grid[ORIGINAL_DOCUMENT_ONLY_PROPERTY_ID].Checked
                && (!is_pdf || !property_grid[PASS_THRU_PAGES_PROPERTY_ID].Checked);
        }

        /// <summary>
        /// Expands placeholders in the current value, calls ValidateFolderPath, then opens the
        /// folder dialog on the expanded path. A new path is returned only if the dialog returns
        /// true and the chosen path differs, ignoring case, from the expanded current value.
        /// Otherwise, or after any exception, the original text with its placeholders is returned
        /// unchanged, so re-picking the same folder keeps the placeholder form.
        /// </summary>
        private static string SelectFolderPath(ReplacePlaceholderSettings replace_settings, string path_name, string current_folder_path)
        {
            try
            {
                var new_folder_path = KfiUtil.ReplacePlaceholders(current_folder_path, replace_settings);
                ScanImportUtil.ValidateFolderPath(new_folder_path, path_name, false, true);

                if (FormUtil.FolderDialogForString(ref new_folder_path, "", "",
                        $"Select {path_name} Directory") &&
                    !string.Equals(new_folder_path,
                        KfiUtil.ReplacePlaceholders(current_folder_path, replace_settings),
                        StringComparison.CurrentCultureIgnoreCase))
                {
                    return new_folder_path;
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
            }

            return current_folder_path;
        }
    }
}
