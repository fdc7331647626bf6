/*
 * Applies scan-profile options to the scanner driver in two ways: by writing keys into driver INI
 * files, and by setting TWAIN capabilities on the open device. The static INI methods take
 * everything they need as parameters and write through IniFile.SetProperty. The instance methods
 * share the _twainDevice and _scannerName fields and follow one pattern: they check
 * IsCapabilitySupported before each SetScannerCapabilityValue call. A pair of converters moves a
 * CUSTOMDSDATA payload to and from INI text through temp files, so the IniFile helpers can edit
 * it. Most methods catch every exception and log it with MireTo.DebugError instead of throwing it
 * on to the caller.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Drarivan.TwainProSdk;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.KFI;
using GalmeVik.Scanning;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.IO;

namespace GalmeVik.Scanning.Twain
{
    internal partial class TwainScanner : ScannerInterface, IDisposable
    {
        /// <summary>
        /// Numeric capability IDs outside the standard TwainCapabilities set, used with
        /// IsCapabilitySupported and SetScannerCapabilityValue below. The string passed beside each
        /// one in those calls names it.
        /// </summary>
        private const int CanonAutoColourEnabledCapability = 32876;
        private const int CanonAutoColourAmountCapability = 32878;
        private const int CanonAutoColourThresholdCapability = 32879;
        private const int CanonHoleFillEnabledCapability = 32869;
        private const int CanonFilterTextEnhancedExCapability = 32809;
        private const int CanonFilterTextEnhancedModeCapability = 32861;

        /// <summary>
        /// Writes per-model driver options into the front-side section, the "_b" back-side section
        /// and, when use_auto_colour is set, into four more sections. Every value comes from
        /// scan_profile or from fixed strings. If the INI path can't be derived, nothing is
        /// written.
        /// </summary>
        private static void SetFujitsuScannerSettingsViaIniFile(ScanProfile scan_profile, string scanner_name, bool use_auto_colour)
        {
            // The vendor prefix is stripped case-insensitively to get the section name, e.g.
            // "FUJITSU fi-6140dj #2" becomes "fi-6140dj #2" and the duplex section becomes
            // "fi-6140dj #2_b". NonNull keeps a null name from throwing here.
            var scanner_ini_section = scanner_name.NonNull().Replace("FUJITSU ", "", StringComparison.CurrentCultureIgnoreCase);

            // Need to store for Duplex settings also.
            var scanner_ini_section_duplex = scanner_ini_section + "_b";

            // This will complete path to Fujitsu ini file (this will be in Windows folder with inifilename *.ini)
            var scanner_ini_file = DeriveIniFilePathFromFujitsuScannerName(scanner_ini_section);
            // An empty result from DeriveIniFilePathFromFujitsuScannerName means no file was
            // found, so the method logs a severe message and writes nothing.
            if (string.IsNullOrEmpty(scanner_ini_file))
            {
                MireTo.DebugMessage("Unable to set Fujitsu scanner specific INI settings. This INI file does not exist",
                    MessageSeverity.ErrorSevere);
                return;
            }

            // These two keys go to the front section only, and on every call, whatever the profile
            // holds.
            IniFile.SetProperty(scanner_ini_section, "HardwareCache", "1", scanner_ini_file);
            IniFile.SetProperty(scanner_ini_section, "ReadAhead", "2", scanner_ini_file);

            // This is an exact, case-sensitive match against "Auto". Any other PaperSize value,
            // including "auto", takes the else branch and writes 0 to both the front and back
            // sections.
            if (scan_profile.PaperSize == "Auto")
            {
                MireTo.DebugMessage("Enabling Fujitsu Auto Paper Sizing via users scanner ini file");
                IniFile.SetProperty(scanner_ini_section, "BorderDetection", "3", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section_duplex, "BorderDetection", "3", scanner_ini_file);
            }
            else
            {
                MireTo.DebugMessage("Disabling Fujitsu Auto Paper Sizing via users scanner ini file");
                IniFile.SetProperty(scanner_ini_section, "BorderDetection", "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section_duplex, "BorderDetection", "0", scanner_ini_file);
            }

            // If we are using 'contone' dynamic thresholding, ImageComposition must be set to '2' (TS6770 enhanced mode) and AutoBin = '1'
            // AutoBin works only when ImageComposition is "Enhanced mode"
            if (scan_profile.UseScannerDynamicThreshold && scan_profile.UseColour == ScanColourModes.Mono)
            {
                // This branch and the next one both require Mono colour. For any other colour
                // mode, neither branch runs, so ImageComposition, AutoBin, AutoMode and
                // ExecSoftIPCS keep whatever values the file already had.
                MireTo.DebugMessage("Enabling Fujitsu Dynamic Thresholding on front lamp via users scanner ini file");
                IniFile.SetProperty(scanner_ini_section, "ImageComposition", "2", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section, "AutoBin", "1", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section, "AutoMode", "2", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section, "ExecSoftIPCS", "1", scanner_ini_file);

                // The back section is touched only for duplex profiles. A simplex profile leaves
                // the "_b" values as they were.
                if (scan_profile.UseDuplex)
                {
                    IniFile.SetProperty(scanner_ini_section_duplex, "ImageComposition", "2", scanner_ini_file);
                    IniFile.SetProperty(scanner_ini_section_duplex, "AutoBin", "1", scanner_ini_file);
                    IniFile.SetProperty(scanner_ini_section_duplex, "AutoMode", "2", scanner_ini_file);
                    IniFile.SetProperty(scanner_ini_section_duplex, "ExecSoftIPCS", "1", scanner_ini_file);
                }
            }
            else if (!scan_profile.UseScannerDynamicThreshold && scan_profile.UseColour == ScanColourModes.Mono)
            {
                // This is the mono case without scanner thresholding. It writes the opposite value
                // set (0, 0, 1, 0) over the same four keys, so switching the profile back undoes
                // the enabled branch.
                MireTo.DebugMessage("Disabling Fujitsu Dynamic Thresholding on front lamp via users scanner ini file");
                IniFile.SetProperty(scanner_ini_section, "ImageComposition", "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section, "AutoBin", "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section, "AutoMode", "1", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section, "ExecSoftIPCS", "0", scanner_ini_file);

                // Then use simple mono threshold (0% to 100%)

                if (scan_profile.UseDuplex)
                {
                    IniFile.SetProperty(scanner_ini_section_duplex, "ImageComposition", "0", scanner_ini_file);
                    IniFile.SetProperty(scanner_ini_section_duplex, "AutoBin", "0", scanner_ini_file);
                    IniFile.SetProperty(scanner_ini_section_duplex, "AutoMode", "1", scanner_ini_file);
                    IniFile.SetProperty(scanner_ini_section_duplex, "ExecSoftIPCS", "0", scanner_ini_file);
                }
            }

            // Set Fujitsu scanner sRGB Output based on AutoBrightness setting
            if (scan_profile.AutoBrightness)
            {
                // ColorMatching follows AutoBrightness for every colour mode, and only the front
                // section is written.
                MireTo.DebugMessage("Enabling Fujitsu sRGB Output via users scanner ini file");
                IniFile.SetProperty(scanner_ini_section, "ColorMatching", "1", scanner_ini_file);
            }
            else
            {
                MireTo.DebugMessage("Disabling Fujitsu sRGB Output via users scanner ini file");
                IniFile.SetProperty(scanner_ini_section, "ColorMatching", "0", scanner_ini_file);
            }

            // Set JPEG transfer mode
            if (scan_profile.EnableJpegTransferScanMode && scan_profile.UseColour != ScanColourModes.Mono)
            {
                // JPEG transfer is enabled only for non-mono profiles. A mono profile always falls
                // to the else branch and gets 0, even when EnableJpegTransferScanMode is true.
                MireTo.DebugMessage("Enabling Fujitsu JPEG Transfer Mode via users scanner ini file");
                IniFile.SetProperty(scanner_ini_section, "CompressAtXfer", "6", scanner_ini_file);
                if (scan_profile.UseDuplex)
                {
                    IniFile.SetProperty(scanner_ini_section_duplex, "CompressAtXfer", "6", scanner_ini_file);
                }
            }
            else
            {
                MireTo.DebugMessage("Disabling Fujitsu JPEG Transfer Mode via users scanner ini file");
                IniFile.SetProperty(scanner_ini_section, "CompressAtXfer", "0", scanner_ini_file);
                if (scan_profile.UseDuplex)
                {
                    IniFile.SetProperty(scanner_ini_section_duplex, "CompressAtXfer", "0", scanner_ini_file);
                }
            }

            // Multistream and ColorAutoDetect are written to both the front and back sections on
            // every call, whatever the duplex setting. ColorAutoDetect mirrors use_auto_colour as
            // "1" or "0".
            IniFile.SetProperty(scanner_ini_section, "Multistream", "0", scanner_ini_file);
            IniFile.SetProperty(scanner_ini_section, "ColorAutoDetect", use_auto_colour ? "1" : "0", scanner_ini_file);
            IniFile.SetProperty(scanner_ini_section + "_b", "Multistream", "0", scanner_ini_file);
            IniFile.SetProperty(scanner_ini_section + "_b", "ColorAutoDetect", use_auto_colour ? "1" : "0", scanner_ini_file);
            if (use_auto_colour)
            {
                // A trailing space, '#' and one digit are stripped before the extra section names
                // are built, e.g. "fi-6140dj #2" becomes "fi-6140dj", which gives
                // "fi-6140dj_Sur1". A suffix of two digits such as " #12" does not match and is
                // kept.
                scanner_ini_section = Regex.Replace(scanner_ini_section, " #\\d$", "");
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "Multistream", "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "ColorAutoDetect", "1", scanner_ini_file);
                // In _Sur1 the composition is "5" for AutoMonoColour and "2" for any other mode.
                // The brightness, contrast and threshold values are written as their ToString()
                // forms, which use the current culture.
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "ImageComposition", scan_profile.UseColour == ScanColourModes.AutoMonoColour ? "5" : "2", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "BorderDetection", scan_profile.PaperSize == "Auto" ? "3" : "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "Brightness", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "BrightnessRed", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "BrightnessGreen", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "BrightnessBlue", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "Contrast", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "ContrastRed", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "ContrastGreen", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "ContrastBlue", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur1", "Threshold", scan_profile.Threshold.ToString(), scanner_ini_file);
                // _Sur2 holds the same keys as _Sur1, except that ImageComposition is fixed at "0"
                // instead of depending on the colour mode.
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "Multistream", "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "ColorAutoDetect", "1", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "ImageComposition", "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "BorderDetection", scan_profile.PaperSize == "Auto" ? "3" : "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "Brightness", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "BrightnessRed", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "BrightnessGreen", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "BrightnessBlue", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "Contrast", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "ContrastRed", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "ContrastGreen", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "ContrastBlue", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Sur2", "Threshold", scan_profile.Threshold.ToString(), scanner_ini_file);
                // _Bks1 repeats the _Sur1 values key for key, including the composition choice of
                // "5" or "2".
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "Multistream", "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "ColorAutoDetect", "1", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "ImageComposition", scan_profile.UseColour == ScanColourModes.AutoMonoColour ? "5" : "2", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "BorderDetection", scan_profile.PaperSize == "Auto" ? "3" : "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "Brightness", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "BrightnessRed", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "BrightnessGreen", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "BrightnessBlue", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "Contrast", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "ContrastRed", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "ContrastGreen", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "ContrastBlue", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks1", "Threshold", scan_profile.Threshold.ToString(), scanner_ini_file);
                // _Bks2 repeats the _Sur2 values, with ImageComposition fixed at "0". If you
                // change a key in one of these blocks, change its twin as well.
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "Multistream", "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "ColorAutoDetect", "1", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "ImageComposition", "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "BorderDetection", scan_profile.PaperSize == "Auto" ? "3" : "0", scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "Brightness", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "BrightnessRed", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "BrightnessGreen", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "BrightnessBlue", scan_profile.Brightness.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "Contrast", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "ContrastRed", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "ContrastGreen", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "ContrastBlue", scan_profile.Contrast.ToString(), scanner_ini_file);
                IniFile.SetProperty(scanner_ini_section + "_Bks2", "Threshold", scan_profile.Threshold.ToString(), scanner_ini_file);
            }
        }

        /// <summary>
        /// Maps a model string to a two-character code by prefix. It returns an empty string when
        /// no prefix matches and when the check throws.
        /// </summary>
        private static string ConvertFujitsuScannerModelToID(string scanner_model)
        {
            try
            {
                // Matching uses StartsWith, so a longer prefix must be tested before any shorter
                // prefix it begins with. For example, "fi-6130Zla" must reach the "fi-6130Z" test
                // before "fi-6130", and the "fi-4340Cd…" variants are ordered longest first for
                // the same reason. A new entry has to go above any shorter prefix of itself.
                if (scanner_model.StartsWith("fi-6140", StringComparison.CurrentCultureIgnoreCase))
                    return "02";
                if (scanner_model.StartsWith("fi-6240", StringComparison.CurrentCultureIgnoreCase))
                    return "03";
                if (scanner_model.StartsWith("fi-6130Z", StringComparison.CurrentCultureIgnoreCase))
                    return "08";
                if (scanner_model.StartsWith("fi-6130", StringComparison.CurrentCultureIgnoreCase))
                    return "04";
                if (scanner_model.StartsWith("fi-6230", StringComparison.CurrentCultureIgnoreCase))
                    return "05";
                if (scanner_model.StartsWith("fi-6770A", StringComparison.CurrentCultureIgnoreCase))
                    return "13";
                if (scanner_model.StartsWith("fi-6770", StringComparison.CurrentCultureIgnoreCase))
                    return "12";
                if (scanner_model.StartsWith("fi-6670A", StringComparison.CurrentCultureIgnoreCase))
                    return "15";
                if (scanner_model.StartsWith("fi-6670", StringComparison.CurrentCultureIgnoreCase))
                    return "14";
                if (scanner_model.StartsWith("fi-6750S", StringComparison.CurrentCultureIgnoreCase))
                    return "16";
                if (scanner_model.StartsWith("fi-6800", StringComparison.CurrentCultureIgnoreCase))
                    return "17";
                if (scanner_model.StartsWith("fi-5530C2", StringComparison.CurrentCultureIgnoreCase))
                    return "18";
                if (scanner_model.StartsWith("fi-5900Cd", StringComparison.CurrentCultureIgnoreCase))
                    return "29";
                if (scanner_model.StartsWith("fi-5650C", StringComparison.CurrentCultureIgnoreCase))
                    return "30";
                if (scanner_model.StartsWith("fi-5110C", StringComparison.CurrentCultureIgnoreCase))
                    return "63";
                if (scanner_model.StartsWith("fi-5120Cdj", StringComparison.CurrentCultureIgnoreCase))
                    return "25";
                if (scanner_model.StartsWith("fi-60F", StringComparison.CurrentCultureIgnoreCase))
                    return "64";
                if (scanner_model.StartsWith("fi-4340Cdeij", StringComparison.CurrentCultureIgnoreCase))
                    return "96";
                if (scanner_model.StartsWith("fi-4340Cdej", StringComparison.CurrentCultureIgnoreCase))
                    return "95";
                if (scanner_model.StartsWith("fi-4340Cdei", StringComparison.CurrentCultureIgnoreCase))
                    return "94";
                if (scanner_model.StartsWith("fi-4340Cde", StringComparison.CurrentCultureIgnoreCase))
                    return "93";
                if (scanner_model.StartsWith("fi-4340Cdij", StringComparison.CurrentCultureIgnoreCase))
                    return "92";
                if (scanner_model.StartsWith("fi-4340Cdj", StringComparison.CurrentCultureIgnoreCase))
                    return "91";
                if (scanner_model.StartsWith("fi-4340Cdi", StringComparison.CurrentCultureIgnoreCase))
                    return "90";
                if (scanner_model.StartsWith("fi-4340Cd", StringComparison.CurrentCultureIgnoreCase))
                    return "89";
                // A model that matches no prefix, e.g. "fi-7160", gets an empty string, so callers
                // have to handle "".
                return "";
            }
            catch (Exception ex)
            {
                // A null scanner_model makes StartsWith throw. The exception is logged and the
                // same empty result is returned as for an unknown model.
                MireTo.DebugError(ex);
                return "";
            }
        }

        /// <summary>
        /// Toggles one threshold key in a fixed INI file, and does so only for the single model
        /// string checked next.
        /// </summary>
        private static void SetPanasonicScannerSettingsViaIniFile(ScanProfile scan_profile, string scanner_name)
        {
            // A case-insensitive substring test: any scanner name that does not contain this exact
            // text returns at once without writing anything.
            if (!scanner_name.Contains("Panasonic KV-S2048C 46C 28C 26C", StringComparison.CurrentCultureIgnoreCase))
                return;
            // The file path is built from the Windows folder plus a fixed relative path. The
            // section "SETTING 0" is fixed too, so only that one settings slot is changed.
            var profile_path = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            var scan_path = "twain_32\\panass32\\pana_s2048.ini";
            var full_path = PathUtil.Combine(profile_path, scan_path);
            var scanner_ini_section_id = "SETTING 0";

            // This guard checks only that the combined path string is non-empty. It does not check
            // that the file exists.
            if (string.IsNullOrEmpty(full_path))
            {
                MireTo.DebugMessage("Unable to set Panasonic scanner specific INI settings. This INI file does not exist",
                    MessageSeverity.ErrorSevere);
                return;
            }

            // As in the INI-file method above, only Mono profiles write "Threshold Enable" ("ON"
            // or "OFF"). Any other colour mode leaves the key unchanged.
            if (scan_profile.UseScannerDynamicThreshold && scan_profile.UseColour == ScanColourModes.Mono)
            {
                MireTo.DebugMessage("Enabling Panasonic Dynamic Thresholding via " + full_path + " file");
                IniFile.SetProperty(scanner_ini_section_id, "Threshold Enable", "ON", full_path);
            }
            else if (!scan_profile.UseScannerDynamicThreshold && scan_profile.UseColour == ScanColourModes.Mono)
            {
                MireTo.DebugMessage("Disabling Panasonic Dynamic Thresholding via " + full_path + " file");
                IniFile.SetProperty(scanner_ini_section_id, "Threshold Enable", "OFF", full_path);
            }
        }

        /// <summary>
        /// For some (much reduced) scanners we now present the user with their own built INI file under the same
        /// name so that they are not confused, this has the effect of prompting users scanner to present an
        /// embedded dialog and this also seems to override some of the responses to capabilities we previously set.
        /// To work through this, I convert the INI format back to its original format before loading in and
        /// setting capabilities.
        /// </summary>
        /// <param name="scanner_model"></param>
        /// <param name="input_file"></param>
        /// <returns></returns>
        private static string ConvertCustomDSDATAToIniFileFormat(string scanner_model, string input_file)
        {
            // Produces a converted copy of input_file in a new temp file and returns that copy's
            // path. If anything fails, it returns input_file itself, so the caller always gets a
            // readable path but can't tell from the result whether the conversion happened.
            try
            {
                // The converted text is written to a new temp file; input_file is left as it is.
                var output_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("ini");
                MireTo.DebugMessage("Converting CUSTOMDSDATA to an inifile format in " + output_file);

                // Reading and writing both use Encoding.Default, so the bytes are rewritten in the
                // same encoding they were read with.
                var text = File.ReadAllText(input_file, Encoding.Default);

                // For scanner_model strings that start with "Canon", the payload is
                // colon-separated. Each ':' becomes a line break, and a [DSDATA] header is added
                // so that the IniFile helpers see one section. For example, "A=1:B=2" becomes
                // "[DSDATA]\r\nA=1\r\nB=2". Other models are copied unchanged.
                if (scanner_model.StartsWith("Canon", StringComparison.CurrentCultureIgnoreCase))
                {
                    text = text.Replace(":", "\r\n", StringComparison.CurrentCultureIgnoreCase);
                    text = "[DSDATA]\r\n" + text;
                }
                // The temp file is written even for non-Canon names, so the returned path always
                // points to a new copy and never to the input.
                File.WriteAllText(output_file, text, Encoding.Default);

                return output_file;
            }
            catch (Exception ex)
            {
                // If the read or the write fails, the original path is handed back unchanged, and
                // any partly written temp file is left where it is.
                MireTo.DebugError(ex);
                return input_file;
            }
        }

        /// <summary>
        /// Reverses ConvertCustomDSDATAToIniFileFormat into a new temp file:
        /// "[DSDATA]\r\nA=1\r\nB=2" turns back into "A=1:B=2". As with the forward direction, a
        /// failure returns input_file.
        /// </summary>
        private static string ConvertIniFileFormatToCUSTOMDSDATA(string scanner_name, string input_file)
        {
            try
            {
                var output_file = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("ini");
                MireTo.DebugMessage("Converting IniFileFormat back to required CUSTOMDSDATA format in " + output_file);

                var text = File.ReadAllText(input_file, Encoding.Default);

                // The header is removed first so that its own line break doesn't become a leading
                // ':'. A trailing "\r\n" left by an INI writer would still turn into a trailing
                // ':'. Lines separated by a bare "\n" are not joined.
                if (scanner_name.StartsWith("Canon", StringComparison.CurrentCultureIgnoreCase))
                {
                    text = text.Replace("[DSDATA]\r\n", "");
                    text = text.Replace("\r\n", ":", StringComparison.CurrentCultureIgnoreCase);
                }

                File.WriteAllText(output_file, text, Encoding.Default);

                return output_file;
            }
            catch (Exception ex)
            {
                // On failure the caller gets input_file back, which is still in INI layout, not
                // the colon-separated form.
                MireTo.DebugError(ex);
                return input_file;
            }
        }

        /// <summary>
        /// Allows user to create their own completely new ini file to POINT the scanner to a pre-made INI file on the command line
        /// or to tell it to use a standard profile that is built by Fujitsu Scanner management console.
        /// </summary>
        /// <param name="scan_profile"></param>
        /// <param name="replace_settings"></param>
        private static void SetSettingsViaIniFile(ScanProfile scan_profile, ReplacePlaceholderSettings replace_settings)
        {
            // Edits the INI file named by the profile's TwainIniPath, putting in each entry from
            // TwainIniSettings. Any exception stops the remaining edits and is only logged.
            try
            {
                // Placeholders are expanded in the path here, and later in each value, but never
                // in section or key names.
                var ini_file_path = scan_profile.TwainIniPath.ReplacePlaceholders(replace_settings);

                string temp_ini_file2_path;
                // A .ssf file is edited through an ANSI temp copy and written back later. Any
                // other extension is edited in place, so temp_ini_file2_path is the same path as
                // ini_file_path.
                if (PathUtil.FileHasExtension(ini_file_path, "ssf"))
                {
                    temp_ini_file2_path = ScanningUtil.ConvertScannerIniFileFromUnicodeToAnsi(ini_file_path);
                }
                else
                {

                    temp_ini_file2_path = ini_file_path;
                }

                // Now output the list of required custom settings to the file (this will overwrite those that are already set to required values only)
                var settings = scan_profile.TwainIniSettings.NonNull();

                // Entries are applied in list order, so if the same section and key appear twice,
                // the later entry wins. NonNull makes a null list act like an empty one.
                for (var i = 0; i < settings.Count(); i++)
                {
                    // Each entry is expected to look like "[Section]Key=Value". For example,
                    // "[fi-6140]ReadAhead=2" gives section "fi-6140", key "ReadAhead" and value
                    // "2". An entry with no ']' or no '=' makes the indexing throw, which the
                    // catch logs, and the rest of the entries are skipped.
                    var each_setting = settings[i].NonNull().Split(new[] { "]" }, StringSplitOptions.None);
                    var section = each_setting[0].NonNull().Replace("[", "");
                    var each_prop = each_setting[1].NonNull().Split(new[] { "=" }, StringSplitOptions.None);

                    var key = each_prop[0];
                    // Only the text between the first and second '=' is used as the value, so
                    // "[S]K=a=b" writes "a".
                    var value = each_prop[1].ReplacePlaceholders(replace_settings);

                    IniFile.SetProperty(section, key, value, temp_ini_file2_path);
                }

                // If the original file has extension SSF, then need to convert the temp modified copy back to Unicode before overwriting original file
                if (PathUtil.FileHasExtension(ini_file_path, "ssf"))
                {
                    // The edited ANSI copy is converted back and moved over the original .ssf
                    // file, which replaces it.
                    var temp_ini_file3_path = ScanningUtil.ConvertScannerIniFileFromAnsiToUnicode(temp_ini_file2_path);

                    MireTo.DebugMessage($"Moving {temp_ini_file2_path} to {ini_file_path}", MessageSeverity.InfoDetail);
                    FileSystemUtil.MoveFileOver(temp_ini_file3_path, ini_file_path);
                }

                // The ANSI temp copy exists only in the .ssf case, where its path differs from the
                // original. In the in-place case the paths match, so the edited file is not
                // deleted.
                if (!PathUtil.AreEqual(ini_file_path, temp_ini_file2_path))
                {
                    // Delete the ANSI file now as no longer required
                    FileUtil.SafeDelete(temp_ini_file2_path);
                }
            }

            catch (Exception ex)
            {
                // Any failure, whether a bad entry, a conversion error or a failed move, is logged
                // only. By then some settings may already be written to the file.
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Switches the vendor auto-colour capabilities on or off together, so the enabled, amount
        /// and threshold values never disagree.
        /// </summary>
        private void SetCanonScannerAutoColour(bool enable_auto_colour, ScanProfile scan_profile)
        {
            try
            {
                // Profiles set to AutoMonoGreyScale return here before any capability is touched,
                // whatever enable_auto_colour says.
                if (scan_profile.UseColour == ScanColourModes.AutoMonoGreyScale)
                {
                    MireTo.DebugMessage("Canon scanner does not support auto grayscale");
                    return;
                }
                // Only the enabled capability is probed. The amount and threshold capabilities are
                // assumed to exist with it, and if setting one of them throws, the catch below
                // logs it.
                if (!IsCapabilitySupported(CanonAutoColourEnabledCapability))
                    return;
                if (enable_auto_colour)
                {
                    MireTo.DebugMessage("Setting Canon scanner auto colour detection ON");
                    // Turning on writes 1, 2 and 2. Turning off writes 0 to all three.
                    SetScannerCapabilityValue(CanonAutoColourEnabledCapability, false, 1, "ICAP_AUTOCOLORENABLED");
                    SetScannerCapabilityValue(CanonAutoColourAmountCapability, false, 2, "ICAP_AUTOCOLORAMOUNT");
                    SetScannerCapabilityValue(CanonAutoColourThresholdCapability, false, 2, "ICAP_AUTOCOLORTHRESHOLD");
                }
                else
                {
                    MireTo.DebugMessage("Setting Canon scanner auto colour detection OFF");
                    SetScannerCapabilityValue(CanonAutoColourEnabledCapability, false, 0, "ICAP_AUTOCOLORENABLED");
                    SetScannerCapabilityValue(CanonAutoColourAmountCapability, false, 0, "ICAP_AUTOCOLORAMOUNT");
                    SetScannerCapabilityValue(CanonAutoColourThresholdCapability, false, 0, "ICAP_AUTOCOLORTHRESHOLD");
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Reports whether the document feeder is active by reading CAP_FEEDERENABLED.
        /// </summary>
        private bool IsScannerFeederEnabled()
        {
            try
            {
                var is_adf_enabled = false;
                // A scanner that doesn't report the capability counts as having no enabled feeder,
                // so the result stays false.
                if (IsCapabilitySupported(TwainCapabilities.CAP_FEEDERENABLED))
                {
                    var adf_enabled = GetCapabilityValue(TwainCapabilities.CAP_FEEDERENABLED);
                    is_adf_enabled = adf_enabled == 1;
                }
                MireTo.DebugMessage($"ADF enabled = {is_adf_enabled}", MessageSeverity.InfoDetail);
                return is_adf_enabled;
            }
            catch (Exception ex)
            {
                // A failed capability query is treated the same as a disabled feeder.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Checks if the scanner has is using a newer 2.x driver
        /// as only newer drivers are compatible with the use of CUSTOMDSDATA
        /// </summary>
        /// <returns>boolean true if scanner is running 2.x driver</returns>
        private bool CurrentScannerSupportsCustomDSData()
        {
            // Any version of the data source manager other than version 1 counts as supporting
            // CUSTOMDSDATA, including values this comparison has not seen before.
            return _twainDevice.DataSourceManagerVersionInUse !=
                   DataSourceManagerVersion.DataSourceManagerVersion1;
        }

        /// <summary>
        /// Maps the punch-hole mode to 0, 1 or 2 and sets the vendor hole-fill capability, if the
        /// scanner reports it.
        /// </summary>
        private void SetCanonScannerHolePunchRemoval(PunchHoleRemovalModes use_punch_hole_removal)
        {
            try
            {
                // A PunchHoleRemovalModes value not listed in the switch keeps the initial 0, the
                // same as None.
                float setting_value = 0;
                switch (use_punch_hole_removal)
                {
                    case PunchHoleRemovalModes.None:
                        setting_value = 0;
                        break;
                    case PunchHoleRemovalModes.Fill:
                        setting_value = 1;
                        break;
                    case PunchHoleRemovalModes.Remove:
                        setting_value = 2;
                        break;
                }
                // The mapped value is worked out first but written only when the capability
                // exists. Otherwise the call does nothing and logs nothing.
                if (IsCapabilitySupported(CanonHoleFillEnabledCapability))
                {
                    MireTo.DebugMessage("Setting Canon scanner punch hole removal");
                    SetScannerCapabilityValue(CanonHoleFillEnabledCapability, true, setting_value, "ICAP_HOLEFILLENABLED");
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Sets up to three capabilities, each tested on its own, so a scanner that has only some
        /// of them still gets those.
        /// </summary>
        private void SetCanonScannerDynamicThresholding(bool enable_dynamic_thresholding)
        {
            try
            {
                // This capability is written in both directions, 1 for on and 0 for off. The mode
                // and auto-brightness steps below are only ever switched on and are never reset
                // when disabling.
                if (IsCapabilitySupported(CanonFilterTextEnhancedExCapability))
                {
                    var enable_value = enable_dynamic_thresholding ? 1 : 0;
                    SetScannerCapabilityValue(CanonFilterTextEnhancedExCapability, true, enable_value, "FilterTextEnhancedEx");
                }
                // The mode is set only when the capability comes back as an enumeration. Any other
                // container type is skipped without logging.
                if (enable_dynamic_thresholding && IsCapabilitySupported(CanonFilterTextEnhancedModeCapability))
                {
                    var capability = _twainDevice.GetCapability(CanonFilterTextEnhancedModeCapability);
                    if (capability is CapabilityContainerEnum)
                    {
                        // Takes the highest float value the enumeration offers. For example,
                        // values {0, 1, 3} give 3. An enumeration with no float entries makes Max
                        // throw, and the catch below logs it.
                        var max = (capability as CapabilityContainerEnum).Values
                            .OfType<CapabilityContainerOneValueFloat>()
                            .Select(i => i.Value)
                            .Max();

                        SetScannerCapabilityValue(CanonFilterTextEnhancedModeCapability, true, max, "FilterTextEnhancedMode");
                    }
                }

                // Auto brightness is turned on only in the enabled case. Turning it off is never
                // attempted here.
                if (enable_dynamic_thresholding && IsCapabilitySupported(TwainCapabilities.ICAP_AUTOBRIGHT))
                {
                    SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOBRIGHT, true, 1, "ICAP_AUTOBRIGHT");
                }
            }
            catch (Exception ex)
            {
                // Any exception from these capability calls is only logged, so steps that already
                // ran stay in effect.
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Tries each standard auto-size capability on its own, logging any that are missing, and
        /// then clears the fixed page size.
        /// </summary>
        private void SetCanonScannerAutoPaperSizing()
        {
            try
            {
                // If a capability is missing, only a message is logged and the method moves on to
                // the next one, so a scanner can end up with some of these set and not others.
                if (IsCapabilitySupported(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE))
                {
                    SetScannerCapabilityValue(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE, false, 1, "ICAP_UNDEFINEDIMAGESIZE");
                }
                else
                {
                    MireTo.DebugMessage("Scanner does not support ICAP_UNDEFINEDIMAGESIZE capability");
                }
                if (IsCapabilitySupported(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION))
                {
                    SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, false, 1, "ICAP_AUTOMATICBORDERDETECTION");
                }
                else
                {
                    MireTo.DebugMessage("Scanner does not support ICAP_AUTOMATICBORDERDETECTION capability");
                }
                if (IsCapabilitySupported(TwainCapabilities.ICAP_AUTOSIZE))
                {
                    SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOSIZE, false, 1, "ICAP_AUTOSIZE");
                }
                else
                {
                    MireTo.DebugMessage("Scanner does not support ICAP_AUTOSIZE capability");
                }
                // ICAP_SUPPORTEDSIZES is set to 0, which the TWAIN standard defines as no fixed
                // size. This is skipped for names starting with the one model string tested here.
                // Unlike the steps above, there is no IsCapabilitySupported check before this
                // call.
                if (!_scannerName.StartsWith("CANON DR-3080C TWAIN", StringComparison.CurrentCultureIgnoreCase))
                {
                    SetScannerCapabilityValue(TwainCapabilities.ICAP_SUPPORTEDSIZES, true, 0, "ICAP_SUPPORTEDSIZES");
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }
    }
}
