/*
 * Turns ScanProfile settings into TWAIN capability writes for several scanner families and chooses
 * the image transfer mode, as one part of the TwainScanner class. Each setter reads the profile or
 * its own arguments and usually probes the open source with IsCapabilitySupported or
 * IsCapabilityEnumValueSupported. It then writes values through SetScannerCapabilityValue or
 * SetCapabilityFrameValue. The methods share the instance state _scannerName, _scannerOverrides
 * and _twainDevice. Every method except the dynamic thresholding one catches its own exceptions
 * and hands them to MireTo.DebugError. A failing write therefore stops only the rest of that one
 * method, and writes made before it stay on the source.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using Drarivan.TwainProSdk;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Scanning.Twain
{
    internal partial class TwainScanner : ScannerInterface, IDisposable
    {
        #region "Canon Scanner Methods"

        /// <summary>
        /// Tests the two double feed detection flags separately and turns each into its own on/off
        /// capability, so the profile value is read as a bit set. A value carrying both the
        /// Ultrasonic and Length bits enables both capabilities.
        /// </summary>
        private void SetCanonScannerDoubleFeedDetection(ScanProfile scan_profile)
        {
            try
            {
                // When the bit is set but the capability is missing, nothing is written and only a
                // message is logged. When the bit is clear, 0 is written only if the source
                // supports the capability, so an unsupporting source is never asked to turn it
                // off.
                if ((scan_profile.DoubleFeedDetectionType & DoubleFeedDetectionTypes.Ultrasonic) == DoubleFeedDetectionTypes.Ultrasonic)
                {
                    if (IsCapabilitySupported(0x8040))
                        SetScannerCapabilityValue(0x8040, true, 1,
                            "CAP_DOUBLEFEEDDETECTION_ULTRASONIC");
                    else
                        MireTo.DebugMessage("Canon scanner does not suppport capability CAP_DOUBLEFEEDDETECTION_ULTRASONIC", MessageSeverity.InfoNormal);
                }
                else if (IsCapabilitySupported(0x8040))
                    SetScannerCapabilityValue(0x8040, true, 0,
                        "CAP_DOUBLEFEEDDETECTION_ULTRASONIC");

                // Same pattern as the ultrasonic block and independent of it: clearing Length
                // turns the length check off even while ultrasonic stays on.
                if ((scan_profile.DoubleFeedDetectionType & DoubleFeedDetectionTypes.Length) == DoubleFeedDetectionTypes.Length)
                {
                    if (IsCapabilitySupported(0x803F))
                        SetScannerCapabilityValue(0x803F, true, 1,
                            "CAP_DOUBLEFEEDDETECTION_BYLENGTH");
                    else
                        MireTo.DebugMessage("Canon scanner does not suppport capability CAP_DOUBLEFEEDDETECTION_BYLENGTH", MessageSeverity.InfoNormal);
                }
                else if (IsCapabilitySupported(0x803F))
                    SetScannerCapabilityValue(0x803F, true, 0,
                        "CAP_DOUBLEFEEDDETECTION_BYLENGTH");
            }
            catch (Exception ex)
            {
                // An exception ends the method here, so if the ultrasonic write throws, the length
                // capability keeps whatever value the source already held.
                MireTo.DebugError(ex);
            }
        }
        #endregion

        #region "Velneto Alaris Scanner Methods"

        /// <summary>
        /// Writes 1 to ICAP_COLORBRIGHTNESSMODE only when the source lists both the capability and
        /// that enum value. The profile argument is not read, and no other value is ever written,
        /// so this method cannot switch the mode back.
        /// </summary>
        private void SetVelnetoColourBrightnessMode(ScanProfile scan_profile)
        {
            try
            {
                if (IsCapabilitySupported(0x8108) && IsCapabilityEnumValueSupported(0x8108, 1))
                {
                    SetScannerCapabilityValue(0x8108, false, 1, "ICAP_COLORBRIGHTNESSMODE");
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Maps the document type to ICAP_DOCUMENTTYPE as follows: Text is 0, Photograph is 2 and
        /// TextPhotograph is 3. Automatic, and any value not listed, becomes 1. Undefined returns
        /// before anything is queried, so the source keeps its current type.
        /// </summary>
        private void SetVelnetoScannerDocumentType(VelnetoDocumentTypes document_type)
        {
            // changes the scanner's image processing algorthim according to whether document ise text
            // for photograph

            if (document_type == VelnetoDocumentTypes.Undefined) return;
            try
            {
                if (IsCapabilitySupported(0x80AC))
                {
                    int value;
                    switch (document_type)
                    {
                        case VelnetoDocumentTypes.Undefined:
                            return;
                        case VelnetoDocumentTypes.Text:
                            value = 0;
                            break;
                        case VelnetoDocumentTypes.Photograph:
                            value = 2;
                            break;
                        case VelnetoDocumentTypes.TextPhotograph:
                            value = 3;
                            break;
                        default:        // Automatic
                            value = 1;
                            break;
                    }
                    // A value the source does not list is skipped without a message. For example,
                    // a source offering only 0 and 1 ignores a Photograph request (2) and keeps
                    // its current document type.
                    if (IsCapabilityEnumValueSupported(0x80AC, value))
                    {
                        SetScannerCapabilityValue(0x80AC, false, value, "ICAP_DOCUMENTTYPE");
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The whole method, including the ICAP_AUTOCOLORENABLED writes, runs only when
        /// ICAP_AUTOCOLORCONTENT (0x8093) is reported as supported. The profile's content, amount
        /// and threshold are read only when enabling.
        /// </summary>
        private void SetVelnetoScannerAutoColour(bool enable_auto_colour, ScanProfile scan_profile)
        {
            try
            {
                if (IsCapabilitySupported(0x8093))
                {
                    if (enable_auto_colour)
                    {
                        MireTo.DebugMessage("Setting Velneto Alaris scanner auto colour detection ON",MessageSeverity.InfoDetail);
                        // Enabling writes the enabled flag before the content mode. Disabling
                        // below does the reverse: content goes to 0 first and the enabled flag
                        // last.
                        SetScannerCapabilityValue(4441, true, 1,
                            "ICAP_AUTOCOLORENABLED");
                        // Each sensitivity maps to one content value from 1 to 4. A sensitivity
                        // not listed leaves auto colour enabled but writes no content value at
                        // all.
                        switch (scan_profile.VelnetoAutoColourContent)
                        {
                            case VelnetoAutoColourSensitivities.AutoAll:
                                SetScannerCapabilityValue(0x8093, true, 1,
                                    "ICAP_AUTOCOLORCONTENT"); // TWAC_MONO (all)
                                break;
                            case VelnetoAutoColourSensitivities.AutoSolid:
                                SetScannerCapabilityValue(0x8093, true, 2,
                                    "ICAP_AUTOCOLORCONTENT"); // TWAC_MONOSOLIDBACKGROUND (single)
                                break;
                            case VelnetoAutoColourSensitivities.AutoMulti:
                                SetScannerCapabilityValue(0x8093, true, 3,
                                    "ICAP_AUTOCOLORCONTENT"); // TWAC_MONOMULTIPLEBACKGROUND (multi)
                                break;
                            // Only the fine setting pushes the profile's amount and threshold,
                            // each behind its own support check. The other settings leave any
                            // amount and threshold written by an earlier call on the source.
                            case VelnetoAutoColourSensitivities.AutoFine:
                                SetScannerCapabilityValue(0x8093, true, 4,
                                    "ICAP_AUTOCOLORCONTENT"); // TWAC_USESPECIFIEDVALUES (single)
                                if (IsCapabilitySupported(0x8092))
                                    SetScannerCapabilityValue(0x8092, true,
                                        scan_profile.VelnetoAutoColourAmount, "ICAP_AUTOCOLORAMOUNT");
                                if (IsCapabilitySupported(0x8094) == true)
                                    SetScannerCapabilityValue(0x8094, true,
                                        scan_profile.VelnetoAutoColourThreshold, "ICAP_AUTOCOLORTHRESHOLD");
                                break;
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Setting Velneto Alaris scanner auto colour detection OFF",
                            MessageSeverity.InfoDetail);
                        SetScannerCapabilityValue(0x8093, true, 0,
                            "ICAP_AUTOCOLORCONTENT"); // TWAC_NONE
                        SetScannerCapabilityValue(4441, true, 0,
                            "ICAP_AUTOCOLORENABLED");
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// When enabled, sets CAP_TRANSPORTTIMEOUTRESPONSE to continue and CAP_TRANSPORTTIMEOUT to
        /// the given seconds, each only if supported. timeout_seconds is passed through without a
        /// range check.
        /// </summary>
        private void SetVelnetoScannerTransportTimeout(bool enable_timeout, int timeout_seconds)
        {
            // The transport timeout: during the scan the scanner will pause for
            // <nominated> number of seconds.

            try
            {
                if (enable_timeout)
                {
                    // The response is written before the timeout, and each is guarded separately.
                    // A source that supports only CAP_TRANSPORTTIMEOUT still receives the seconds.
                    if (IsCapabilitySupported(32808))
                        /* 0x8028  CAP_TRANSPORTTIMEOUTRESPONSE	*/
                    {
                        SetScannerCapabilityValue(32808, true, 1,
                            "CAP_TRANSPORTTIMEOUTRESPONSE"); // TWTR_CONTINUE
                    }

                    if (IsCapabilitySupported(32771)) /* 0x8003  CAP_TRANSPORTTIMEOUT	*/
                    {
                        SetScannerCapabilityValue(32771, false, timeout_seconds,
                            "CAP_TRANSPORTTIMEOUT");
                    }
                }
                else
                {
                    // Only the older Velneto models named in the pattern get 0 when the timeout is
                    // off; every other model gets 1. The "( |$)" tail stops longer model numbers
                    // from matching: "Velneto Scanner: i55" and "Alaris Scanner: i40 X" match, but
                    // "Velneto Scanner: i550" does not. The match ignores case.
                    if (Regex.IsMatch(_scannerName, "(Velneto|Alaris) Scanner: i(30|40|55|65|100|200)( |$)",
                        RegexOptions.IgnoreCase))
                    {
                        // The caller's timeout_seconds is ignored in this branch and replaced with
                        // 0 or 1 before being written. Disabling never touches
                        // CAP_TRANSPORTTIMEOUTRESPONSE, so a continue response set by an earlier
                        // enabled call stays on the source.
                        timeout_seconds = 0;
                    }
                    else
                    {
                        timeout_seconds = 1;
                    }

                    if (IsCapabilitySupported(32771)) /* 0x8003  CAP_TRANSPORTTIMEOUT	*/
                    {
                        SetScannerCapabilityValue(32771, false, timeout_seconds,
                            "CAP_TRANSPORTTIMEOUT");
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Maps the smoothing mode to ICAP_BACKGROUNDADJUSTMODE as Off 0, Auto 3 and Manual 1. A
        /// mode not listed writes nothing after the log line.
        /// </summary>
        private void SetVelnetoScannerBackgroundSmoothing(ScanProfile scan_profile)
        {
            try
            {
                // Black and white profiles, and sources without ICAP_BACKGROUNDADJUSTMODE, return
                // here before anything is logged or written.
                if (scan_profile.UseColour == ScanColourModes.BlackAndWhite || IsCapabilitySupported(0x80AE) == false) return;
                MireTo.DebugMessage("Setting Velneto Alaris scanner background smoothing", MessageSeverity.InfoDetail);
                switch (scan_profile.VelnetoBkgdSmoothingMode)
                {
                    case VelnetoBkgdSmoothingModes.BkgdSmoothingOff:
                        SetScannerCapabilityValue(0x80AE, true, 0, // TWBA_NONE
                            "ICAP_BACKGROUNDADJUSTMODE");
                        break;
                    case VelnetoBkgdSmoothingModes.BkgdSmoothingAuto:
                        SetScannerCapabilityValue(0x80AE, true, 3,
                            "ICAP_BACKGROUNDADJUSTMODE");
                        break;
                    // Aggressiveness is written only in manual mode and carries no support check
                    // of its own. If that write throws, the catch below runs after the mode has
                    // already been set to manual.
                    case VelnetoBkgdSmoothingModes.BkgdSmoothingManual:
                        SetScannerCapabilityValue(0x80AE, true, 1, // TWBA_MANUAL
                            "ICAP_BACKGROUNDADJUSTMODE");
                        SetScannerCapabilityValue(0x80B0, true, scan_profile.VelnetoBkgdSmoothingAggressiveness,
                            "ICAP_BACKGROUNDADJUSTAGGRESSIVENESS");
                        break;
                }

            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Returns true only when the border detection write, the rounding and the frame write all
        /// finish without throwing. On false, the border detection write may already have taken
        /// effect, so a caller cannot assume the source is unchanged.
        /// </summary>
        private bool SetVelnetoScannerCustomPaperSize(RectangleF image_layout)
        {
            try
            {
                // Setting a User defined page size requires setting ICAP_AUTOMATICBORDERDETECTION to false
                // and then specifying the preferred capture area by setting ICAP_FRAMES.

                SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 0, "ICAP_AUTOMATICBORDERDETECTION");
                image_layout = ApplyRoundingToImageLayout(image_layout, 2);   // Scanner wants 2 d.p.
                MireTo.DebugMessage("Setting custom paper size using ICAP_FRAMES", MessageSeverity.InfoDetail);
                SetCapabilityFrameValue(TwainCapabilities.ICAP_FRAMES, image_layout);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Builds double feed detection from two independent bits of the profile's detection type.
        /// any_double_feed_detection records whether either detector was turned on here, and it
        /// gates the multifeed response written at the end.
        /// </summary>
        private void SetVelnetoScannerDoubleFeedDetection(ScanProfile scan_profile)
        {
            try
            {
                var any_double_feed_detection = false;
                // These local constants name capability codes used several times below. Their
                // decimal values equal the hex codes in the trailing comments; for example, 32807
                // is 0x8027.
                const int CAP_ULTRASONICSENSITIVITY = 32807;
                const int CAP_MULTIFEEDLENGTHDETECTION = 32989;
                const int CAP_PAGESIZELIMIT = 32770; /* 0x8002 */

                if ((scan_profile.DoubleFeedDetectionType & DoubleFeedDetectionTypes.Ultrasonic) == DoubleFeedDetectionTypes.Ultrasonic)
                {
                    if (IsCapabilitySupported(CAP_ULTRASONICSENSITIVITY)) /* 0x8027 CAP_ULTRASONICSENSITIVITY */
                    {
                        // Low, Medium and High map to 1, 2 and 3. A sensitivity not listed writes
                        // nothing, yet detection is still marked as on, so the multifeed response
                        // below is still set.
                        switch (scan_profile.DoubleFeedDetectionSensitivity)
                        {
                            case DoubleFeedDetectionSensitivities.Low:
                                SetScannerCapabilityValue(CAP_ULTRASONICSENSITIVITY, true, 1,
                                    "CAP_ULTRASONICSENSITIVITY"); // TWUS_LOW
                                break;
                            case DoubleFeedDetectionSensitivities.Medium:
                                SetScannerCapabilityValue(CAP_ULTRASONICSENSITIVITY, true, 2,
                                    "CAP_ULTRASONICSENSITIVITY"); // TWUS_MEDIUM
                                break;
                            case DoubleFeedDetectionSensitivities.High:
                                SetScannerCapabilityValue(CAP_ULTRASONICSENSITIVITY, true, 3,
                                    "CAP_ULTRASONICSENSITIVITY"); // TWUS_HIGH
                                break;
                        }
                        any_double_feed_detection = true;
                    }
                    else
                    {
                        MireTo.DebugMessage("Velneto Alaris scanner does not suppport capability CAP_ULTRASONICSENSITIVITY", MessageSeverity.InfoNormal);
                    }
                }
                else if (IsCapabilitySupported(CAP_ULTRASONICSENSITIVITY)) // ultrasonic is OFF
                {
                    // Turning ultrasonic off writes 0 only on supporting sources and leaves
                    // any_double_feed_detection false.
                    SetScannerCapabilityValue(CAP_ULTRASONICSENSITIVITY, true, 0,
                        "CAP_ULTRASONICSENSITIVITY"); // TWUS_OFF
                }

                if ((scan_profile.DoubleFeedDetectionType & DoubleFeedDetectionTypes.Length) == DoubleFeedDetectionTypes.Length)
                {
                    if (IsCapabilitySupported(CAP_MULTIFEEDLENGTHDETECTION)) /* 0x80DD CAP_MULTIFEEDLENGTHDETECTION */
                    {
                        SetScannerCapabilityValue(CAP_MULTIFEEDLENGTHDETECTION, true, 1,
                            "CAP_MULTIFEEDLENGTHDETECTION"); // TWMF_BASIC
                        // The page size limit has no support check of its own. It receives
                        // DoubleFeedDetectionLength converted to float, so a length of 14 goes out
                        // as 14.0f.
                        SetScannerCapabilityValue(CAP_PAGESIZELIMIT, true,
                            Convert.ToSingle(scan_profile.DoubleFeedDetectionLength), "CAP_PAGESIZELIMIT");
                        any_double_feed_detection = true;
                    }
                    else
                    {
                        MireTo.DebugMessage("Velneto Alaris scanner does not suppport capability CAP_MULTIFEEDLENGTHDETECTION", MessageSeverity.InfoNormal);
                    }
                }
                else if (IsCapabilitySupported(CAP_MULTIFEEDLENGTHDETECTION)) // multi feed length is off
                {
                    SetScannerCapabilityValue(CAP_MULTIFEEDLENGTHDETECTION, true, 0,
                        "CAP_MULTIFEEDLENGTHDETECTION"); // TWMF_NONE
                }

                // CAP_MULTIFEEDRESPONSE/0x80BA indicates to the application which 
                // course of action to take when the scanner detects a multifeed.
                if (IsCapabilitySupported(0x80BA) & any_double_feed_detection)
                {
                    if (IsCapabilityEnumValueSupported(0x80BA, 2)) /* 0x80BA CAP_MULTIFEEDRESPONSE (Velneto only) */
                    {
                        MireTo.DebugMessage("Setting Velneto Alaris scanner multifeed response = TWMR_ENDOFJOBLEAVEPAPER",
                            MessageSeverity.InfoDetail);
                        SetScannerCapabilityValue(0x80BA, true, 2,
                            "CAP_MULTIFEEDRESPONSE"); // TWMR_ENDOFJOBLEAVEPAPER
                    }
                    else if (IsCapabilityEnumValueSupported(0x80BA, 1)) /* 0x80BA CAP_MULTIFEEDRESPONSE (Velneto only) */
                    {
                        MireTo.DebugMessage("Setting Velneto Alaris scanner multifeed response = TWMR_ENDOFJOB",
                            MessageSeverity.InfoDetail);
                        SetScannerCapabilityValue(0x80BA, true, 1,
                            "CAP_MULTIFEEDRESPONSE"); // TWMR_ENDOFJOB
                    }
                    else
                    {
                        MireTo.DebugMessage("Setting Velneto Alaris scanner multifeed response = TWMR_CONTINUE",
                            MessageSeverity.InfoDetail);
                        SetScannerCapabilityValue(0x80BA, true, 0,
                            "CAP_MULTIFEEDRESPONSE"); // TWMR_CONTINUE
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The id is written only when the source supports CAP_PROFILES and the string is not null
        /// or empty. An empty string therefore writes nothing, rather than profile 0. An id of "7"
        /// goes out as 7.0f.
        /// </summary>
        private void SetVelnetoScannerProfileId(string profile_id)
        {
            // Velneto capability CAP_PROFILES:
            // Valid values are >= 0, with 0 meaning no profile.

            try
            {
                // Conversion runs before the emptiness check, so its result is simply discarded
                // when profile_id is empty.
                var profile = Convert.ToSingle(CommonFunctions.ForceConvertToInt32(profile_id, 0));

                if (IsCapabilitySupported(0x809F) == true && string.IsNullOrEmpty(profile_id) == false)
                {
                    MireTo.DebugMessage("Setting Velneto Alaris scanner profile", MessageSeverity.InfoDetail);
                    SetScannerCapabilityValue(0x809F, true, profile,
                        "CAP_PROFILES");
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        private void SetVelnetoScannerHolePunchRemoval(bool use_punch_hole_removal)
        {
            // ICAP_HOLEFILLENABLED indicates a Velneto Alaris Application that a
            // virtual hole fill operation should be performed, if supported by the source it will be performed

            try
            {
                // The flag becomes 1 or 0 and is written only when ICAP_HOLEFILLENABLED is
                // supported. The log line does not say which value was chosen.
                var use_punch_value = use_punch_hole_removal ? 1 : 0;
                if (IsCapabilitySupported(0x8104)) /* 0x8104  ICAP_HOLEFILLENABLED	*/
                {
                    MireTo.DebugMessage("Setting Velneto Alaris scanner punch hole removal", MessageSeverity.InfoDetail);
                    SetScannerCapabilityValue(0x8104, true, use_punch_value,
                        "ICAP_HOLEFILLENABLED");
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The default and current CAP_PAPERSOURCE values are read for the log and for the
        /// comparison below. An Automatic profile leaves the source as it is. Any other choice is
        /// mapped to a code and written only when it differs from the current value.
        /// </summary>
        private void SetVelnetoScannerPaperSource(ScanProfile scan_profile)
        {
            try
            {
                MireTo.DebugMessage("Querying CAP_PAPERSOURCE capability", MessageSeverity.InfoDetail);
                float default_value = GetCapabilityDefaultValue(0x802C, -1);
                float current_value = GetCapabilityValueSingle(0x802C);
                MireTo.DebugMessage(string.Format("CurrentValue={0} DefaultValue={1}", current_value, default_value), MessageSeverity.InfoDetail);
                if (scan_profile.VelnetoPaperSource != VelnetoPaperSources.Automatic)
                {
                    float value;
                    // Codes run from 1 to 12, but Bottom is 11 and Post is 12, so the case order
                    // is not the numeric order. A source not listed maps to 0.
                    switch (scan_profile.VelnetoPaperSource)
                    {
                        case VelnetoPaperSources.Back:
                            value = 1;
                            break;
                        case VelnetoPaperSources.Front:
                            value = 2;
                            break;
                        case VelnetoPaperSources.Platen:
                            value = 3;
                            break;
                        case VelnetoPaperSources.Top:
                            value = 4;
                            break;
                        case VelnetoPaperSources.Bottom:
                            value = 11;
                            break;
                        case VelnetoPaperSources.Chute:
                            value = 5;
                            break;
                        case VelnetoPaperSources.Feeder:
                            value = 6;
                            break;
                        case VelnetoPaperSources.FilmPack:
                            value = 7;
                            break;
                        case VelnetoPaperSources.Transparency:
                            value = 8;
                            break;
                        case VelnetoPaperSources.Magazine:
                            value = 9;
                            break;
                        case VelnetoPaperSources.Prep:
                            value = 10;
                            break;
                        case VelnetoPaperSources.Post:
                            value = 12;
                            break;
                        default:
                            value = 0;
                            break;
                    }

                    // Comparing against the value read above avoids a redundant write. For
                    // example, a current value of 6 with Feeder requested skips the write and only
                    // logs a message.
                    if (value != current_value)
                    {
                        MireTo.DebugMessage(string.Format("Setting Velneto Alaris scanner paper source = {0}", scan_profile.VelnetoPaperSource), MessageSeverity.InfoDetail);
                        SetScannerCapabilityValue(0x802C, true, value,
                            "CAP_PAPERSOURCE");
                    }
                    else
                    {
                        MireTo.DebugMessage("Not setting CAP_PAPERSOURCE, it is already set to the correct value", MessageSeverity.InfoDetail);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
        #endregion

        #region "Avision Scanner Methods"

        /// <summary>
        /// Only names containing one of the listed model numbers are touched. The match is not
        /// anchored and ignores case, so "av3200" also matches because it contains "AV320". There
        /// is no try/catch here, unlike the other setters, so an exception from the write reaches
        /// the caller.
        /// </summary>
        private void SetAvisionScannerDynamicThresholding(ScanProfile scan_profile)
        {
            var t_type = _scannerName;
            if (Regex.IsMatch(t_type, "AV(320|220|8350|3850)", RegexOptions.IgnoreCase))
            {
                // Auto brightness goes on only when the profile asks for dynamic threshold and
                // also scans in black and white. Any other combination on a matching model writes
                // 0, turning it off explicitly.
                if (scan_profile.UseScannerDynamicThreshold && scan_profile.UseColour == ScanColourModes.BlackAndWhite)
                {
                    MireTo.DebugMessage("Enabling Avision Dynamic Thresholding by setting AutoBrightness = 1", MessageSeverity.InfoDetail);
                    SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOBRIGHT, true, 0x1, "ICAP_AUTOBRIGHT"); //bool
                }
                else
                {
                    MireTo.DebugMessage("Disabling Dynamic Thresholding by setting AutoBrightness = 0", MessageSeverity.InfoDetail);
                    SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOBRIGHT, true, 0, "ICAP_AUTOBRIGHT"); //bool
                }
            }
        }
        #endregion

        #region "Epson Scanner Methods"

        private void SetEpsonScannerAutoColour(bool enable_auto_colour)
        {
            try
            {
                // The flag becomes 1 or 0 and goes to ICAP_AUTOCOLORCONTENT (32849, 0x8051) only
                // when supported. No separate enabled capability is written for this source.
                int value = (enable_auto_colour ? 1 : 0);

                if (IsCapabilitySupported(32849) /* 0x8051 ICAP_AUTOCOLORCONTENT */)
                {
                    MireTo.DebugMessage("Setting Epson scanner autocolour detection", MessageSeverity.InfoDetail);
                    SetScannerCapabilityValue(32849, true, value, "ICAP_AUTOCOLORCONTENT");
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Writes the three standard sizing capabilities as 0 without support checks, then writes
        /// custom code 32848 as 1. The four writes run in order, so a throw part way leaves the
        /// earlier ones applied.
        /// </summary>
        private void SetEpsonScannerAutoPaperSizing()
        {
            // The Epson TWAIN driver ignores the input provided by SetAutoSize
            try
            {
                SetScannerCapabilityValue(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE, true, 0, "ICAP_UNDEFINEDIMAGESIZE"); //bool
                SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 0, "ICAP_AUTOMATICBORDERDETECTION"); //bool
                SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, 0, "ICAP_SUPPORTEDSIZES");

                // Specify the custom document management option code for A4 "Automatically detected from PC" - normally param value 3
                SetScannerCapabilityValue(32848, true, 1, "ICAP_CUSTOM 32848");
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        #endregion

        #region "Fujitsu Scanner Methods"
        /// <summary>
        /// Runs only when the driver flag in _scannerOverrides is set; otherwise it writes and logs
        /// nothing.
        /// </summary>
        private void SetFujitsuScannerAutoBrightness(ScanProfile scan_profile)
        {
            try
            {
                // Only Fujitsu ScanSnap model iX500 supports ICAP_AUTOBRIGHTNESS
                // otherwise use ADF Dynamic Thresholding feature (CAP_AUTOMATICTHRESHOLD)

                if (_scannerOverrides.IsFujitsuPaperStreamIpDriver)
                {
                    if (IsCapabilitySupported(0x80D3) /* 0x80D3 ICAP_AUTOBRIGHTNESS	*/)
                    {
                        switch (scan_profile.AutoBrightness)
                        {
                            // The two capabilities are always written as opposites. True turns
                            // automatic threshold off and auto brightness on; the default branch,
                            // reached for false, does the reverse. The threshold write carries no
                            // support check of its own.
                            case true:
                                SetScannerCapabilityValue(0xA067, true, 0,
                                    "ICAP_AUTOBRIGHTNESS"); /*0xA067 CAP_AUTOMATICTHRESHOLD*/
                                SetScannerCapabilityValue(0x80D3, true, 1,
                                    "ICAP_AUTOBRIGHTNESS"); /*0x80D3 ICAP_AUTOBRIGHTNESS*/
                                break;
                            default:
                                SetScannerCapabilityValue(0xA067, true, 1,
                                    "ICAP_AUTOBRIGHTNESS"); /*0xA067 CAP_AUTOMATICTHRESHOLD*/
                                SetScannerCapabilityValue(0x80D3, true, 0,
                                    "ICAP_AUTOBRIGHTNESS"); /*0x80D3 ICAP_AUTOBRIGHTNESS*/
                                break;
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability ICAP_AUTOBRIGHTNESS is not supported", MessageSeverity.InfoDetail);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Chooses between two setups using the driver flag in _scannerOverrides. Approach B turns
        /// on undefined image size and border detection, then writes supported size 11 if the
        /// source lists it, else 1. Approach A always writes supported sizes 0 and turns the other
        /// two on only for colour modes other than the auto ones.
        /// </summary>
        private void SetFujitsuScannerAutoPaperSizing(ScanProfile scan_profile)
        {
            /* Paper size handling for Fujitsu Scanners:

                1. Hardware Device Detection (CAP_PAPERSIZE) required by some models (8010/8510)
                2. Fujitsu CUSTOM Paper size (CAP_PAPERSIZE = 2) valid only for S510/S510M

                3. 8010/8510 Auto detection (ICAPAUTOSIZE hardware capability)
                4. Auto detection (via TWAIN setting undefined image size TRUE = TWCPS_AUTODETECT)
                5. Auto detection (via TWAIN setting automatic border detection TRUE = TWCCM_DETECTENDS)
                6. Auto detection (via TWAIN setting use only supported sizes TRUE = TWCPS_AUTOSIZE)
            */

            try
            {
                // These approaches to setting up the Fujitsu PaperStream IP drivers results in different sizes being reported.
                // For the 3100 approach B results in about 1cm less to be added to the width and the height
                // For the iX500 approach B results in about 1.5cm less to be added to the width and the height

                if (_scannerOverrides.IsFujitsuPaperStreamIpDriver)
                {
                    // APPROACH B

                    SetScannerCapabilityValue(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE, true, 1,
                        "ICAP_UNDEFINEDIMAGESIZE");
                    SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 1,
                        "ICAP_AUTOMATICBORDERDETECTION");
                    // Only the enum value is probed here; the three writes in this branch have no
                    // support check of their own.
                    if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_SUPPORTEDSIZES, 11))
                    {
                        // fi-6130Z
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, 11,
                            "ICAP_SUPPORTEDSIZES");
                    }
                    else
                    {
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, 1,
                            "ICAP_SUPPORTEDSIZES");
                    }
                }
                else
                {
                    // APPROACH A

                    if ((scan_profile.UseColour != ScanColourModes.ColourAuto256) && (scan_profile.UseColour != ScanColourModes.ColourAuto16M))
                    {
                        // Auto colour profiles (256 or 16M) skip these two writes, so the source
                        // keeps whatever values it already had for them.
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE, true, 1,
                            "ICAP_UNDEFINEDIMAGESIZE");
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 1,
                            "ICAP_AUTOMATICBORDERDETECTION");
                    }

                    SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, 0,
                        "ICAP_SUPPORTEDSIZES");
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Rounds the layout to three places and writes it as ICAP_FRAMES. It also writes the
        /// rounded width and height to two pairs of vendor codes, 0x8002/0x8003 and 0xA017/0xA018.
        /// Returns false on any exception, and earlier writes stay applied.
        /// </summary>
        private bool SetFujitsuScannerCustomPaperSize(RectangleF image_layout, RectangleF glass_area)
        {
            try
            {
                // Round to 3 d.p. (works for iX500 with 2856 - but fails on 2638 by
                // 10px unless round up to 3 d.p.)
                image_layout = ApplyRoundingToImageLayout(image_layout, 3);
                MireTo.DebugMessage("Setting custom paper size using ICAP_FRAMES", MessageSeverity.InfoDetail);
                SetCapabilityFrameValue(TwainCapabilities.ICAP_FRAMES, image_layout);
                // Width and height are passed as floats taken straight from the rounded layout, in
                // the same units the frame uses.
                SetScannerCapabilityValue(0x8002, true, image_layout.Width, "FUJITSU CUSTOM PAPER WIDTH #1"); //u16
                SetScannerCapabilityValue(0x8003, true, image_layout.Height, "FUJITSU CUSTOM PAPER HEIGHT #1"); //u16
                SetScannerCapabilityValue(0xA017, true, image_layout.Width, "FUJITSU CUSTOM PAPER WIDTH #2"); //u16
                SetScannerCapabilityValue(0xA018, true, image_layout.Height, "FUJITSU CUSTOM PAPER HEIGHT #1"); //u16
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// CAP_AUTOSCAN and memory mode 0x80F7 are toggled together: scan ahead on writes 1 and 4,
        /// off writes 0 and 0. Neither write is guarded by a support check.
        /// </summary>
        private void SetFujitsuScannerScanAhead(ScanProfile scan_profile)
        {
            try
            {
                if (scan_profile.UseScannerScanAhead)
                {
                    SetScannerCapabilityValue(TwainCapabilities.CAP_AUTOSCAN, true, 1, "CAP_AUTOSCAN"); // True
                    SetScannerCapabilityValue(0x80F7, true, 4, "Fujitsu Memory Mode"); // scan 1 page
                }
                else
                {
                    SetScannerCapabilityValue(TwainCapabilities.CAP_AUTOSCAN, true, 0, "CAP_AUTOSCAN"); // False
                    SetScannerCapabilityValue(0x80F7, true, 0, "Fujitsu Memory Mode"); // scan 0 pages
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Matches the whole detection type against four exact cases, unlike the per-bit handling
        /// above. Off maps to 0, Ultrasonic to 2, Length to 3 and UltrasonicAndLength to 4. Any
        /// other value writes nothing, and the profile's sensitivity and length are not read here.
        /// </summary>
        private void SetFujitsuScannerDoubleFeedDetection(ScanProfile scan_profile)
        {
            try
            {
                if (IsCapabilitySupported(0x8031) /* 0x8031 CAP_DOUBLEFEEDDETECTION */)
                {
                    switch (scan_profile.DoubleFeedDetectionType)
                    {
                        case DoubleFeedDetectionTypes.Off:
                            SetScannerCapabilityValue(0x8031, true, 0, "CAP_DOUBLEFEEDDETECTION"); // TWDF_OFF
                            break;
                        case DoubleFeedDetectionTypes.Ultrasonic:
                            SetScannerCapabilityValue(0x8031, true, 2, "CAP_DOUBLEFEEDDETECTION"); // TWDF_ULTRASONIC
                            break;
                        case DoubleFeedDetectionTypes.Length:
                            SetScannerCapabilityValue(0x8031, true, 3, "CAP_DOUBLEFEEDDETECTION"); // TWDF_BYLENGTH
                            break;
                        case DoubleFeedDetectionTypes.UltrasonicAndLength:
                            SetScannerCapabilityValue(0x8031, true, 4, "CAP_DOUBLEFEEDDETECTION"); // TWDF_BOTH
                            break;
                    }
                }
                else
                {
                    // A source without CAP_DOUBLEFEEDDETECTION gets only this message, whatever
                    // the profile asks for.
                    MireTo.DebugMessage("Fujitsu scanner does not suppport capability CAP_DOUBLEFEEDDETECTION", MessageSeverity.InfoNormal);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        // Refer to ICAP_JPEGCOMPRESSIONENABLED in "PaperStreamIP_For Windows Ver.1.5.0 TWAIN Functional Specifications.pdf".
        // To use this mode the image resolution needs to be 240bpi or below.
        private void SetFujitsuScannerJpegCompression(ScanProfile scan_profile)
        {
            try
            {
                // Black and white profiles skip the whole block, so JPEG compression is neither
                // turned on nor off for them.
                if (scan_profile.UseColour != ScanColourModes.BlackAndWhite)
                {
                    if (IsCapabilitySupported(0x80FF))
                    {
                        // Quality is written only when enabling, with no support check, using the
                        // profile's quality factor as given. Disabling leaves the last quality on
                        // the source.
                        if (scan_profile.EnableJpegTransferScanMode)
                        {
                            SetScannerCapabilityValue(0x80FF, true, 1, "ICAP_JPEGCOMPRESSIONENABLED"); // True
                            SetScannerCapabilityValue(TwainCapabilities.ICAP_JPEGQUALITY, true, scan_profile.ScannerJpegQualityFactor, 
                                "ICAP_JPEGQUALITY");
                        }
                        else
                        {
                            SetScannerCapabilityValue(0x80FF, true, 0, "ICAP_JPEGCOMPRESSIONENABLED"); // False
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Runs only when the driver flag is set and ICAP_AUTOCOLOURMODE is supported. Auto 256
        /// maps to 3 and auto 16M to 4, each followed by the sensitivity when 0xA050 is supported.
        /// Every other colour mode writes 0.
        /// </summary>
        private void SetFujitsuScannerAutoColourDetection(ScanProfile scan_profile)
        {
            try
            {
                if (_scannerOverrides.IsFujitsuPaperStreamIpDriver)
                {
                    if (IsCapabilitySupported(0x80F2))
                    {
                        switch (scan_profile.UseColour)
                        {
                            case ScanColourModes.ColourAuto256:
                                SetScannerCapabilityValue(0x80F2, true, 3, "ICAP_AUTOCOLOURMODE");
                                if (IsCapabilitySupported(0xA050))
                                    SetScannerCapabilityValue(0xA050, true,
                                        scan_profile.FujitsuAutoColourSensitivity, "ICAP_AUTOCOLOURSENSITIVITY");
                                break;
                            case ScanColourModes.ColourAuto16M:
                                SetScannerCapabilityValue(0x80F2, true, 4, "ICAP_AUTOCOLOURMODE");
                                if (IsCapabilitySupported(0xA050))
                                    SetScannerCapabilityValue(0xA050, true,
                                        scan_profile.FujitsuAutoColourSensitivity, "ICAP_AUTOCOLOURSENSITIVITY");
                                break;
                            default:
                                SetScannerCapabilityValue(0x80F2, true, 0, "ICAP_AUTOCOLOURMODE");
                                break;
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability ICAP_AUTOCOLOURMODE is not supported", MessageSeverity.InfoDetail);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Maps the removal mode to 0, 1 or 2, treating modes not listed as 0. Nothing happens when
        /// ICAP_HOLEFILL_MODE is not supported.
        /// </summary>
        private void SetFujitsuScannerHolePunchRemoval(PunchHoleRemovalModes use_punch_hole_removal)
        {
            try
            {
                if (IsCapabilitySupported(0xA085) /* 0xA085 ICAP_HOLEFILL_MODE	*/)
                {
                    float mode;
                    switch (use_punch_hole_removal)
                    {
                        case PunchHoleRemovalModes.Off:
                            mode = 0;
                            break;
                        case PunchHoleRemovalModes.OnInStackingArea:
                            mode = 1;
                            break;
                        case PunchHoleRemovalModes.OnInImagingArea:
                            mode = 2;
                            break;
                        default:
                            mode = 0;
                            break;
                    }
                    // Only mode 0 logs OFF; both on modes log the same ON text.
                    var mode_string = (mode == 0 ? "OFF" : "ON");
                    MireTo.DebugMessage("Setting Fujitsu scanner punch hole removal " + mode_string, MessageSeverity.InfoDetail);
                    SetScannerCapabilityValue(0xA085, true, 0, "ICAP_HOLEFILL_MODE");
                    // 0x80F1 ICAP_HOLEFILL_BACKGROUND
                    SetScannerCapabilityValue(0x80F1, true, mode, "ICAP_HOLEFILL_BACKGROUND");
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
        #endregion

        #region "Transfer Mode Methods"
        /// <summary>
        /// Memory transfer is used only when three things hold: the profile asks for it,
        /// CurrentScannerSupportsMemoryTransferMode accepts this scanner and profile, and the
        /// colour mode is Greyscale or Colour. Otherwise native transfer is set.
        /// </summary>
        private void SetTransferMode(ScanProfile scan_profile)
        {
            try
            {
                // Copied to a local, so the fallbacks below change only this choice and never the
                // profile.
                var use_memory_transfer_mode = scan_profile.UseTWAINMemoryTransferMode;

                if (use_memory_transfer_mode && !CurrentScannerSupportsMemoryTransferMode(_scannerName, scan_profile))
                {
                    MireTo.DebugMessage("Scanner does not support memory transfer, using native transfer instead", MessageSeverity.InfoDetail);
                    use_memory_transfer_mode = false;
                }

                // For example, a profile asking for memory transfer in BlackAndWhite, or in an
                // auto colour mode, passes the support check but falls back to native here.
                if (use_memory_transfer_mode && scan_profile.UseColour != ScanColourModes.Greyscale &&
                    scan_profile.UseColour != ScanColourModes.Colour)
                {
                    MireTo.DebugMessage("Memory transfer mode is not supported for the current scan colour type, using native transfer instead", MessageSeverity.InfoDetail);
                    use_memory_transfer_mode = false;
                }
                // _twainDevice.TransferMode is assigned on every call that does not throw, so a
                // mode from a previous scan never carries over.
                if (use_memory_transfer_mode)
                {
                    MireTo.DebugMessage("Setting Transfer Mode to TWSX_MEMORY", MessageSeverity.InfoDetail);
                    _twainDevice.TransferMode = TransferMode.TWSX_MEMORY;
                }
                else
                {
                    MireTo.DebugMessage("Setting Transfer Mode to TWSX_NATIVE", MessageSeverity.InfoDetail);
                    _twainDevice.TransferMode = TransferMode.TWSX_NATIVE;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }


        #endregion
    }
}
