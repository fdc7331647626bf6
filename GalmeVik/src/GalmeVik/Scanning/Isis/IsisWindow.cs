/*
 * Turns scan-profile choices into driver tag values: each setter converts its argument into
 * integer, string or rational values and writes them through the IsisTagSettings given at
 * construction, and three properties read window values back from it. SetPageLayout reads the
 * driver's page-size names and picks an auto-detect, custom-dimension or named-size route; the
 * last two rely on MatchPaperSize and GetMaximumPaperSize to choose a listed name.
 * IsisScannerOverrides flags steer driver-specific branches. Vendor double-feed methods write
 * private tag numbers from nested constant classes. Writes go straight to the shared settings, so
 * order matters where tags depend on each other, such as scan speed before resolution.
 */
using GalmeVik.Common;
using PriraTor.Models;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Drawing;

namespace GalmeVik.Scanning.Isis
{
    class IsisWindow
    {
        /// <summary>
        /// Every tag read and write in this class goes through this object, which is passed in
        /// rather than created here.
        /// </summary>
        private readonly IsisTagSettings _settings;
        /// <summary>
        /// Read only to choose driver-specific branches; IsHpScanJetSeries, IsVelnetoISeries and
        /// RequiresScanSpeedFix are the flags consulted in this class.
        /// </summary>
        private readonly IsisScannerOverrides _scannerOverrides;

        /// <summary>
        /// Stores both dependencies as given with no null check, so a null argument fails only
        /// later, in the first method that dereferences it.
        /// </summary>
        internal IsisWindow(IsisTagSettings settings, IsisScannerOverrides scanner_overrides)
        {
            _settings = settings;
            _scannerOverrides = scanner_overrides;
        }

        public IsisWindowSides Current
        {
            get
            {
                // Passes 0 as the last GetLong argument and casts the resulting number to
                // IsisWindowSides with no range check, so an undefined number still becomes an
                // enum value.
                return (IsisWindowSides)_settings.GetLong(IsisTags.TAG_WINDOW, nameof(IsisTags.TAG_WINDOW), 0);
            }
        }

        public int FrontCount
        {
            get
            {
                // Passes 1 as the last GetLong argument, as BackCount does, and returns the raw
                // int without checking its range.
                return _settings.GetLong(IsisTags.TAG_WINDOW_COUNT_FRONT, nameof(IsisTags.TAG_WINDOW_COUNT_FRONT), 1);
            }
        }

        public int BackCount
        {
            get
            {
                return _settings.GetLong(IsisTags.TAG_WINDOW_COUNT_BACK, nameof(IsisTags.TAG_WINDOW_COUNT_BACK), 1);
            }
        }

        /// <summary>
        /// Set the ISIS Scan type. When simplex is selected
        /// only front side of pages processed. When duplex
        /// is selected, front and back are scanned.
        /// </summary>
        /// <param name="scan_type"></param>
        internal void SetScanType(IsisScanTypes scan_type)
        {
            // The enum is cast straight to its integer value, so IsisScanTypes members must carry
            // the numbers the driver expects for this tag.
            _settings.SetLong(IsisTags.TAG_SCANTYPE, nameof(IsisTags.TAG_SCANTYPE), (int)scan_type);
        }

        internal void SetFeederOffset(int feeder_offset)
        {
            // The offset is passed through unchanged; no range or sign check happens here.
            _settings.SetLong(IsisTags.TAG_FEEDEROFFSET, nameof(IsisTags.TAG_FEEDEROFFSET), feeder_offset);
        }

        internal void SetScanAhead(bool enable_scan_ahead)
        {
            // Booleans become 1 or 0, the same convention used for adaptive threshold, auto
            // deskew, invert and the vendor detection switches.
            _settings.SetLong(IsisTags.TAG_SCANAHEAD, nameof(IsisTags.TAG_SCANAHEAD), enable_scan_ahead ? 1 : 0);
        }

        internal void SetScanAheadPages(int scan_ahead_pages)
        {
            _settings.SetLong(IsisTags.TAG_SCANAHEAD_PAGES, nameof(IsisTags.TAG_SCANAHEAD_PAGES), scan_ahead_pages);
        }

        internal void SetResolution(int x_resolution, int y_resolution)
        {
            // X and Y are written as two separate tags, so different horizontal and vertical
            // resolutions are allowed; on scanners flagged RequiresScanSpeedFix, SetScannerSpeed
            // has to run before this.
            _settings.SetLong(IsisTags.TAG_XRESOLUTION, nameof(IsisTags.TAG_XRESOLUTION), x_resolution);
            _settings.SetLong(IsisTags.TAG_YRESOLUTION, nameof(IsisTags.TAG_YRESOLUTION), y_resolution);
        }

        internal void SetAdaptiveThreshold(bool enable_adaptive_threshold)
        {
            _settings.SetLong(IsisTags.TAG_ADAPTIVETHRESHOLD, nameof(IsisTags.TAG_ADAPTIVETHRESHOLD), enable_adaptive_threshold ? 1 : 0);
        }

        internal void SetAutoDeskew(bool enable_auto_deskew)
        {
            _settings.SetLong(IsisTags.TAG_AUTODESKEW, nameof(IsisTags.TAG_AUTODESKEW), enable_auto_deskew ? 1 : 0);
        }

        internal void SetPixelType(IsisPixelTypes pixel_type)
        {
            // Each case sets samples per pixel and bits per sample together; Colour, for example,
            // gives 3 samples of 8 bits, which is 24 bits per pixel. The photometric tag is
            // written only when the driver reports it as supported, and a pixel type not listed
            // writes nothing, leaving earlier values in place.
            switch (pixel_type)
            {
                case IsisPixelTypes.Bitonal:
                    _settings.SetLong(IsisTags.TAG_SAMPLESPERPIXEL, nameof(IsisTags.TAG_SAMPLESPERPIXEL), 1);
                    _settings.SetLong(IsisTags.TAG_BITSPERSAMPLE, nameof(IsisTags.TAG_BITSPERSAMPLE), 1);
                    if (_settings.IsSupported(IsisTags.TAG_PHOTOMETRICINTERPRETATION))
                    {
                        _settings.SetLong(IsisTags.TAG_PHOTOMETRICINTERPRETATION, nameof(IsisTags.TAG_PHOTOMETRICINTERPRETATION), 0);
                    }
                    break;
                case IsisPixelTypes.Grayscale:
                    _settings.SetLong(IsisTags.TAG_SAMPLESPERPIXEL, nameof(IsisTags.TAG_SAMPLESPERPIXEL), 1);
                    _settings.SetLong(IsisTags.TAG_BITSPERSAMPLE, nameof(IsisTags.TAG_BITSPERSAMPLE), 8);
                    if (_settings.IsSupported(IsisTags.TAG_PHOTOMETRICINTERPRETATION))
                    {
                        _settings.SetLong(IsisTags.TAG_PHOTOMETRICINTERPRETATION, nameof(IsisTags.TAG_PHOTOMETRICINTERPRETATION), 0);
                    }
                    break;
                case IsisPixelTypes.Colour:
                    _settings.SetLong(IsisTags.TAG_SAMPLESPERPIXEL, nameof(IsisTags.TAG_SAMPLESPERPIXEL), 3);
                    _settings.SetLong(IsisTags.TAG_BITSPERSAMPLE, nameof(IsisTags.TAG_BITSPERSAMPLE), 8);
                    if (_settings.IsSupported(IsisTags.TAG_PHOTOMETRICINTERPRETATION))
                    {
                        _settings.SetLong(IsisTags.TAG_PHOTOMETRICINTERPRETATION, nameof(IsisTags.TAG_PHOTOMETRICINTERPRETATION), 2);
                    }
                    break;
            }
        }

        internal void SetBrightness(int brightness_value)
        {
            // Zero skips the range call and is written as is. Any other value goes through
            // SetRangeLong with 1 and 255 as both bound pairs, so how values outside 1 to 255 end
            // up depends on that method.
            if (brightness_value == 0)
            {
                _settings.SetLong(IsisTags.TAG_BRIGHTNESS, nameof(IsisTags.TAG_BRIGHTNESS), brightness_value);
            }
            else
            {
                _settings.SetRangeLong(IsisTags.TAG_BRIGHTNESS, nameof(IsisTags.TAG_BRIGHTNESS), brightness_value,
                    1, 255,
                    1, 255);
            }
        }

        internal void SetContrast(int contrast_value)
        {
            // Same split as SetBrightness, except that the second pair of bounds passed for
            // nonzero values is 0 and 0 rather than 1 and 255.
            if (contrast_value == 0)
            {
                _settings.SetLong(IsisTags.TAG_CONTRAST, nameof(IsisTags.TAG_CONTRAST), contrast_value);
            }
            else
            {
                _settings.SetRangeLong(IsisTags.TAG_CONTRAST, nameof(IsisTags.TAG_CONTRAST), contrast_value,
                    1, 255,
                    0, 0);
            }
        }

        internal void SetColourDropout(IsisDropoutColours dropout_colour)
        {
            // Dropout colour is written as the enum's integer value with no support check.
            _settings.SetLong(IsisTags.TAG_DROPOUT, nameof(IsisTags.TAG_DROPOUT), (int)dropout_colour);
        }

        internal void SetInvertColours(bool enable_invert_colours)
        {
            _settings.SetLong(IsisTags.TAG_INVERT, nameof(IsisTags.TAG_INVERT), enable_invert_colours ? 1 : 0);
        }

        /// <summary>
        /// Fallback page-size name returned when nothing better is found. SetPageLayoutAutoDetect
        /// writes it only after confirming the driver lists it, whereas the other routes can write
        /// it without that check.
        /// </summary>
        private const string SCANNERS_MAXIMUM = "Scanner's Maximum";

        /// <summary>
        /// Tries to retrieve the name a of a suitable substitute for A0
        /// based on whatever paper sizes are supported by the ISIS driver.
        /// Should try to avoid making images longer than necessary.
        /// </summary>
        /// <param name="paper_size_names">Paper size names reported by ISIS driver</param>
        /// <returns>Name of maximum imaging area size</returns>
        private string GetMaximumPaperSize(string[] paper_size_names)
        {
            // Any exception, such as a null entry in the array making IndexOf throw, is logged and
            // the fallback name is returned instead.
            try
            {
                // A null array skips both searches and yields SCANNERS_MAXIMUM.
                if (paper_size_names != null)
                {
                    // Try "maximum" first e.g: "US Letter - Maximum"
                    var maximum_paper = from name in paper_size_names
                                        where name.IndexOf("maximum", StringComparison.CurrentCultureIgnoreCase) > -1
                                        select name;

                    // The first name containing "maximum", in the driver's own order, wins; this
                    // can be "Scanner's Maximum" itself. The query is lazy, so Any and First each
                    // run the filter again.
                    if (maximum_paper.Any())
                    {
                        MireTo.DebugMessage($"Found maximum paper size: {maximum_paper.First()}", MessageSeverity.InfoDetail);
                        return maximum_paper.First();
                    }

                    // Try A0 down through A7
                    var selected_paper = from name in paper_size_names
                                         where Regex.IsMatch(name, @"^A[0-7]", RegexOptions.IgnoreCase)
                                         orderby name ascending
                                         select name;

                    // Names starting with A0 to A7 are sorted ascending as strings, so the lowest
                    // digit, which is the largest ISO A size, comes first. For example, from "A4 -
                    // 210 x 297 mm" and "A3 - 297 x 420 mm" the A3 entry is returned.
                    if (selected_paper.Any())
                    {
                        MireTo.DebugMessage($"Found maximum ANSI A paper size: {selected_paper.First()}", MessageSeverity.InfoDetail);
                        return selected_paper.First();
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            // Reached when neither search matches or after an exception; the driver is not asked
            // whether it lists this name.
            return SCANNERS_MAXIMUM;
        }

        /// <summary>
        /// Handles mapping of PriraTor to ISIS paper size names
        /// </summary>
        /// <param name="prirator_paper_name">PriraTor paper size shortname. e.g: A4</param>
        /// <param name="use_landscape">Forces imaging area to landscape if true</param>
        /// <param name="isis_paper_sizes">ISIS paper size names sorted in ascending order of area size</param>
        /// <param name="requires_landscape_mode_fix">
        /// If the ISIS driver does not support landscape a TAG_SCANORIENTATION may be required to permit 
        /// scanning of pages in landscape
        /// </param>
        /// <returns>ISIS imaging area size to use</returns>
        private string MatchPaperSize(string prirator_paper_name, bool use_landscape, string[] isis_paper_sizes, out bool requires_landscape_mode_fix)
        {
            // The out flag is cleared first so every path leaves it defined. It is set to true
            // only when landscape was requested and only a non-landscape entry with the right
            // short name was found.
            requires_landscape_mode_fix = false;

            // An empty match means nothing has been found yet, and the checks after the loop rely
            // on that.
            string match = "";

            try
            {
                // Scan through all ISIS paper sizes looking for a shortname match and exact or partial portrait/landscape match
                string partial_match = "";
                // A null isis_paper_sizes makes the foreach throw, which the catch below turns
                // into SCANNERS_MAXIMUM.
                foreach (string isis_paper in isis_paper_sizes)
                {
                    // Each driver name is split by IsisPaperDetails.ParseName into the short name
                    // and orientation compared below.
                    IsisPaperDetails paper_details = IsisPaperDetails.ParseName(isis_paper);

                    if (paper_details.ShortName.Equals(prirator_paper_name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Handle auto detect scanners which only have a single papersize called "Auto"
                        if (prirator_paper_name.Equals("Auto", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // When "Auto" is requested, the first entry whose short name is Auto
                            // is taken at once, whatever its orientation, and the landscape flag
                            // stays false.
                            match = isis_paper;
                            break;
                        }

                        if (use_landscape)
                        {
                            // An entry already in landscape is an exact match; it ends the search,
                            // and no orientation tag is needed.
                            if (paper_details.Orientation == PageOrientations.Landscape)
                            {
                                match = isis_paper;
                                requires_landscape_mode_fix = false;
                                MireTo.DebugMessage($"Exact Match of PriraTor Paper Size to ISIS Paper Size {match}", MessageSeverity.InfoDetail);
                                break;
                            }
                            // Record partial match
                            partial_match = isis_paper;
                            // Any other orientation with the same short name is kept as a
                            // fallback. A later entry with the same name overwrites it, so the
                            // last one seen is used, and the flag is set so the orientation tag is
                            // later written as landscape.
                            requires_landscape_mode_fix = true;
                            MireTo.DebugMessage($"Partial Match PriraTor Paper Size to ISIS Paper Size {partial_match}", MessageSeverity.InfoDetail);
                        }
                        else
                        {
                            // Portrait requests mirror the landscape branch but never set the
                            // flag, so a non-portrait fallback is used as listed.
                            if (paper_details.Orientation == PageOrientations.Portrait)
                            {
                                match = isis_paper;
                                requires_landscape_mode_fix = false;
                                MireTo.DebugMessage($"Exact Match of PriraTor Paper Size to ISIS Paper Size {match}", MessageSeverity.InfoDetail);
                                break;
                            }
                            // Record partial match
                            partial_match = isis_paper;
                            requires_landscape_mode_fix = false;
                            MireTo.DebugMessage($"Partial Match PriraTor Paper Size to ISIS Paper Size {partial_match}", MessageSeverity.InfoDetail);
                        }
                    }
                }

                // If we cannot find an exact match use the partial match instead
                if (string.IsNullOrEmpty(match) && !string.IsNullOrEmpty(partial_match))
                {
                    // Worked case: landscape A4 is requested and the list holds only a portrait A4
                    // entry. The loop finds no exact match, so that entry is used here with the
                    // flag left true.
                    match = partial_match;
                }

                // If we cannot find any match then pick the max value from the driver
                if (string.IsNullOrEmpty(match))
                {
                    // With no short-name match at all the flag is still false, so no orientation
                    // change is requested for the fallback size.
                    match = GetMaximumPaperSize(isis_paper_sizes);
                    MireTo.DebugMessage($"PriraTor Paper Size {prirator_paper_name} ({(use_landscape ? "Landscape" : "Portrait")}) could not be found in ISIS Paper size list. Using {match} instead", MessageSeverity.WarnNormal);
                }
                else if (requires_landscape_mode_fix)
                {
                    MireTo.DebugMessage($"PriraTor Paper Size {prirator_paper_name} ({(use_landscape ? "Landscape" : "Portrait")}) equates to {match} with TAG_SCANORIENTATION being set to LANDSCAPE", MessageSeverity.InfoDetail);
                }
                else
                {
                    MireTo.DebugMessage($"PriraTor Paper Size {prirator_paper_name} ({(use_landscape ? "Landscape" : "Portrait")}) equates to {match}", MessageSeverity.InfoDetail);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // On any exception the fallback name is returned instead of a partial result.
                match = SCANNERS_MAXIMUM;
            }

            return match;
        }

        /// <summary>
        /// Entry point for page geometry: it picks one of three routes from the profile's
        /// PaperSize.
        /// </summary>
        internal void SetPageLayout(ScanProfile current_scan_profile)
        {
            try
            {
                // The list is read once and passed to the by-dimension and by-name routes; the
                // auto-detect route queries the driver again through ListContains.
                var isis_paper_sizes = _settings.GetStringList(IsisTags.TAG_PAGESIZE);
                MireTo.DebugMessage("Supported Paper Sizes = " + string.Join(", ", isis_paper_sizes), MessageSeverity.InfoDetail);

                // The comparison ignores case, so "auto" or "CUSTOM" select the same routes; any
                // other value goes to name matching, and a null PaperSize throws into the catch
                // below.
                if (current_scan_profile.PaperSize.Equals("Auto", StringComparison.CurrentCultureIgnoreCase))
                {
                    SetPageLayoutAutoDetect();
                }
                else if (current_scan_profile.PaperSize.Equals("Custom", StringComparison.CurrentCultureIgnoreCase))
                {
                    SetPageLayoutByDimensions(current_scan_profile, isis_paper_sizes);
                }
                else
                {
                    SetPageLayoutByPaperName(current_scan_profile, isis_paper_sizes);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failure part way through leaves any
                // tags already written, and the caller is not told.
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Builds a custom scan window: the largest listed page size, then X and Y offsets and a
        /// width and length in inches times Density, clamped to the glass extents.
        /// </summary>
        private void SetPageLayoutByDimensions(ScanProfile current_scan_profile, string[] isis_paper_sizes)
        {
            // Find suitable paper size name
            string paper_size_name_max = GetMaximumPaperSize(isis_paper_sizes);
            MireTo.DebugMessage($"Setting Papersize to {paper_size_name_max}", MessageSeverity.InfoDetail);

            // The glass extents are read only after this write, so they are whatever the driver
            // reports once this page size is selected.
            _settings.SetString(IsisTags.TAG_PAGESIZE, nameof(IsisTags.TAG_PAGESIZE), paper_size_name_max);

            // Limit custom width/height to glass dimensions (avert HP problems with A3 width)

            decimal glass_width = _settings.GetLong(IsisTags.TAG_IMAGEWIDTH, nameof(IsisTags.TAG_IMAGEWIDTH), 0);
            // A zero from either read turns off the matching clamp below; the comparisons treat
            // these extents and the inch-times-Density sizes as the same unit.
            decimal glass_length = _settings.GetLong(IsisTags.TAG_IMAGELENGTH, nameof(IsisTags.TAG_IMAGELENGTH), 0);

            // The inch dimensions from these details are multiplied by Density, so 8.5 inches at a
            // Density of 300 gives 2550.
            PaperDetails selected_paper_size = ScanningUtil.GetPaperDetailsFromNameAllowingCustom(current_scan_profile.PaperSize, (decimal)current_scan_profile.CustomWidth, (decimal)current_scan_profile.CustomHeight);

            var custom_width = selected_paper_size.PaperWidthInches * current_scan_profile.Density;
            var custom_height = selected_paper_size.PaperLengthInches * current_scan_profile.Density;

            if (glass_width > 0 && custom_width > glass_width)
            {
                MireTo.DebugMessage("Limiting custom width to glass width, to avert ISIS driver problems", MessageSeverity.WarnNormal);

                // Worked case: a glass width of 2480 and a requested width of 2550 give 2479.99,
                // which the int cast at the width write turns into 2479, one unit inside the
                // glass.
                custom_width = glass_width - 0.01M;
            }

            if (glass_length > 0 && custom_height > glass_length)
            {
                MireTo.DebugMessage("Limiting custom height to glass length, to avert ISIS driver problems", MessageSeverity.WarnNormal);

                custom_height = glass_length - 0.01M;
            }

            if (current_scan_profile.UseADF == false ||
                current_scan_profile.Scanner.Equals("ISISCI", StringComparison.CurrentCultureIgnoreCase) ||
                current_scan_profile.Scanner.Equals("ISISGX", StringComparison.CurrentCultureIgnoreCase))
            {
                // Flatbed scans and the ISISCI and ISISGX scanner names use the offset as given,
                // raised to at least 1.
                var custom_x = (int)Math.Max(1, current_scan_profile.CustomX * current_scan_profile.Density);
                _settings.SetLong(IsisTags.TAG_XPOSITION, nameof(IsisTags.TAG_XPOSITION), custom_x);
            }
            else
            {
                // Feeder scans centre the window on the glass and then add the offset: glass 2550,
                // width 1750 and CustomX 0 give (2550 - 1750) / 2 = 400. With a glass width of 0
                // the centring term is negative, and Math.Max lifts the result to 1.
                var custom_x = (int)Math.Max(1, (glass_width - custom_width) / 2 + (decimal)(current_scan_profile.CustomX * current_scan_profile.Density));
                _settings.SetLong(IsisTags.TAG_XPOSITION, nameof(IsisTags.TAG_XPOSITION), custom_x);
            }

            // The cast truncates toward zero, so any fractional part of the width is dropped.
            _settings.SetLong(IsisTags.TAG_IMAGEWIDTH, nameof(IsisTags.TAG_IMAGEWIDTH), (int)custom_width);

            // Both branches compute the same Y offset, CustomY times Density with a minimum of 1;
            // only X differs between feeder and flatbed scans.
            if (current_scan_profile.UseADF == false)
            {
                var custom_y = (int)Math.Max(1, current_scan_profile.CustomY * current_scan_profile.Density);
                _settings.SetLong(IsisTags.TAG_YPOSITION, nameof(IsisTags.TAG_YPOSITION), custom_y);
            }
            else
            {
                var custom_y = (int)Math.Max(1, current_scan_profile.CustomY * current_scan_profile.Density);
                _settings.SetLong(IsisTags.TAG_YPOSITION, nameof(IsisTags.TAG_YPOSITION), custom_y);
            }

            // Length is written last and truncated to int, like the width.
            _settings.SetLong(IsisTags.TAG_IMAGELENGTH, nameof(IsisTags.TAG_IMAGELENGTH), (int)custom_height);
        }

        private void SetPageLayoutByPaperName(ScanProfile current_scan_profile, string[] isis_paper_sizes)
        {
            // Multiple paper name matching
            bool productHasIsisPageName = false;
            // productHasIsisPageName receives MatchPaperSize's out flag, so it is true only when a
            // landscape request fell back to a non-landscape entry.
            string paper_size_name = MatchPaperSize(current_scan_profile.PaperSize, current_scan_profile.UseLandscape, isis_paper_sizes, out productHasIsisPageName);

            // Workaround for HP Scanjet driver that does not respect orientation settings
            // converts A3 size 297x420 portrait to Scanners Maximum in all cases
            if (_scannerOverrides.IsHpScanJetSeries && paper_size_name.Equals("A3 - 297 x 420 mm"))
            {
                // The Equals call is ordinal and case-sensitive, so only that exact driver string
                // triggers the substitution.
                MireTo.DebugMessage("Setting papersize to Scanner's Maximum to workaround a bug in the HP ISIS driver for A3 paper size", MessageSeverity.WarnNormal);

                paper_size_name = SCANNERS_MAXIMUM;
            }

            MireTo.DebugMessage($"Setting Page Size to {paper_size_name}", MessageSeverity.InfoDetail);

            _settings.SetString(IsisTags.TAG_PAGESIZE, nameof(IsisTags.TAG_PAGESIZE), paper_size_name);

            // Orientation is written only when the driver reports the tag; otherwise the chosen
            // size is used in its listed orientation and the flag has no effect.
            if (_settings.IsSupported(IsisTags.TAG_SCANORIENTATION))
            {
                if (productHasIsisPageName)
                {
                    // if Default, driver will use short side as width and long side as length
                    // else Landscape will use long side as width
                    MireTo.DebugMessage("Setting TAG_SCANORIENTATION to Landscape Mode", MessageSeverity.InfoDetail);

                    // The HP Scanjet driver ignores our orientation setting, but will scan
                    // other paper sizes in landscape if we set isisTag_PaperOrientation 
                    // to scan_2nd_page_45_degree_rotation

                    if (_scannerOverrides.IsHpScanJetSeries)
                    {
                        MireTo.DebugMessage("Using workaround fix for HP N9120 landscape problem", MessageSeverity.InfoDetail);

                        _settings.SetLong(IsisTags.TAG_SCANORIENTATION, nameof(IsisTags.TAG_SCANORIENTATION), (int)ScanOrientations.SCAN_2ND_PAGE_45_DEGREE_ROTATION);
                    }
                    else
                    {
                        _settings.SetLong(IsisTags.TAG_SCANORIENTATION, nameof(IsisTags.TAG_SCANORIENTATION), (int)ScanOrientations.SCANNER_ORIENTATION_LANDSCAPE);
                    }
                }
                else
                {
                    MireTo.DebugMessage("Setting TAG_SCANORIENTATION to Portrait Mode", MessageSeverity.InfoDetail);

                    // Portrait is written whenever the flag is false, including after an exact
                    // landscape match, so an orientation from an earlier call does not carry over.
                    _settings.SetLong(IsisTags.TAG_SCANORIENTATION, nameof(IsisTags.TAG_SCANORIENTATION), (int)ScanOrientations.SCANNER_ORIENTATION_PORTRAIT);
                }
            }
            else
            {
                MireTo.DebugMessage("ISIS driver does not appear to support TAG_SCANORIENTATION", MessageSeverity.InfoDetail);
            }

            // Detection is switched off on this route, replacing the 1 that
            // SetPageLayoutAutoDetect writes if it ran earlier on the same settings.
            _settings.SetLong(IsisTags.TAG_DETECTPAGESIZE, nameof(IsisTags.TAG_DETECTPAGESIZE), 0);
        }

        private void SetPageLayoutAutoDetect()
        {
            // Enable page size detection
            _settings.SetLong(IsisTags.TAG_DETECTPAGESIZE, nameof(IsisTags.TAG_DETECTPAGESIZE), 1);

            // Allow the ISIS driver to scan at maximum size when it is available

            if (_settings.ListContains(IsisTags.TAG_PAGESIZE, SCANNERS_MAXIMUM))
            {
                // If the list lacks that name, the page size tag is left unchanged and only
                // detection is switched on.
                _settings.SetString(IsisTags.TAG_PAGESIZE, nameof(IsisTags.TAG_PAGESIZE), SCANNERS_MAXIMUM);
            }
        }

        /// <summary>
        /// Control intelligent color/mono page detection
        /// </summary>
        /// <param name="enable_auto_colour">Enables auto colour page detection</param>
        /// <param name="current_scan_profile">ScanProfile</param>
        internal void SetAutoColour(bool enable_auto_colour, ScanProfile current_scan_profile)
        {
            // Some drivers have requirements to set the sensitivities first 
            // so are handled by a separate method

            if (_scannerOverrides.IsVelnetoISeries)
            {
                // Velneto i-series drivers need the sensitivity written before the custom amounts,
                // so they take the separate path below.
                SetVelnetoAutoColour(enable_auto_colour, current_scan_profile);
            }
            else
            {
                // Only On or Off is written on this route; the profile's sensitivity values are
                // not consulted.
                var auto_colour_content = enable_auto_colour ? AutoColourContent.On : AutoColourContent.Off;
                // Non-Velneto drivers get plain on/off with no support check.
                _settings.SetLong(IsisTags.TAG_AUTOCOLORCONTENT, nameof(IsisTags.TAG_AUTOCOLORCONTENT), (int)auto_colour_content);
            }
        }

        private void SetVelnetoAutoColour(bool enable_auto_colour, ScanProfile current_scan_profile)
        {
            // When the driver does not report the tag, the whole route is skipped with a warning,
            // so no amounts or thresholds are written either.
            if (_settings.IsSupported(IsisTags.TAG_AUTOCOLORCONTENT))
            {
                var auto_colour_content = AutoColourContent.Off;

                // Disabled auto colour, or a sensitivity not listed in the switch, leaves the
                // value at Off.
                if (enable_auto_colour)
                {
                    switch (current_scan_profile.VelnetoAutoColourContent)
                    {
                        case VelnetoAutoColourSensitivities.Low:
                            auto_colour_content = AutoColourContent.Low;
                            break;
                        case VelnetoAutoColourSensitivities.Medium:
                            auto_colour_content = AutoColourContent.Medium;
                            break;
                        case VelnetoAutoColourSensitivities.High:
                            auto_colour_content = AutoColourContent.High;
                            break;
                        case VelnetoAutoColourSensitivities.Custom:
                            auto_colour_content = AutoColourContent.Custom;
                            break;
                    }
                }

                _settings.SetLong(IsisTags.TAG_AUTOCOLORCONTENT, nameof(IsisTags.TAG_AUTOCOLORCONTENT), (int)auto_colour_content);

                if (auto_colour_content == AutoColourContent.Custom)
                {
                    // Following settings only apply to Custom mode
                    _settings.SetLong(IsisTags.TAG_AUTOCOLORAMOUNT_FRONT, nameof(IsisTags.TAG_AUTOCOLORAMOUNT_FRONT), current_scan_profile.VelnetoAutoColourAmount);
                    // Front and back receive the same amount and the same threshold from the
                    // profile, and these writes come after the content write, so Custom is already
                    // set when they arrive.
                    _settings.SetLong(IsisTags.TAG_AUTOCOLORTHRESHOLD_FRONT, nameof(IsisTags.TAG_AUTOCOLORTHRESHOLD_FRONT), current_scan_profile.VelnetoAutoColourThreshold);
                    _settings.SetLong(IsisTags.TAG_AUTOCOLORAMOUNT_BACK, nameof(IsisTags.TAG_AUTOCOLORAMOUNT_BACK), current_scan_profile.VelnetoAutoColourAmount);
                    _settings.SetLong(IsisTags.TAG_AUTOCOLORTHRESHOLD_BACK, nameof(IsisTags.TAG_AUTOCOLORTHRESHOLD_BACK), current_scan_profile.VelnetoAutoColourThreshold);
                }
            }
            else
            {
                MireTo.DebugMessage("Velneto Alaris scanner does not support auto colour detection", MessageSeverity.WarnNormal);
            }
        }

        internal void SetScannerSpeed(int scanner_speed)
        {
            // For some scanners ISIS requires the scanner speed to be set
            // BEFORE the resolution is set or it won't apply
            if (_scannerOverrides.RequiresScanSpeedFix)
            {
                // Without the RequiresScanSpeedFix flag this method writes nothing, and the driver
                // keeps its own speed.
                _settings.SetLong(IsisTags.TAG_SCANNINGSPEED, nameof(IsisTags.TAG_SCANNINGSPEED), scanner_speed);
            }
        }

        internal void SetDoubleFeedDetection(DoubleFeedDetectionTypes detection_type)
        {
            // Only the Multifeed flag is read; other flags such as OverlengthDocuments do not
            // affect this generic tag.
            var enable_ultrasonic_detection = detection_type.HasFlag(DoubleFeedDetectionTypes.Multifeed) ? 1 : 0;

            _settings.SetLong(IsisTags.TAG_FEEDER_DOUBLEDETECT, nameof(IsisTags.TAG_FEEDER_DOUBLEDETECT), enable_ultrasonic_detection);
        }

        internal void SetVelnetoTransportTimeout(bool enable_transport_timeout, int timeout_seconds)
        {
            // When disabled, 0 is written whatever timeout_seconds holds; enabled values are
            // passed in seconds with no range check.
            var timeout = enable_transport_timeout ? timeout_seconds : 0;
            _settings.SetLong(IsisTags.TAG_ADFTIMEOUT, "TAG_TRANSPORTTIMEOUT", timeout);
        }

        internal void SetVelnetoHolePunchRemoval(PunchHoleRemovalModes removal_mode)
        {
            // Every mode other than Off becomes 1, so the driver is told only on or off.
            var removal_mode_val = removal_mode == PunchHoleRemovalModes.Off ? 0 : 1;
            _settings.SetLong(IsisTags.TAG_HOLEFILLENABLED, "TAG_HOLEFILLENABLED", removal_mode_val);
        }

        // Vendor specific tag constants
        private static class CanonConstants
        {
            public const int TAG_FEEDER_DOUBLEDETECT_ULTRASONIC = 1844;
            public const int TAG_FEEDER_DOUBLEDETECT_LENGTH = 5319;
        }

        internal void SetCanonDoubleFeedDetection(ScanProfile current_scan_profile)
        {
            // Ultrasonic and length detection are separate flags in the same profile value, so
            // each vendor tag gets 1 or 0 on its own; with both flags set, both tags are 1.
            var enable_ultrasonic_detection = current_scan_profile.DoubleFeedDetectionType.HasFlag(DoubleFeedDetectionTypes.Multifeed) ? 1 : 0;
            _settings.SetLong(CanonConstants.TAG_FEEDER_DOUBLEDETECT_ULTRASONIC, "TAG_FEEDER_DOUBLEDETECT_ULTRASONIC", enable_ultrasonic_detection);

            var enable_length_detection = current_scan_profile.DoubleFeedDetectionType.HasFlag(DoubleFeedDetectionTypes.OverlengthDocuments) ? 1 : 0;
            _settings.SetLong(CanonConstants.TAG_FEEDER_DOUBLEDETECT_LENGTH, "TAG_FEEDER_DOUBLEDETECT_LENGTH", enable_length_detection);
        }


        // Vendor specific tag constants
        private static class FujitsuConstants
        {
            public const int TAG_FEEDER_DOUBLEDETECT_ULTRASONIC = 5318;
            public const int TAG_FEEDER_DOUBLEDETECT_LENGTH = 5319;
            public const int TAG_FEEDER_DOUBLEDETECT_SENSITIVITY = 5368;
            public const int TAG_FEEDER_DOUBLEDETECT_RESPONSE = 5422;

            public const int DOUBLEDETECT_RESPONSE_CONTINUE = 0;
            public const int DOUBLEDETECT_RESPONSE_STOP = 1;

            public const int LENGTH_SENSITIVITY_LOW = 0;
            public const int LENGTH_SENSITIVITY_MEDIUM = 1;
            public const int LENGTH_SENSITIVITY_HIGH = 2;
        }

        internal void SetFujitsuDoubleFeedDetection(ScanProfile current_scan_profile)
        {
            var ultrasonic = current_scan_profile.DoubleFeedDetectionType.HasFlag(DoubleFeedDetectionTypes.Multifeed);
            _settings.SetLong(FujitsuConstants.TAG_FEEDER_DOUBLEDETECT_ULTRASONIC, "TAG_FEEDER_DOUBLEDETECT_ULTRASONIC", ultrasonic ? 1 : 0);

            var length = current_scan_profile.DoubleFeedDetectionType.HasFlag(DoubleFeedDetectionTypes.OverlengthDocuments);
            _settings.SetLong(FujitsuConstants.TAG_FEEDER_DOUBLEDETECT_LENGTH, "TAG_FEEDER_DOUBLEDETECT_LENGTH", length ? 1 : 0);

            // Sensitivity and response are written only when some detection is on; with both off,
            // they keep their earlier values.
            if (ultrasonic || length)
            {
                _settings.SetLong(FujitsuConstants.TAG_FEEDER_DOUBLEDETECT_SENSITIVITY, "TAG_FEEDER_DOUBLEDETECT_SENSITIVITY", FujitsuConstants.LENGTH_SENSITIVITY_LOW);
                // The response is set to stop only when the driver accepts value 1 for that tag,
                // which equals DOUBLEDETECT_RESPONSE_STOP.
                if (_settings.IsValueSupported(FujitsuConstants.TAG_FEEDER_DOUBLEDETECT_RESPONSE, 1))
                {
                    _settings.SetLong(FujitsuConstants.TAG_FEEDER_DOUBLEDETECT_RESPONSE, "TAG_FEEDER_DOUBLEDETECT_RESPONSE", FujitsuConstants.DOUBLEDETECT_RESPONSE_STOP);
                }
            }
        }

        // Vendor specific tag constants
        private static class VelnetoConstants
        {

            public const int TAG_BACKGROUNDADJUSTMODE = 5976;
            public const int TAG_BACKGROUNDADJUSTAGGRESSIVENESS = 5978;

            // Velneto has a _back_ sensitivity setting, whereas Canon and Fujitsu do not
            public const int TAG_FEEDER_DOUBLEDETECT_ULTRASONIC_FRONT = 5318;
            public const int TAG_FEEDER_DOUBLEDETECT_ULTRASONIC_BACK = 5713;

            public const int TAG_FEEDER_DOUBLEDETECT_LENGTH = 5319;
            public const int TAG_FEEDER_DOUBLEDETECT_PAGESIZELIMIT = 5045;
            public const int TAG_FEEDER_DOUBLEDETECT_RESPONSE = 5422;
            public const int DOUBLEDETECT_RESPONSE_CONTINUE = 0;
            public const int DOUBLEDETECT_RESPONSE_STOP = 1;
            public const int DOUBLEDETECT_RESPONSE_STOP_LEAVEPAPER = 2;
            public const int DOUBLEDETECT_RESPONSE_STOP_GENERATEIMAGES = 3;

            public const int ULTRASONIC_SENSITIVITY_DISABLED = 0;
            public const int ULTRASONIC_SENSITIVITY_LOW = 1;
            public const int ULTRASONIC_SENSITIVITY_MEDIUM = 2;
            public const int ULTRASONIC_SENSITIVITY_HIGH = 3;
        }

        internal void SetVelnetoDoubleFeedDetection(ScanProfile current_scan_profile)
        {
            var ultrasonic = current_scan_profile.DoubleFeedDetectionType.HasFlag(DoubleFeedDetectionTypes.Multifeed);
            // Sensitivity stays Disabled when Multifeed is off or the profile sensitivity is not
            // Low, Medium or High, and the same value goes to both the front and back tags.
            var ultrasonic_sens = DoubleDetectUltrasonicSensitivity.Disabled;
            if (ultrasonic)
            {
                switch (current_scan_profile.DoubleFeedDetectionSensitivity)
                {
                    case DoubleFeedDetectionSensitivities.Low:
                        ultrasonic_sens = DoubleDetectUltrasonicSensitivity.Low;
                        break;
                    case DoubleFeedDetectionSensitivities.Medium:
                        ultrasonic_sens = DoubleDetectUltrasonicSensitivity.Medium;
                        break;
                    case DoubleFeedDetectionSensitivities.High:
                        ultrasonic_sens = DoubleDetectUltrasonicSensitivity.High;
                        break;
                }
            }
            _settings.SetLong(VelnetoConstants.TAG_FEEDER_DOUBLEDETECT_ULTRASONIC_FRONT, "TAG_FEEDER_DOUBLEDETECT_ULTRASONIC_FRONT", (int)ultrasonic_sens);
            _settings.SetLong(VelnetoConstants.TAG_FEEDER_DOUBLEDETECT_ULTRASONIC_BACK, "TAG_FEEDER_DOUBLEDETECT_ULTRASONIC_BACK", (int)ultrasonic_sens);

            var length = current_scan_profile.DoubleFeedDetectionType.HasFlag(DoubleFeedDetectionTypes.OverlengthDocuments);
            _settings.SetLong(VelnetoConstants.TAG_FEEDER_DOUBLEDETECT_LENGTH, "TAG_FEEDER_DOUBLEDETECT_LENGTH", length ? 1 : 0);
            if (length)
            {
                // rational representation, in 5ths of a mm,    (mm * 5) = rational
                var val = (int)Math.Round(UnitConverter.InchesToMillimetres((decimal)current_scan_profile.DoubleFeedDetectionLength) * 5);
                // If InchesToMillimetres gives 355.6 for 14 inches, the value is 1778 and is
                // written as 1778/5. Math.Round on a decimal sends exact halves to the even
                // neighbour.
                _settings.SetRational(VelnetoConstants.TAG_FEEDER_DOUBLEDETECT_PAGESIZELIMIT, val, 5, "TAG_FEEDER_DOUBLEDETECT_PAGESIZELIMIT");
            }

            if (ultrasonic || length)
            {
                // Handles signalling the driver when doublefeed is detected.
                if (_settings.IsValueSupported(VelnetoConstants.TAG_FEEDER_DOUBLEDETECT_RESPONSE, VelnetoConstants.DOUBLEDETECT_RESPONSE_STOP_LEAVEPAPER))
                {
                    // STOP_LEAVEPAPER is preferred and plain STOP is the fallback; if the driver
                    // accepts neither, the response tag is not written.
                    _settings.SetLong(VelnetoConstants.TAG_FEEDER_DOUBLEDETECT_RESPONSE, "TAG_FEEDER_DOUBLEDETECT_RESPONSE", VelnetoConstants.DOUBLEDETECT_RESPONSE_STOP_LEAVEPAPER);
                }
                else if (_settings.IsValueSupported(VelnetoConstants.TAG_FEEDER_DOUBLEDETECT_RESPONSE, VelnetoConstants.DOUBLEDETECT_RESPONSE_STOP))
                {
                    _settings.SetLong(VelnetoConstants.TAG_FEEDER_DOUBLEDETECT_RESPONSE, "TAG_FEEDER_DOUBLEDETECT_RESPONSE", VelnetoConstants.DOUBLEDETECT_RESPONSE_STOP);
                }
            }
        }

        internal void SetVelnetoBackgroundSmoothing(VelnetoBkgdSmoothingModes background_smoothing, int smoothing_aggressiveness)
        {
            // Velneto specific settings
            switch (background_smoothing)
            {
                case VelnetoBkgdSmoothingModes.Off:
                    // Off writes 0, Automatic 2 and Manual 1. Aggressiveness is sent only for
                    // Manual, and a mode not listed writes nothing.
                    _settings.SetLong(VelnetoConstants.TAG_BACKGROUNDADJUSTMODE, "TAG_BACKGROUNDADJUSTMODE", 0);
                    break;
                case VelnetoBkgdSmoothingModes.Automatic:
                    _settings.SetLong(VelnetoConstants.TAG_BACKGROUNDADJUSTMODE, "TAG_BACKGROUNDADJUSTMODE", 2);
                    break;
                case VelnetoBkgdSmoothingModes.Manual:
                    _settings.SetLong(VelnetoConstants.TAG_BACKGROUNDADJUSTMODE, "TAG_BACKGROUNDADJUSTMODE", 1);
                    _settings.SetLong(VelnetoConstants.TAG_BACKGROUNDADJUSTAGGRESSIVENESS, "TAG_BACKGROUNDADJUSTAGGRESSIVENESS", smoothing_aggressiveness);
                    break;
            }
        }
    }
}
