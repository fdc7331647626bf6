/*
 * Adapts the connector SDK's document-tool calls to the application's TIFF, PDF and MIME
 * utilities. Markup and merge each confirm that the input files exist, choose a TIFF or PDF route
 * from the file extension alone, log the outcome through MireTo and return a bool. Any failure
 * becomes false rather than an exception, because each of these methods catches every exception
 * and logs it. The private static converters translate connector markup enums into application
 * enums before each markup call. The placeholder settings are fixed at construction and passed to
 * both markup routes.
 */
using PriraTor.Connectors.Sdk.Client.Tools;

using GalmeVik.Imaging;
using GalmeVik.PDF;
using GalmeVik.Web;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace GalmeVik.Integrations.Connectors
{
    /// <summary>
    /// Implements the document tools, as defined in the connector SDK.
    /// </summary>
    class DocumentTools : IDocumentTools, PriraTor.Connectors.Sdk.Service.Tools.IDocumentTools
    {
        /// <summary>
        /// A PDF is recognised by one extension. A TIFF is recognised by either spelling, through
        /// the FileHasExtension overload that takes an array.
        /// </summary>
        private const string PDF_EXTENSION = "pdf";
        private static readonly string[] TIF_EXTENSIONS = new string[] { "tif", "tiff" };

        private readonly PriraTor.Connectors.Sdk.Core.IContextBase _context;
        private readonly Common.AppContext _appContext;
        /// <summary>
        /// Passed unchanged to both the TIFF and the PDF markup calls. It is never replaced after
        /// construction, so every markup from one instance uses the same settings.
        /// </summary>
        private readonly Common.ReplacePlaceholderSettings _replaceSettings;

        public DocumentTools(PriraTor.Connectors.Sdk.Core.IContextBase context, Common.AppContext app_context, Common.ReplacePlaceholderSettings replace_settings)
        {
            // All three arguments are required. A null argument throws ArgumentNullException here,
            // so none of these fields is ever null later.
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _appContext = app_context ?? throw new ArgumentNullException(nameof(app_context));
            _replaceSettings = replace_settings ?? throw new ArgumentNullException(nameof(replace_settings));
        }

        /// <summary>
        /// Converts the font style for connectors to PriraTor enumeration.
        /// </summary>
        /// <param name="font_style">The font style.</param>
        /// <returns></returns>
        private static PriraTor.Models.FontStyles ConvertMarkupFontStyle(PriraTor.Connectors.Sdk.Core.MarkupFontStyles font_style)
        {
            // Starts with no flags set; each flag set in the connector style is mapped to the
            // matching flag.
            var style = PriraTor.Models.FontStyles.Regular;

            // A flag is kept only when all of its bits are present in the input. For example, Bold
            // combined with Underline adds exactly the Bold and Underline flags to the result. Any
            // connector flag outside these four is dropped silently.
            if ((font_style & PriraTor.Connectors.Sdk.Core.MarkupFontStyles.Bold) == PriraTor.Connectors.Sdk.Core.MarkupFontStyles.Bold)
            {
                style |= PriraTor.Models.FontStyles.Bold;
            }

            if ((font_style & PriraTor.Connectors.Sdk.Core.MarkupFontStyles.Italic) == PriraTor.Connectors.Sdk.Core.MarkupFontStyles.Italic)
            {
                style |= PriraTor.Models.FontStyles.Italic;
            }

            if ((font_style & PriraTor.Connectors.Sdk.Core.MarkupFontStyles.Strikethrough) == PriraTor.Connectors.Sdk.Core.MarkupFontStyles.Strikethrough)
            {
                style |= PriraTor.Models.FontStyles.Strikethrough;
            }

            if ((font_style & PriraTor.Connectors.Sdk.Core.MarkupFontStyles.Underline) == PriraTor.Connectors.Sdk.Core.MarkupFontStyles.Underline)
            {
                style |= PriraTor.Models.FontStyles.Underline;
            }

            return style;
        }

        /// <summary>
        /// Converts the background colour for connectors to PriraTor enumeration.
        /// </summary>
        /// <param name="back_colour">The back colour.</param>
        /// <returns></returns>
        private static PriraTor.Models.MarkupBackColours ConvertMarkupBackColour(PriraTor.Connectors.Sdk.Core.MarkupBackColours back_colour)
        {
            // Any colour other than White, including values this switch does not list, maps to
            // None.
            switch (back_colour)
            {
                // White is the only background colour carried across. Every other value falls
                // through to None below.
                case PriraTor.Connectors.Sdk.Core.MarkupBackColours.White:
                    return PriraTor.Models.MarkupBackColours.White;

                case PriraTor.Connectors.Sdk.Core.MarkupBackColours.None:
                default:
                    return PriraTor.Models.MarkupBackColours.None;
            }
        }

        /// <summary>
        /// Converts the text alignment for connectors to PriraTor enumeration.
        /// </summary>
        /// <param name="alignment">The alignment.</param>
        /// <returns></returns>
        private static PriraTor.Models.JustificationPositions ConvertMarkupAlignment(PriraTor.Connectors.Sdk.Core.MarkupAlignments alignment)
        {
            // Starts from zero rather than a named member. An input with none of the four tested
            // flags therefore comes back as 0.
            var style = (PriraTor.Models.JustificationPositions)0;

            // Flags accumulate instead of excluding one another, so Left together with VCentre
            // yields both target flags.
            if ((alignment & PriraTor.Connectors.Sdk.Core.MarkupAlignments.Left) == PriraTor.Connectors.Sdk.Core.MarkupAlignments.Left)
            {
                style |= PriraTor.Models.JustificationPositions.Left;
            }

            if ((alignment & PriraTor.Connectors.Sdk.Core.MarkupAlignments.Right) == PriraTor.Connectors.Sdk.Core.MarkupAlignments.Right)
            {
                style |= PriraTor.Models.JustificationPositions.Right;
            }

            // Horizontal centre is mapped to Center here.
            if ((alignment & PriraTor.Connectors.Sdk.Core.MarkupAlignments.HCenter) == PriraTor.Connectors.Sdk.Core.MarkupAlignments.HCenter)
            {
                style |= PriraTor.Models.JustificationPositions.Center;
            }

            if ((alignment & PriraTor.Connectors.Sdk.Core.MarkupAlignments.VCentre) == PriraTor.Connectors.Sdk.Core.MarkupAlignments.VCentre)
            {
                style |= PriraTor.Models.JustificationPositions.VCentre;
            }

            return style;
        }

        /// <summary>
        /// Supports only TIFF and PDF, chosen by file extension; any other extension is logged and
        /// returns false.
        /// </summary>
        bool PriraTor.Connectors.Sdk.Core.IDocumentToolsBase.ApplyMarkup(string file_path, int page_number, PriraTor.Connectors.Sdk.Core.MarkupOptions markup_options)
        {
            // The whole body sits inside the try, so a failure in a converter, a file check or a
            // markup utility is logged and reported as false.
            try
            {
                Common.MireTo.DebugMessage($"Applying markup to document '{file_path}'", PriraTor.Models.MessageSeverity.InfoDetail);

                // Existence is checked before the extension. A missing file is therefore reported
                // as missing even when its extension is also unsupported.
                if (!File.Exists(file_path))
                {
                    Common.MireTo.DebugError($"ApplyMarkup() - File does not exist: {file_path}");
                    return false;
                }

                // The extension alone picks the route; the file contents are not inspected. A TIFF
                // match returns before the PDF test is reached.
                if (PriraTor.IO.PathUtil.FileHasExtension(file_path, TIF_EXTENSIONS))
                {
                    // The text colour is always black; the options do not set it.
                    if (Common.MarkupUtil.ApplyMarkupToTif(file_path,
                                                    markup_options.MarkupText,
                                                    markup_options.FontName,
                                                    (decimal)markup_options.FontSize,
                                                    ConvertMarkupFontStyle(markup_options.FontStyle),
                                                    Color.Black,
                                                    ConvertMarkupBackColour(markup_options.BackColour),
                                                    page_number,
                                                    ConvertMarkupAlignment(markup_options.Alignment), 
                                                    _replaceSettings,
                                                    0))
                    {
                        Common.MireTo.DebugMessage("Apply markup successful", PriraTor.Models.MessageSeverity.InfoDetail);
                        return true;
                    }

                    Common.MireTo.DebugMessage("Apply markup failed", PriraTor.Models.MessageSeverity.WarnNormal);
                    return false;
                }

                if (PriraTor.IO.PathUtil.FileHasExtension(file_path, PDF_EXTENSION))
                {
                    // The PDF path passes the font size unchanged, while the TIFF path converts it
                    // to decimal.
                    if (Pdf.ApplyMarkup(file_path, 
                                        page_number, 
                                        markup_options.MarkupText,
                                        markup_options.FontName,
                                        markup_options.FontSize,
                                        ConvertMarkupFontStyle(markup_options.FontStyle),
                                        ConvertMarkupBackColour(markup_options.BackColour),
                                        ConvertMarkupAlignment(markup_options.Alignment), 
                                        _replaceSettings))
                    {
                        Common.MireTo.DebugMessage("Apply markup successful", PriraTor.Models.MessageSeverity.InfoDetail);
                        return true;
                    }

                    Common.MireTo.DebugMessage("Apply markup failed", PriraTor.Models.MessageSeverity.WarnNormal);
                    return false;
                }

                // Reached by any existing file whose extension matches neither the TIFF nor the
                // PDF list.
                Common.MireTo.DebugError($"ApplyMarkup() - File extension '{Path.GetExtension(file_path)}' is not supported");
                return false;
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// The requested extension is passed straight through to the file-system helper, which
        /// builds the path.
        /// </summary>
        public string GenerateTempFileName(string file_extension)
        {
            // The name is created in the application temp folder, not in the caller's folder.
            return Common.FileSystemUtil.GenerateTempFilePathInApplicationTempFolder(file_extension);
        }

        /// <summary>
        /// Throws for every target context, so a caller of this implementation never receives a
        /// list.
        /// </summary>
        public List<string> GetSupportedFileTypes(FileTypesContext target_context)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns false when either file is missing, when the formats differ, when the source
        /// extension is unsupported, when the utility fails or when an exception is thrown.
        /// </summary>
        bool PriraTor.Connectors.Sdk.Core.IDocumentToolsBase.MergeDocuments(string source_file, string target_file, PriraTor.Connectors.Sdk.Core.MergeActions merge_action)
        {
            try
            {
                Common.MireTo.DebugMessage($"Merging document '{source_file}' to '{target_file}', action = {merge_action}", PriraTor.Models.MessageSeverity.InfoDetail);

                // Both files must already exist. The target is never created here; pages are only
                // added to it.
                if (!File.Exists(source_file))
                {
                    Common.MireTo.DebugError($"MergeDocuments() - Source file does not exist: {source_file}");
                    return false;
                }

                // The target is checked even when the source is missing, but the method returns at
                // the first failure, so only one error is logged.
                if (!File.Exists(target_file))
                {
                    Common.MireTo.DebugError($"MergeDocuments() - Target file does not exist: {target_file}");
                    return false;
                }

                // Any merge action other than Insert appends the source after the target's
                // existing pages.
                var insert_at_front = merge_action == PriraTor.Connectors.Sdk.Core.MergeActions.Insert;

                // Source and target must share a format; a TIFF cannot be merged into a PDF or the
                // reverse.
                if (PriraTor.IO.PathUtil.FileHasExtension(source_file, TIF_EXTENSIONS))
                {
                    if (!PriraTor.IO.PathUtil.FileHasExtension(target_file, TIF_EXTENSIONS))
                    {
                        Common.MireTo.DebugError($"MergeDocuments() - Target file extension '{Path.GetExtension(target_file)}' does not match source file extension '{Path.GetExtension(source_file)}'");
                        return false;
                    }

                    // When the action is Insert, insert_at_front is true and the source pages are
                    // placed before the target's existing pages. Any other action appends them
                    // after the last page.
                    if (ImageUtil.AppendToTifStrict(source_file, target_file, insert_at_front, false))
                    {
                        Common.MireTo.DebugMessage("Merge documents successful", PriraTor.Models.MessageSeverity.InfoDetail);
                        return true;
                    }

                    Common.MireTo.DebugMessage("Merge documents failed", PriraTor.Models.MessageSeverity.WarnNormal);
                    return false;
                }

                // This PDF branch is reached only when the source is not a TIFF, because the TIFF
                // branch always returns.
                if (PriraTor.IO.PathUtil.FileHasExtension(source_file, PDF_EXTENSION))
                {
                    if (!PriraTor.IO.PathUtil.FileHasExtension(target_file, PDF_EXTENSION))
                    {
                        Common.MireTo.DebugError($"MergeDocuments() - Target file extension '{Path.GetExtension(target_file)}' does not match source file extension '{Path.GetExtension(source_file)}'");
                        return false;
                    }

                    // Mirrors the TIFF branch, with the same insert flag and result handling, but
                    // uses the PDF utility.
                    if (TrackerProPdf.AppendToPdf(source_file, target_file, insert_at_front, false))
                    {
                        Common.MireTo.DebugMessage("Merge documents successful", PriraTor.Models.MessageSeverity.InfoDetail);
                        return true;
                    }

                    Common.MireTo.DebugMessage("Merge documents failed", PriraTor.Models.MessageSeverity.WarnNormal);
                    return false;
                }

                // Only the source extension is reported here, because the target extension is
                // compared only after a supported source format has been found.
                Common.MireTo.DebugError($"MergeDocuments() - Source file extension '{Path.GetExtension(source_file)}' is not supported");
                return false;
            }
            catch (Exception ex)
            {
                Common.MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// A thin wrapper over MimeUtil. It is internal, so it belongs to neither SDK interface.
        /// Results for unknown input are whatever MimeUtil returns.
        /// </summary>
        internal string MimeTypeToExtension(string mime_type)
        {
            return MimeUtil.GetExtension(mime_type);
        }

        /// <summary>
        /// The reverse lookup of the method above, also delegated to MimeUtil without any checks of
        /// its own.
        /// </summary>
        internal string ExtensionToMimeType(string extension)
        {
            return MimeUtil.GetMimeType(extension);
        }
    }
}
