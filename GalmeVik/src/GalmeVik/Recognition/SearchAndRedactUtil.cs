/*
 * Keeps only the word searches set for the given trigger that have search text, widens each to
 * every page, and passes them with OCR options to MarkupUtil.ApplyRedactionsToDocument over pages
 * 1 to page_count. AutomaticRedactionOptions carries the branding, PDF text extraction, OCR
 * language and imaging settings that this call forwards unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Imaging;
using GalmeVik.Recognition;
using PriraTor.Models;

namespace GalmeVik.Common
{
    /// <summary>
    /// How automatic (import/output) redactions are applied to a document.
    /// </summary>
    internal class AutomaticRedactionOptions
    {
        public bool BrandAnnotations { get; set; }
        public bool AllowBrandingInColour { get; set; }
        public ExtractPdfTextModes ExtractPdfText { get; set; }
        /// <summary>
        /// When null or empty, ApplyAutomaticRedactions recognises in English.
        /// </summary>
        public string OcrLanguage { get; set; }
        public PriraTorImagingOptions ImageOptions { get; set; }
    }

    /// <summary>
    /// Runs the word searches set to run at a trigger (import, output) over a whole document and
    /// redacts what they find.
    /// </summary>
    internal static class SearchAndRedactUtil
    {
        /// <summary>
        /// Null entries, searches for another trigger and searches with empty text are dropped
        /// before anything else runs.
        /// </summary>
        internal static DocumentRedactionResult ApplyAutomaticRedactions(RedactTriggers trigger, IEnumerable<RedactWordSearch> word_searches,
            string file_path, int page_count, AutomaticRedactionOptions options, IProgressManager progress_manager, IWin32Window owner, AppContext context)
        {
            // An automatic run has no current page: every search covers all the pages.
            var search_profiles = (word_searches ?? Enumerable.Empty<RedactWordSearch>())
                .Where(search => search != null && search.Trigger == trigger && !string.IsNullOrEmpty(search.SearchText))
                .Select(search => new SearchProfile(search) { Pages = RedactPages.AllPages })
                .ToList();

            // When no search is left or page_count is zero or less, an empty result is returned
            // before any OCR options are built.
            if (search_profiles.Count == 0 || page_count <= 0)
            {
                MireTo.DebugMessage($"No {trigger} redactions to apply", MessageSeverity.InfoDetail);
                return new DocumentRedactionResult();
            }

            MireTo.DebugMessage($"Applying {search_profiles.Count} {trigger} redaction searches to '{file_path}'", MessageSeverity.InfoNormal);

            // Only the language comes from the options; the character set, filling method and
            // accuracy setting are fixed for automatic runs.
            var recognition_options = ImageGearRecognitionOptions.Create(string.IsNullOrEmpty(options.OcrLanguage) ? "English" : options.OcrLanguage,
                ImageGearCharacterSet.Default, ImageGearFillingMethod.OmniFont, OCRPerformanceTradeoff_Enum.Accurate, "~");
            recognition_options.UserDictionaryPath = ApplicationInstance.UserDictionaryPath;

            // Passing 1 and page_count as the page range matches the AllPages setting given to
            // each profile above.
            return MarkupUtil.ApplyRedactionsToDocument(search_profiles, recognition_options, options.ExtractPdfText, file_path, 1, page_count,
                options.BrandAnnotations, options.AllowBrandingInColour, options.ImageOptions, progress_manager, owner, context);
        }
    }
}
