/*
 * Runs discovery recognition for one KFI field across a set of pages and ranks what it finds. For
 * each page, the zones of all discovery profiles are combined into one search area. That area, or
 * the whole page when the field uses the discovery cache, is loaded, enhanced and read by the
 * chosen OCR engine, optionally merged with PDF text, and wrapped as an OcrLineList. Each profile
 * then searches only the lines inside its own zone, giving one DiscoveryProfileResult per profile.
 * RankSearchResults turns the successful matches from all pages into one scored, ordered list.
 * Whole-page OCR is shared between calls through the page settings' DiscoveryOcrCache.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using PriraTor.Documents.Models;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Recognition.Discovery {
    /// <summary>
    /// Provides utility methods to aid in discovery recognition of KFI fields
    /// </summary>
    internal static class DiscoveryUtil {
        /// <summary>
        /// Perform discovery recognition on each of the search pages, stopping after the first
        /// page with a successful profile when optimistic page search is enabled
        /// </summary>
        public static IList<DiscoveryPageResult> PerformDiscoveryRecognitionOnPages(
            ImageProcessor_Class image_processor,
            ReplacePlaceholderSettings replace_settings,
            AppContext context,
            DocumentKfi kfi_processing_info,
            Kfi kfi,
            KfiField field,
            IEnumerable<IFilePageReference> search_pages,
            IEnumerable<DiscoveryProfile> discovery_profiles,
            FieldRecognitionOptions field_recognition_options
        ) {
            // Results keep the order of search_pages, and a page is added even when it is the one
            // that ends the search.
            var page_results = new List<DiscoveryPageResult>();
            foreach (var page in search_pages) {
                var profile_results = PerformDiscoveryRecognitionOnPage(image_processor, replace_settings, context, kfi_processing_info, kfi, field, page, discovery_profiles, field_recognition_options);
                page_results.Add(new DiscoveryPageResult(page, profile_results));

                // With optimistic search on, the scan stops after the first page on which any
                // profile succeeds, so later pages get no result at all; otherwise every page is
                // searched.
                if (profile_results.Any(result => result.Success) && field_recognition_options.DiscoveryUseOptimisticPageSearch) {
                    break;
                }
            }
            return page_results;
        }
        /// <summary>
        /// Perform the process of recognising one page
        /// </summary>
        private static IList<DiscoveryProfileResult> PerformDiscoveryRecognitionOnPage(
            ImageProcessor_Class image_processor,
            ReplacePlaceholderSettings replace_settings,
            AppContext context,
            DocumentKfi kfi_processing_info,
            Kfi kfi,
            KfiField field,
            IFilePageReference search_page,
            IEnumerable<DiscoveryProfile> discovery_profiles,
            FieldRecognitionOptions field_recognition_options
        ) {
            // Makes sure a processing entry for this field exists before zone positions are
            // calculated from kfi_processing_info.
            kfi_processing_info.Fields.GetOrCreate(field.Index);
            // search_zones is a deferred LINQ query, so every enumeration, including GetBounds and
            // each ElementAt below, recalculates the zone positions; zones line up with
            // discovery_profiles by index.
            var search_zones = discovery_profiles.Select(profile => {
                return KfiUtil.CalculateFieldZonePosition(
                    kfi_processing_info,
                    kfi,
                    field,
                    profile,
                    search_page.Path,
                    search_page.PageNumber,
                    field_recognition_options.ApplyTemplatePageOffsets,
                    field_recognition_options.ApplyRelativeZoneOffsets,
                    false,
                    true,
                    context
                );
            });
            // One OCR pass covers the combined area that GetBounds returns for all profile zones,
            // and each profile later takes only the lines in its own zone.
            var search_area = GeometryUtil.GetBounds(search_zones);

            var page_results = OcrPageOrExtractTextFromCache(
                image_processor,
                context,
                kfi_processing_info,
                kfi,
                field,
                search_page.Path,
                search_page.PageNumber,
                search_area
            );

            var profile_results = new List<DiscoveryProfileResult>();
            // When the page area could not be loaded or enhanced, the page gets an empty profile
            // list, so it counts as having no success.
            if (page_results == null) return profile_results;

            // Iterate through the discovery profiles
            for (var n = 0; n < discovery_profiles.Count(); n++) {
                // Profiles and zones are paired by position n, which is also passed on as the
                // profile index to FindRequestedOCRWord.
                var profile = discovery_profiles.ElementAt(n);
                var search_zone = search_zones.ElementAt(n);

                MireTo.DebugMessage("Extracting OCR results from region " + search_zone, MessageSeverity.InfoNormal);

                // The lines in this zone are deep-cloned so each profile works on its own copy
                // rather than on line objects held by page_results, which may also be the cached
                // whole-page OCR.
                var relevant_results = page_results.GetLinesByRegion(search_zone).DeepClone();
                relevant_results.WriteLinesToLog();

                // Check whether we can search for this profile?
                var profile_result = new DiscoveryProfileResult();
                profile_result.Profile = profile;
                profile_result.SearchArea = search_zone;
                profile_result.OcrLines = relevant_results;

                // Disabled profiles are still recorded, with their zone and lines, but with
                // Success false and no matches.
                if (profile.Enabled) {
                    var discovery_recognition = new DiscoveryRecognition(true);
                    var result = discovery_recognition.FindRequestedOCRWord(
                        kfi,
                        field,
                        profile,
                        n,
                        context,
                        replace_settings,
                        kfi_processing_info,
                        relevant_results,
                        field_recognition_options.DesignMode,
                        field_recognition_options.FindAllDiscoveryMatches
                    );

                    // A null search result leaves the profile result at its defaults:
                    // unsuccessful, no primary match and no matches.
                    if (result != null) {
                        profile_result.PrimaryMatch = result.PrimaryMatch;
                        profile_result.Matches.AddRange(result.Matches);
                        profile_result.Success = result.Success;
                    }
                }

                profile_results.Add(profile_result);
            }
            return profile_results;
        }
        /// <summary>
        /// Rank discovery results by match confidence, profile order and page order
        /// </summary>
        public static IList<RankedDiscoveryResult> RankSearchResults(IEnumerable<DiscoveryPageResult> page_results, IList<IFilePageReference> search_pages, IList<DiscoveryProfile> discovery_profiles) {
            // Each profile's weight is the square of its 1-based position: the first profile
            // weighs 1, the second 4 and the third 9, so a weaker match costs more the later its
            // profile comes. A profile listed twice makes Add throw.
            var profile_lookup = new Dictionary<DiscoveryProfile, int>();
            var profile_step = 1;
            foreach (var profile in discovery_profiles) {
                var value = profile_step * profile_step;
                profile_lookup.Add(profile, value);
                profile_step++;
            }
            var results = new List<RankedDiscoveryResult>();
            foreach (var page_result in page_results) {
                foreach (var profile_result in page_result.ProfileResults) {
                    // Only successful profile results contribute, and every match in them becomes
                    // its own ranked entry, not just the primary match.
                    if (profile_result.Success) {
                        var profile = profile_result.Profile;
                        // The indexer throws if a result's profile is not in discovery_profiles.
                        var weight = profile_lookup[profile];
                        foreach (var match in profile_result.Matches) {
                            var result = new RankedDiscoveryResult(page_result.RecognitionPage, profile, match);
                            result.Score = 100;
                            // Confidence rating is out of 4, weighted by the profile's position
                            result.Score -= (4-match.Score) * weight;
                            // Worked example: second profile (weight 4), match score 3, found on
                            // the third search page (index 2): 100 - (4-3)*4 - 2 = 94. A page
                            // missing from search_pages has IndexOf -1, which adds 1 to the score.
                            result.Score -= search_pages.IndexOf(result.Page);
                            results.Add(result);
                        }
                    }
                }
            }
            // OrderByDescending is a stable sort, so equal scores keep their collection order,
            // which is page order and then profile order.
            results = results.OrderByDescending(result => result.Score).ToList();
            for (var n = 0; n < results.Count; n++) {
                // Ranks are 1-based and follow the sorted order, so the highest score gets rank 1
                // and tied scores still get distinct consecutive ranks.
                results[n].Rank = n + 1;
            }
            return results;
        }

        /// <summary>
        /// Produces the OCR lines for one page area, either from the page's discovery cache or by
        /// loading, enhancing and recognising the area; returns null when the zone image cannot be
        /// loaded or enhanced.
        /// </summary>
        private static OcrLineList OcrPageOrExtractTextFromCache(
            ImageProcessor_Class image_processor,
            AppContext context,
            DocumentKfi kfi_processing_info,
            Kfi kfi,
            KfiField field,
            string image_path,
            int page_number,
            Rectangle search_area_extents
        ) {
            // Declared outside the try so the finally can dispose whatever image the load and
            // enhancement steps leave here, on every return path and on exceptions.
            ImageX enhanced_zone_image = null;
            try {
                var ocr_engine = DetermineOcrEngine(field, context);

                var page_settings = kfi_processing_info.Pages.GetOrCreate(page_number);

                // With caching on, an existing cached page is returned as is, whatever
                // search_area_extents asks for; this method only fills the cache from a whole-page
                // pass.
                if (field.DiscoveryUseCache) {
                    if (page_settings.DiscoveryOcrCache != null) {
                        MireTo.DebugMessage($"Getting Discovery OCR word cache for page {page_number}", MessageSeverity.InfoNormal);
                        return page_settings.DiscoveryOcrCache;
                    }
                    MireTo.DebugMessage($"Discovery OCR word cache for page {page_number} is null", MessageSeverity.InfoNormal);
                }

                var image_info = ImageUtil.GetImageInfo(image_path, page_number);

                var adjusted_area = search_area_extents;
                if (field.DiscoveryUseCache) {
                    MireTo.DebugMessage("Expanding zone rectangle to page", MessageSeverity.ErrorSevere);
                    // When the result will be cached, the whole page is recognised instead of just
                    // the search area, so the cache can serve any later search on that page; the
                    // rectangle is built from width - 1 and height - 1.
                    adjusted_area = new Rectangle(0, 0, image_info.ImageWidth - 1, image_info.ImageHeight - 1);
                }

                var recognition_area = adjusted_area;

                // The area's top-left corner is kept so that word positions, which come back
                // relative to the cut-out zone image, can be moved onto page co-ordinates.
                var recognition_offset = recognition_area.Location;

                if (FieldRecognition_Class.LoadZoneImageFromFile(image_processor, field, image_path, page_number, recognition_area, false, out enhanced_zone_image)) {
                    // ApplyEnhancements reports a scale through recognition_scale, and that scale
                    // is later applied to the words together with the offset.
                    var recognition_scale = new SizeF(1f, 1f);
                    if (FieldImageUtil.ApplyEnhancements(image_processor, kfi, field, recognition_area, kfi_processing_info, page_settings, ref enhanced_zone_image, out recognition_scale, Imaging.DynamicEnhancements.None)) {
                        // Create the ocr word array to contain the results of the OCR prior to transferring to the page
                        var recognition_words = new RecognitionWord[0];

                        // An engine value not handled below leaves recognition_words as the empty
                        // array created above.
                        switch (ocr_engine) {
                            case DiscoveryEngines.InternalOcr: {
                                using (var ocr = new InternalOcr()) {
                                    MireTo.DebugMessage("Performing InternalOCR recognition on enhanced image", MessageSeverity.InfoNormal);
                                    ocr.PerformRecognition(
                                        enhanced_zone_image.ToHdib(true).ToInt32(),
                                        out recognition_words);
                                }
                                break;
                            }
                            case DiscoveryEngines.ImageGear: {
                                using (var ocr = new ImageGearOcr(ApplicationInstance.OcrLibFolder)) {
                                    ocr.DecompSingleColumnModeEnabled = false;
                                    ocr.LocateZones = false;

                                    // Rejected characters come back as '~', the same rejection
                                    // character the SmartZone wrapper sets.
                                    var recognition_options = new ImageGearRecognitionOptions {
                                        CharacterSetLanguage = field.OcrLanguage,
                                        CharacterSets = ImageGearCharacterSet.Default,
                                        FillingMethod = ImageGearFillingMethod.OmniFont,
                                        PerformanceTradeoff = OCRPerformanceTradeoff_Enum.Accurate,
                                        RejectionCharacter = '~'.ToString()
                                    };

                                    MireTo.DebugMessage("Performing ImageGear recognition on enhanced image", MessageSeverity.InfoNormal);
                                    // The image is passed by ref; whatever the call leaves in
                                    // enhanced_zone_image is still disposed in the finally.
                                    ocr.PerformOcrRecognitionOnImageXDestructive(
                                        image_processor.ImagXpressControl,
                                        ref enhanced_zone_image,
                                        recognition_options,
                                        out recognition_words);
                                }
                                break;
                            }
                            case DiscoveryEngines.SmartZoneOCR: {
                                using (var ocr = new SmartZoneOcr()) {
                                    // Reads all characters over several lines with spaces
                                    // detected; the height limits stay at their default of 0 and
                                    // the regex at null, so no height filtering is applied.
                                    var recognition_options = new SmartZoneOCRRecognitionOptions {
                                        LanguageName = field.OcrLanguage,
                                        CharacterFilters = SmartZoneCharacterFilters.AllCharacters,
                                        MultipleTextLines = true,
                                        DetectSpaces = true
                                    };

                                    MireTo.DebugMessage("Performing SmartZoneOCR recognition on enhanced image", MessageSeverity.InfoNormal);
                                    ocr.PerformRecognitionOnImageX(
                                        enhanced_zone_image,
                                        recognition_options,
                                        out recognition_words);
                                }
                                break;
                            }
                        }

                        // Drops words with blank text; a null array stays null.
                        recognition_words = RemoveEmptyOCRWordsFromArray(recognition_words);

                        // Shift the words such that co-ordinates are relative to the original page image
                        // and not the temporary enhanced zone
                        Ocr.OffsetAndScaleRecognitionWords(recognition_words, recognition_offset, recognition_scale);

                        // Extract pdf text if setting is enabled
                        List<RecognitionWord> pdf_words = null;
                        // PDF text is read only when the field enables it; the page is taken from
                        // the current batch by page_number, and a missing context or batch passes
                        // null.
                        if (field.ExtractPdfText == ExtractPdfTextModes.Enable) {
                            pdf_words = PdfUtil.ExtractRecognitionWordsFromPdf(
                                context?.CurrentBatch?.Pages[page_number],
                                new Size(
                                    Convert.ToInt32(Math.Round(image_info.ResolutionX, MidpointRounding.ToEven)),
                                    Convert.ToInt32(Math.Round(image_info.ResolutionY, MidpointRounding.ToEven))
                                ),
                                RecognitionWordSortMode.LooseXY
                            );
                        }

                        // PDF words are cut to the recognition area (the whole page when caching)
                        // before merging, because the OCR words only cover that area.
                        if (pdf_words?.Count > 0) {
                            pdf_words = PdfUtil.LimitWordsToZone(pdf_words, recognition_area);
                            recognition_words = PdfUtil.MergeOcrAndPdfRecognitionWords(recognition_words, pdf_words).ToArray();
                        }
                        
                        MireTo.DebugMessage("Populating OCRPage with results", MessageSeverity.InfoNormal);

                        // The size passed is the image resolution truncated to whole numbers, not
                        // the image's pixel size.
                        var page = new OcrLineList(recognition_words, new Size((int)image_info.ResolutionX, (int)image_info.ResolutionY));
                        // The cache is written only by a whole-page pass, matching the area
                        // expansion above.
                        if (field.DiscoveryUseCache) {
                            kfi_processing_info.Pages.GetOrCreate(page_number).DiscoveryOcrCache = page;
                        }
                        return page;
                    }
                }

                return null;
            }
            finally {
                // Runs on every exit, including the early cache return, when enhanced_zone_image
                // is still null.
                ImageUtil.DisposeImage(ref enhanced_zone_image);
            }
        }

        /// <summary>
        /// Determine what OCR engine is to be actually used
        /// </summary>
        /// <param name="field_settings"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        private static DiscoveryEngines DetermineOcrEngine(KfiField field_settings, AppContext context) {
            // Only SmartZoneOCR is swapped out; InternalOcr and ImageGear are used as configured
            // whatever the license.
            var recognition_engine = field_settings.DiscoveryEngine;

            // Force using to ImageGear to conserve Forms Recognition licenses
            if (!context.License.LicensedForFormsRecognition && recognition_engine == DiscoveryEngines.SmartZoneOCR) {
                recognition_engine = DiscoveryEngines.ImageGear;
            }
            return recognition_engine;
        }

        /// <summary>
        /// Remove words that aren't containing anything
        /// </summary>
        /// <param name="word_array"></param>
        /// <returns></returns>
        private static RecognitionWord[] RemoveEmptyOCRWordsFromArray(RecognitionWord[] word_array) {
            // A null array is passed through as null; otherwise a new array keeps only the words
            // whose Text is not null, empty or whitespace.
            if (word_array == null) {
                return null;
            }
            return word_array
                .Where(word => !string.IsNullOrWhiteSpace(word.Text))
                .ToArray();
        }
    }
}
