/*
 * Configures a TWAIN scanner from a scan profile and combines the two files of a manual duplex
 * scan. ConfigureBasicScanSettings takes one of two paths. With the driver dialog hidden, it sets
 * the paper source, duplex, units, pixel types, paper size or frame, MICR, imprinter, deskew and
 * rotation, and it may ask the user to load pages. With the dialog shown, it sets only image size
 * and border detection. ConfigureAdvancedScanSettings then applies the page count and vendor
 * branches keyed on _scannerOverrides, including auto colour for the families that the basic pass
 * skips, followed by blank-page discard and the profile's custom capabilities.
 * AppendManualDuplexScans interleaves front and back pages into one TIFF and always deletes both
 * source files.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using Drarivan.TwainProSdk;
using Orientation = Drarivan.TwainProSdk.Orientation;
using PriraTor.Collections.Extensions;
using PriraTor.Drawing;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Imaging;


namespace GalmeVik.Scanning.Twain
{
    internal partial class TwainScanner : ScannerInterface, IDisposable
    {
        /// <summary>
        /// Returns true when every setting was written, and false either on an exception or when
        /// the user cancels a load prompt. user_cancelled separates those two false cases.
        /// scanned_side_one only changes the prompt wording for manual duplex. For example, when
        /// the feeder reports empty during a manual duplex second pass, the user is asked to load
        /// the "Back" pages first.
        /// </summary>
        internal bool ConfigureBasicScanSettings(ReplacePlaceholderSettings replace_settings,
            ScanProfile scan_profile,
            bool scanned_side_one, out bool user_cancelled)
        {
            // Assigned before the try so that every exit, including the catch, leaves the out
            // value defined. It becomes true only directly before a cancel return.
            user_cancelled = false;
            try
            {
                MireTo.DebugMessage("Started ConfigureBasicScanSettings", MessageSeverity.InfoDetail);

                // The profile chooses who drives the device. When true, this code sets each
                // capability with the driver dialog hidden. When false, the driver's own dialog is
                // shown and only the two image-size settings in the else branch are written.
                if (scan_profile.UseTwainSettings)
                {

                    // The other branch sets this back to true, so the flag always reflects the
                    // profile for the current scan.
                    _twainDevice.ShowUserInterface = false;

                    // Called before any capability in this branch is written.
                    ResetScannerAlarms();

                    if (IsCapabilitySupported(TwainCapabilities.CAP_INDICATORS))
                    {
                        MireTo.DebugMessage("Scanner supports capability CAP_INDICATORS", MessageSeverity.InfoDetail);

                        // Indicators are turned off only on Velneto i-series scanners outside the
                        // i200 series. The flag appears to record that this was done, for
                        // ResetScannerAlarms.
                        if (_scannerOverrides.IsVelnetoISeries && !_scannerOverrides.IsVelnetoI200Series)
                        {
                            SetScannerCapabilityValue(TwainCapabilities.CAP_INDICATORS, false, 0, "CAP_INDICATORS");
                            _capIndicatorsEnabled = true;
                        }
                    }

                    // Every branch of the source decision below reassigns this. It is read only
                    // when computing the horizontal offset of the image frame.
                    var use_automatic_document_feeder = true;

                    // AutoSenseMedium alone is enough to enter the feeder path, so a profile that
                    // only asks the scanner to sense its medium still enables the feeder when one
                    // exists.
                    if (scan_profile.UseADF || scan_profile.AutoSenseMedium)
                    {
                        MireTo.DebugMessage("Setting ADF on the scanner", MessageSeverity.InfoDetail);

                        // Without an ADF, the else branch falls back to the flatbed and the
                        // feeder-only settings (duplex, autofeed, load checks, double feed) are
                        // never sent.
                        if (ScannerHasAutomaticDocumentFeeder())
                        {
                            SetScannerCapabilityValue(TwainCapabilities.CAP_FEEDERENABLED, true, 1,
                                "CAP_FEEDERENABLED");

                            // Hardware duplex is switched on only when the profile wants duplex
                            // and does not mark the scanner as manual duplex. For example, with
                            // UseDuplex true and ScannerHasManualDuplex true the value written is
                            // 0, and the user turns the pages over instead.
                            if (scan_profile.UseDuplex)
                            {

                                SetScannerCapabilityValue(TwainCapabilities.CAP_DUPLEXENABLED, true,
                                    scan_profile.ScannerHasManualDuplex
                                        ? 0
                                        : 1, "CAP_DUPLEXENABLED");
                            }
                            else
                            {
                                SetScannerCapabilityValue(TwainCapabilities.CAP_DUPLEXENABLED, true, 0,
                                    "CAP_DUPLEXENABLED");
                            }

                            // Autofeed is sent only when On is an advertised enum value of the
                            // capability, and never for the family flagged by IsVelnetoISeries.
                            if (!_scannerOverrides.IsVelnetoISeries &&
                                IsCapabilityEnumValueSupported(TwainCapabilities.CAP_AUTOFEED, (float) Autofeed.On))
                            {
                                SetScannerCapabilityValue(TwainCapabilities.CAP_AUTOFEED, true,
                                    (float) Autofeed.On, "CAP_AUTOFEED");
                            }

                            // Stays false unless medium sensing was both requested and supported.
                            // Any false value sends the code into the feeder-loaded check and the
                            // possible user prompts below.
                            var auto_sense_medium_request_ok = false;

                            if (scan_profile.AutoSenseMedium)
                            {
                                if (IsCapabilitySupported(TwainCapabilities.CAP_AUTOMATICSENSEMEDIUM))
                                {
                                    SetScannerCapabilityValue(TwainCapabilities.CAP_AUTOMATICSENSEMEDIUM, true, 1,
                                        "CAP_AUTOMATICSENSEMEDIUM");
                                    auto_sense_medium_request_ok = true;
                                }
                                else
                                {
                                    MireTo.DebugMessage("CAP_AUTOMATICSENSEMEDIUM is not supported",
                                        MessageSeverity.WarnNormal);
                                    auto_sense_medium_request_ok = false;
                                }
                            }

                            // A scanner that accepted automatic medium sensing skips every load
                            // check and prompt.
                            if (!auto_sense_medium_request_ok)
                            {
                                float scanner_feeder_loaded;

                                if (IsCapabilitySupported(TwainCapabilities.CAP_FEEDERLOADED))
                                {
                                    // The value read is compared against 0 and 1 below, where 0 is
                                    // treated as an empty feeder.
                                    scanner_feeder_loaded = GetCapabilityValue(TwainCapabilities.CAP_FEEDERLOADED, 0);
                                    MireTo.DebugMessage("CAP_FEEDERLOADED = " + scanner_feeder_loaded, MessageSeverity.InfoDetail);

                                    // For drivers whose name contains this string, the reading is
                                    // overridden to 1, so they are always treated as loaded and
                                    // never prompt here.
                                    if (_scannerName.Contains("HP Scanjet 9000 TWAIN", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        scanner_feeder_loaded = 1;
                                    }
                                    
                                }
                                else
                                {
                                    MireTo.DebugMessage("CAP_FEEDERLOADED is not supported", MessageSeverity.InfoDetail);
                                    // A driver that cannot report feeder state is treated as
                                    // empty, which leads to a load prompt.
                                    scanner_feeder_loaded = 0;
                                }

                                // An empty feeder either gets the manual duplex side prompt or is
                                // re-read and, if still not 1, gets the generic load prompt. A
                                // loaded feeder prompts only for manual duplex.
                                if (scanner_feeder_loaded == 0)
                                {
                                    // Both flags must be set. A scanner marked as manual duplex
                                    // whose profile does not use manual duplex follows the generic
                                    // path instead.
                                    if (scan_profile.ScannerHasManualDuplex && scan_profile.UseManualDuplex)
                                    {
                                        if (MessageBox.Show("Load pages with " + (scanned_side_one ? "Back" : "Front") +
                                                            " page first, then press OK to continue.",
                                                GalmeVik.Common.ApplicationInstance.ApplicationInstanceName +
                                                " - " + _scannerName,
                                                MessageBoxButtons.OKCancel, MessageBoxIcon.None) ==
                                            DialogResult.Cancel)
                                        {
                                            // Cancelling any load prompt stops configuration at
                                            // once, leaving the capabilities already written in
                                            // place.
                                            user_cancelled = true;
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                    // The feeder is queried a second time, so pages the user
                                    // loaded since the first read count now. Any value other than
                                    // 1, including an unsupported capability, leads on to the
                                    // prompt.
                                    if (IsCapabilitySupported(TwainCapabilities.CAP_FEEDERLOADED))
                                    {
                                        scanner_feeder_loaded = GetCapabilityValue(TwainCapabilities.CAP_FEEDERLOADED, 0);
                                        MireTo.DebugMessage("CAP_FEEDERLOADED = " + scanner_feeder_loaded, MessageSeverity.InfoDetail);
                                    }
                                    else
                                    {
                                        MireTo.DebugMessage("CAP_FEEDERLOADED is not supported", MessageSeverity.InfoDetail);
                                        scanner_feeder_loaded = 0;
                                    }

                                    // Only a reading of exactly 1 suppresses the prompt.
                                    if (scanner_feeder_loaded != 1)
                                    {

                                        // if not the virtual twain scanner driver
                                        if (
                                            !_scannerName.Contains(" VRS ",
                                                StringComparison.CurrentCultureIgnoreCase))
                                        {
                                            // The title joins the application instance name and
                                            // the scanner name with " - ".
                                            if (MessageBox.Show(
                                                "Please load your pages into the ADF, and then press OK to continue.",
                                                GalmeVik.Common.ApplicationInstance
                                                    .ApplicationInstanceName +
                                                " - " + _scannerName,
                                                MessageBoxButtons.OKCancel, MessageBoxIcon.None) ==
                                            DialogResult.Cancel)
                                            {
                                                user_cancelled = true;
                                                return false;
                                            }
                                        }
                                    }
                                    }
                                }
                                else if (scan_profile.ScannerHasManualDuplex && scan_profile.UseManualDuplex)
                                {
                                    // Runs when the feeder already holds pages during manual
                                    // duplex. On the first pass (scanned_side_one false) it asks
                                    // for front pages first. On the second pass it asks the user
                                    // to turn the document over and reload.
                                    if (MessageBox.Show((scanned_side_one ? "Turn document over, reload" : "Load pages Front First") + " into the ADF, then press OK to continue", GalmeVik.Common.ApplicationInstance.ApplicationInstanceName + " - " + _scannerName,
                                            MessageBoxButtons.OKCancel, MessageBoxIcon.None) ==
                                        DialogResult.Cancel)
                                    {
                                        user_cancelled = true;
                                        return false;
                                    }
                                }
                            }

                            use_automatic_document_feeder = true;

                            // The family flagged by IsVelnetoISeries is excluded as well. All
                            // three excluded families get their own double-feed call in
                            // ConfigureAdvancedScanSettings instead.
                            if (!_scannerOverrides.IsCanonDrSeries &&
                                !_scannerOverrides.IsFujitsuFiSeries &&
                                !_scannerOverrides.IsVelnetoISeries)
                            {
                                // Do not set this value for Canon and Fujitsu scanners as it breaks the driver completely
                                SetScannerDoubleFeedDetection(scan_profile);
                            }
                        }
                        else
                        {
                            MireTo.DebugMessage(
                                "No ADF, Using the flatbed instead to acquire an image", MessageSeverity.InfoDetail);

                            // The feeder is switched off only when the capability exists, so
                            // drivers without it are not sent a value they do not know.
                            if (IsCapabilitySupported(TwainCapabilities.CAP_FEEDERENABLED))
                            {
                                SetScannerCapabilityValue(TwainCapabilities.CAP_FEEDERENABLED, true, 0,
                                    "CAP_FEEDERENABLED");
                            }

                            use_automatic_document_feeder = false;
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Using the flatbed to acquire an image", MessageSeverity.InfoDetail);

                        // Same flatbed handling as the no-ADF case above: the feeder is switched
                        // off when possible and the flag is cleared.
                        if (IsCapabilitySupported(TwainCapabilities.CAP_FEEDERENABLED))
                        {
                            SetScannerCapabilityValue(TwainCapabilities.CAP_FEEDERENABLED, true, 0,
                                "CAP_FEEDERENABLED");
                        }

                        use_automatic_document_feeder = false;
                    }

                    // In the TWAIN unit enumeration, 0 means inches, which matches the inch-based
                    // paper dimensions used for the frame below. Only drivers whose name contains
                    // this string get 1.
                    if (_scannerName.Contains("KOFAX SOFTWARE VRS - TWAIN", StringComparison.CurrentCultureIgnoreCase))
                    {
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_UNITS, true, 1, "ICAP_UNITS");
                    }
                    else
                    {
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_UNITS, true, 0, "ICAP_UNITS");
                    }

                    // Auto colour applies only when the scanner supports it and the profile asks
                    // for one of the two mixed modes. For example, Colour mode on a supporting
                    // scanner gives false, and BlackWhiteAndGray on a non-supporting scanner also
                    // gives false.
                    var current_scanner_supports_auto_colour = CurrentScannerSupportsAutoColour();
                    var apply_auto_colour_now =
                        current_scanner_supports_auto_colour &&
                        ((scan_profile.UseColour == ScanColourModes.BlackWhiteAndRGB) ||
                         (scan_profile.UseColour == ScanColourModes.BlackWhiteAndGray));

                    // The family flagged by IsCanonDrSeries always gets its own call, even when
                    // auto colour is off, because that call receives the false value. Other
                    // scanners get the generic call only when they support auto colour and are
                    // outside the four families excluded below, which
                    // ConfigureAdvancedScanSettings handles.
                    if (_scannerOverrides.IsCanonDrSeries)
                    {
                        SetCanonScannerAutoColour(apply_auto_colour_now, scan_profile);
                    }
                    else
                    {
                        if (current_scanner_supports_auto_colour)
                        {
                            if (!_scannerOverrides.IsAvisionAvSeries &&
                                !_scannerOverrides.IsBrotherAdsSeries &&
                                !_scannerOverrides.IsBrotherPdsSeries &&
                                !_scannerOverrides.IsXeroxDocuMateSeries)
                            {
                                SetScannerAutoColour(apply_auto_colour_now, scan_profile);
                            }
                        }
                    }

                    // Each single mode writes one pixel type. The mixed modes write BW and then
                    // the colour or gray type when auto colour applies, and only the second type
                    // otherwise. A UseColour value not listed here writes no pixel type.
                    switch (scan_profile.UseColour)
                    {
                        case ScanColourModes.BlackWhite:
                            SetPixelTypeDependentCapabilities(scan_profile, PixelType.BW);
                            break;
                        case ScanColourModes.Gray:
                            SetPixelTypeDependentCapabilities(scan_profile, PixelType.Gray);
                            break;
                        case ScanColourModes.Colour:
                            SetPixelTypeDependentCapabilities(scan_profile, PixelType.RGB);
                            break;
                        case ScanColourModes.BlackWhiteAndRGB:

                            // for this mode, if the automatic colour detection is not selected, fallback to RGB mode

                            if (apply_auto_colour_now)
                            {
                                MireTo.DebugMessage("Applying pixel type dependent settings for BW & RGB options", MessageSeverity.InfoDetail);
                                // setting the black/white capability to yes and then setting the actual capabilities for black and white
                                SetPixelTypeDependentCapabilities(scan_profile, PixelType.BW);
                                // setting the color to yes and then setting the capabilities for RGB
                                SetPixelTypeDependentCapabilities(scan_profile, PixelType.RGB);
                            }
                            else
                            {
                                MireTo.DebugMessage( "Scanner does not support auto colour detection, falling back to colour" , MessageSeverity.WarnNormal);
                                SetPixelTypeDependentCapabilities(scan_profile, PixelType.RGB);
                            }
                            break;
                        case ScanColourModes.BlackWhiteAndGray:

                            // for this mode, if the automatic colour detection is not selected, fallback to Gray mode

                            if (apply_auto_colour_now)
                            {
                                MireTo.DebugMessage("Applying pixel type dependent settings for BW & GRAY options", MessageSeverity.InfoDetail);
                                // setting the black/white capability to yes and then setting the actual capabilities for black and white
                                SetPixelTypeDependentCapabilities(scan_profile, PixelType.BW);
                                // setting the capabilities for grayscale
                                SetPixelTypeDependentCapabilities(scan_profile, PixelType.Gray);
                            }
                            else
                            {
                                MireTo.DebugMessage( "Scanner does not support auto grayscale detection, falling back to grayscale" , MessageSeverity.WarnNormal);
                                SetPixelTypeDependentCapabilities(scan_profile, PixelType.Gray);
                            }
                            break;
                    }

                    // The physical glass size is read in the units just set. It feeds both the ADF
                    // width offset and SetImageLayout.
                    var glass_area = new RectangleF(0, 0, 0, 0);
                    glass_area.Width = GetCapabilityValue(TwainCapabilities.ICAP_PHYSICALWIDTH, 0);
                    glass_area.Height = GetCapabilityValue(TwainCapabilities.ICAP_PHYSICALHEIGHT, 0);
                    MireTo.DebugMessage("Glass Area: Width=" + glass_area.Width.ToString("0.000") + "in Height=" + glass_area.Height.ToString("0.000") + "in", MessageSeverity.InfoDetail);

                    // The custom width and height are always passed in, so a named paper size and
                    // "Custom" go through the same lookup.
                    var full_paper_details = ScanningUtil.GetPaperDetailsFromNameAllowingCustom(scan_profile.PaperSize,
                        Convert.ToDecimal(scan_profile.CustomWidth),
                        Convert.ToDecimal(scan_profile.CustomHeight));

                    MireTo.DebugMessage("Setting Image Layout to " + scan_profile.PaperSize + " " +
                                       (scan_profile.UseLandscape ? "Landscape" : "") + " on the scanner",
                        MessageSeverity.InfoDetail);

                    // Becomes SupportedSizes.None when the paper has no TwainPro equivalent.
                    var twainSupportedSize = PaperSizeToTwainProSupporedSize(full_paper_details.PaperSize);

                    // An explicit size is used when the paper maps to a TWAIN size or has positive
                    // width and length. Custom 8.5 by 11 qualifies through its dimensions even
                    // without a TWAIN size. Anything with neither goes to the auto-sizing branch.
                    if (twainSupportedSize != SupportedSizes.None ||
                        (full_paper_details.PaperLengthInches > 0 && full_paper_details.PaperWidthInches > 0))
                    {
                        MireTo.DebugMessage("Papersize is NOT using Auto", MessageSeverity.InfoDetail);

                        // Border detection is turned off because the page size is fixed in this
                        // branch.
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 0,
                            "ICAP_AUTOMATICBORDERDETECTION");

                        var supportedPaperSizesSet = false;
                        // The && chain means ICAP_SUPPORTEDSIZES is attempted only when the
                        // scanner needs no bypass and a TWAIN size exists. The size counts as set
                        // only when the write reports true.
                        if (!DoesCurrentScannerRequireBypassPaperSizesFix(_scannerName) &&
                            twainSupportedSize != SupportedSizes.None &&
                            SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, (float)twainSupportedSize,
                             "ICAP_SUPPORTEDSIZES"))
                        {
                            supportedPaperSizesSet = true;
                        }

                        // An explicit frame (ICAP_FRAMES through SetImageLayout) is the fallback
                        // whenever the named size was not accepted.
                        var setItemList = !supportedPaperSizesSet;

                        // Custom sizes skip orientation handling, so their width and height are
                        // used exactly as entered.
                        if (!string.Equals(scan_profile.PaperSize, "Custom", StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (scan_profile.UseLandscape)
                            {
                                // When the named size was accepted, landscape is requested from
                                // the driver. If that write fails, the code switches to an
                                // explicit frame built from the swapped dimensions.
                                if (supportedPaperSizesSet)
                                {
                                    if (!SetScannerCapabilityValue(TwainCapabilities.ICAP_ORIENTATION, true,
                                    (float)Orientation.Landscape, "ICAP_ORIENTATION"))
                                    {
                                        setItemList = true;
                                        full_paper_details.SwapDimensions();
                                    }
                                }
                                else
                                {
                                    // The named size was not accepted, so the frame is used and
                                    // landscape comes only from the dimension swap.
                                    full_paper_details.SwapDimensions();
                                }
                            }
                            else
                            {
                                // Portrait is written only when the named size was accepted and
                                // orientation is supported. A refused write switches to the frame,
                                // while an unsupported capability leaves the driver's orientation
                                // as it is.
                                if (supportedPaperSizesSet &&
                                    IsCapabilitySupported(TwainCapabilities.ICAP_ORIENTATION))
                                {
                                    if (!SetScannerCapabilityValue(TwainCapabilities.ICAP_ORIENTATION, true,
                                        (float)Orientation.Portrait, "ICAP_ORIENTATION"))
                                    {
                                        setItemList = true;
                                    }
                                }
                            }
                        }

                        if (setItemList)
                        {
                            SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, (float)SupportedSizes.None, "ICAP_SUPPORTEDSIZES"); // Must set value to none before setting ICAP_FRAMES

                            // The frame origin comes from the profile's CustomX and CustomY, and
                            // its size from the paper details, which may have been swapped for
                            // landscape.
                            var image_layout = new RectangleF(
                                Convert.ToSingle(scan_profile.CustomX),
                                Convert.ToSingle(scan_profile.CustomY),
                                Convert.ToSingle(full_paper_details.PaperWidthInches),
                                Convert.ToSingle(full_paper_details.PaperLengthInches));
                                // Vertical ADF scanners remain undefined after setting ICAP_FRAMES value,
                                // so it must be set first

                            if (scan_profile.UseADF)
                            {
                                // Rotation is written only when the current value is not upright,
                                // so an already upright device is not sent the capability.
                                if (GetCapabilityValueSingle((int) TwainCapabilities.ICAP_ROTATION) !=
                                    (int) Rotation.Upright)
                                {
                                    SetScannerCapabilityValue(
                                        TwainCapabilities.ICAP_ROTATION, true, (float) Rotation.Upright,
                                        "ICAP_ROTATION");
                                }

                                // The frame is shifted horizontally by a value computed from the
                                // source flag, the glass width and the paper width. The guard
                                // tests scan_profile.UseADF, so a profile with only
                                // AutoSenseMedium gets no shift.
                                var widthOffset = GetScanWidthOffset(use_automatic_document_feeder, glass_area.Width,
                                    Convert.ToDouble(full_paper_details.PaperWidthInches));

                                image_layout.Offset(Convert.ToSingle(widthOffset), 0.0f);
                            }

                            MireTo.DebugMessage($"Image layout set to: {image_layout}", MessageSeverity.InfoDetail);
                            // The glass area is passed along with the frame.
                            SetImageLayout(image_layout, glass_area);
                        }
                    }
                    else
                    {
                        // Three families have their own auto-sizing routines. Every other scanner
                        // gets the generic undefined-size, border-detection and supported-size
                        // settings below.
                        MireTo.DebugMessage("Papersize is using Auto", MessageSeverity.InfoDetail);

                        if (_scannerOverrides.IsCanonDrSeries)
                        {
                            SetCanonScannerAutoPaperSizing();
                        }
                        else if (_scannerOverrides.IsFujitsuFiSeries)
                        {
                            SetFujitsuScannerAutoPaperSizing(scan_profile);
                        }
                        else if (_scannerOverrides.IsEpsonSupportedSeries)
                        {
                            SetEpsonScannerAutoPaperSizing();
                        }
                        else
                        {
                            // The same two selectors decide undefined image size and border
                            // detection in the driver-dialog branch near the end of this method.
                            if (DoesCurrentScannerRequireUndefinedImageSize(_scannerName, _scannerOverrides))
                            {
                                SetScannerCapabilityValue(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE, true, 1,
                                    "ICAP_UNDEFINEDIMAGESIZE");
                            }
                            else
                            {
                                SetScannerCapabilityValue(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE, true, 0,
                                    "ICAP_UNDEFINEDIMAGESIZE");
                            }

                            if (DoesCurrentScannerNeedAutoBorderDetection(_scannerName))
                            {
                                SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 1,
                                    "ICAP_AUTOMATICBORDERDETECTION");
                            }
                            else
                            {
                                SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 0,
                                    "ICAP_AUTOMATICBORDERDETECTION");
                            }

                            // The scanner-name checks choose one supported-size outcome: A3 for
                            // scanners that need the fix, nothing written for the named groups, a
                            // best-fit size for one family, and None for all others.
                            if (DoesCurrentScannerNeedAutoPaperSizeA3Fix(_scannerName))
                            {
                                SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true,
                                    (float)SupportedSizes.A3, "ICAP_SUPPORTEDSIZES");
                            }
                            else if (_scannerName.StartsWith("TYPE") && _scannerName.EndsWith("SCANNER"))
                            {
                                // Type1 through Type7 Scanners sometimes reply with a Supported Size of US, 
                                // so skip this line
                            }
                            else if (_scannerName.Contains("IMAGE SCANNER IS200E(USB)",
                                         StringComparison.CurrentCultureIgnoreCase) ||
                                     _scannerName.Contains("IMAGE SCANNER IS300E(USB)",
                                         StringComparison.CurrentCultureIgnoreCase) ||
                                     _scannerName.StartsWith("IS300E") ||
                                     _scannerName.Contains("COLOR SCANNER IS760",
                                         StringComparison.CurrentCultureIgnoreCase) ||
                                     _scannerOverrides.IsHpScanJetSeries)
                            {
                            }
                            else
                            {
                                // Try the A4 to A3 ADF settings first if that is supported

                                if (_scannerOverrides.IsAvisionAvSeries)
                                {
                                    // The first advertised size among A3, A4 and None is written.
                                    // If none of them is advertised, nothing is written.
                                    if (CurrentScannerSupportsPaperSize(SupportedSizes.A3))
                                    {
                                        SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, (float)SupportedSizes.A3, "ICAP_SUPPORTEDSIZES");
                                    }
                                    else if (CurrentScannerSupportsPaperSize(SupportedSizes.A4))
                                    {
                                        SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, (float)SupportedSizes.A4, "ICAP_SUPPORTEDSIZES");
                                    }
                                    else if (CurrentScannerSupportsPaperSize(SupportedSizes.None))
                                    {
                                        SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, (float)SupportedSizes.None, "ICAP_SUPPORTEDSIZES");
                                    }
                                }
                                else
                                {
                                    // None leaves the size undefined by a named paper size,
                                    // consistent with auto sizing.
                                    SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, (float)SupportedSizes.None, "ICAP_SUPPORTEDSIZES");
                                }
                            }
                        }
                    }

                    // MICR is written only when the capability exists and advertises the wanted
                    // value, 1 or 0.
                    if (IsCapabilitySupported(TwainCapabilities.CAP_MICRENABLED))
                    {
                        var use_micr = scan_profile.EnableMicr ? 1 : 0;

                        if (IsCapabilityEnumValueSupported(TwainCapabilities.CAP_MICRENABLED, use_micr))
                        {
                            // After a successful write, extended capabilities and extended image
                            // info are enabled and _readMicrFromExtendedImageInfo is set. This
                            // happens for any accepted value, including 0.
                            if (SetScannerCapabilityValue(TwainCapabilities.CAP_MICRENABLED, false, use_micr, "CAP_MICRENABLED"))
                            {
                                _twainDevice.EnableExtendedCapabilities = true;
                                _twainDevice.EnableExtendedImageInfo = true;
                                _readMicrFromExtendedImageInfo = true;
                            }
                        }
                        else
                        {
                            MireTo.DebugMessage($"Capability CAP_MICRENABLED does not support value: {use_micr}", MessageSeverity.InfoDetail );
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability CAP_MICRENABLED is not supported", MessageSeverity.InfoDetail);
                    }

                    // replace_settings is passed here and is not used anywhere else in this
                    // method.
                    SetScannerImprinter(replace_settings, scan_profile);

                    // When deskew is not requested, nothing is written and the driver keeps its
                    // current setting. Inside this block the value written is always 1.
                    if (scan_profile.UseScannerDeskew)
                    {
                        // The only case skipped is the IsFujitsuFiSeries family with paper size
                        // "Auto", compared case-insensitively.
                        if (!_scannerOverrides.IsFujitsuFiSeries ||
                            !string.Equals(scan_profile.PaperSize, "Auto", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // For all devices except the Fujitsu where we are using auto paper size. 
                            SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICDESKEW, true, (scan_profile.UseScannerDeskew ? 1 : 0), "ICAP_AUTOMATICDESKEW");
                        }
                    }
                    
                    // The same guarded pattern as MICR is used: the write happens only when the
                    // capability exists and advertises 1 or 0, and each failed check is logged.
                    if (IsCapabilitySupported(TwainCapabilities.ICAP_AUTOMATICROTATE))
                    {
                       var rotate = scan_profile.AutomaticRotate ? 1 : 0;
                       if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_AUTOMATICROTATE, rotate))
                       {
                            SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICROTATE, false, rotate, "ICAP_AUTOMATICROTATE");
                        }
                       else
                       {
                           MireTo.DebugMessage($"Capability ICAP_AUTOMATICROTATE does not support value: {rotate}", MessageSeverity.InfoDetail);
                       }
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability ICAP_AUTOMATICROTATE is not supported", MessageSeverity.InfoDetail);
                    }
                }
                else
                {
                    // The driver's own dialog is shown, so only image size and border detection
                    // are set, using the same scanner selectors as the auto-sizing branch.
                    _twainDevice.ShowUserInterface = true;

                    if (DoesCurrentScannerRequireUndefinedImageSize(_scannerName, _scannerOverrides))
                    {
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE, true, 1, "ICAP_UNDEFINEDIMAGESIZE");
                    }
                    else
                    {
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE, true, 0, "ICAP_UNDEFINEDIMAGESIZE");
                    }

                    if (DoesCurrentScannerNeedAutoBorderDetection(_scannerName))
                    {
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 1, "ICAP_AUTOMATICBORDERDETECTION");
                    }
                    else
                    {
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 0, "ICAP_AUTOMATICBORDERDETECTION");
                    }
                }
                MireTo.DebugMessage("Finished ConfigureBasicScanSettings", MessageSeverity.InfoDetail);
                // This is reached only when no prompt was cancelled and no exception was thrown.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception ends configuration with user_cancelled still false, so callers can
                // tell an error from a user cancel.
                MireTo.DebugError( ex );
                return false;
            }
        }

        /// <summary>
        /// Applies settings that follow the basic pass: the transfer count, then vendor branches
        /// chosen by _scannerOverrides flags, blank-page discard and custom capabilities.
        /// use_auto_colour comes from the caller rather than being recomputed here. Exceptions are
        /// logged and not rethrown, and nothing is returned.
        /// </summary>
        internal void ConfigureAdvancedScanSettings(ScanProfile scan_profile,
            ReplacePlaceholderSettings replace_settings, DocumentAction_Enum document_action, bool use_auto_colour,
            int pages_to_scan)
        {
            try
            {
                MireTo.DebugMessage("Started ConfigureAdvancedScanSettings", MessageSeverity.InfoDetail);

                // Both transport-timeout values are read once and used only in the
                // IsVelnetoISeries branch.
                var timeout = scan_profile.ScannerTransportTimeoutSeconds;
                var is_using_transport_timeout = scan_profile.UseScannerTransportTimeout;

                // Runs before the vendor branches, whatever scanner is attached.
                SetScannerTransferCount(scan_profile, document_action, pages_to_scan);

                // This family and the three auto-colour families below were skipped by the
                // auto-colour call in ConfigureBasicScanSettings, so this is where their auto
                // colour is set.
                if (_scannerOverrides.IsAvisionAvSeries)
                {
                    SetScannerAutoColour(use_auto_colour, scan_profile);
                    SetAvisionScannerDynamicThresholding(scan_profile);
                }

                if (_scannerOverrides.IsBrotherAdsSeries || _scannerOverrides.IsBrotherPdsSeries)
                {
                    SetScannerAutoColour(use_auto_colour, scan_profile);
                }

                // These vendor blocks are separate ifs, so a scanner carrying several flags
                // receives every matching group in this order.
                if (_scannerOverrides.IsCanonDrSeries)
                {
                    SetCanonScannerJpegCompression(scan_profile);
                    SetCanonScannerHolePunchRemoval(scan_profile.PunchHoleRemovalMode);
                    SetCanonScannerDoubleFeedDetection(scan_profile);
                }

                if (_scannerOverrides.IsFujitsuFiSeries)
                {
                    SetFujitsuScannerAutoColourDetection(scan_profile);
                    SetFujitsuScannerAutoBrightness(scan_profile);
                    SetFujitsuScannerJpegCompression(scan_profile);
                    SetFujitsuScannerHolePunchRemoval(scan_profile.PunchHoleRemovalMode);
                    SetFujitsuScannerDoubleFeedDetection(scan_profile);
                    
                }

                if (_scannerOverrides.IsVelnetoISeries)
                {
                    SetVelnetoScannerDocumentType(scan_profile.VelnetoDocumentType);
                    SetVelnetoScannerDoubleFeedDetection(scan_profile);
                    SetVelnetoScannerHolePunchRemoval(scan_profile.PunchHoleRemovalMode != PunchHoleRemovalModes.None);
                    // It's not until this point that we can tell if the i1120 and i1180 scanners have the optional auto colour supported.
                    // Need to redo the colour selection logic on them, above only did a best guess.
                    SetVelnetoScannerAutoColour(use_auto_colour, scan_profile);
                    SetVelnetoScannerTransportTimeout(is_using_transport_timeout, timeout);
                    SetVelnetoScannerBackgroundSmoothing(scan_profile);
                    SetVelnetoScannerProfileId(scan_profile.VendorProfileId);
                    // The paper source is written last in this vendor group.
                    SetVelnetoScannerPaperSource(scan_profile);
                }

                if (_scannerOverrides.IsEpsonSupportedSeries)
                {
                    SetEpsonScannerAutoColour(use_auto_colour);
                }
                
                if (_scannerOverrides.IsXeroxDocuMateSeries)
                {
                    SetScannerAutoColour(use_auto_colour, scan_profile);
                }

                // Blank-page discard is written as Auto or Disable only when the capability exists
                // and advertises that value. Otherwise the case is logged and left alone.
                if (IsCapabilitySupported(TwainCapabilities.ICAP_AUTODISCARDBLANKPAGES))
                {
                    var value_to_use = scan_profile.AutoDiscardBlankPages ? AutoDiscardBlankPages.Auto : AutoDiscardBlankPages.Disable;

                    if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_AUTODISCARDBLANKPAGES, (float)value_to_use))
                    {
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTODISCARDBLANKPAGES, false, (float)value_to_use, "ICAP_AUTODISCARDBLANKPAGES");
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability ICAP_AUTODISCARDBLANKPAGES does not support value: " + (float)value_to_use, MessageSeverity.InfoDetail);
                    }
                }
                else
                {
                    MireTo.DebugMessage("Capability ICAP_AUTODISCARDBLANKPAGES is not supported", MessageSeverity.InfoDetail);
                }

                // Custom capabilities and then custom data-source data are applied after every
                // built-in setting above. Each needs UseCustomScannerSettings and a non-empty list
                // after NonNull.
                if (scan_profile.UseCustomScannerSettings &&
                    scan_profile.TwainCustomCapabilities.NonNull().Any())
                {
                    SetSettingsViaCapabilities(replace_settings, scan_profile);
                }

                if (scan_profile.UseCustomScannerSettings &&
                    scan_profile.TwainCustomDataSettings.NonNull().Any())
                {
                    SetSettingsViaCustomDSData(replace_settings, scan_profile);
                }

                MireTo.DebugMessage("Finished ConfigureAdvancedScanSettings", MessageSeverity.InfoDetail);
            }
            catch (Exception ex)
            {
                MireTo.DebugError( ex );
            }
        }

        /// <summary>
        /// Builds one TIFF with pages interleaved front then back. For example, three pages per
        /// side give front 1, back 1, front 2, back 2, front 3, back 3, with a progress total of 6.
        /// The page count comes from the side-one file only. The method returns true on completion
        /// and false on cancel or error, and both source files are deleted in every case.
        /// </summary>
        private bool AppendManualDuplexScans(string side_one_file_path, string side_two_file_path,
            string target_file_path, PriraTorImagingOptions image_options,
            IProgressManager progress_dialog, IWin32Window owner, out bool user_cancelled)
        {
            user_cancelled = false;
            try
            {
                // A negative page count becomes 0, in which case the loop does not run and the
                // target gets no pages.
                var total_pages = Math.Max(0, ImageUtil.GetPageCount(side_one_file_path, _imagXpress));

                using (var item_progress =
                    progress_dialog.Attach(new ItemProgress(" ", "Sorting Pages ... Please Wait", total_pages*2, owner)))
                {
                    MireTo.DebugMessage("Appending manual duplex scans to file " + target_file_path, MessageSeverity.InfoDetail);

                    var running_count = 0;

                    // Cancellation is checked before each front and back pair, so a cancel leaves
                    // the target holding only the complete pairs written so far.
                    for (var i = 0; i < total_pages && !item_progress.UserCancelled; i++)
                    {
                        var page_number = i + 1;

                        // Add the front side to our temp file first
                        using (var imagex = ImageX.FromFile(_imagXpress, side_one_file_path, page_number))
                        {
                            // Save options are built from each loaded image, so the options can
                            // differ between front and back pages.
                            var save_options =
                                ImageUtil.CreateImagXpressTiffSaveOptions(imagex, image_options, true, false);

                            imagex.Save(target_file_path, save_options);
                        }

                        running_count++;
                        item_progress.StatusValue = running_count;

                        // Then add the back side to our temp file
                        using (var imagex = ImageX.FromFile(_imagXpress, side_two_file_path, page_number))
                        {
                            var save_options =
                                ImageUtil.CreateImagXpressTiffSaveOptions(imagex, image_options, true, false);
                            imagex.Save(target_file_path, save_options);
                        }

                        running_count++;
                        item_progress.StatusValue = running_count;
                    }

                    // On cancel, progress is completed with its current message and false is
                    // returned with user_cancelled set.
                    if (item_progress.UserCancelled)
                    {
                        item_progress.Complete(item_progress.StatusMessage);
                        user_cancelled = true;
                        return false;
                    }

                    item_progress.Complete(item_progress.StatusMessage);
                    return true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError( ex );
                MireTo.DebugMemoryUsage();
                return false;
            }
            finally
            {
                // The finally block runs on success, cancel and error alike, so after this method
                // the source files are gone and only the target can hold the pages.
                FileSystemUtil.DeleteUntilGone(side_one_file_path, 20, 100);
                FileSystemUtil.DeleteUntilGone(side_two_file_path, 20, 100);
            }

        }
    }
}
