/*
 * Static helpers for the scanning workflow, centred on StartScanning, which runs a whole scan
 * session against the job's current scan profile. Before scanning it checks folders, the scanner
 * choice and user prompts, then resets counters and flags on the shared AppContext. It calls
 * ScannerManager.StartScanning repeatedly while ContinueScanning lets the operator feed more
 * pages, processes the partial TIFF into the batch TIFF, loads that into the viewer and may start
 * profiling. Around this sit a paper-size table filled by the static constructor, text/enum
 * converters for settings lists, scanner-family tests on device names, and resolution estimation
 * from pixel sizes used by FixScannedImageResUnits.
 */
namespace GalmeVik.Scanning
{
    #region Namespaces

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Drarivan.ImagXpressSdk;
    using PriraTor.IO;
    using PriraTor.Models;
    using PriraTor.Drawing;
    using PriraTor.Primitives.Extensions;
    using GalmeVik.Common;
    using GalmeVik.Controls;
    using GalmeVik.Dialogs;
    using GalmeVik.Imaging;
    using GalmeVik.KFI;
    using GalmeVik.ProcessingInfo;
    using GalmeVik.Recognition;
    using GalmeVik.Settings;
    using PriraTor.Settings.Models.Extensions;
    using AppContext = GalmeVik.Common.AppContext;

    #endregion Namespaces

    internal static class ScanningUtil
    {
        #region Constants
        /// <summary>
        /// Marker kept in context.Globals.ScannerName and tested by ScannerIsSelected to mean no
        /// device is chosen; SetScannerName substitutes it for a null or empty name and never
        /// copies it into the scan profile.
        /// </summary>
        internal const string NO_SCANNER_NAME = "NONE";
        internal const string DEFAULT_SCANNER_NAME = "<<DEFAULTSCANNER>>";
        /// <summary>
        /// Display text for PunchHoleRemovalModes. PunchHoleRemovalModeFromName matches these
        /// strings with a case-sensitive switch, so the text must stay identical to what
        /// PunchHoleRemovalModeToName returns, or a round trip through a list from
        /// GetPunchHoleRemovalOptions throws ArgumentException.
        /// </summary>
        const string PUNCH_HOLE_DISABLED = "Disabled";
        const string PUNCH_HOLE_WHITE_FILL = "White Fill";
        const string PUNCH_HOLE_BACKGROUND_FILL = "Background Fill";

        // DoubleFeed Detection Types
        const string DOUBLEFEED_DETECTION_TYPE_NONE = "None";
        /// <summary>
        /// DoubleFeedDetectionTypeToName and DoubleFeedDetectionTypeFromName map between these
        /// names and the enum in both directions, so each constant here must stay unique and
        /// unchanged for values to round-trip.
        /// </summary>
        const string DOUBLEFEED_DETECTION_TYPE_ULTRASONIC = "Ultrasonic";
        const string DOUBLEFEED_DETECTION_TYPE_BYLENGTH = "By Length";
        const string DOUBLEFEED_DETECTION_TYPE_BOTH = "Both";

        /// <summary>
        /// Sensitivity names used both ways by the DoubleFeedDetectionSensitivity converters; the
        /// parsing switch is case-sensitive, so "low" does not match LOW_SENSITIVITY.
        /// </summary>
        const string LOW_SENSITIVITY = "Low";
        const string MEDIUM_SENSITIVITY = "Medium";
        const string HIGH_SENSITIVITY = "High";

        /// <summary>
        /// Noise filter names; NOISE_FILTER_LONEPIXEL maps to the enum member spelled LONGPIXEL in
        /// both converters, so the displayed text and the enum member name differ.
        /// </summary>
        const string NOISE_FILTER_NONE = "None";
        const string NOISE_FILTER_AUTO = "Auto";
        const string NOISE_FILTER_LONEPIXEL = "Lone Pixel";
        const string NOISE_FILTER_MAJORITYRULE = "Majority Rule";

        /// <summary>
        /// Labels for TwainDsmVersions offered by TwainDsmVersionOptions and parsed back by
        /// TwainDsmVersionFromName with an exact, case-sensitive match; they are plain labels and
        /// are not parsed as numbers here.
        /// </summary>
        const string DSM_VERSION_LATEST = "Latest";
        const string DSM_VERSION_1X = "1.X";
        const string DSM_VERSION_2X = "2.X";
        #endregion Constants

        /// <summary>
        /// Lookup table of paper sizes with display names and dimensions, filled once by the static
        /// constructor before any member of the class is used. GetSupportedPaperDetails finds
        /// entries by PaperSizes value and returns the result of Clone rather than the entry
        /// itself; callers such as EstimateImageResolution and
        /// GetPaperDetailsFromNameAllowingCustom then change what they receive.
        /// </summary>
        static readonly List<PaperDetails> _supportedPaperSizes = new List<PaperDetails>();

        static ScanningUtil()
        {
            // NONE and CUSTOM carry zero dimensions. The NONE entry must remain in the table
            // because GetPaperDetailsFromName falls back to it for unknown and custom names, and
            // First throws InvalidOperationException when no entry matches.
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.NONE, "(none)", 0, 0, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.CUSTOM, "(custom)", 0, 0, PaperSizeUnits.INCHES));
            // US sizes are given as width then length in inches, shorter side first, so each entry
            // describes portrait orientation; EstimateImageResolution swaps them when an image is
            // landscape.
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.LETTER, "US Letter", 8.5m, 11m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.LEGAL, "US Legal", 8.5m, 14m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.LEDGER, "US Ledger", 11m, 17m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.EXECUTIVE, "US Executive", 7.25m, 10.5m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.STATEMENT, "US Statement", 5.5m, 8.5m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.BUSINESSCARD, "US Business Card", 2.0m, 3.5m, PaperSizeUnits.INCHES));

            // Metric sizes are stored in millimetres, shorter side first, with
            // PaperSizeUnits.MILLIMETERS recorded alongside so PaperDetails knows which unit the
            // numbers are in.
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.DIN_4A0, "DIN 4A0", 1682.0m, 2378.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.DIN_2A0, "DIN 2A0", 1189.0m, 1682.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A0, "ISO A0", 841.0m, 1189.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A1, "ISO A1", 594.0m, 841.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A2, "ISO A2", 420.0m, 594.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A3, "ISO A3", 297.0m, 420.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A4, "ISO A4", 210.0m, 297.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A5, "ISO A5", 148.0m, 210.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A6, "ISO A6", 105.0m, 148.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A7, "ISO A7", 74.0m, 105.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A8, "ISO A8", 52.0m, 74.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A9, "ISO A9", 37.0m, 52.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_A10, "ISO A10", 26.0m, 37.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B0, "ISO B0", 1000.0m, 1414.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B1, "ISO B1", 707.0m, 1000.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B2, "ISO B2", 500.0m, 707.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B3, "ISO B3", 353.0m, 500.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B4, "ISO B4", 250.0m, 353.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B5, "ISO B5", 176.0m, 250.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B6, "ISO B6", 125.0m, 176.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B7, "ISO B7", 88.0m, 125.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B8, "ISO B8", 62.0m, 88.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B9, "ISO B9", 44.0m, 62.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_B10, "ISO B10", 31.0m, 44.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B0, "JIS B0", 1030.0m, 1456.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B1, "JIS B1", 728.0m, 1030.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B2, "JIS B2", 515.0m, 728.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B3, "JIS B3", 364.0m, 515.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B4, "JIS B4", 257.0m, 364.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B5, "JIS B5", 182.0m, 257.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B6, "JIS B6", 128.0m, 182.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B7, "JIS B7", 91.0m, 128.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B8, "JIS B8", 64.0m, 91.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B9, "JIS B9", 45.0m, 64.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.JIS_B10, "JIS B10", 32.0m, 45.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C0, "ISO C0", 917.0m, 1297.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C1, "ISO C1", 648.0m, 917.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C2, "ISO C2", 458.0m, 648.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C3, "ISO C3", 324.0m, 458.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C4, "ISO C4", 229.0m, 324.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C5, "ISO C5", 162.0m, 229.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C6, "ISO C6", 114.0m, 162.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C7, "ISO C7", 81.0m, 114.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C8, "ISO C8", 57.0m, 81.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C9, "ISO C9", 40.0m, 57.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ISO_C10, "ISO C10", 28.0m, 40.0m, PaperSizeUnits.MILLIMETERS));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ANSI_C, "ANSI C", 17.0m, 22.0m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ANSI_D, "ANSI D", 22.0m, 34.0m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ANSI_E, "ANSI E", 34.0m, 44.0m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ANSI_E_PLUS, "ANSI E+", 36.0m, 46.0m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ARCH_A, "Arch A", 9.0m, 12.0m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ARCH_B, "Arch B", 12.0m, 18.0m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ARCH_C, "Arch C", 18.0m, 24.0m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ARCH_D, "Arch D", 24.0m, 36.0m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ARCH_E, "Arch E", 36.0m, 48.0m, PaperSizeUnits.INCHES));
            _supportedPaperSizes.Add(new PaperDetails(PaperSizes.ARCH_E1, "Arch E1", 30.0m, 42.0m, PaperSizeUnits.INCHES));
        }

        /// <summary>
        /// Maps free-text paper names to PaperSizes. The name is upper-cased first, so matching
        /// ignores case: "a4", "A4" and "ISO A4" all give ISO_A4. Bare single letters follow the
        /// ANSI letters, so "A" is LETTER and "B" is LEDGER. Unknown text returns NONE, and a null
        /// name throws inside the try, is logged by MireTo.DebugError and also returns NONE.
        /// </summary>
        internal static PaperSizes GetPaperSizeFromName(string paper_size_name)
        {
            try
            {
                // ToUpper uses the current culture, and only whole-string matches count; leading
                // or trailing spaces fall through to the default NONE.
                switch (paper_size_name.ToUpper())
                {
                    // Standard Paper
                    case "US LETTER":
                    case "LETTER":
                    case "ANSI A":
                    case "A":
                        return PaperSizes.LETTER;

                    case "US LEGAL":
                    case "LEGAL":
                        return PaperSizes.LEGAL;

                    case "US LEDGER":
                    case "LEDGER":
                    case "ANSI B":
                    case "B":
                        return PaperSizes.LEDGER;

                    case "US EXECUTIVE":
                    case "EXECUTIVE":
                        return PaperSizes.EXECUTIVE;

                    case "US STATEMENT":
                    case "STATEMENT":
                        return PaperSizes.STATEMENT;

                    case "US BUSINESS CARD":
                    case "BUSINESS CARD":
                    case "BUSINESSCARD":
                        return PaperSizes.BUSINESSCARD;

                    // ISO 216 A Paper
                    case "DIN 4A0":
                    case "4A0":
                        return PaperSizes.DIN_4A0;

                    case "DIN 2A0":
                    case "2A0":
                        return PaperSizes.DIN_2A0;

                    case "ISO A0":
                    case "A0":
                        return PaperSizes.ISO_A0;

                    case "ISO A1":
                    case "A1":
                        return PaperSizes.ISO_A1;

                    case "ISO A2":
                    case "A2":
                        return PaperSizes.ISO_A2;

                    case "ISO A3":
                    case "A3":
                        return PaperSizes.ISO_A3;

                    case "ISO A4":
                    case "A4":
                        return PaperSizes.ISO_A4;

                    case "ISO A5":
                    case "A5":
                        return PaperSizes.ISO_A5;

                    case "ISO A6":
                    case "A6":
                        return PaperSizes.ISO_A6;

                    case "ISO A7":
                    case "A7":
                        return PaperSizes.ISO_A7;

                    case "ISO A8":
                    case "A8":
                        return PaperSizes.ISO_A8;

                    case "ISO A9":
                    case "A9":
                        return PaperSizes.ISO_A9;

                    case "ISO A10":
                    case "A10":
                        return PaperSizes.ISO_A10;

                    // ISO 216 B Paper
                    case "ISO B0":
                    case "B0":
                        return PaperSizes.ISO_B0;

                    case "ISO B1":
                    case "B1":
                        return PaperSizes.ISO_B1;

                    case "ISO B2":
                    case "B2":
                        return PaperSizes.ISO_B2;

                    case "ISO B3":
                    case "B3":
                        return PaperSizes.ISO_B3;

                    case "ISO B4":
                    case "B4":
                        return PaperSizes.ISO_B4;

                    case "ISO B5":
                    case "B5":
                        return PaperSizes.ISO_B5;

                    case "ISO B6":
                    case "B6":
                        return PaperSizes.ISO_B6;

                    case "ISO B7":
                    case "B7":
                        return PaperSizes.ISO_B7;

                    case "ISO B8":
                    case "B8":
                        return PaperSizes.ISO_B8;

                    case "ISO B9":
                    case "B9":
                        return PaperSizes.ISO_B9;

                    case "ISO B10":
                    case "B10":
                        return PaperSizes.ISO_B10;

                    // JIS B Paper
                    case "JIS B0":
                        return PaperSizes.JIS_B0;

                    case "JIS B1":
                        return PaperSizes.JIS_B1;

                    case "JIS B2":
                        return PaperSizes.JIS_B2;

                    case "JIS B3":
                        return PaperSizes.JIS_B3;

                    case "JIS B4":
                        return PaperSizes.JIS_B4;

                    case "JIS B5":
                        return PaperSizes.JIS_B5;

                    case "JIS B6":
                        return PaperSizes.JIS_B6;

                    case "JIS B7":
                        return PaperSizes.JIS_B7;

                    case "JIS B8":
                        return PaperSizes.JIS_B8;

                    case "JIS B9":
                        return PaperSizes.JIS_B9;

                    case "JIS B10":
                        return PaperSizes.JIS_B10;

                    // ISO C Paper
                    case "ISO C0":
                    case "C0":
                        return PaperSizes.ISO_C0;

                    case "ISO C1":
                    case "C1":
                        return PaperSizes.ISO_C1;

                    case "ISO C2":
                    case "C2":
                        return PaperSizes.ISO_C2;

                    case "ISO C3":
                    case "C3":
                        return PaperSizes.ISO_C3;

                    case "ISO C4":
                    case "C4":
                        return PaperSizes.ISO_C4;

                    case "ISO C5":
                    case "C5":
                        return PaperSizes.ISO_C5;

                    case "ISO C6":
                    case "C6":
                        return PaperSizes.ISO_C6;

                    case "ISO C7":
                    case "C7":
                        return PaperSizes.ISO_C7;

                    case "ISO C8":
                    case "C8":
                        return PaperSizes.ISO_C8;

                    case "ISO C9":
                    case "C9":
                        return PaperSizes.ISO_C9;

                    case "ISO C10":
                    case "C10":
                        return PaperSizes.ISO_C10;

                    // ANSI-ARCH Paper
                    case "ANSI C":
                    // A bare "C" selects ANSI C, while "C0" to "C10" select ISO C sizes; the ARCH
                    // sizes below likewise need their "ARCH " prefix.
                    case "C":
                        return PaperSizes.ANSI_C;

                    case "ANSI D":
                    case "D":
                        return PaperSizes.ANSI_D;

                    case "ANSI E":
                    case "E":
                        return PaperSizes.ANSI_E;

                    case "ANSI E+":
                    case "E+":
                        return PaperSizes.ANSI_E_PLUS;

                    case "ARCH A":
                        return PaperSizes.ARCH_A;

                    case "ARCH B":
                        return PaperSizes.ARCH_B;

                    case "ARCH C":
                        return PaperSizes.ARCH_C;

                    case "ARCH D":
                        return PaperSizes.ARCH_D;

                    case "ARCH E":
                        return PaperSizes.ARCH_E;

                    case "ARCH E1":
                        return PaperSizes.ARCH_E1;

                    // Custom
                    case "CUSTOM":
                    // The second spelling is the table's "(custom)" display name after
                    // upper-casing; "(none)" needs no case of its own because it reaches the
                    // default and returns NONE.
                    case "(CUSTOM)":
                        return PaperSizes.CUSTOM;

                    default:
                        return PaperSizes.NONE;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return PaperSizes.NONE;
            }
        }

        /// <summary>
        /// Returns the result of Clone on the matching table entry rather than the entry itself;
        /// SwapDimensions and SetDimensions are applied by callers to that returned object. Any
        /// PaperSizes value missing from the table makes First throw InvalidOperationException.
        /// </summary>
        internal static PaperDetails GetSupportedPaperDetails(PaperSizes paper_size)
        {
            return _supportedPaperSizes.First(i => i.PaperSize == paper_size).Clone();
        }

        /// <summary>
        /// Turns CUSTOM into NONE, since no width or length is supplied here; custom and unknown
        /// names therefore both yield the zero-sized NONE entry.
        /// </summary>
        internal static PaperDetails GetPaperDetailsFromName(string paper_name)
        {
            PaperSizes paper_size = GetPaperSizeFromName(paper_name);
            if (paper_size == PaperSizes.CUSTOM)
            {
                paper_size = PaperSizes.NONE;
            }
            return GetSupportedPaperDetails(paper_size);
        }

        /// <summary>
        /// Keeps CUSTOM and sets the returned object's dimensions from custom_width and
        /// custom_length, always as inches; for example "custom", 8.0 and 10.0 give an 8 by 10 inch
        /// page. Other names ignore the two numbers. Any exception is logged and a new zero-sized
        /// inch PaperDetails is returned instead of throwing.
        /// </summary>
        internal static PaperDetails GetPaperDetailsFromNameAllowingCustom(string paper_name, decimal custom_width, decimal custom_length)
        {
            try
            {
                PaperSizes paper_size = GetPaperSizeFromName(paper_name);

                PaperDetails return_size_details = GetSupportedPaperDetails(paper_size);
                if (paper_size == PaperSizes.CUSTOM)
                {
                    return_size_details.SetDimensions(custom_width, custom_length, PaperSizeUnits.INCHES);
                }
                return return_size_details;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return new PaperDetails(0, 0, PaperSizeUnits.INCHES);
            }
        }

        /// <summary>
        /// Builds display names for every DoubleFeedDetectionTypes value in enum order.
        /// Enum.GetValues returns a typed array at run time, so the as-cast succeeds; each value
        /// goes through DoubleFeedDetectionTypeToName, so adding an enum member without a case
        /// there makes this method throw ArgumentException.
        /// </summary>
        internal static string[] GetDoubleFeedDetectionTypeNames()
        {
            return Array.ConvertAll(Enum.GetValues(typeof(DoubleFeedDetectionTypes)) as DoubleFeedDetectionTypes[], enum_value => DoubleFeedDetectionTypeToName(enum_value));
        }

        /// <summary>
        /// Exact, case-sensitive match on the four constants after input_value passes through
        /// NonNull; any other name throws ArgumentException rather than defaulting to NONE.
        /// </summary>
        internal static DoubleFeedDetectionTypes DoubleFeedDetectionTypeFromName(string input_value)
        {
            switch (input_value.NonNull())
            {
                case DOUBLEFEED_DETECTION_TYPE_NONE: return DoubleFeedDetectionTypes.NONE;
                case DOUBLEFEED_DETECTION_TYPE_ULTRASONIC: return DoubleFeedDetectionTypes.BYULTRASONIC;
                case DOUBLEFEED_DETECTION_TYPE_BYLENGTH: return DoubleFeedDetectionTypes.BYLENGTH;
                case DOUBLEFEED_DETECTION_TYPE_BOTH: return DoubleFeedDetectionTypes.BOTH;
                default: throw new ArgumentException("Double feed detection type is invalid");
            }
        }

        /// <summary>
        /// Inverse of DoubleFeedDetectionTypeFromName; a value outside the four named members, such
        /// as an integer cast to the enum, throws ArgumentException.
        /// </summary>
        internal static string DoubleFeedDetectionTypeToName(DoubleFeedDetectionTypes input_value)
        {
            switch (input_value)
            {
                case DoubleFeedDetectionTypes.NONE: return DOUBLEFEED_DETECTION_TYPE_NONE;
                case DoubleFeedDetectionTypes.BYULTRASONIC: return DOUBLEFEED_DETECTION_TYPE_ULTRASONIC;
                case DoubleFeedDetectionTypes.BYLENGTH: return DOUBLEFEED_DETECTION_TYPE_BYLENGTH;
                case DoubleFeedDetectionTypes.BOTH: return DOUBLEFEED_DETECTION_TYPE_BOTH;
                default: throw new ArgumentException("Double feed detection type is invalid");
            }
        }

        /// <summary>
        /// Same pattern as GetDoubleFeedDetectionTypeNames: every DoubleFeedDetectionSensitivities
        /// member needs a case in DoubleFeedDetectionSensitivityToName or this throws.
        /// </summary>
        internal static string[] GetDoubleFeedDetectionSensitivityOptions()
        {
            return Array.ConvertAll(Enum.GetValues(typeof(DoubleFeedDetectionSensitivities)) as DoubleFeedDetectionSensitivities[], enum_value => DoubleFeedDetectionSensitivityToName(enum_value));
        }

        internal static string DoubleFeedDetectionSensitivityToName(DoubleFeedDetectionSensitivities sensitivity)
        {
            switch (sensitivity)
            {
                case DoubleFeedDetectionSensitivities.LOW: return LOW_SENSITIVITY;
                case DoubleFeedDetectionSensitivities.MEDIUM: return MEDIUM_SENSITIVITY;
                case DoubleFeedDetectionSensitivities.HIGH: return HIGH_SENSITIVITY;
                default: throw new ArgumentException("Invalid double feed detection sensitivity value");
            }
        }

        /// <summary>
        /// Exact, case-sensitive match with no NonNull step; a null string reaches the default case
        /// and throws ArgumentException.
        /// </summary>
        internal static DoubleFeedDetectionSensitivities DoubleFeedDetectionSensitivityFromName(string sensitivity)
        {
            switch (sensitivity)
            {
                case LOW_SENSITIVITY: return DoubleFeedDetectionSensitivities.LOW;
                case MEDIUM_SENSITIVITY: return DoubleFeedDetectionSensitivities.MEDIUM;
                case HIGH_SENSITIVITY: return DoubleFeedDetectionSensitivities.HIGH;
                default: throw new ArgumentException("Invalid double feed detection sensitivity value");
            }
        }

        /// <summary>
        /// Lists punch hole removal names in enum order; PunchHoleRemovalModeToName must cover
        /// every member or the conversion throws.
        /// </summary>
        internal static string[] GetPunchHoleRemovalOptions()
        {
            return Array.ConvertAll(Enum.GetValues(typeof(PunchHoleRemovalModes)) as PunchHoleRemovalModes[], enum_value => PunchHoleRemovalModeToName(enum_value));
        }

        internal static string PunchHoleRemovalModeToName(PunchHoleRemovalModes mode_enum)
        {
            switch (mode_enum)
            {
                case PunchHoleRemovalModes.NONE: return PUNCH_HOLE_DISABLED;
                case PunchHoleRemovalModes.WHITEFILL: return PUNCH_HOLE_WHITE_FILL;
                case PunchHoleRemovalModes.BKGRDFILL: return PUNCH_HOLE_BACKGROUND_FILL;
                default: throw new ArgumentException("Invalid punch hole removal value");
            }
        }

        /// <summary>
        /// Parses text from PunchHoleRemovalModeToName, where NONE is shown as "Disabled"; anything
        /// unmatched, null included, throws ArgumentException.
        /// </summary>
        internal static PunchHoleRemovalModes PunchHoleRemovalModeFromName(string mode_name)
        {
            switch (mode_name)
            {
                case PUNCH_HOLE_DISABLED: return PunchHoleRemovalModes.NONE;
                case PUNCH_HOLE_WHITE_FILL: return PunchHoleRemovalModes.WHITEFILL;
                case PUNCH_HOLE_BACKGROUND_FILL: return PunchHoleRemovalModes.BKGRDFILL;
                default: throw new ArgumentException("Invalid punch hole removal value");
            }
        }

        /// <summary>
        /// Lists noise filter names for every NoiseFilterModes member through NoiseFilterToName,
        /// which throws for any member without a case.
        /// </summary>
        internal static string[] GetNoiseFilterOptions()
        {
            return Array.ConvertAll(Enum.GetValues(typeof(NoiseFilterModes)) as NoiseFilterModes[], enum_value => NoiseFilterToName(enum_value));
        }

        internal static string NoiseFilterToName(NoiseFilterModes noise_filter)
        {
            switch (noise_filter)
            {
                case NoiseFilterModes.NONE: return NOISE_FILTER_NONE;
                case NoiseFilterModes.AUTO: return NOISE_FILTER_AUTO;
                case NoiseFilterModes.LONGPIXEL: return NOISE_FILTER_LONEPIXEL;
                case NoiseFilterModes.MAJORITYRULE: return NOISE_FILTER_MAJORITYRULE;
                default: throw new ArgumentException("Invalid noise filter value");
            }
        }

        /// <summary>
        /// Exact, case-sensitive parse of the four noise filter names; "Lone Pixel" yields
        /// LONGPIXEL, and any other text throws ArgumentException.
        /// </summary>
        internal static NoiseFilterModes NoiseFilterFromName(string mode_name)
        {
            switch (mode_name)
            {
                case NOISE_FILTER_NONE: return NoiseFilterModes.NONE;
                case NOISE_FILTER_AUTO: return NoiseFilterModes.AUTO;
                case NOISE_FILTER_LONEPIXEL: return NoiseFilterModes.LONGPIXEL;
                case NOISE_FILTER_MAJORITYRULE: return NoiseFilterModes.MAJORITYRULE;
                default: throw new ArgumentException("Invalid noise filter value");
            }
        }

        /// <summary>
        /// Lists DSM version labels for every TwainDsmVersions member through
        /// TwainDsmVersionToName, which throws for a member without a case.
        /// </summary>
        internal static string[] TwainDsmVersionOptions()
        {
            return Array.ConvertAll(Enum.GetValues(typeof(TwainDsmVersions)) as TwainDsmVersions[], enum_value => TwainDsmVersionToName(enum_value));
        }

        internal static string TwainDsmVersionToName(TwainDsmVersions mode_enum)
        {
            switch (mode_enum)
            {
                case TwainDsmVersions.LATEST: return DSM_VERSION_LATEST;
                case TwainDsmVersions.VERSION_1X: return DSM_VERSION_1X;
                case TwainDsmVersions.VERSION_2X: return DSM_VERSION_2X;
                default: throw new ArgumentException("Invalid TWAIN DSM version value");
            }
        }

        /// <summary>
        /// Exact match on the three DSM labels; any other text, null included, throws
        /// ArgumentException.
        /// </summary>
        internal static TwainDsmVersions TwainDsmVersionFromName(string mode_name)
        {
            switch (mode_name)
            {
                case DSM_VERSION_LATEST: return TwainDsmVersions.LATEST;
                case DSM_VERSION_1X: return TwainDsmVersions.VERSION_1X;
                case DSM_VERSION_2X: return TwainDsmVersions.VERSION_2X;
                default: throw new ArgumentException("Invalid TWAIN DSM version name");
            }
        }

        /// <summary>
        /// True when either the I-series or the S-series test below passes;
        /// GetAdvancedSettingDetails uses it to decide which scanner-specific settings to list.
        /// </summary>
        internal static bool ScannerIsVelnetoIorSSeries(string scanner_name, ScannerDriverTypes driver_type)
        {
            return ScannerIsVelnetoISeries(scanner_name, driver_type) ||
                   ScannerIsVelnetoSSeries(scanner_name, driver_type);
        }

        /// <summary>
        /// For TWAIN, the device name must begin with one of two product prefixes followed by ":
        /// I", compared with the current culture ignoring case. For ISIS, it must start with "eki"
        /// and three or four digits, ignoring case. Every other driver type, WIA included, returns
        /// false. A null scanner_name makes StartsWith throw in the TWAIN branch.
        /// </summary>
        internal static bool ScannerIsVelnetoISeries(string scanner_name, ScannerDriverTypes driver_type)
        {
            switch (driver_type)
            {
                case ScannerDriverTypes.TWAIN:
                    return scanner_name.StartsWith("Velneto Scanner: I", StringComparison.CurrentCultureIgnoreCase) ||
                           scanner_name.StartsWith("Alaris Scanner: I", StringComparison.CurrentCultureIgnoreCase);

                case ScannerDriverTypes.ISIS:
                    return RegexUtil.IsMatch(scanner_name, @"^eki[0-9]{3,4}", RegexOptions.IgnoreCase);

                default:
                    return false;
            }
        }

        /// <summary>
        /// Same structure as ScannerIsVelnetoISeries with ": S" prefixes for TWAIN; the ISIS branch
        /// applies the same "eki" pattern, so for ISIS names the two tests give the same answer.
        /// </summary>
        internal static bool ScannerIsVelnetoSSeries(string scanner_name, ScannerDriverTypes driver_type)
        {
            switch (driver_type)
            {
                case ScannerDriverTypes.TWAIN:
                    return scanner_name.StartsWith("Velneto Scanner: S", StringComparison.CurrentCultureIgnoreCase) ||
                           scanner_name.StartsWith("Alaris Scanner: S", StringComparison.CurrentCultureIgnoreCase);

                case ScannerDriverTypes.ISIS:
                    return RegexUtil.IsMatch(scanner_name, @"^eki[0-9]{3,4}", RegexOptions.IgnoreCase);

                default:
                    return false;
            }
        }

        /// <summary>
        /// TWAIN names must contain one of two vendor prefixes followed by " fi-"; the pattern is
        /// not anchored, so the match may sit anywhere in the name. ISIS names must start with "fi"
        /// and four digits. Matching ignores case, and other driver types return false.
        /// </summary>
        internal static bool ScannerIsFujitsuFiSeries(string scanner_name, ScannerDriverTypes driver_type)
        {
            switch (driver_type)
            {
                case ScannerDriverTypes.TWAIN:
                    return RegexUtil.IsMatch(scanner_name, @"(Fujitsu|PaperStream IP) fi\-", RegexOptions.IgnoreCase);

                case ScannerDriverTypes.ISIS:
                    return RegexUtil.IsMatch(scanner_name, @"^fi[0-9]{4}", RegexOptions.IgnoreCase);

                default:
                    return false;
            }
        }

        /// <summary>
        /// For TWAIN the name is upper-cased with the invariant culture and must start with the
        /// vendor prefix and "DR-". For ISIS the pattern is anchored at both ends, so the whole
        /// name must be "DR" plus one of four listed model codes, or four digits followed by "C",
        /// ignoring case; any longer name fails.
        /// </summary>
        internal static bool ScannerIsCanonDrSeries(string scanner_name, ScannerDriverTypes driver_type)
        {
            switch (driver_type)
            {
                case ScannerDriverTypes.TWAIN:
                    return scanner_name.ToUpperInvariant().StartsWith("CANON DR-");

                case ScannerDriverTypes.ISIS:
                    return RegexUtil.IsMatch(scanner_name, @"^DR(G1100|G1130|M140|M160|\d{4}C)$", RegexOptions.IgnoreCase);

                default:
                    return false;
            }
        }

        /// <summary>
        /// Fills setting_details with short text labels for advanced options switched on in the
        /// profile; an empty list means none apply. The TWAIN and ISIS sections at the end follow
        /// the driver_type parameter, while the scanner-family tests and WIA checks read
        /// current_scan_profile.ScannerDriverType, so the two can disagree if a caller passes a
        /// different type.
        /// </summary>
        internal static void GetAdvancedSettingDetails(ScanProfile current_scan_profile, ScannerDriverTypes driver_type, out List<string> setting_details)
        {
            setting_details = new List<string>();

            if (current_scan_profile.UseColour == ScanColourModes.AUTO || current_scan_profile.UseColour == ScanColourModes.AUTOMONO)
            {
                if (ScannerIsVelnetoIorSSeries(current_scan_profile.Scanner, current_scan_profile.ScannerDriverType))
                {
                    var sensitivity = Velneto.AutoColourSensitivityToName(current_scan_profile.VelnetoAutoColourContent);
                    setting_details.Add("Auto Colour Sensitivity = " + sensitivity);
                    if (current_scan_profile.VelnetoAutoColourContent == VelnetoAutoColourSensitivities.CUSTOM)
                    {
                        setting_details.Add("Auto Colour Amount = " + current_scan_profile.VelnetoAutoColourAmount.ToString());
                        setting_details.Add("Auto Colour Threshold = " + current_scan_profile.VelnetoAutoColourThreshold.ToString());
                    }
                }
            }
            if (current_scan_profile.DoubleFeedDetectionType != DoubleFeedDetectionTypes.NONE)
            {
                if (current_scan_profile.DoubleFeedDetectionType.HasFlag(DoubleFeedDetectionTypes.BYULTRASONIC))
                {
                    setting_details.Add("Double Feed Detection Ultrasonic");
                    if (ScannerIsVelnetoIorSSeries(current_scan_profile.Scanner, current_scan_profile.ScannerDriverType))
                    {
                        var sensitivity = DoubleFeedDetectionSensitivityToName(current_scan_profile.DoubleFeedDetectionSensitivity);
                        setting_details.Add("Ultrasonic Sensitivity = " + sensitivity);
                    }
                }
                if (current_scan_profile.DoubleFeedDetectionType.HasFlag(DoubleFeedDetectionTypes.BYLENGTH))
                {
                    setting_details.Add("Double Feed Detection By Length");
                    setting_details.Add(string.Format("Double Feed Length = {0:0.00}", current_scan_profile.DoubleFeedDetectionLength));
                }
            }
            if (current_scan_profile.UseScannerDeskew)
            {
                setting_details.Add("Deskew");
            }
            if (current_scan_profile.UseScannerNegateImage)
            {
                setting_details.Add("Negate");
            }
            if (ScannerIsVelnetoIorSSeries(current_scan_profile.Scanner, current_scan_profile.ScannerDriverType))
            {
                if (!string.IsNullOrEmpty(current_scan_profile.VendorProfileId))
                {
                    if (current_scan_profile.ScannerDriverType == ScannerDriverTypes.TWAIN)
                    {
                        setting_details.Add("Vendor Profile " + current_scan_profile.VendorProfileId);
                    }
                }
                if (current_scan_profile.UseScannerTransportTimeout)
                {
                    if (current_scan_profile.ScannerDriverType != ScannerDriverTypes.WIA)
                    {
                        setting_details.Add("Roller Timeout = " + current_scan_profile.ScannerTransportTimeoutSeconds.ToString());
                    }
                }
            }
            // Background smoothing is listed for any scanner when a mode is set, the colour mode
            // is not BW and the driver is not WIA.
            if (current_scan_profile.VelnetoBkgdSmoothingMode != VelnetoBkgdSmoothingModes.NONE)
            {
                if (current_scan_profile.UseColour != ScanColourModes.BW)
                {
                    if (current_scan_profile.ScannerDriverType != ScannerDriverTypes.WIA)
                    {
                        setting_details.Add("Bkgd Smoothing = " + Velneto.BackgroundSmoothingModeToName(current_scan_profile.VelnetoBkgdSmoothingMode));
                    }
                }
            }
            // Each TWAIN custom collection counts only when non-null and non-empty, and the custom
            // INI label also needs a non-empty TwainIniPath. "sRGB Output" requires
            // AutoBrightness, a scanner passing the fi-series test and a colour mode other than
            // BW.
            if (driver_type == ScannerDriverTypes.TWAIN)
            {
                if (current_scan_profile.TwainCustomCapabilities?.Any() == true)
                {
                    setting_details.Add("Custom Caps");
                }
                if (current_scan_profile.TwainIniSettings?.Any() == true)
                {
                    if (!string.IsNullOrEmpty(current_scan_profile.TwainIniPath))
                    {
                        setting_details.Add("Custom INI");
                    }
                }
                if (current_scan_profile.TwainCustomDataSettings?.Any() == true)
                {
                    setting_details.Add("Custom Data");
                }
                if (current_scan_profile.UseTWAINMemoryTransferMode)
                {
                    setting_details.Add("Memory Transfer");
                }
                if (current_scan_profile.AutoBrightness)
                {
                    if (ScannerIsFujitsuFiSeries(current_scan_profile.Scanner, current_scan_profile.ScannerDriverType))
                    {
                        if (current_scan_profile.UseColour != ScanColourModes.BW)
                        {
                            setting_details.Add("sRGB Output");
                        }
                    }
                }
            }
            else if (driver_type == ScannerDriverTypes.ISIS)
            {
                // ISIS labels follow the same non-empty rules; the INI label needs both INI
                // settings and a non-empty IsisIniPath.
                if (current_scan_profile.UseISISNetworkServer)
                {
                    setting_details.Add("Use ISIS Network Server");
                }
                if (current_scan_profile.IsisCustomTags?.Any() == true)
                {
                    setting_details.Add("Custom Tags");
                }
                if (current_scan_profile.IsisIniSettings?.Any() == true)
                {
                    if (!string.IsNullOrEmpty(current_scan_profile.IsisIniPath))
                    {
                        setting_details.Add("Custom INI");
                    }
                }
            }
        }

        /// <summary>
        /// Hands text_value and scan_source to ScannerPlaceholderReplacer.Replace and returns its
        /// result unchanged.
        /// </summary>
        internal static string ReplaceScannerGlobals(string text_value, ScanSource scan_source)
        {
            return ScannerPlaceholderReplacer.Replace(text_value, scan_source);
        }

        /// <summary>
        /// Copies profile fields into a new ScanSource. UseHalftone and UseDropout are derived:
        /// each is false only when the profile text equals "(None)" ignoring case. So "(none)"
        /// gives false, while an empty or null string gives true. CustomHeight and CustomWidth are
        /// cast to decimal.
        /// </summary>
        internal static ScanSource CreateScanSource(ScanProfile scan_profile)
        {
            var scan_source_info = new ScanSource
            {
                ProfileName = scan_profile.Name,
                ScannerName = scan_profile.Scanner,
                Resolution = scan_profile.Density,
                AutomaticDocumentFeeder = scan_profile.UseADF,
                Duplex = scan_profile.UseDuplex,
                Landscape = scan_profile.UseLandscape,
                MultiFunctionDevice = scan_profile.UseNMFD,
                ScanAhead = scan_profile.UseScannerScanAhead,
                MemoryTransfer = scan_profile.UseTWAINMemoryTransferMode,
                ColourType = scan_profile.UseColour,
                PaperSize = scan_profile.PaperSize,
                CustomHeight = (decimal)scan_profile.CustomHeight,
                CustomWidth = (decimal)scan_profile.CustomWidth,
                Negate = scan_profile.UseScannerNegateImage,
                Deskew = scan_profile.UseScannerDeskew,
                UseHalftone = !string.Equals(scan_profile.HalfTones, "(None)", StringComparison.InvariantCultureIgnoreCase),
                Halftone = scan_profile.HalfTones,
                UseDropout = !string.Equals(scan_profile.Dropout, "(None)", StringComparison.InvariantCultureIgnoreCase),
                Dropout = scan_profile.Dropout,
                HasBrightness = scan_profile.ScannerHasBrightness,
                Brightness = scan_profile.Brightness,
                HasContrast = scan_profile.ScannerHasContrast,
                Contrast = scan_profile.Contrast,
                HasThreshold = scan_profile.ScannerHasThreshold,
                Threshold = scan_profile.Threshold
            };
            return scan_source_info;
        }

        /// <summary>
        /// Estimates the scan resolution from pixel dimensions by testing A5, A4, A3, Letter and
        /// Legal at 150, 200, 300 and 400 dpi through the private overload. Returns the first
        /// matching dpi, or 0 when nothing fits or an exception is logged.
        /// </summary>
        internal static int EstimateImageResolution(int image_height, int image_width)
        {
            try
            {
                var supported_papersizes = new List<PaperDetails>()
                {
                    GetSupportedPaperDetails(PaperSizes.ISO_A5),
                    GetSupportedPaperDetails(PaperSizes.ISO_A4),
                    GetSupportedPaperDetails(PaperSizes.ISO_A3),
                    GetSupportedPaperDetails(PaperSizes.LETTER),
                    GetSupportedPaperDetails(PaperSizes.LEGAL)
                };

                var supported_resolutions = new List<int>() { 150, 200, 300, 400 };

                return EstimateImageResolution(image_height, image_width,
                    supported_papersizes, supported_resolutions);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return 0;
        }

        /// <summary>
        /// Resolutions form the outer loop, so the lowest fitting resolution wins; within one
        /// resolution, earlier papers in the list win. Returns 0 when nothing fits. SwapDimensions
        /// changes the paper_details entries in place, so callers pass objects obtained from
        /// GetSupportedPaperDetails.
        /// </summary>
        private static int EstimateImageResolution(int image_height, int image_width,
            List<PaperDetails> paper_details, List<int> resolutions)
        {
            try
            {
                // ensure the paper details are all in the same order as image (portrait/landscape)
                foreach (var sizes in paper_details)
                {
                    // Each paper's orientation is matched to the image first, so a landscape scan
                    // is compared with a landscape page.
                    if (sizes.Orientation != PaperDetails.GetOrientation(image_width, image_height))
                    {
                        sizes.SwapDimensions();
                    }
                }

                // allow a small tolerance either side of the exact page size
                // forexample an A4 image at 200dpi is 1654 wide not 1653
                foreach (var possible_res in resolutions)
                {
                    // try each papersize
                    foreach (var paper_size in paper_details)
                    {
                        // Heights from 98.75% to 100.6% of the ideal pixel count are accepted. For
                        // US Letter, 11 inches long, at 200 dpi the ideal is 2200, giving 2172.5
                        // to 2213.2. Convert.ToInt32 rounds half to even, so the band is 2172 to
                        // 2213 pixels.
                        var min_image_height = Convert.ToInt32(paper_size.PaperLength * possible_res * 0.9875m);
                        var max_image_height = Convert.ToInt32(paper_size.PaperLength * possible_res * 1.006m);

                        if (image_height >= min_image_height && image_height <= max_image_height)
                        {
                            // Width uses the same band and is checked only once the height fits.
                            // For Letter at 200 dpi that is 1678.75 to 1710.2, rounded to 1679 to
                            // 1710, so a 1700 by 2200 image matches and 200 is returned.
                            var min_image_width = Convert.ToInt32(paper_size.PaperWidth * possible_res * 0.9875m);
                            var max_image_width = Convert.ToInt32(paper_size.PaperWidth * possible_res * 1.006m);

                            if (image_width >= min_image_width && image_width <= max_image_width)
                            {
                                MireTo.DebugMessage(string.Format("Papersize estimated as {0}, {1}, {2} dpi", paper_size.PaperName,
                                    paper_size.Orientation == PageOrientations.PORTRAIT ? "portrait" : "landscape", possible_res), MessageSeverity.InfoDetail);

                                return possible_res;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return 0;
        }

        /// <summary>
        /// Second-chance estimate restricted to JIS B5 and B4 at 200, 300 and 400 dpi.
        /// FixScannedImageResUnits calls it only when the general estimate returns 0. It returns 0
        /// when nothing fits or an exception is logged.
        /// </summary>
        internal static int EstimateMinolta7000ImageResolution(int image_height, int image_width)
        {
            try
            {
                var supported_papersizes = new List<PaperDetails>()
                {
                    GetSupportedPaperDetails(PaperSizes.JIS_B5),
                    GetSupportedPaperDetails(PaperSizes.JIS_B4)
                };

                var supported_resolutions = new List<int>() { 200, 300, 400 };

                return EstimateImageResolution(image_height, image_width,
                    supported_papersizes, supported_resolutions);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return 0;
        }

        /// <summary>
        /// Only paths with the "ssf" extension are converted. Their text is read as UTF-16
        /// (Encoding.Unicode) and written to a new temp path generated with "ini" using
        /// Encoding.Default, which on .NET Framework is the system ANSI code page. Any other path,
        /// or any failure, returns input_file unchanged, so callers must accept either the original
        /// or a temp path.
        /// </summary>
        internal static string ConvertScannerIniFileFromUnicodeToAnsi(string input_file)
        {
            try
            {
                if (PathUtil.FileHasExtension(input_file, "ssf"))
                {
                    string temp_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("ini");

                    MireTo.DebugMessage("Converting scanner inifile " + input_file + " from unicode to ansi in temporary file " + temp_file, MessageSeverity.InfoDetail);
                    //convert the contents of the ini file from unicode to ansi
                    var convert_text = System.IO.File.ReadAllText(input_file, System.Text.Encoding.Unicode);

                    System.IO.File.WriteAllText(temp_file, convert_text, System.Text.Encoding.Default);
                    return temp_file;
                }

                return input_file;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return input_file;
            }
        }

        /// <summary>
        /// Converts any file regardless of extension: reads with Encoding.Default, writes UTF-16 to
        /// a fresh temp path and returns that path. On failure the original path is returned, so
        /// the caller may receive unconverted text.
        /// </summary>
        internal static string ConvertScannerIniFileFromAnsiToUnicode(string input_file)
        {
            try
            {
                string temp_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("ini");

                MireTo.DebugMessage("Converting scanner inifile " + input_file + " from ansi to unicode in temporary file " + temp_file, MessageSeverity.InfoDetail);
                //convert the contents of the ini file from ansi to unicode
                var convert_text = System.IO.File.ReadAllText(input_file, System.Text.Encoding.Default);
                System.IO.File.WriteAllText(temp_file, convert_text, System.Text.Encoding.Unicode);
                return temp_file;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return input_file;
            }
        }

        /// <summary>
        /// Normalises the resolution stored on a scanned image. Units are always set to inches
        /// first. A value is filled in only when the width or height of the resolution is 0. With
        /// estimate_using_page_size, the estimate from pixel size is stored in last_resolution,
        /// even when it is 0. Any positive last_resolution, new or kept from an earlier call, is
        /// then applied to both axes.
        /// </summary>
        internal static void FixScannedImageResUnits(ImageX image, bool estimate_using_page_size, ref int last_resolution)
        {
            try
            {
                // fix for images where VResolution and HResolution have a scale other than 1 (189.9(dpcm?) for MFP image - email from Velneto MFP Support)
                image.ImageXData.Resolution.Units = GraphicsUnit.Inch;

                // ignore blank results from Velneto Driver i200e etc
                if (image.ImageXData.Resolution.Dimensions.Width == 0 || image.ImageXData.Resolution.Dimensions.Height == 0)
                {
                    // estimate the resolution where ToLargeToolkit is being used and VGA info is not availiable
                    if (estimate_using_page_size)
                    {
                        // The general office-size estimate runs first, and the JIS B estimate runs
                        // only if it finds nothing.
                        var estimated_resolution = EstimateImageResolution(image.Height, image.Width);

                        // some more estimation for minolta 1250
                        if (estimated_resolution == 0)
                        {
                            estimated_resolution = EstimateMinolta7000ImageResolution(image.Height, image.Width);
                        }

                        MireTo.DebugMessage(string.Format("Estimated Scanned Resolution Setting = {0} dpi.", estimated_resolution), MessageSeverity.InfoDetail);
                        if (estimated_resolution == 0)
                        {
                            MireTo.DebugMessage("Unable to determine the resolution of the scanned image. Please setup the PriraTor Scanner Resolution setting to match that of the scanner creating the images)", MessageSeverity.WarnNormal);
                        }
                        // A failed estimate writes 0 here, so the check below then assigns no
                        // resolution to this image.
                        last_resolution = estimated_resolution;
                    }

                    // if image resolution = 0 then assign the last known resolution used from a previous scan
                    if (last_resolution > 0)
                    {
                        // The same value goes on both axes; for example 300 gives 300 by 300 dpi.
                        image.ImageXData.Resolution.Dimensions = new SizeF(last_resolution, last_resolution);
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        // null check done in calling function
        private static bool ContinueScanning(ScanProfile scan_profile, ScannerResult scan_result, DocumentAction_Enum document_action, IProgressManager progress_manager, AppContext context, IWin32Window owner)
        {
            // Decides whether the scan loop in StartScanning runs another pass. It continues only
            // when CloseTwainAfterScan is off, the action is 0 or ActionAppend, and the last
            // result was Success, PaperJam or PaperDoubleFeed. ScanDelaySeconds then picks the
            // prompt: zero or more gives a timed countdown that continues unless cancelled, -1
            // shows a Scan/Cancel dialog, and any other negative value logs a warning and stops.
            // Exceptions are logged and stop scanning.
            try
            {
                if (!scan_profile.CloseTwainAfterScan && (document_action == 0 || document_action == DocumentAction_Enum.ActionAppend) &&
                    (scan_result == ScannerResult.Success || scan_result == ScannerResult.PaperJam || scan_result == ScannerResult.PaperDoubleFeed))
                {
                    if (scan_profile.ScanDelaySeconds >= 0)
                    {
                        // A delay of 0 is raised to 1 second, so the countdown always has at least
                        // one step; for example 3 gives three steps of five 200 ms waits each.
                        int seconds_to_delay = Math.Max(scan_profile.ScanDelaySeconds, 1);

                        MireTo.DebugMessage(string.Format("Prompting operator to continue scanning in {0} seconds", scan_profile.ScanDelaySeconds), MessageSeverity.InfoDetail);

                        using (var progress = new ItemProgress("Appending Pages", "Place the next page on the scanner now...", seconds_to_delay, owner, 0))
                        {
                            for (int i = 0; i < seconds_to_delay && !progress.UserCancelled; i++)
                            {
                                // Each second is split into five 200 ms waits so a cancel is
                                // noticed within about 200 ms rather than after a full second;
                                // Wait blocks the calling thread for the whole countdown.
                                for (int j = 0; j < 5 && !progress.UserCancelled; j++)
                                {
                                    Task.Delay(200).Wait();
                                }
                                if (progress.UserCancelled)
                                {
                                    MireTo.DebugMessage("User cancelled - Scanning completed", MessageSeverity.InfoDetail);
                                    progress.Complete("User cancelled");
                                    return false;
                                }
                                // Progress advances by one per completed second; reaching the end
                                // without a cancel means the next pass scans.
                                progress.Update("Place the next page on the scanner now...", i + 1);
                            }
                            MireTo.DebugMessage("Scanning next page", MessageSeverity.InfoDetail);
                            progress.Complete("Scanning next page ...");
                            return true;
                        }
                    }
                    else if (scan_profile.ScanDelaySeconds == -1)
                    {
                        MireTo.DebugMessage("Prompting operator to continue scanning", MessageSeverity.InfoDetail);

                        using (var message_dialog = new CustomMessageBox_Dialog())
                        {
                            List<CustomMessageBox_Dialog.CustomMessageBoxButton> custom_buttons = new List<CustomMessageBox_Dialog.CustomMessageBoxButton>();
                            custom_buttons.Add(new CustomMessageBox_Dialog.CustomMessageBoxButton("&Scan", "", true));
                            custom_buttons.Add(new CustomMessageBox_Dialog.CustomMessageBoxButton("&Cancel", "", true));

                            // Button index 0 is "&Scan" and 1 is "&Cancel"; only a response of 0
                            // continues, and any other response stops scanning.
                            var response = message_dialog.ShowCustomMessageBoxDialog(context, owner,
                                               "Place the next page on the scanner now...", custom_buttons,
                                               CustomMessageBox_Dialog.CustomMessageBoxIcons.Question, 0, 1,
                                               "");
                            if (response == 0)
                            {
                                MireTo.DebugMessage("Scanning next page", MessageSeverity.InfoDetail);
                                return true;
                            }
                            else
                            {
                                MireTo.DebugMessage("User cancelled - Scanning completed", MessageSeverity.InfoDetail);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage(string.Format("Invalid scan delay '{0}' specified", scan_profile.ScanDelaySeconds), MessageSeverity.WarnNormal);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }

            // Reached when the continue conditions above fail or an exception was caught; the
            // countdown and dialog branches return before this.
            MireTo.DebugMessage("Not continuing scanning", MessageSeverity.InfoDetail);
            return false;
        }

        /// <summary>
        /// Shows a freshly scanned page in the main viewer for quality checking. Screen updates are
        /// turned off first. Enhancements for scan QA are applied to scanned_image through a
        /// Processor, and the image is copied into the viewer through an HDIB. Updates are turned
        /// back on only in high-speed QA mode and only for selected pages; otherwise this method
        /// leaves them off. A page with no ImageXData is logged and skipped.
        /// </summary>
        public static void DisplayScannedPageForQA(IMainViewer main_viewer, ImagXpress imagxpress, ScanProfile scan_profile, EnhanceProfile enhancement_profile,
                                                   int page_number, ImageX scanned_image)
        {
            try
            {
                if (scanned_image.ImageXData == null)
                {
                    MireTo.DebugMessage(string.Format("Unable to display page {0}, image is missing", page_number), MessageSeverity.WarnNormal);
                    return;
                }
                main_viewer.SetMainImageViewUpdate(false);
                main_viewer.SetMainImageBestFit();

                // Fast rendering applies only to non-BW scans with UseFastQARendering on.
                // SetViewRenderOptions receives the opposite, so it gets true for BW scans and
                // whenever fast rendering is off.
                bool use_fast_color_render = scan_profile.UseColour != ScanColourModes.BW && scan_profile.UseFastQARendering;
                main_viewer.SetViewRenderOptions(!use_fast_color_render);
                // The previous image is closed and load options reset before the new page is
                // loaded from the HDIB below.
                main_viewer.CloseMainImage();
                main_viewer.ResetMainImageLoadOptions();

                // Enhancements run on scanned_image before it is copied into the viewer, so the
                // displayed page shows their result; the Processor is disposed before the copy.
                using (var processor = new Processor(imagxpress, scanned_image))
                {
                    JobUtil.ApplyImageEnhancementsForScanQA(imagxpress, processor, enhancement_profile, page_number);
                }

                main_viewer.LegacyViewerInterface.GetMainImage().FromHdib(scanned_image.ToHdib(true));

                if (scan_profile.DisplayImagesForHighSpeedQA)
                {
                    // With QAEveryNthImage 1, every page is shown; otherwise pages whose number
                    // leaves remainder 1 are shown, for example with 3 these are pages 1, 4 and 7.
                    // DoEvents runs for every page in this mode so the UI can paint and respond.
                    if (scan_profile.QAEveryNthImage == 1 || page_number % scan_profile.QAEveryNthImage == 1)
                    {
                        main_viewer.SetMainImageViewUpdate(true);
                    }
                    main_viewer.LegacyViewerInterface?.DoEvents();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Stores scanner_name as the global scanner name, replacing null or empty with
        /// NO_SCANNER_NAME, and refreshes the status panel. The profile's Scanner is overwritten
        /// only when the batch scanning interface is off and a real name was given, so the NONE
        /// marker never reaches the profile. Exceptions are logged, not thrown.
        /// </summary>
        internal static void SetScannerName(string scanner_name, Job job, ScanProfile scan_profile, AppContext context, IMainViewerLegacy main_viewer_legacy)
        {
            try
            {
                context.Globals.ScannerName = scanner_name;
                if (string.IsNullOrEmpty(context.Globals.ScannerName))
                {
                    context.Globals.ScannerName = ScanningUtil.NO_SCANNER_NAME;
                }
                if (!context.Settings.UserSettings.UseBatchScanningInterface &&
                    context.Globals.ScannerName != ScanningUtil.NO_SCANNER_NAME)
                {
                    scan_profile.Scanner = context.Globals.ScannerName;
                }
                UpdateScannerNamePanel(context.Globals.ScannerName, job, main_viewer_legacy);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Resets the global scanner name to the NONE marker and refreshes the status panel,
        /// leaving the scan profile untouched; StartScanning calls this when selecting the scanner
        /// fails.
        /// </summary>
        internal static void ClearScannerName(Job job, AppContext context, IMainViewerLegacy main_viewer_legacy)
        {
            context.Globals.ScannerName = ScanningUtil.NO_SCANNER_NAME;
            ScanningUtil.UpdateScannerNamePanel(context.Globals.ScannerName, job, main_viewer_legacy);
        }

        /// <summary>
        /// Case-insensitive test against NO_SCANNER_NAME only, so "none" counts as not selected,
        /// while null or empty strings count as selected.
        /// </summary>
        internal static bool ScannerIsSelected(string scanner_name)
        {
            return !string.Equals(scanner_name, NO_SCANNER_NAME, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Shows "Scanner: " and the name only when the job enables scanner processing, and clears
        /// the panel text otherwise; a null viewer skips the update.
        /// </summary>
        internal static void UpdateScannerNamePanel(string scanner_name, Job job, IMainViewerLegacy main_viewer_legacy)
        {
            var status_text = job.EnableScannerProcessing ? "Scanner: " + scanner_name : "";

            if (main_viewer_legacy != null)
            {
                main_viewer_legacy.SetStatusPanelText(ViewerStatusPanels.ScannerName, status_text);
            }
        }

        /// <summary>
        /// Forces a TWAIN scan of the globally selected scanner with UseTwainSettings off. It
        /// writes these three values into the object returned by job.CurrentScanProfile() before
        /// calling StartScanning, and they remain on that object afterwards. starting_page and
        /// pages_to_scan default to 0.
        /// </summary>
        internal static bool LaunchVendorUI(DocumentAction_Enum document_action, Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner, int starting_page = 0, int pages_to_scan = 0)
        {
            var current_scan_profile = job.CurrentScanProfile();
            current_scan_profile.Scanner = context.Globals.ScannerName;
            current_scan_profile.ScannerDriverType = ScannerDriverTypes.TWAIN;
            current_scan_profile.UseTwainSettings = false;
            return StartScanning(ScannerDriverTypes.TWAIN, document_action, starting_page, pages_to_scan, job, kfi, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
        }

        // returns true if the scanning completes with no exceptions
        internal static bool StartScanning(ScannerDriverTypes scan_driver_type, DocumentAction_Enum document_action, int starting_page, int pages_to_scan, Job job, Kfi kfi, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
        {
            // Returns false on any early exit, on a logged exception, and when the last pass
            // reported ScannerError; any other result, such as PaperJam, returns true. Order
            // matters: checks and prompts, then resets of context state, then the scan loop
            // writing to the partial-update TIFF. After that come processing into
            // output_tiff_path, loading it in the viewer, reordering and blank deletion,
            // reporting, and optional profiling.
            try
            {
                // Counts passes of the do-while scan loop below; it is used only in each pass's
                // log message.
                int scanning_attempts = 0;

                // Workflow folders must exist before any state is changed; on failure the method
                // returns false with nothing reset.
                if (!JobUtil.CreateJobWorkflowFolders(job, context))
                {
                    return false;
                }
                if (!job.EnableScannerProcessing)
                {
                    MireTo.DebugMessage("Scanning is disabled for this job '" + job.Name + "'.", MessageSeverity.ErrorSevere);
                    return false;
                }
                // Cleared before scanning because it is read after loading to decide whether auto
                // profiling may start.
                context.JobImageLoadOperationCancelled = false;

                var current_scan_profile = job.CurrentScanProfile();

                // An enabled workstation default takes precedence in the log. An enabled but empty
                // default is logged as an error but does not stop the method; scanning proceeds
                // with the profile's Scanner value.
                if (context.Settings.UserSettings.UseDefaultScanner)
                {
                    if (!string.IsNullOrEmpty(context.Settings.UserSettings.DefaultScanner))
                    {
                        MireTo.DebugMessage("Using workstation default scanner selection " + context.Settings.UserSettings.DefaultScanner + " for this job.", MessageSeverity.InfoNormal);
                    }
                    else
                    {
                        MireTo.DebugMessage("'Use workstation default scanner' is enabled, but no scanner is selected.", MessageSeverity.ErrorSevere);
                    }
                }
                else if (ScannerIsSelected(current_scan_profile.Scanner))
                {
                    MireTo.DebugMessage("Using job scanner selection " + current_scan_profile.Scanner + " for this job.", MessageSeverity.InfoNormal);
                }
                else
                {
                    MireTo.DebugMessage("Ignoring scan request because no scanner is selected in the " +
                                       "job or as a workstation default scanner.", MessageSeverity.ErrorSevere);
                    return false;
                }

                // Each prompt can be cancelled; the cursor goes back to the cross before returning
                // false so the hourglass set just below is never left showing.
                if (!JobUtil.PromptForJobOutputSettings(job, kfi, context, main_viewer, owner))
                {
                    main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
                    return false;
                }

                if (!JobUtil.PromptForFixedPageCount(job, main_viewer, owner, context))
                {
                    main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
                    return false;
                }
                main_viewer.LegacyViewerInterface?.SetMousePointerToHourglass();
                if (context.CurrentBatch != null)
                {
                    context.CurrentBatch.OpenedForViewingOnly = false;
                }

                bool first_document;
                // An open document means the batch continues and pending viewer changes are saved.
                // Otherwise a new batch starts: reuse variables, barcode globals and the job's KFI
                // are reset, and old workflow files are removed. first_document is later copied
                // onto the ScanSource as IsInitialBatchSource.
                if (main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    first_document = false; //2.0.8.3
                    main_viewer.SaveAnyChanges();
                }
                else
                {
                    // first doc in batch
                    first_document = true; //2.0.8.3

                    context.SessionKfis.ClearReuseVariables(JobEvents.ON_NEW_BATCH);
                    context.ClearBarcodeGlobals();

                    KfiUtil.ResetJobToDefaultKfi(job);

                    // If this is the start of a new batch then delete any workflow files
                    if (!JobUtil.RemoveJobWorkflowFiles(job, context))
                    {
                        return false;
                    }
                }

                var selected_enhancement_profile = JobUtil.GetSelectedEnhancementProfile(job, DocumentSources.SCANNER);
                // Blank page deletion is not combined with manual duplex; the user is warned here,
                // and the later deletion step skips the same combination.
                if (selected_enhancement_profile.DeleteBlankPages)
                {
                    if (current_scan_profile.ScannerHasManualDuplex && current_scan_profile.UseManualDuplex)
                    {
                        MireTo.LogWarningAndShowUser("Blank pages can not be deleted whilst scanning in manual duplex mode. This setting will be ignored.", "Ignoring Delete Blank Pages option", MessageSeverity.WarnNormal);
                    }
                }

                // Per-scan counters and flags on the shared context are reset before scanning.
                // DeletedBlankPagesCount starts at -1, which the summary step near the end treats
                // as not yet set.
                context.Scanning.ScannedPages = 0;
                context.Globals.DeletedBlankPagesCount = -1;
                context.Globals.LastPageWasBlackSeparator = false;
                context.Globals.DupBlackSepRemovedCount = 0;
                context.Globals.FindSeparators = true;
                context.Globals.FindDocuments = true; //2.0.8.3 moved outside of "if (DocumentLoaded)  {"
                context.Globals.SavedAs = false;
                context.Globals.SavedAllAs = false;
                // Import folder polling is stopped for the session, and nothing in this method
                // restarts it.
                context.ImportFolder.DoPolling = false;
                context.ImportFolder.StopPolling = true;
                context.ImportFolder.RestartPolling = false;
                context.Globals.LastAppendToFileName = "";

                // Barcode tracking values are cleared only when the job warns about a missing
                // barcode at batch start, so that check starts from empty.
                if (job.WarnIfBarcodeIsMissingFromBatchStart)
                {
                    context.Barcodes.Barcode1.BarcodeText = "";
                }
                if (job.WarnIfBarcodeBHIsMissingFromBatchStart)
                {
                    job.BatchHeaderLastBarcodeValue = "";
                }
                // Batches loaded from XPS or PDF are marked as changed; for any other source the
                // batch's workflow file path is cleared when a batch exists.
                if (DocumentUtil.GetBatchSourceType(context.CurrentBatch) == DocumentSources.XPS ||
                    DocumentUtil.GetBatchSourceType(context.CurrentBatch) == DocumentSources.PDF)
                {
                    context.Globals.ImageChanged = true;
                }
                else
                {
                    if (context.CurrentBatch != null)
                    {
                        context.CurrentBatch.WorkflowFilePath = "";
                    }
                }

                main_viewer.ClearWorkingAnnotations();

                context.Viewer.ZoomMode = true;

                bool is_profiling_started = false;

                // With a document open, an undo file named after the action is created so the scan
                // can be undone; ActionNone is recorded as a new scan.
                if (main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    // Create undo file
                    switch (document_action) //2.0.8.9
                    {
                        case DocumentAction_Enum.ActionNone: main_viewer.CreateUndoFile("NewScan"); break;

                        case DocumentAction_Enum.ActionAppend: main_viewer.CreateUndoFile("ScanAndAppend"); break;

                        case DocumentAction_Enum.ActionInsert: main_viewer.CreateUndoFile("ScanAndInsert"); break;

                        case DocumentAction_Enum.ActionReplace: main_viewer.CreateUndoFile("ScanAndReplace"); break;
                    }
                }
                else
                {
                    // clear the temp file if its the beginning of a new batch
                    if (document_action != DocumentAction_Enum.ActionAppend)
                    {
                        // A new batch deletes the batch TIFF unless appending, which continues
                        // from the existing file.
                        FileUtil.SafeDelete(AppFolderPaths.TempFilePath(context, AppFolderPaths.TempFileTypes.CURRENTBATCHTIFFFILE), null);
                    }

                    // 2.0.8.0 init the job defaults after a batch/job has been processed
                    job.CurrentFixedPageCount = job.FixedPageCount;
                    context.Globals.BarcodeLastRotationAngle = 0;
                    // Batch identifiers are incremented here; DecrementBatchIdentifiers near the
                    // end steps them back if no document ends up loaded.
                    DocumentUtil.IncrementBatchIdentifiers(new JobOrRoute(job), context);
                    context.Globals.ProcessingBatchHeader = false;
                    JobUtil.ResetJobBatchDocIDs(job);
                    context.ClearDocumentReferences();

                    if (job.BatchIdentifierSource == BatchIdentifierSources.JOB)
                    {
                        if (job.DisplayBatchIdentifiersAtScanBatchStart)
                        {
                            // Zero-pads the shown suffix to the length of the suffix text. For
                            // "07", the format length is 2, the number 7 is formatted with "00",
                            // and the message shows the prefix followed by "07".
                            var replace_settings = KfiUtil.GetJobReplaceSettings(context, job, kfi, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface));

                            // make sure the suffix has the formatting of the prefix
                            var format = (KfiUtil.GetCurrentBatchIncrementingSuffix(replace_settings, context.Settings.UserSettings)).NonNull().Length;
                            var current_suffix = CommonFunctions.ForceConvertToInt32(KfiUtil.GetCurrentBatchIncrementingSuffix(replace_settings, context.Settings.UserSettings), 1);

                            var result = current_suffix.ToString(new string('0', format));

                            MireTo.LogWarningAndShowUser("Batch Identifier = " + KfiUtil.GetCurrentBatchPrefix(replace_settings, context.Settings.UserSettings) +
                                result, ApplicationInstance.ApplicationName, MessageSeverity.InfoDetail);
                        }
                    }
                    else
                    {
                        if (context.Settings.UserSettings.DisplayBatchIdentifiersAtScanBatchStart) //2.0.8.4
                        {
                            // Same padding as the job-sourced branch above, but governed by the
                            // user setting rather than the job's flag.
                            var replace_settings = KfiUtil.GetJobReplaceSettings(context, job, kfi, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface)); //2.0.8.4

                            // convert integer to formatted string 
                            //  ie count = from 1 to 9 convert to 01 to 09

                            // make sure the suffix has the formatting of the prefix
                            var format = (KfiUtil.GetCurrentBatchIncrementingSuffix(replace_settings, context.Settings.UserSettings)).NonNull().Length;
                            var current_suffix = CommonFunctions.ForceConvertToInt32(KfiUtil.GetCurrentBatchIncrementingSuffix(replace_settings, context.Settings.UserSettings), 1);

                            var result = current_suffix.ToString(new string('0', format));

                            MireTo.LogWarningAndShowUser("Batch Identifier = " + KfiUtil.GetCurrentBatchPrefix(replace_settings, context.Settings.UserSettings) +
                                result, ApplicationInstance.ApplicationName, MessageSeverity.InfoDetail);
                        }
                    }

                    // Auto profiling can be armed only when starting a new batch; the flag is
                    // rechecked after scanning and cleared if the scan failed or loading was
                    // cancelled.
                    if (JobUtil.AutoStartProfilingOnAction(job, DocumentSources.SCANNER))
                    {
                        is_profiling_started = true;
                    }
                    main_viewer.ClearUndoCache(); //J78
                }

                // legacy tiff format now special - work on temp file in \Temp\SourceFile and then save back to \Temp\TIFF
                string output_tiff_path = AppFolderPaths.TempFilePath(context, AppFolderPaths.TempFileTypes.CURRENTBATCHTIFFFILE);
                // Each session scans into the partial-update TIFF, which is deleted first so that
                // the page count taken after the loop covers only pages from this session.
                string temp_tiff_path_for_partial_update = AppFolderPaths.TempFilePath(context, AppFolderPaths.TempFileTypes.TIFFFORPARTIALUPDATE);
                FileSystemUtil.DeleteUntilGone(temp_tiff_path_for_partial_update, 20, 100);

                // get the number of pages to scan before the scan runs
                int pages_to_scan_for_scanner = pages_to_scan >= 0 ? pages_to_scan : 999;
                // A negative pages_to_scan becomes 999 for processing, and a non-positive starting
                // page becomes 0; the scanner manager below still receives the raw pages_to_scan.
                int starting_page_for_scanner = starting_page > 0 ? starting_page : 0;

                // Replacing pages first asks whether separators in the range may be deleted;
                // Enumerable.Range lists the pages, for example start 3 and count 2 gives pages 3
                // and 4.
                if (document_action == DocumentAction_Enum.ActionReplace)
                {
                    var pages_to_replace = Enumerable.Range(starting_page, pages_to_scan).ToArray();

                    if (!JobUtil.ConfirmDeleteSeparator(pages_to_replace, DocumentAction_Enum.ActionReplace, context))
                    {
                        return false;
                    }
                }

                // added 2.0.8.3 to enable wmv handling of "0.bmp" clipboard image
                context.Globals.ScanningMode = true;

                // Update the "Last Imaged Page" counter
                context.Scanning.LastScannedPageNumber = 0;

                // LastScannedPageNumber records the page before the new ones: insert or replace at
                // page 5 gives 4, while append and ActionNone use the current file's page count
                // when that file exists. The Max below turns a start of 0, which gives -1, into 0.
                switch (document_action)
                {
                    case DocumentAction_Enum.ActionInsert:
                        context.Scanning.LastScannedPageNumber = starting_page_for_scanner - 1;
                        break;

                    case DocumentAction_Enum.ActionReplace:
                        context.Scanning.LastScannedPageNumber = starting_page_for_scanner - 1;
                        break;

                    case DocumentAction_Enum.ActionAppend:
                        if (System.IO.File.Exists(main_viewer.GetCurrentFilePath()))
                        {
                            context.Scanning.LastScannedPageNumber = ImageUtil.GetPageCount(main_viewer.GetCurrentFilePath(), false);
                        }
                        break;

                    case DocumentAction_Enum.ActionNone:
                        if (System.IO.File.Exists(main_viewer.GetCurrentFilePath()))
                        {
                            context.Scanning.LastScannedPageNumber = ImageUtil.GetPageCount(main_viewer.GetCurrentFilePath(), false);
                        }
                        break;
                }

                MireTo.DebugMessage("Scan job '" + job.Name + "' using scan profile '" + current_scan_profile.Name + "'", MessageSeverity.InfoDetail);

                context.Scanning.LastScannedPageNumber = Math.Max(0, context.Scanning.LastScannedPageNumber);
                MireTo.DebugMessage($"LastScannedPageNumber = {context.Scanning.LastScannedPageNumber}", MessageSeverity.InfoNormal);

                ScannerResult scan_result = ScannerResult.Success;
                var scano_info = new List<ScannedPageInfo>();
                ScanSource scan_source = null;

                do
                {
                    // Each pass reselects the scanner by name, so a device that becomes
                    // unavailable between passes ends the session with false and a cleared scanner
                    // name. The generic help message is shown only when invalid_scanner comes back
                    // false.
                    scanning_attempts += 1;
                    MireTo.DebugMessage("Starting scan # " + scanning_attempts.ToString(), MessageSeverity.InfoDetail);

                    bool invalid_scanner;
                    string invalid_scanner_message;
                    if (!context.ScannerManager.SelectScannerByName(current_scan_profile.Scanner, current_scan_profile, context, out invalid_scanner, out invalid_scanner_message))
                    {
                        if (!invalid_scanner)
                        {
                            MireTo.LogWarningAndShowUser($"Invalid scanner selected\n\n1. Make sure the scanner is plugged in and turned on.\n2. Making sure no other application is using the scanner.\n3. Try reselecting the scanner on the job admin form scanner tab.", "Invalid Scanner Selected", MessageSeverity.ErrorSevere);
                        }

                        ClearScannerName(job, context, main_viewer.LegacyViewerInterface);
                        main_viewer.LegacyViewerInterface?.SetMousePointerToCross();
                        return false;
                    }

                    MireTo.DebugMessage("Selected Scanner = " + current_scan_profile.Scanner, MessageSeverity.InfoDetail);

                    SetScannerName(current_scan_profile.Scanner, job, current_scan_profile, context, main_viewer.LegacyViewerInterface);

                    // always recheck
                    context.Globals.RecheckScannerCapabilities = true;
                    context.Scanning.ScanStartTime = DateTime.Now;

                    // The profile and enhancement profile are fetched from the job again on every
                    // pass. The action passed is context.Globals.DocumentAction, not the
                    // document_action parameter that ContinueScanning receives. Scanned pages go
                    // to temp_tiff_path_for_partial_update.
                    var scan_batch_result = context.ScannerManager.StartScanning(temp_tiff_path_for_partial_update,
                        job, job.CurrentScanProfile(), JobUtil.GetSelectedEnhancementProfile(job, DocumentSources.SCANNER),
                        KfiUtil.GetJobReplaceSettings(context, job, kfi, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface)),
                        context.Globals.DocumentAction, pages_to_scan, progress_manager, context, owner);

                    // Only the last pass's result and ScanSource survive the loop;
                    // ContinueScanning reads this result to decide on another pass.
                    scan_result = scan_batch_result.Result;
                    scan_source = scan_batch_result.ScanSourceInfo;
                    if (scan_batch_result.PageCount > 0)
                    {
                        scano_info.AddRange(scan_batch_result.Pages);
                        if (scan_batch_result.PageCount != 1 && scan_batch_result.TimeElapsed != TimeSpan.Zero)
                        {
                            double time_taken = scan_batch_result.TimeElapsed.TotalSeconds;
                            MireTo.DebugMessage($"{scan_batch_result.PageCount} pages scanned in {time_taken.ToString("0.00")} seconds", MessageSeverity.InfoDetail);

                            // Throughput counts intervals between pages, so a single page or zero
                            // elapsed time gives no estimate. Example: 11 pages in 5 seconds gives
                            // 60 × 10 / 5 = 120 images per minute.
                            double imgs_per_minute = 60.0 * (Convert.ToDouble(scan_batch_result.PageCount - 1) / Convert.ToDouble(time_taken));
                            MireTo.DebugMessage($"Scanner throughput estimated at {imgs_per_minute:0.00} images per minute", MessageSeverity.InfoDetail);
                        }
                    }
                }
                while (ContinueScanning(current_scan_profile, scan_result, document_action, progress_manager, context, owner));

                int scanned_pages_count;
                // The page count comes from the partial TIFF file, not from scano_info; a missing
                // file means nothing was scanned.
                if (System.IO.File.Exists(temp_tiff_path_for_partial_update))
                {
                    scanned_pages_count = Math.Max(0, ImageUtil.GetPageCount(temp_tiff_path_for_partial_update, false));
                    MireTo.DebugMessage($"ScannedPagesCount = {scanned_pages_count}", MessageSeverity.InfoNormal);
                }
                else
                {
                    scanned_pages_count = 0;
                    MireTo.DebugMessage("No pages were scanned", MessageSeverity.InfoDetail);
                }

                // remove pages according to the options selected
                int new_pages_count = 0;

                if (scanned_pages_count > 0)
                {
                    // scan_source is the ScanSource from the last loop pass and is only used here
                    // when pages exist.
                    scan_source.IsInitialBatchSource = first_document; // upgrade for 2.0.8.3

                    MireTo.DebugMessage("Processing scanned pages", MessageSeverity.InfoNormal);
                    // Processing writes its result into output_tiff_path; the recounted total can
                    // be 0 when enhancement removes every page.
                    JobUtil.ProcessScannedPages(temp_tiff_path_for_partial_update, output_tiff_path, context.Globals.DocumentAction, false, scan_source, scano_info, starting_page_for_scanner, pages_to_scan_for_scanner, job, context, main_viewer, progress_manager, owner, ocr_util);
                    new_pages_count = ImageUtil.GetPageCount(output_tiff_path, true);

                    if (new_pages_count <= 0)
                    {
                        MireTo.LogWarningAndShowUser("There were no pages left after image enhancement", ApplicationInstance.ApplicationName, MessageSeverity.InfoDetail);
                    }
                }

                main_viewer.LegacyViewerInterface?.DoEvents();

                bool is_new_document;
                // Decides where the viewer starts and what LastScannedPageNumber holds after the
                // scan. Append sets it to the total page count; insert or replace take the larger
                // of one past the earlier value and the total, for example 4 and 10 give 10. The
                // starting page is then capped at that number. Any other action opens a new
                // document at page 1.
                switch (context.Globals.DocumentAction)
                {
                    case DocumentAction_Enum.ActionInsert:
                    case DocumentAction_Enum.ActionReplace:
                    case DocumentAction_Enum.ActionAppend:
                        new_pages_count = Math.Max(0, ImageUtil.GetPageCount(output_tiff_path, false));
                        if (context.Globals.DocumentAction == DocumentAction_Enum.ActionAppend)
                        {
                            context.Scanning.LastScannedPageNumber = new_pages_count;
                        }
                        else
                        {
                            // 2.0.6.2 try and fix low ddts for recent scans when a previous document
                            // has been deleted.
                            context.Scanning.LastScannedPageNumber = Math.Max(context.Scanning.LastScannedPageNumber + 1, new_pages_count);
                        }

                        if (starting_page_for_scanner > context.Scanning.LastScannedPageNumber)
                        {
                            starting_page_for_scanner = context.Scanning.LastScannedPageNumber;
                        }

                        starting_page = starting_page_for_scanner;
                        is_new_document = false;
                        break;

                    default:
                        starting_page = 1;
                        context.Scanning.LastScannedPageNumber = 1;
                        is_new_document = true;
                        break;
                }

                // 2.0.8.0 reload the file
                if (System.IO.File.Exists(output_tiff_path))
                {
                    // Batch metadata is saved to the job's workflow metadata file before the TIFF
                    // is loaded into the viewer.
                    context.CurrentBatch.SaveTo(JobUtil.GetWorkflowMetadataFilePathForJob(job, context));

                    MireTo.DebugMessage("Loading image file: " + output_tiff_path, MessageSeverity.InfoNormal);
                    main_viewer.LoadImageFile(output_tiff_path, starting_page, -1, false, is_new_document);
                    context.Globals.SomethingChanged = true;

                    // re-arrange pages
                    // (i.e. scan 100 pages in reverse order -> want them to appear in page order in the viewer)

                    if (main_viewer.DocumentInterface.DocumentIsLoaded() && current_scan_profile.UseEnhancementProfile != "(none)")
                    {
                        // Reordering and blank deletion run only when a document loaded and the
                        // profile names an enhancement profile other than "(none)", compared with
                        // exact case.
                        var enhancement_profile = JobUtil.GetCurrentEnhancementProfile(job, context);

                        if (enhancement_profile.PageOrder != PageOrderTypes.NONE)
                        {
                            // Cannot pass the property as a reference

                            DocumentBatch current_document_batch = context.CurrentBatch;
                            // ReOrderPages rewrites the viewer's source file in place and takes
                            // the batch by ref, so the batch goes through a local variable and
                            // back into context; the file is then reloaded from page 1.
                            ImageUtil.ReOrderPages(context.Viewer.SourceFilePath, context.Viewer.SourceFilePath, enhancement_profile.PageOrder, ref current_document_batch, progress_manager, owner, 1, -1);
                            context.CurrentBatch = current_document_batch;

                            main_viewer.LoadImageFile(context.Viewer.SourceFilePath, 1, 1, false, false);
                        }

                        // delete blank pages for newly scanned pages
                        if (enhancement_profile.DeleteBlankPages)
                        {
                            // Skipped for manual duplex, matching the warning given before
                            // scanning; only blank pages among the newly scanned ones are removed.
                            if (!current_scan_profile.ScannerHasManualDuplex || !current_scan_profile.UseManualDuplex)
                            {
                                // Extract only the blank pages from the newly scanned folder
                                // and delete only those blank pages.
                                JobUtil.DeleteNewBlankPagesOnly(context.CurrentBatch, enhancement_profile, context, main_viewer, job, progress_manager, owner);
                            }
                        }
                    }
                }
                else
                {
                    MireTo.DebugMessage("No pages to display after scan", MessageSeverity.InfoNormal);
                    MireTo.DebugMessage("Clearing the main form", MessageSeverity.InfoNormal);
                    // With no output file, the viewer form is cleared.
                    main_viewer.ClearForm(true, false, false);
                }

                main_viewer.SetFocus();

                // added 2.0.8.3 to enable wmv handling of "0.bmp" clipboard image
                context.Globals.ScanningMode = false;
                MireTo.DebugMessage("Before Scan Page Count", MessageSeverity.InfoDetail);

                // the blank page count may not be set correctly after the scan is complete,
                // so add in the pages removed during scanning
                if (context.Globals.DeletedBlankPagesCount != -1 || context.Scanning.BlankPagesRemovedDuringScanning > 0)
                {
                    // Merges blanks removed during scanning into the summary count: -1 with 3
                    // removed during scanning gives 0 + 3 = 3. The scanning counter is reset so
                    // the pages are not counted twice. When both are unset (-1 and 0), -1 is
                    // passed to FormatScanPageStats.
                    context.Globals.DeletedBlankPagesCount = Math.Max(0, context.Globals.DeletedBlankPagesCount) + context.Scanning.BlankPagesRemovedDuringScanning;
                    context.Scanning.BlankPagesRemovedDuringScanning = 0;
                }

                var operation_summary = JobUtil.FormatScanPageStats(job, context, context.Globals.DeletedBlankPagesCount, context.Globals.DupBlackSepRemovedCount);
                // The summary is shown to the user only when the profile asks for a scan count;
                // otherwise it is only logged.
                if (current_scan_profile.DisplayScanCount)
                {
                    MireTo.DebugMessage("Displaying Scan Page Count", MessageSeverity.InfoDetail);
                    MireTo.LogWarningAndShowUser(operation_summary, ApplicationInstance.ApplicationName, MessageSeverity.InfoDetail);
                }
                else
                {
                    MireTo.DebugMessage(operation_summary, MessageSeverity.InfoDetail);
                }

                MireTo.DebugMessage("Re-enabling controls after scan", MessageSeverity.InfoNormal);

                // Re-enable all the buttons
                main_viewer.LegacyViewerInterface?.EnableControls(true);

                if (main_viewer.DocumentInterface.DocumentIsLoaded())
                {
                    if (job.EnableMarkupToolsDuringProfiling) // show these anotations which were disabled during scanning
                    {
                        JobUtil.EnableMarkupTools(context, main_viewer, true);
                    }

                    // Auto profiling armed at batch start is dropped when the scan did not end in
                    // Success or loading was cancelled; the load-cancelled flag is then cleared
                    // for the next operation.
                    if (scan_result != ScannerResult.Success && is_profiling_started)
                    {
                        MireTo.DebugMessage("Skipping auto start of profiling as scan operation was aborted", MessageSeverity.WarnNormal);
                        is_profiling_started = false;
                    }
                    else if (context.JobImageLoadOperationCancelled && is_profiling_started)
                    {
                        MireTo.DebugMessage("Skipping auto start of profiling as user cancelled during load operation", MessageSeverity.WarnNormal);
                        is_profiling_started = false;
                    }
                    context.JobImageLoadOperationCancelled = false;

                    if (is_profiling_started && scan_result != ScannerResult.ScannerError)
                    {
                        // Processing is unlocked for profiling; afterwards it is locked only when
                        // a document remains loaded and profiling did not report finished.
                        context.Globals.IsProcessingLocked = false;

                        MireTo.DebugMessage("Starting profiling after scan", MessageSeverity.InfoDetail);
                        bool finished = false; // if ProcessDocument UI == Not Displayed Then bFinished = True
                        bool cancelled = false;
                        JobUtil.StartProfiling(true,
                                               ProfileContext.ProfilingDocument,
                                               false,
                                               job,
                                               kfi,
                                               context,
                                               main_viewer,
                                               field_info,
                                               field_panel,
                                               ocr_util, context.Globals.DocumentRedirectTrigger,
                                               progress_manager, owner,
                                               ref finished,
                                               ref cancelled);

                        context.Globals.IsProcessingLocked = main_viewer.DocumentInterface.DocumentIsLoaded() && !finished;
                    }
                }
                else
                {
                    // user aborted after scanning 0 pages
                    MireTo.DebugMessage("Decrementing batch identifiers", MessageSeverity.InfoDetail);
                    // No document is loaded after the scan, so batch identifiers are decremented,
                    // the counterpart of IncrementBatchIdentifiers in the new-batch branch, and
                    // batch state is reset.
                    DocumentUtil.DecrementBatchIdentifiers(new JobOrRoute(job), context);
                    context.Globals.ProcessingBatchHeader = false;
                    JobUtil.ResetJobBatchDocIDs(job);
                }

                // These flags are restored on every path that reaches here, whatever happened
                // above.
                context.Globals.FindSeparators = true;
                context.Globals.FindDocuments = true;
                context.Globals.ProcessingKeyEvent = false;

                // With an ISIS network server profile, all scanner interfaces are unloaded at the
                // end of each session.
                if (current_scan_profile.UseISISNetworkServer)
                {
                    context.ScannerManager.UnloadAllScannerInterfaces();
                }

                main_viewer.LegacyViewerInterface?.SetMousePointerToCross();

                // Only ScannerError from the last pass turns a completed session into false.
                return (scan_result != ScannerResult.ScannerError);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }
    }
}
