namespace GalmeVik.Scanning.Twain
{
    using PriraTor.IO;
    using PriraTor.Models;
    using PriraTor.Primitives.Extensions;
    using GalmeVik.Common;
    using GalmeVik.Data;
    using System;
    using System.IO;
    using System.Text.RegularExpressions;

    internal partial class TwainScanner : ScannerInterface, IDisposable
    {
        /// <summary>
        /// Auto paper sizing in Jpeg TWAIN transfer mode is broken for some Velneto/Alaris scanners
        /// This method will return a boolean indicating whether theres a problem for the current scanner
        /// The workaround for this problem is to switch to undefined image size mode. This effectively defeats the problem
        /// but introduces another pagemixes problem... i.e. the paper size of the resulting high resolution image will be 
        /// different to the paper size of the scanned low resoluation image.
        /// We can workaround this problem by grabbing the huge image, scaling the image to its original size, and resam
        /// </summary>
        private static bool DoesCurrentScannerRequireUndefinedImageSize(string scanner_name, TwainScannerOverrides scanner_overrides)
        {
            // This check must stay ahead of the general Velneto/Alaris check below. Otherwise the
            // 1500 models would match "Velneto" or "Alaris" first and return true. Matching is a
            // case-insensitive substring test, so any name containing "Velneto Scanner 1500" is
            // caught here, whatever surrounds it.
            if (scanner_name.NonNull().Contains("Velneto Scanner 1500", StringComparison.CurrentCultureIgnoreCase)
                || scanner_name.NonNull().Contains("Alaris Scanner 1500", StringComparison.CurrentCultureIgnoreCase)) {
                ////Support has recommended the FA007432 setting for this scanner but noted that by doing so,
                ////we lose the ability to enable auto paper sizing... They sugest that manual paper sizing remains enabled
                return false;
            }

            // Every other Velneto or Alaris name reaches this point and is given undefined image
            // size mode. Only the 1500 models above are excluded.
            if (scanner_name.NonNull().Contains("Velneto", StringComparison.CurrentCultureIgnoreCase)
                || scanner_name.NonNull().Contains("Alaris", StringComparison.CurrentCultureIgnoreCase)) {
                return true;
            }

            // The AV3850SU, Xerox DocuMate and HP ScanJet exceptions are tested only after the
            // Velneto/Alaris checks. A name matching both groups therefore gets the Velneto answer.
            if (scanner_name.NonNull().Contains("AV3850SU", StringComparison.CurrentCultureIgnoreCase)) {
                return false;
            }

            if (scanner_name.NonNull().Contains("XEROX DOCUMATE", StringComparison.CurrentCultureIgnoreCase)) {
                return false;
            }

            if (scanner_overrides.IsHpScanJetSeries) {
                return false;
            }

            // Any scanner not named above defaults to undefined image size mode. An empty or null
            // name also lands here, because NonNull() is used before each Contains.
            return true;
        }

        /// <summary>
        /// This method is used to determine if a workaround is required for certain Fujitsu models: Speciifcally
        /// the 5650C, 5750C, and 6770.
        /// The fix requires that Auto Paper Sizing is not used in Undefined Image Format.
        /// Ironically, the real Fujitsu scanners when used in the same mode work aok. It seems the TWAIN implementation for the 
        /// 5000C and 6000C series is not truly compliant.
        /// </summary>
        /// <returns>Boolean</returns>
        private static bool DoesCurrentScannerNeedAutoPaperSizeA3Fix(string scanner_name)
        {
            // The pattern is not anchored and ignores case. "FUJITSU fi-6770A" would also match,
            // because only a prefix of the model number is required.
            if (Regex.IsMatch(scanner_name.NonNull(), "FUJITSU FI-(5650C|5750C|6770)", RegexOptions.IgnoreCase)) {
                return true;
            }

            // N9120 and AV3850SU get this fix as well, even though the summary lists only Fujitsu
            // models.
            if (scanner_name.NonNull().Contains("N9120", StringComparison.CurrentCultureIgnoreCase)) {
                return true;
            }

            if (scanner_name.NonNull().Contains("AV3850SU", StringComparison.CurrentCultureIgnoreCase)) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// AV3850SU is the only model matched here. Every other name, including null, returns
        /// false.
        /// </summary>
        private static bool DoesCurrentScannerRequireDeviceOnlineFix(string scanner_name)
        {
            if (scanner_name.NonNull().Contains("AV3850SU", StringComparison.CurrentCultureIgnoreCase)) {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// This method is used to determine if a workaround is required for certain models: Speciifcally the Canon DR-9080C
        /// When pixel flavour is present the image comes out inverted, so we disable the capability here if scanning this model
        /// </summary>
        /// <returns>Boolean</returns>
        private static bool DoesCurrentScannerSupportPixelFlavourCodes(string scanner_name)
        {
            // This is a case-insensitive substring match. Any name containing "CANON DR-9080C"
            // disables pixel flavour codes.
            if (scanner_name.NonNull().Contains("CANON DR-9080C", StringComparison.CurrentCultureIgnoreCase)) {
                return false;
            }

            return true;
        }

        private static bool DoesCurrentScannerRequireBypassPaperSizesFix(string scanner_name)
        {
            // The "/32 V2" test is covered by the plain "AVISION SCANNER/32" test that follows it,
            // so either name gives true. Each entry is a case-insensitive substring, not an exact
            // model name.
            if (scanner_name.NonNull()
                    .Contains("AVISION SCANNER/32 V2", StringComparison.CurrentCultureIgnoreCase)
                 || scanner_name.NonNull().Contains("AVISION SCANNER/32", StringComparison.CurrentCultureIgnoreCase)
                 || scanner_name.NonNull().Contains("AV8300 SCANNER", StringComparison.CurrentCultureIgnoreCase)
                 || scanner_name.NonNull().Contains("AV320", StringComparison.CurrentCultureIgnoreCase)
                 || scanner_name.NonNull().Contains("IT8300 SCANNER", StringComparison.CurrentCultureIgnoreCase)
                 || scanner_name.NonNull().Contains("IS330DC(SCSI/IEEE1394)", StringComparison.CurrentCultureIgnoreCase)
                 || scanner_name.NonNull().Contains("HP Scanjet N9120 Document TWAIN", StringComparison.CurrentCultureIgnoreCase)) {
                return true;
            }

            return false;
        }

        private static string DeriveIniSectionFromCanonScannerName(string scanner_name)
        {
            MireTo.DebugMessage("Working out Canon INI section name for " + scanner_name, MessageSeverity.InfoDetail);

            string ini_section_name;
            // These three names are matched exactly, ignoring case, and have fixed section names.
            // The DR-3060 and DR-3080C both map to a "DR3080-" prefix rather than one derived from
            // their own model.
            if (string.Equals(scanner_name, "CANON DR-3060 TWAIN", StringComparison.CurrentCultureIgnoreCase)) {
                ini_section_name = "DR3080-Canon DR-3060";
            } else if (string.Equals(scanner_name, "CANON DR-3080CII TWAIN", StringComparison.CurrentCultureIgnoreCase)) {
                ini_section_name = "DR3080II-Canon DR-3080CII";
            } else if (string.Equals(scanner_name, "CANON DR-3080C TWAIN", StringComparison.CurrentCultureIgnoreCase)) {
                ini_section_name = "DR3080-Canon DR-3080C";
            } else {
                // For any other name, the section is built as "<second word without
                // hyphens>-<first word> <second word>". For example, "CANON DR-6010C TWAIN" gives
                // "DR6010C-CANON DR-6010C". The name must contain at least two space-separated
                // words, or indexing element 1 throws.
                string[] name_components = scanner_name.NonNull().Split(new string[] { " " }, StringSplitOptions.None);
                ini_section_name = name_components[1].NonNull().Replace("-", "") + "-" + name_components[0] + " " + name_components[1];
            }

            MireTo.DebugMessage("Setscan.ini section name = " + ini_section_name, MessageSeverity.InfoNormal);
            return ini_section_name;
        }
        
        private static string DeriveIniFilePathFromCanonScannerName(string scanner_name)
        {
            try {
                // These models use the Windows-folder setscan.ini whatever the OS version. All
                // other models use it only when the OS major version is below 6.
                bool windows_xp = Regex.IsMatch(scanner_name, @"DR-(3060|3080C|3080CII|7080C)", RegexOptions.IgnoreCase);

                string ini_file_path;
                // The non-short-circuit | evaluates both operands. That is harmless here, because
                // both are plain bool values already computed.
                if (System.Environment.OSVersion.Version.Major < 6 | windows_xp) {
                    ini_file_path = PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "setscan.ini");
                } else {
                    ini_file_path = PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"ISIS Drivers\setscan.ini");
                }

                // An empty string, not null, signals "no usable file" to callers. Exceptions, such
                // as from Regex on a null name, are logged and reported the same way.
                if (File.Exists(ini_file_path)) {
                    MireTo.DebugMessage("Inifile " + ini_file_path + " exists okay", MessageSeverity.InfoNormal);
                    return ini_file_path;
                }
                MireTo.DebugMessage("Inifile " + ini_file_path + " does not exist", MessageSeverity.ErrorSevere);
                return "";
            } catch (Exception ex) {
                MireTo.DebugError(ex);
                return "";
            }
        }

        /// <summary>
        /// The approach to detecting Canon DR-IIIC is flawed.
        /// The driver will support any of either the auto paper sizing method or forcing paper sizes manually in workflow,
        /// but it does not support both simultaneously... If we force the values in the ini file then obviously workflow
        /// cannot work
        /// A workaround employed here is to query the user's INI file, determining the current auto paper sizing setting,
        /// and if its turned ON (i.e. we want auto paper sizing, and override that setting so that we get a smaller image
        /// (as opposed to HUGE LETTER).
        /// </summary>
        private static void SetCanonScannerSettingsViaIniFile(ScanProfile scan_profile, string scanner_name)
        {
            // ini_file_path points to "C:\WINDOWS\setscan.ini";
            var ini_file_path = DeriveIniFilePathFromCanonScannerName(scanner_name);
            // Nothing is written unless the settings file already exists. The driver's file is
            // edited in place, never created.
            if (string.IsNullOrEmpty(ini_file_path)) {
                MireTo.DebugMessage("Unable to set Canon scanner specific INI settings. This INI file does not exist", MessageSeverity.WarnNormal);
                return;
            }

            // ini_section_name to "DR3080-Canon DR-3060";
            var ini_section_name = DeriveIniSectionFromCanonScannerName(scanner_name);
            // The section name is derived only after the path check. An unknown Canon model
            // therefore fails on the missing file before the name split can throw.
            if (string.IsNullOrEmpty(ini_section_name)) {
                MireTo.DebugMessage("Unable to set Canon scanner specific INI settings. Could not determine INI Section name", MessageSeverity.WarnNormal);
                return;
            }

            // This block runs only when the whole name equals the given text, ignoring case. It is
            // not a prefix test, and the same holds for the nested equality checks.
            if (string.Equals(scanner_name, @"CANON DR-", StringComparison.CurrentCultureIgnoreCase)) {
                IniFile.SetProperty(ini_section_name, "ScanType", "3", ini_file_path);
                IniFile.SetProperty(ini_section_name, "TagBlankSkip", "0", ini_file_path);
                IniFile.SetProperty(ini_section_name, "BlankSkip", "0", ini_file_path);
                IniFile.SetProperty(ini_section_name, "TagSpreadSize", "0", ini_file_path);
                if (string.Equals(scanner_name, @"CANON DR-3080C", StringComparison.CurrentCultureIgnoreCase)) {
                    IniFile.SetProperty(ini_section_name, "ScanningSpeed", "1", ini_file_path);
                }
                if (string.Equals(scanner_name, @"CANON DR-9080C", StringComparison.CurrentCultureIgnoreCase)) {
                    IniFile.SetProperty(ini_section_name, "BrightnessAuto(0)", "0", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "BrightnessManual(-2)", "128", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "BrightnessManual(-1)", "128", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "BrightnessManual(0)", "0", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "BrightnessManual(1)", "128", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "BrightnessManual(2)", "128", ini_file_path);

                    IniFile.SetProperty(ini_section_name, "ContrastAuto(0)", "0", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "ContrastManual(0)", "0", ini_file_path);
                }
            }

            // Only the exact string "Auto" enables auto sizing. Any other value, including null,
            // takes the disable branch. Models outside the three listed get a log line but no file
            // change in either branch.
            if (scan_profile.PaperSize == "Auto") {
                MireTo.DebugMessage("Enabling Canon Auto Paper Sizing via users setscan.ini file", MessageSeverity.InfoNormal);
                if (string.Equals(scanner_name, "CANON DR-3080CII TWAIN", StringComparison.CurrentCultureIgnoreCase)) {
                    IniFile.SetProperty(ini_section_name, "DetectPagesizeEx", "1", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "TagAutoSize", "1", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "CropDetect", "3", ini_file_path);
                } else if (string.Equals(scanner_name, "CANON DR-3080C TWAIN", StringComparison.CurrentCultureIgnoreCase)) {
                    // The DR-3080C stores paper size as a text value rather than a flag. Disabling
                    // auto sizing therefore writes a fixed A4 entry instead of "0".
                    IniFile.SetProperty(ini_section_name, "Pagesize", "Auto-detection", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "TagAutoSize", "1", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "CropDetect", "3", ini_file_path);
                } else if (string.Equals(scanner_name, "CANON DR-5020 TWAIN", StringComparison.CurrentCultureIgnoreCase)) {
                    IniFile.SetProperty(ini_section_name, "DetectPageSize", "1", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "TagAutoSize", "1", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "CropDetect", "3", ini_file_path);
                }
            } else {
                MireTo.DebugMessage("Disabling Canon Auto Paper Sizing via users setscan.ini file", MessageSeverity.InfoNormal);
                if (string.Equals(scanner_name, "CANON DR-3080CII TWAIN", StringComparison.CurrentCultureIgnoreCase)) {
                    IniFile.SetProperty(ini_section_name, "DetectPagesizeEx", "0", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "TagAutoSize", "0", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "CropDetect", "0", ini_file_path);
                } else if (string.Equals(scanner_name, "CANON DR-3080C TWAIN", StringComparison.CurrentCultureIgnoreCase)) {
                    IniFile.SetProperty(ini_section_name, "Pagesize", "A4 - 210 x 297 mm", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "TagAutoSize", "0", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "CropDetect", "0", ini_file_path);
                } else if (string.Equals(scanner_name, "CANON DR-5020 TWAIN", StringComparison.CurrentCultureIgnoreCase)) {
                    IniFile.SetProperty(ini_section_name, "DetectPageSize", "0", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "TagAutoSize", "0", ini_file_path);
                    IniFile.SetProperty(ini_section_name, "CropDetect", "0", ini_file_path);
                }
            }

            // JPEG transfer is requested only for non-mono scans. A mono profile takes the else
            // branch and turns TransferMode off for the listed models, even if JPEG transfer is
            // enabled in the profile.
            if (scan_profile.EnableJpegTransferScanMode && scan_profile.UseColour != ScanColourModes.Mono) {
                // The same model list is repeated in the disable branch below. Both must be kept
                // in step, or a model could be switched on but never switched off.
                if (Regex.IsMatch(scanner_name.NonNull(), "DR-(G1100|G1130|M140|M160|3010C|4010C|5010C|6010C|6050C|7550C|9050C|X10C)", RegexOptions.IgnoreCase)) {
                    // As per Canon support, we cannot set the TransferMode to TWFM_JPEG using 
                    // the twain interface as this mode is only supported at TWAIN version 1.7 and above
                    // Canon have indicated they will fix this at some point.
                    MireTo.DebugMessage("Enabling Canon JPEG Transfer Mode via users setscan.ini file", MessageSeverity.InfoNormal);
                    // This is set through the file rather than the TWAIN interface, per the vendor
                    // note above. It takes effect only through the driver reading setscan.ini.
                    IniFile.SetProperty(ini_section_name, "TransferMode", "1", ini_file_path);
                } else {
                    MireTo.DebugMessage("Unable to enable Canon JPEG Transfer Mode. Scanner not supported", MessageSeverity.InfoDetail);
                }
            } else {
                if (Regex.IsMatch(scanner_name.NonNull(), "DR-(G1100|G1130|M140|M160|3010C|4010C|5010C|6010C|6050C|7550C|9050C|X10C)", RegexOptions.IgnoreCase)) {
                    MireTo.DebugMessage("Disabling Canon JPEG Transfer Mode via users setscan.ini file", MessageSeverity.InfoNormal);
                    IniFile.SetProperty(ini_section_name, "TransferMode", "0", ini_file_path);
                } else {
                    MireTo.DebugMessage("Unable to disable Canon JPEG Transfer Mode. Scanner not supported", MessageSeverity.InfoDetail);
                }
            }

            // For DR-IIIC TWAIN series, we manually disable automatic threshold setting for single line colour scanning
            if (scan_profile.UseColour == ScanColourModes.TrueColour || scan_profile.UseColour == ScanColourModes.Greyscale) {
                // This is written for every Canon model that reaches this point, not only the
                // listed ones. True colour and greyscale use 1/2/2, and every other colour mode,
                // including mono, uses 0/1/1.
                IniFile.SetProperty(ini_section_name, "DetectPageType", "1", ini_file_path);
                IniFile.SetProperty(ini_section_name, "WindowCountFront", "2", ini_file_path);
                IniFile.SetProperty(ini_section_name, "WindowCountBack", "2", ini_file_path);
            } else {
                IniFile.SetProperty(ini_section_name, "DetectPageType", "0", ini_file_path);
                IniFile.SetProperty(ini_section_name, "WindowCountFront", "1", ini_file_path);
                IniFile.SetProperty(ini_section_name, "WindowCountBack", "1", ini_file_path);
            }
        }

        /// <summary>
        /// This applies only to DR-G1100 and DR-G1130, and only to non-mono scans. Any failure is
        /// logged and swallowed, so a capability error never aborts scanning.
        /// </summary>
        private void SetCanonScannerJpegCompression(ScanProfile scan_profile)
        {
            try {
                // For DR-GIIC TWAIN series, we manually enable/disable Jpeg transfer mode
                //     Not documented, but you can set the CompressionType to CT_JPEG = 27. 
                //         This is twain 1.8 feature so no real need for ICAP_JPEQQUALITY
                //         But if you set it together with ICAP_JPEQQUALITY the image is better
                //         I used 98% or 99% (it is near lossless).
                //         Should use VariantTwainDataValue.ValType=TWTY_INT32 for ICAP_JPEQQUALITY. 
                if (Regex.IsMatch(_scannerName, @"DR-(G1100|G1130)", RegexOptions.IgnoreCase)) {
                    if (scan_profile.UseColour != ScanColourModes.Mono) {
                        // The capability is probed before being set, so a driver without it is
                        // left untouched rather than raising an error.
                        if (IsCapabilitySupported(32874)) {
                            if (scan_profile.EnableJpegTransferScanMode) {
                                SetScannerCapabilityValue(32874, true, 1f, "ICAP_JPEGCOMPRESSIONENABLED");
                                // Quality is set only together with enabling compression. When
                                // JPEG is turned off, the previous quality value is left as it
                                // was.
                                SetScannerCapabilityValue(TwainCapabilities.ICAP_JPEGQUALITY, true, scan_profile.ScannerJpegQualityFactor, "ICAP_JPEGQUALITY");
                            } else {
                                SetScannerCapabilityValue(32874, true, 0f, "ICAP_JPEGCOMPRESSIONENABLED");
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                MireTo.DebugError(ex);
            }
        }

        private static string DeriveIniFilePathFromEpsonScannerName(string scanner_name)
        {
            try {
                string ini_file_path;
                // This is an exact, case-sensitive switch on the full name. A name differing only
                // in case, or with a suffix, falls to the default.
                switch (scanner_name) {
                    case "EPSON GT-S50":
                        ini_file_path = PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"EPSON\ESCNDV\ES0095\0000.ssf");
                        break;
                    case "EPSON GT-S80":
                        ini_file_path = PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"EPSON\ESCNDV\ES0094\0000.ssf");
                        break;
                    case "EPSON GT-S55":
                        ini_file_path = PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"EPSON\ESCNDV\ES00C3\0000.ssf");
                        break;
                    case "EPSON GT-S85":
                        ini_file_path = PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"EPSON\ESCNDV\ES00C2\0000.ssf");
                        break;
                    case "EPSON DS-5500/6500/7500":
                        ini_file_path = PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"EPSON\ESCNDV\ES00CC\0000.ssf");
                        break;
                    case "EPSON DS-50000/60000/70000":
                        ini_file_path = PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"EPSON\ESCNDV\ES00CB\0000.ssf");
                        break;
                    // Unknown Epson models fall back to the GT-S50 file path, and the fallback is
                    // logged as an error. Edits will then go to that file if it exists.
                    default: 
                        ini_file_path = PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"EPSON\ESCNDV\ES0095\0000.ssf");
                        MireTo.DebugMessage("Epson scanner detected (" + scanner_name + ") but this model is not fully supported by Prirator. Auto paper sizing may not work properly. Please contact PriraTor support about this error message", MessageSeverity.ErrorSevere);
                        break;
                }

                // As with Canon, an empty string means the file is absent or an error occurred.
                // Callers then skip every edit.
                if (File.Exists(ini_file_path)) {
                    MireTo.DebugMessage("Inifile " + ini_file_path + " exists okay", MessageSeverity.InfoNormal);
                    return ini_file_path;
                }
                MireTo.DebugMessage("Inifile " + ini_file_path + " does not exist", MessageSeverity.ErrorSevere);
                return "";
            } catch (Exception ex) {
                MireTo.DebugError(ex);
                return "";
            }
        }

        private static void SetEpsonScannerSettingsViaIniFile(ScanProfile scan_profile, string scanner_name, TwainScannerOverrides scanner_overrides)
        {
            string ini_file_path = DeriveIniFilePathFromEpsonScannerName(scanner_name);
            // When no file was found, the whole method does nothing. No partial edits are made.
            if (!string.IsNullOrEmpty(ini_file_path)) {
                string ansi_temp_ini_file3_path;
                // IniFile works on ANSI text, so a .ssf file is first copied to an ANSI temporary
                // file. All edits below go to that copy, not to the driver's file.
                if (PathUtil.FileHasExtension(ini_file_path, "ssf")) {
                    // need to convert unicode .ssf file to ansi before we read/write to .ssf file
                    // this ansi file is stored in user's temp directory
                    // we revert the ansi file back to unicode prior to returning it back to the scanner
                    ansi_temp_ini_file3_path = IniFile.ConvertFromUnicodeToAnsi(ini_file_path);
                } else {
                    ansi_temp_ini_file3_path = ini_file_path;
                }

                // Deskew is written for every Epson model that has a file. Model checks apply only
                // to the double-feed and threshold settings.
                if (scan_profile.UseScannerDeskew) {
                    MireTo.DebugMessage("Enabling Epson Deskew via users scanner .ssf file", MessageSeverity.InfoNormal);
                    IniFile.SetProperty("ScanSettings", "SkewCorrection", "1", ansi_temp_ini_file3_path);
                } else {
                    MireTo.DebugMessage("Disabling Epson Deskew via users scanner .ssf file", MessageSeverity.InfoNormal);
                    IniFile.SetProperty("ScanSettings", "SkewCorrection", "0", ansi_temp_ini_file3_path);
                }

                // Only the Ultrasonic bit of the flags value is tested. Other detection types set
                // in the profile still write "0".
                if (scanner_overrides.IsEpsonGt50Series) {
                    // The Ini file setting for DS-530 II (and DS-730N): MultiFeedMode
                    // is redundant in this driver, however the DoubleFeedDetection
                    // setting is required and an appropriate value must match ADF
                    // DoubleFeedDetectionType as we are defaulting this capability
                    // to false: DoubleFeedDetectionType == none
                    if ((scan_profile.DoubleFeedDetectionType & DoubleFeedDetectionTypes.Ultrasonic) == DoubleFeedDetectionTypes.Ultrasonic) {
                        MireTo.DebugMessage("Enabling Epson Double Feed Detection via users scanner .ssf file", MessageSeverity.InfoNormal);
                        IniFile.SetProperty("ScanSettings", "DoubleFeedDetection", "1", ansi_temp_ini_file3_path);
                    } else {
                        MireTo.DebugMessage("Disabling Epson Double Feed Detection via users scanner .ssf file", MessageSeverity.InfoNormal);
                        IniFile.SetProperty("ScanSettings", "DoubleFeedDetection", "0", ansi_temp_ini_file3_path);
                    }
                } else if (scanner_overrides.IsEpsonDs5500Series || scanner_overrides.IsEpsonDs50000Series) {
                    // The Ini file setting for DS-5500/DS-6500/DS-7500 and DS-50000/DS-60000/DS-70000 DoubleFeedDetection
                    // is required and an appropriate value must match ADF
                    // DoubleFeedDetectionType. 
                    if ((scan_profile.DoubleFeedDetectionType & DoubleFeedDetectionTypes.Ultrasonic) == DoubleFeedDetectionTypes.Ultrasonic) {
                        MireTo.DebugMessage("Enabling Epson Double Feed Detection via users scanner .ssf file", MessageSeverity.InfoNormal);
                        // The DS-5500 and DS-50000 series keep this key under ConfigSettings, not
                        // ScanSettings as the GT-50 series does.
                        IniFile.SetProperty("ConfigSettings", "DoubleFeedDetection", "1", ansi_temp_ini_file3_path);
                    } else {
                        MireTo.DebugMessage("Disabling Epson Double Feed Detection via users scanner .ssf file", MessageSeverity.InfoNormal);
                        IniFile.SetProperty("ConfigSettings", "DoubleFeedDetection", "0", ansi_temp_ini_file3_path);
                    }
                }

                if (scanner_overrides.IsEpsonGt50Series) {
                    // enable dynamic thresholding if writing mono/bitonal images
                    // The Ini file setting for DS-530 II (and DS-730N) TextEnhancement and Threshold 
                    // is redundant in this driver and all TWAIN drivers which have adopted the deprecated 
                    // Default DataSource Architecture (no DirectImageXfer support). We are manually setting 
                    // dynamic thresholding behaviour in PriraTor AfterAcquireMemory() method
                    if (scan_profile.UseScannerDynamicThreshold && scan_profile.UseColour == ScanColourModes.Mono) {
                        MireTo.DebugMessage("Enabling Epson Dynamic Thresholding via users scanner .ssf file", MessageSeverity.InfoNormal);
                        IniFile.SetProperty("ScanSettings", "TextEnhancement", "1", ansi_temp_ini_file3_path);
                        // Enabling uses threshold 110, and disabling restores 128.
                        IniFile.SetProperty("ScanSettings", "Threshold", "110", ansi_temp_ini_file3_path);
                    } else if (!scan_profile.UseScannerDynamicThreshold && scan_profile.UseColour == ScanColourModes.Mono) {
                        MireTo.DebugMessage("Disabling Epson Dynamic Thresholding via users scanner .ssf file", MessageSeverity.InfoNormal);
                        IniFile.SetProperty("ScanSettings", "TextEnhancement", "0", ansi_temp_ini_file3_path);
                        IniFile.SetProperty("ScanSettings", "Threshold", "128", ansi_temp_ini_file3_path);
                    }
                } else if (scanner_overrides.IsEpsonDs5500Series || scanner_overrides.IsEpsonDs50000Series) {
                    // enable dynamic thresholding if writing mono/bitonal images
                    // The Ini file setting for DS-5500/DS-6500/DS-7500 and DS-50000/DS-60000/DS-70000 TextEnhancement and Threshold 
                    // is redundant in this driver and all TWAIN drivers which have adopted the deprecated 
                    // Default DataSource Architecture (no DirectImageXfer support). We are manually setting 
                    // dynamic thresholding behaviour in PriraTor AfterAcquireMemory() method
                    if (scan_profile.UseScannerDynamicThreshold && scan_profile.UseColour == ScanColourModes.Mono) {
                        MireTo.DebugMessage("Enabling Epson Dynamic Thresholding via users scanner .ssf file", MessageSeverity.InfoNormal);
                        IniFile.SetProperty("ScanSettings", "TextEnhancement", "1", ansi_temp_ini_file3_path);
                        IniFile.SetProperty("ScanSettings", "Threshold", "110", ansi_temp_ini_file3_path);
                        // These series also hold a ScanSettings_Dual section. Both sections get
                        // the same values so the two stay consistent.
                        IniFile.SetProperty("ScanSettings_Dual", "TextEnhancement", "1", ansi_temp_ini_file3_path);
                        IniFile.SetProperty("ScanSettings_Dual", "Threshold", "110", ansi_temp_ini_file3_path);
                    } else if (!scan_profile.UseScannerDynamicThreshold && scan_profile.UseColour == ScanColourModes.Mono) {
                        MireTo.DebugMessage("Disabling Epson Dynamic Thresholding via users scanner .ssf file", MessageSeverity.InfoNormal);
                        IniFile.SetProperty("ScanSettings", "TextEnhancement", "0", ansi_temp_ini_file3_path);
                        IniFile.SetProperty("ScanSettings", "Threshold", "128", ansi_temp_ini_file3_path);
                        IniFile.SetProperty("ScanSettings_Dual", "TextEnhancement", "0", ansi_temp_ini_file3_path);
                        IniFile.SetProperty("ScanSettings_Dual", "Threshold", "128", ansi_temp_ini_file3_path);
                    }
                }

                // This must come after every edit above. The temporary ANSI copy is converted back
                // to Unicode and moved over the driver's file, and only that replacement makes the
                // edits visible to the scanner.
                if (PathUtil.FileHasExtension(ini_file_path, "ssf")) {
                    // we now convert the manually edited ansi copy of the .ssf file back to unicode
                    string temp_ini_file4_path = IniFile.ConvertFromAnsiToUnicode(ansi_temp_ini_file3_path);
                    MireTo.DebugMessage("Moving " + temp_ini_file4_path + " to " + ini_file_path, MessageSeverity.InfoDetail);
                    FileSystemUtil.MoveFileOver(temp_ini_file4_path, ini_file_path);
                }
            }
        }

        /// <summary>
        /// we require a set value to determine which ini file we need to edit
        /// Fujitsu use a filename moniker based on the scanner model, and suffixes the port number to the ini file name
        /// Fujitsu driver honours the UUID port where this derives from, 
        /// i.e. port id #1 =>"FJTW21000.INI", #2 => "FJTW21010.INI", #3 => "FJTW21020.INI", #4 => "FJTW21000.INI" 
        /// For legacy reasons when the driver assigns scanner names it is ordering those from 1...
        /// This would ordinarily work if the port ids had a 1:1 mapping with the scanner ids (i.e. #1 => Port 0), but the port ids
        /// are always sequential as per above. Hence the scanner id gets decremented by one to reconcile.
        /// </summary>
        private static string DeriveIniFilePathFromFujitsuScannerName(string scanner_name)
        {
            try {
                // The name is split on "#". No "#" means port "00". One "#" means the number after
                // it minus one, prefixed with "0". For example, "fi-6130 #2" gives port "01". More
                // than one "#" is rejected.
                string[] name_components = scanner_name.NonNull().Split(new string[] { "#" }, StringSplitOptions.None);
                string port_id;
                string scanner_name_abbrev;
                if (name_components.Length == 1) {
                    // decode port ID
                    scanner_name_abbrev = name_components[0].Trim();
                    port_id = "00";
                } else if (name_components.Length == 2) {
                    // decode port ID
                    scanner_name_abbrev = name_components[0].Trim();
                    // A non-numeric suffix makes int.Parse throw. The catch below then logs it and
                    // returns an empty string.
                    port_id = "0" + (int.Parse(name_components[1]) - 1).ToString();
                } else {
                    MireTo.DebugMessage("Unable to decode scanner name " + scanner_name + " to determine scanner ID and port info", MessageSeverity.WarnNormal);
                    return  "";
                }

                // decode scanner ID
                string scanner_id = ConvertFujitsuScannerModelToID(scanner_name_abbrev);
                if (!string.IsNullOrEmpty(scanner_id)) {
                    MireTo.DebugMessage("Decoded scanner ID = " + scanner_id + ", port = " + port_id, MessageSeverity.InfoDetail);

                    // determine fujitsu ini folder path (@"C:\Users\[user]\AppData\Roaming\Fujitsu\Fjtwain")
                    string ini_folder_path = PathUtil.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Fujitsu\Fjtwain");
                    // determine FujitsuIni filepath (FJTW21010.INI")
                    string ini_file_name = "FJTW" + scanner_id + port_id + ".INI";
                    // combine ini file name with it's folder path "E.g. C:\Users\<user\AppData\Roaming\Fjitsu\Fjtwain\FJTW21010.INI"
                    string ini_file_path = PathUtil.Combine(ini_folder_path, ini_file_name);

                    // Only an existing file is returned. Every failure path returns an empty
                    // string rather than null.
                    if (File.Exists(ini_file_path)) {
                        MireTo.DebugMessage("Inifile " + ini_file_path + " exists okay", MessageSeverity.InfoNormal);
                        return ini_file_path;
                    }
                    MireTo.DebugMessage("Inifile " + ini_file_path + " does not exist", MessageSeverity.ErrorSevere);
                    return "";
                }
                MireTo.DebugMessage("Unable to determine scanner ID for scanner model " + scanner_name_abbrev, MessageSeverity.ErrorSevere);
                return "";
            } catch (Exception ex) {
                MireTo.DebugError(ex);
                return "";
            }
        }
    }
}
