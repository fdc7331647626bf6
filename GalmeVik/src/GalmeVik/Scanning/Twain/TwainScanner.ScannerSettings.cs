/*
 * Translates scan-profile choices into TWAIN capability writes on _twainDevice, and probes the
 * connected scanner for feeder, halftone, auto-colour, paper-size and online support. The flags on
 * _scannerOverrides and the text of _scannerName send several steps down vendor-specific paths,
 * such as custom capability ids, their own paper-size setters, or skipping a step entirely. Most
 * methods catch and log their own exceptions and return false or simply return, so one failed
 * capability never stops the caller's sequence. The name-mapping helpers only produce strings for
 * log and display messages.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Drarivan.TwainProSdk;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Data;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using PriraTor.Models;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Scanning.Twain
{
    internal partial class TwainScanner : ScannerInterface, IDisposable
    {
        #region private and protected members

        /// <summary>
        /// Sets CAP_XFERCOUNT from the requested page count and document action, then sets
        /// CAP_AUTOSCAN on scanners whose feeder is enabled. Worked cases: Append with 5 pages
        /// gives a transfer count of 5 with autoscan on; Insert with 1 page gives a count of 1 with
        /// autoscan off; Replace with 0 is raised to 1, so the count is 1 and autoscan is off.
        /// </summary>
        private void SetScannerTransferCount(ScanProfile scan_profile,
            DocumentAction_Enum document_action,
            int pages_to_scan)
        {
            try
            {
                // A request of 999 pages is handled as 0. It then takes the else branch below and
                // is sent as -1, an unlimited transfer count.
                pages_to_scan = (pages_to_scan == 999) ? 0 : pages_to_scan;

                bool enable_auto_feed = true;

                // Each action clamps the count and decides the autoscan flag. Any action not
                // listed here keeps the unclamped count and autoscan on.
                switch (document_action)
                {
                    case DocumentAction_Enum.ActionNone:
                        pages_to_scan = Math.Max(0, pages_to_scan);
                        enable_auto_feed = true;
                        break;

                    case DocumentAction_Enum.ActionAppend:
                        pages_to_scan = Math.Max(0, pages_to_scan);
                        enable_auto_feed = true;
                        break;

                    case DocumentAction_Enum.ActionInsert:
                        pages_to_scan = Math.Max(0, pages_to_scan);
                        // Inserting exactly one page turns autoscan off, so the feeder does not
                        // keep pulling sheets after the one being inserted.
                        enable_auto_feed = (pages_to_scan != 1);
                        break;

                    case DocumentAction_Enum.ActionReplace:
                        // Replace never asks for fewer than one page. A count of 0 becomes 1,
                        // which also turns autoscan off.
                        pages_to_scan = Math.Max(1, pages_to_scan);
                        enable_auto_feed = (pages_to_scan != 1);
                        break;
                }

                // A positive count is sent as is. Zero or less is sent as -1, which TWAIN reads as
                // "any number of transfers".
                if (pages_to_scan > 0)
                {
                    // The virtual driver, whose name contains " VRS ", always gets an
                    // unlimited transfer count whatever page count was asked for.
                    if (_scannerName.Contains(" VRS ", StringComparison.CurrentCultureIgnoreCase))
                    {
                        SetScannerCapabilityValue(TwainCapabilities.CAP_XFERCOUNT, true, -1, "CAP_XFERCOUNT");
                    }
                    else
                    {
                        SetScannerCapabilityValue(TwainCapabilities.CAP_XFERCOUNT, true, pages_to_scan, "CAP_XFERCOUNT");
                    }
                }
                else
                {
                    SetScannerCapabilityValue(TwainCapabilities.CAP_XFERCOUNT, true, -1, "CAP_XFERCOUNT");
                }

                // Fujitsu fi scanners set scan-ahead through their own method and return here, so
                // CAP_AUTOSCAN is never written for them.
                if (_scannerOverrides.IsFujitsuFiSeries)
                {
                    SetFujitsuScannerScanAhead(scan_profile);
                    return;
                }

                // With the transport timeout in use the Velneto scanner keeps its own feed mode, so
                // CAP_AUTOSCAN is left untouched.
                if (_scannerOverrides.IsVelnetoISeries && scan_profile.UseScannerTransportTimeout)
                {
                    // Velneto I Series scanners should always use APF regardless of what is chosen in ScanProfile
                    return;
                }


                // Autoscan is only touched when the feeder is enabled. A flatbed scan leaves the
                // capability as the driver has it.
                if (IsScannerFeederEnabled())
                {
                    if (IsCapabilitySupported(TwainCapabilities.CAP_AUTOSCAN))
                    {
                        var capability_container = _twainDevice.GetCapability((int)TwainCapabilities.CAP_AUTOSCAN);

                        // CAP_AUTOSCAN is a TWAIN boolean, so the flag is sent as 1 or 0.
                        int autoscan_value = enable_auto_feed ? 1 : 0;

                        // Note - autoscan is a boolean, but some scanners incorrectly report it as an enumeration
                        // so we need to check if it supports OneValue or Enumeration

                        if (capability_container is CapabilityContainerEnum)
                        {
                            // Autoscan is reporting enumeration so we need to check if it supports the values
                            // that we want to set otherwise it will fail

                            if (IsCapabilityEnumValueSupported(TwainCapabilities.CAP_AUTOSCAN, autoscan_value))
                            {
                                SetScannerCapabilityValue(
                                    TwainCapabilities.CAP_AUTOSCAN,
                                    false,
                                    autoscan_value,
                                    "CAP_AUTOSCAN");
                            }
                            else
                            {
                                // An enumeration that lacks the wanted value is logged and
                                // skipped, not written. Writing it would fail on the driver.
                                MireTo.DebugMessage($"Capability CAP_AUTOSCAN does not support value {autoscan_value}",MessageSeverity.InfoDetail);
                            }
                        }
                        else
                        {
                            // Autoscan is a OneValue so we can just set it and if there is a problem report a error.

                            SetScannerCapabilityValue(
                                TwainCapabilities.CAP_AUTOSCAN,
                                false,
                                autoscan_value,
                                "CAP_AUTOSCAN");
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability CAP_AUTOSCAN is not supported",MessageSeverity.InfoDetail);
                    }
                }
            }
            catch (Exception err)
            {
                // The error is logged and not rethrown. Any capabilities written before the
                // failure stay applied on the scanner.
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Gives the TWAIN constant name of a pixel type, for use in log messages. Any type not
        /// listed reports the same name as black and white.
        /// </summary>
        private static string GetPixelTypeName(PixelType pixel_type)
        {
            switch (pixel_type)
            {
                case PixelType.BlackAndWhite:
                    return "TWPT_BW";

                case PixelType.GreyScale:
                    return "TWPT_GRAY";

                case PixelType.Color:
                    return "TWPT_RGB";

                case PixelType.Palette:
                    return "TWPT_PALETTE";

                default:
                    return "TWPT_BW";
            }
        }

        /// <summary>
        /// Gives a readable colour-mode name. Any value not listed gives "Unknown Colour".
        /// </summary>
        private static string ColorNameFromIndex(PixelType colour_index)
        {
            switch (colour_index)
            {
                case PixelType.BlackAndWhite:
                    return "Black & White";

                case PixelType.GreyScale:
                    return "Greyscale";

                case PixelType.Color:
                    return "24 Bit";

                case PixelType.Palette:
                    return "Pallete";

                default:
                    return "Unknown Colour";
            }
        }

        /// <summary>
        /// Maps a drop-out colour name to a filter value without regard to case, so "Red" and "RED"
        /// both give ICAP_FILTER_RED. Any name not listed gives ICAP_FILTER_NONE.
        /// </summary>
        private static AdvancedCapabilityFilter GetDropOutColour(string colour_name)
        {
            AdvancedCapabilityFilter filter;

            switch (colour_name.NonNull().ToLowerInvariant())
            {
                case "red":
                    filter = AdvancedCapabilityFilter.ICAP_FILTER_RED;
                    break;

                case "green":
                    filter = AdvancedCapabilityFilter.ICAP_FILTER_GREEN;
                    break;

                case "blue":
                    filter = AdvancedCapabilityFilter.ICAP_FILTER_BLUE;
                    break;

                case "cyan":
                    filter = AdvancedCapabilityFilter.ICAP_FILTER_CYAN;
                    break;

                case "yellow":
                    filter = AdvancedCapabilityFilter.ICAP_FILTER_YELLOW;
                    break;

                case "magenta":
                    filter = AdvancedCapabilityFilter.ICAP_FILTER_MAGENTA;
                    break;

                case "white":
                    filter = AdvancedCapabilityFilter.ICAP_FILTER_WHITE;
                    break;

                case "black":
                    filter = AdvancedCapabilityFilter.ICAP_FILTER_BLACK;
                    break;

                default:
                    filter = AdvancedCapabilityFilter.ICAP_FILTER_NONE;
                    break;
            }

            return filter;
        }

        /// <summary>
        /// Gives a short log name for a noise-filter mode. Any mode not listed gives "UNKNOWN".
        /// </summary>
        private static string GetNoiseFilterName(NoiseFilterModes noise_filter)
        {
            switch (noise_filter)
            {
                case NoiseFilterModes.FILTER_NONE:
                    return "NONE";

                case NoiseFilterModes.FILTER_AUTO:
                    return "AUTO";

                case NoiseFilterModes.FILTER_LONEPIXEL:
                    return "LONEPIXEL";

                case NoiseFilterModes.FILTER_MAJORITYRULE:
                    return "MAJORITYRULE";
                default:
                    return "UNKNOWN";
            }
        }

        /// <summary>
        /// Turns the driver's automatic colour detection on or off. This only happens when
        /// ICAP_AUTOMATICCOLORENABLED is supported; otherwise nothing is written and no message is
        /// logged.
        /// </summary>
        private void SetScannerAutoColour(bool enable_auto_colour, ScanProfile scan_profile)
        {
            try
            {
                if (IsCapabilitySupported(TwainCapabilities.ICAP_AUTOMATICCOLORENABLED))
                {
                    if (enable_auto_colour)
                    {
                        MireTo.DebugMessage("Setting scanner auto colour detection ON",MessageSeverity.InfoDetail);

                        SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICCOLORENABLED, false, 1, "ICAP_AUTOMATICCOLORENABLED");
                        // With auto colour on, pages the driver judges to have no colour are
                        // delivered as black and white.
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICCOLORNONCOLORPIXELTYPE, true, (float)PixelType.BlackAndWhite, "ICAP_AUTOMATICCOLORNONCOLORPIXELTYPE");
                    }
                    else
                    {
                        MireTo.DebugMessage("Setting scanner auto colour detection OFF",MessageSeverity.InfoDetail);

                        // The pixel type is read before auto colour is switched off, because some
                        // drivers change ICAP_PIXELTYPE as a side effect of that write.
                        PixelType original_pixel_type = (PixelType)Convert.ToInt32(GetCapabilityValue(TwainCapabilities.ICAP_PIXELTYPE, (float)PixelType.BlackAndWhite));
                            
                        SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICCOLORENABLED, false, 0, "ICAP_AUTOMATICCOLORENABLED");
                        
                        int new_pixel_type = Convert.ToInt32(GetCapabilityValue(TwainCapabilities.ICAP_PIXELTYPE, (float)PixelType.BlackAndWhite));

                        // If the value read after the switch differs from the one read before it,
                        // the earlier value is written back. Example: it was grey, the driver
                        // changed it to RGB, so grey is restored.
                        if (new_pixel_type != (int)original_pixel_type)
                        {
                            MireTo.DebugMessage($"ICAP_PIXELTYPE was changed to {GetPixelTypeName((PixelType)new_pixel_type)} when disabling auto colour detection, restoring its value to {GetPixelTypeName(original_pixel_type)}",MessageSeverity.InfoDetail);

                            SetScannerCapabilityValue(TwainCapabilities.ICAP_PIXELTYPE, false, (int)original_pixel_type, "ICAP_PIXELTYPE");
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Turns the scanner's imprinter on with the profile text and vertical offset, or off when
        /// the profile does not use it. Placeholders in the imprinter string are replaced on each
        /// call, so the printed text can change with replace_settings.
        /// </summary>
        private void SetScannerImprinter(ReplacePlaceholderSettings replace_settings, ScanProfile scan_profile)
        {
            try
            {
                if (scan_profile.UseImprinter)
                {
                    if (IsCapabilitySupported(TwainCapabilities.CAP_PRINTER))
                    {
                        string imprinter_string_replaced = KfiUtil.ReplacePlaceholders(scan_profile.ImprinterString, replace_settings);

                        var printer_id = Convert.ToInt32(GetCapabilityValueSingle(TwainCapabilities.CAP_PRINTERINDEX));

                        // The profile's vertical offset is converted to float because the
                        // capability setters take float values.
                        SetPrinterCapabilities(printer_id, true, imprinter_string_replaced, Convert.ToSingle(scan_profile.ImprinterVerticalOffset));
                    }
                    else
                    {
                        MireTo.DebugMessage("Scanner does not support imprinter capabilites",MessageSeverity.WarnNormal);
                    }
                }
                else
                {
                    // With the imprinter off in the profile, a scanner that has a printer is still
                    // told to disable it. This keeps an earlier job's imprinter setting from
                    // carrying into this scan.
                    if (IsCapabilitySupported(TwainCapabilities.CAP_PRINTER))
                    {
                        var printer_id = Convert.ToInt32(GetCapabilityValueSingle(TwainCapabilities.CAP_PRINTERINDEX));

                        SetPrinterCapabilities(printer_id, false, "", 0);
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Writes the imprinter capabilities in a fixed order: first the enabled flag, then
        /// endorser, printer index, mode, vertical offset and finally the string. When disabling,
        /// only CAP_PRINTERENABLED = 0 is written.
        /// </summary>
        private bool SetPrinterCapabilities(int printer_id, bool enable_printer, string printer_string, float vertical_offset)
        {
            try
            {
                SetScannerCapabilityValue(TwainCapabilities.CAP_PRINTERENABLED, true, enable_printer ? 1 : 0, "CAP_PRINTERENABLED");

                if (enable_printer)
                {
                    if (IsCapabilitySupported(TwainCapabilities.CAP_ENDORSER))
                    {
                        SetScannerCapabilityValue(TwainCapabilities.CAP_ENDORSER, false, 1, "CAP_ENDORSER");
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability CAP_ENDORSER is not supported", MessageSeverity.InfoDetail);
                    }

                    if (IsCapabilitySupported(TwainCapabilities.CAP_PRINTERINDEX))
                    {
                        // The printer index is always set to 0 here, whatever printer_id the
                        // caller passed.
                        SetScannerCapabilityValue(TwainCapabilities.CAP_PRINTERINDEX, false, 0, "CAP_PRINTERINDEX");
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability CAP_PRINTERINDEX is not supported", MessageSeverity.InfoDetail);
                    }
                    
                    if (IsCapabilitySupported(TwainCapabilities.CAP_PRINTERMODE))
                    {
                        SetScannerCapabilityValue(TwainCapabilities.CAP_PRINTERMODE, false, 0, "CAP_PRINTERMODE");
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability CAP_PRINTERMODE is not supported", MessageSeverity.InfoDetail);
                    }

                    // Velneto i series scanners take the offset through their own capability.
                    // Every other scanner goes to the standard CAP_PRINTERVERTICALOFFSET branch.
                    if (_scannerOverrides.IsVelnetoISeries)
                    {
                        // Velneto i series drivers take the vertical position through custom
                        // capability 32838 instead of CAP_PRINTERVERTICALOFFSET.
                        if (IsCapabilitySupported(32838))
                        {
                            SetScannerCapabilityValue(32838, false, vertical_offset, "CAP_PRINTERPOSITION");
                        }
                        else
                        {
                            MireTo.DebugMessage("Capability CAP_PRINTERPOSITION is not supported", MessageSeverity.InfoDetail);
                        }
                    }
                    else if (IsCapabilitySupported(TwainCapabilities.CAP_PRINTERVERTICALOFFSET))
                    {
                        SetScannerCapabilityValue(TwainCapabilities.CAP_PRINTERVERTICALOFFSET, false, vertical_offset, "CAP_PRINTERVERTICALOFFSET");
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability CAP_PRINTERVERTICALOFFSET is not supported", MessageSeverity.InfoDetail);
                    }

                    if (IsCapabilitySupported(TwainCapabilities.CAP_PRINTERSTRING))
                    {
                        SetScannerCapabilityStringValue(TwainCapabilities.CAP_PRINTERSTRING, false, printer_string, "CAP_PRINTERSTRING");
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability CAP_PRINTERSTRING is not supported", MessageSeverity.InfoDetail);
                    }
                }

                // Returns true even when some of the sub-capabilities were unsupported and
                // skipped. False comes only from an exception.
                return true;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }

            return false;
        }

        /// <summary>
        /// Applies the profile's raw TWAIN capability entries, each written as "id=value". Example:
        /// "id=2" parses as the number 2 and goes through the numeric setter, while a value such as
        /// "abc" goes through the string setter after placeholder replacement.
        /// </summary>
        private void SetSettingsViaCapabilities(ReplacePlaceholderSettings replace_settings, ScanProfile scan_profile)
        {
            try
            {
                foreach (string custom_capability in scan_profile.TwainCustomCapabilities.NonNull())
                {
                    // An entry with no '=' makes keyvalue[1] throw below. That ends the loop in
                    // the outer catch, so the entries after it are not applied.
                    string[] keyvalue = custom_capability.Split('=');

                    // An id that does not parse as an integer becomes 0.
                    int intStrCapability = CommonFunctions.ForceConvertToInt32(keyvalue[0], 0);

                    if (intStrCapability == 4099)
                    {
                        MireTo.DebugMessage("Skipping request to set Custom CAP 4099, its read only",MessageSeverity.InfoDetail);
                    }
                    else
                    {
                        float fltStrValue;

                        // A value is tried as a float first. Only values that do not parse as a
                        // float get placeholder replacement and are sent as strings.
                        if (float.TryParse(keyvalue[1], out fltStrValue))
                        {
                            SetScannerCapabilityValue(intStrCapability, true, fltStrValue, "CUSTOM CAP: " + intStrCapability);
                        }
                        else
                        {
                            string strStrValue = KfiUtil.ReplacePlaceholders(keyvalue[1], replace_settings);
                            SetScannerCapabilityStringValue(intStrCapability, true, strStrValue, "CUSTOM CAP: " + intStrCapability);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Round-trips the driver's CUSTOMDSDATA block through an INI file to change individual
        /// driver settings. The steps run in order: the driver writes its data to a temp file, that
        /// file is converted to INI, the profile entries are set in it, it is converted back, and
        /// the result is sent to the driver.
        /// </summary>
        private void SetSettingsViaCustomDSData(ReplacePlaceholderSettings replace_settings, ScanProfile scan_profile)
        {
            try
            {
                if (!CurrentScannerSupportsCustomDSData())
                {
                    MireTo.DebugMessage("Scanner is not TWAIN 2.0 compliant. Exiting SetSettingsViaCustomDSData().",MessageSeverity.InfoDetail);
                    return;
                }

                // The temp path gets an "ini" extension. Any file already at that path is deleted
                // before the driver writes to it.
                var input_ds_data_filename = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("ini");

                FileUtil.SafeDelete(input_ds_data_filename);

                MireTo.DebugMessage("Reading CUSTOMDSDATA values from the scanner driver",MessageSeverity.InfoDetail);
                _twainDevice.GetCustomDataSourceData(input_ds_data_filename);

                try
                {
                    // The converter returns the path of the INI file it wrote. That file is edited
                    // on disk below and deleted in the finally.
                    string formattedIni = ConvertCustomDSDATAToIniFileFormat(_scannerName, input_ds_data_filename);
                    string output_ds_data_filename = null;

                    try
                    {
                        foreach (string custom_ini_setting in scan_profile.TwainCustomDataSettings.NonNull())
                        {
                            // Each setting has the form "[Section]Key=Value". Example:
                            // "[Scan]Mode=2" splits into section "Scan", key "Mode" and value "2",
                            // and the value gets placeholder replacement.
                            string[] keys = custom_ini_setting.Split(']');
                            string ini_section = keys[0].NonNull().Replace("[", "");
                            string[] keyvalue = keys[1].Split('=');
                            string ini_key = keyvalue[0];
                            string ini_value = KfiUtil.ReplacePlaceholders(keyvalue[1], replace_settings);
                            IniFile.SetProperty(ini_section, ini_key, ini_value, formattedIni);
                        }

                        MireTo.DebugMessage("Writing CUSTOMDSDATA changes back to the scanner driver", MessageSeverity.InfoDetail);
                        // The converted file that was sent to the driver is deleted in the
                        // finally below.
                        output_ds_data_filename = ConvertIniFileFormatToCUSTOMDSDATA(_scannerName, formattedIni);
                        _twainDevice.SetCustomDataSourceData(output_ds_data_filename);
                    }
                    finally
                    {
                        FileUtil.SafeDelete(formattedIni);
                        if (output_ds_data_filename != null)
                        {
                            FileUtil.SafeDelete(output_ds_data_filename);
                        }
                    }
                }
                finally
                {
                    FileUtil.SafeDelete(input_ds_data_filename);
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Decides whether the current scanner can detect colour automatically. The first vendor
        /// flag that matches decides the answer, so the order of the checks matters if a scanner
        /// matches more than one flag.
        /// </summary>
        private bool CurrentScannerSupportsAutoColour()
        {
            if (_scannerOverrides.IsCanonDrSeries)
            {
                // Canon DR supports by Auto Colour
                return IsCapabilityEnumValueSupported(32876, 1);
            }

            if (_scannerOverrides.IsFujitsuPaperStreamIpDriver)
            {
                // Fujitsu ScanSnap 15X support by Auto Colour
                return IsCapabilityEnumValueSupported(33010, 3);
            }

            if (_scannerOverrides.IsFujitsuFiSeries)
            {
                // For Fujitsu fi scanners support is decided by model name alone, matched without
                // regard to case. The driver is not queried.
                return Regex.IsMatch(_scannerName, @"FI-(6110|6130|6230|6140|6240|6670|6770|5900C)", RegexOptions.IgnoreCase);
            }

            if (_scannerOverrides.IsVelnetoISeries)
            {
                return IsCapabilityEnumValueSupported(32915, 1);
            }

            if (_scannerOverrides.IsEpsonSupportedSeries)
            {
                return IsCapabilityEnumValueSupported(32849, 1);
            }

            // Otherwise we assume it to be a care TWAIN 2.0 driver
            return IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_AUTOMATICCOLORENABLED, 1);
        }

        /// <summary>
        /// Returns true only when ICAP_SUPPORTEDSIZES is supported and lists the requested size. An
        /// unsupported capability or an exception gives false.
        /// </summary>
        private bool CurrentScannerSupportsPaperSize(SupportedSizes paper_size)
        {
            try
            {
                if (IsCapabilitySupported(TwainCapabilities.ICAP_SUPPORTEDSIZES))
                {
                    MireTo.DebugMessage("Detecting if scanner supports size " + paper_size.ToString(), MessageSeverity.InfoNormal);

                    // The enum's integer value is turned into a float so it can be compared with
                    // the float list the capability returns.
                    float singlePaperSize = (int)paper_size;

                    return GetCapabilityValues(TwainCapabilities.ICAP_SUPPORTEDSIZES).NonNull().Any(c => c == singlePaperSize);
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
            return false;
        }

        /// <summary>
        /// Converts a paper size to the SDK's size enum by numeric value. Values of 100 and above
        /// have no counterpart and give TWSS_NONE.
        /// </summary>
        private static SupportedSizes PaperSizeToTwainProSupporedSize(PaperSizes paper_details_size)
        {
            // Note: PaperSizes enum doesnt contain Kofax defined sizes (values >= 100)
            if ((int)paper_details_size < 100)
            {
                return (SupportedSizes)Enum.ToObject(typeof(SupportedSizes), paper_details_size);
            }

            return SupportedSizes.TWSS_NONE;
        }

        /// <summary>
        /// Gives the left offset that centres the paper on the glass. Example: glass 8.5 and paper
        /// 8.0 give (8.5 - 8.0) / 2 = 0.25. When no offset is needed the result is 0.
        /// </summary>
        private static double GetScanWidthOffset(bool needs_width_offset, double glass_width, double paper_width)
        {
            double width_offset;

            if (needs_width_offset)
            {
                if (glass_width != 0)
                {
                    width_offset = (glass_width - paper_width) / 2;

                    // Workaround for bug with Canon DR style scanners
                    // DR scanners on a small paper canvas will have a negative width offset when glass_width > 0
                    // they dont scan correctly because paper is moved unexpectedly

                    if (width_offset <= 0)
                    {
                        // Equal widths, or paper wider than the glass, would give 0 or less; 0.01
                        // is used in those cases instead.
                        width_offset = 0.01;
                    }
                }
                else
                {
                    // A glass width of 0 cannot be used to centre the paper, so the same small
                    // 0.01 offset is used.
                    width_offset = 0.01;
                }
            }
            else
            {
                width_offset = 0;
            }

            MireTo.DebugMessage("Widthoffset = " + width_offset, MessageSeverity.InfoDetail);

            return width_offset;
        }

        /// <summary>
        /// Velneto and Fujitsu PaperStream drivers use their own paper size methods and skip the
        /// rounding and cropping here. Returns false when the layout could not be set.
        /// </summary>
        private bool SetImageLayout(RectangleF image_layout, RectangleF glass_area)
        {
            try
            {
                // Velneto and Fujitsu PaperStream scanners return the result of their own setters.
                // Neither rounding nor cropping is applied to them.
                if (_scannerOverrides.IsVelnetoISeries)
                {
                    return SetVelnetoScannerCustomPaperSize(image_layout);
                }

                if (_scannerOverrides.IsFujitsuPaperStreamIpDriver)
                {
                    return SetFujitsuScannerCustomPaperSize(image_layout, glass_area);
                }

                // Note not completely sure this rounding is required
                image_layout = ApplyRoundingToImageLayout(image_layout, 2);

                // Sometimes the paper size can be slightly larger than the glass area after rounding
                // Crop the image layout to fit the glass area to prevent this issue
                if (image_layout.Right > glass_area.Right || image_layout.Bottom > glass_area.Bottom)
                {
                    // Example: a layout whose right edge is 8.51 after rounding, on glass whose
                    // right edge is 8.5, is cut back to 8.5. Both edges are logged before
                    // cropping.
                    if (image_layout.Right > glass_area.Right)
                    {
                        MireTo.DebugMessage("Paper layout width is outside glass boundary: LayoutRight=" + image_layout.Right.ToString("0.000") + " GlassWidth=" + glass_area.Width.ToString("0.000"), MessageSeverity.WarnNormal);
                    }
                    if (image_layout.Bottom > glass_area.Bottom)
                    {
                        MireTo.DebugMessage("Paper layout length is outside glass boundary: LayoutBottom=" + image_layout.Bottom.ToString("0.000") + " exceeds GlassHeight=" + glass_area.Height.ToString("0.000"), MessageSeverity.WarnNormal);
                    }

                    MireTo.DebugMessage("Cropping image layout to fit glass area", MessageSeverity.InfoDetail);
                    // If the layout and the glass do not overlap at all, RectangleF.Intersect
                    // returns an empty rectangle, and that empty rectangle is what gets sent.
                    image_layout = RectangleF.Intersect(image_layout, glass_area);
                    MireTo.DebugMessage("Cropped image layout = " + image_layout.ToString(), MessageSeverity.InfoDetail);
                }
                
                // TWAIN condition codes and SDK errors are logged by their own handlers. Every
                // failure path returns false.
                _twainDevice.ImageLayout = image_layout;
                return true;
            }
            catch (TwainException te)
            {
                LogTwainCondition(te);
            }
            catch (TwainProException tpe)
            {
                LogTwainProError(tpe);
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
            return false;
        }

        /// <summary>
        /// Selects the profile's halftone on the scanner. This only applies to black and white
        /// scans with a halftone name other than "(NONE)". Returns true only when the name matched
        /// one the scanner lists. Every other case gives false: a colour mode, an empty name,
        /// "(NONE)", an unsupported capability, no match, or an exception.
        /// </summary>
        private bool SetHalftones(PixelType pixel_type, string halftone_name)
        {
            try
            {
                if (pixel_type == PixelType.BlackAndWhite && !String.IsNullOrEmpty(halftone_name)
                    && !String.Equals(halftone_name, "(NONE)", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (IsCapabilitySupported(TwainCapabilities.ICAP_HALFTONES))
                    {
                        if (_scannerOverrides.IsVelnetoISeries && String.Equals(halftone_name, "Adaptive Thresholding (ATP)", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The Velneto driver lists this mode under a different name, so the
                            // profile name is changed before being matched against the scanner's
                            // list.
                            halftone_name = "Auto ATP";
                        }

                        // The scanner's list is compared without regard to case. The profile's
                        // spelling, which may have been renamed just above, is the value sent.
                        string[] halftones = GetCapabilityStringValues(TwainCapabilities.ICAP_HALFTONES).NonNull();

                        for (int i = 0; i < halftones.Count(); i++)
                        {
                            MireTo.DebugMessage($"Halftone #{i + 1} = {halftones[i]}",MessageSeverity.InfoNormal);
                            if (String.Equals(halftone_name, halftones[i], StringComparison.CurrentCultureIgnoreCase))
                            {
                                SetScannerCapabilityStringValue(TwainCapabilities.ICAP_HALFTONES, true, halftone_name, "ICAP_HALFTONES");
                                return true;
                            }
                        }

                        MireTo.DebugMessage("Halftone setting " + halftone_name + " is not supported by this scanner", MessageSeverity.WarnNormal);
                    }
                    else
                    {
                        MireTo.DebugMessage("Capability ICAP_HALFTONES is not supported",MessageSeverity.WarnNormal);
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
            return false;
        }

        /// <summary>
        /// Chooses a bit depth for the pixel type. Grey prefers 8 bits and falls back to 4; colour
        /// prefers 24 bits and falls back to 8. Black and white returns true without writing
        /// anything. Palette or any other type returns false.
        /// </summary>
        private bool SetScannerBitDepth(PixelType pixel_type)
        {
            try
            {
                switch (pixel_type)
                {
                    case PixelType.BlackAndWhite:
                        return true;

                    case PixelType.GreyScale:
                        if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_BITDEPTH, 8))
                        {
                            SetScannerCapabilityValue(TwainCapabilities.ICAP_BITDEPTH, true, 8, "ICAP_BITDEPTH");
                            return true;
                        }
                        if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_BITDEPTH, 4))
                        {
                            SetScannerCapabilityValue(TwainCapabilities.ICAP_BITDEPTH, true, 4, "ICAP_BITDEPTH");
                            return true;
                        }
                        
                        MireTo.DebugMessage("Scanner bit depth 8bpp is not supported", MessageSeverity.WarnNormal);
                        break;

                    case PixelType.Color:
                        if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_BITDEPTH, 24))
                        {
                            SetScannerCapabilityValue(TwainCapabilities.ICAP_BITDEPTH, true, 24, "ICAP_BITDEPTH");
                            return true;
                        }
                        if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_BITDEPTH, 8))
                        {
                            SetScannerCapabilityValue(TwainCapabilities.ICAP_BITDEPTH, true, 8, "ICAP_BITDEPTH");
                            return true;
                        }
                        
                        MireTo.DebugMessage("Scanner bit depth 24bpp is not supported", MessageSeverity.WarnNormal);
                        break;
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
            return false;
        }

        /// <summary>
        /// Reports whether the scanner has an ADF by looking at CAP_FEEDERENABLED. When that
        /// capability is unsupported, or an exception is caught, the answer is false.
        /// </summary>
        private bool ScannerHasAutomaticDocumentFeeder()
        {
            try
            {
                bool has_adf = false;
                if (IsCapabilitySupported(TwainCapabilities.CAP_FEEDERENABLED))
                {
                    // When the driver reports a single value, the list of allowed values cannot be
                    // read. In that case the result of trying to write 1 is used as the answer.
                    if (GetCapabilityValueType(TwainCapabilities.CAP_FEEDERENABLED) == CapabilityContainerTypes.OneValue)
                    {
                        // Epson DS-530 driver reports CAP_FEEDERENABLED as OneValue so we must attempt to set it.

                        has_adf = TrySetCapabilityValue(TwainCapabilities.CAP_FEEDERENABLED, 1);
                    }
                    else
                    {
                        // Most scanners will list the supported values as a list of 0,1 so we can check if 1 is supported.

                        has_adf = IsCapabilityEnumValueSupported(TwainCapabilities.CAP_FEEDERENABLED, 1);
                    }
                }

                MireTo.DebugMessage("Scanner has ADF = " + has_adf, MessageSeverity.InfoDetail);
                return has_adf;
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
            return false;
        }

        /// <summary>
        /// Fills scanner_details with halftone support and, for each listed halftone, whether
        /// brightness, contrast and threshold can be set while it is selected.
        /// </summary>
        private void ReadHalftoneDetails(ref ScannerDetails scanner_details)
        {
            try
            {
                // This is a workaround for a problem where the sdk caches the supported halftones for the scanner

                if ((PixelType) Convert.ToInt32(GetCapabilityValue(TwainCapabilities.ICAP_PIXELTYPE, 0)) != PixelType.BlackAndWhite)
                {
                    // The pixel type is forced to black and white before the query. This is the
                    // workaround the comment above describes, and the scanner is left in black and
                    // white afterwards.
                    SetScannerCapabilityValue(TwainCapabilities.ICAP_PIXELTYPE, false, 0, "ICAP_PIXELTYPE");
                }
                
                MireTo.DebugMessage("Checking if halftones are supported",MessageSeverity.InfoDetail);
                // Halftones are reported as supported only when ICAP_BITDEPTHREDUCTION accepts 1.
                // That value is then set before the halftone list is read.
                scanner_details.SupportsHalftones = IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_BITDEPTHREDUCTION, 1);
                if (scanner_details.SupportsHalftones)
                {
                    SetScannerCapabilityValue(TwainCapabilities.ICAP_BITDEPTHREDUCTION, false, 1, "ICAP_BITDEPTHREDUCTION");

                    MireTo.DebugMessage("Reading halftone capabilities", MessageSeverity.InfoDetail);

                    if (IsCapabilitySupported(TwainCapabilities.ICAP_HALFTONES))
                    {
                        string[] halftones = GetCapabilityStringValues(TwainCapabilities.ICAP_HALFTONES).NonNull();
                        // Size the array from the list the scanner returned, so an empty list
                        // gives an empty array.
                        scanner_details.Halftones = new HalftoneDetails[halftones.Length];

                        for (int i = 0; i < halftones.Length; i++)
                        {
                            string halftone = halftones[i];
                            scanner_details.Halftones[i].HalftoneName = halftone;

                            MireTo.DebugMessage($"Halftone #{i} = {halftone}", MessageSeverity.InfoDetail);

                            // Each halftone is selected in turn so that the support checks reflect
                            // that mode. If selecting it fails, its three flags keep their default
                            // values. The last halftone in the list stays selected afterwards.
                            if (SetScannerCapabilityStringValue(TwainCapabilities.ICAP_HALFTONES, false, halftone, ""))
                            {
                                scanner_details.Halftones[i].SupportsBrightness = IsCapabilitySupported(TwainCapabilities.ICAP_BRIGHTNESS);
                                scanner_details.Halftones[i].SupportsContrast = IsCapabilitySupported(TwainCapabilities.ICAP_CONTRAST);
                                scanner_details.Halftones[i].SupportsThreshold = IsCapabilitySupported(TwainCapabilities.ICAP_THRESHOLD);
                            }
                        }
                    }
                }
                else
                {
                    MireTo.DebugMessage("Pixel type does not support halftones", MessageSeverity.InfoDetail);
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Clears scanner alarms by writing back an array that holds one zero for every value
        /// CAP_ALARMS currently reports. An empty list writes nothing.
        /// </summary>
        private void ResetScannerAlarms()
        {
            try
            {
                if (IsCapabilitySupported(TwainCapabilities.CAP_ALARMS) == false)
                {
                    MireTo.DebugMessage("Resetting Alarms is not supported", MessageSeverity.InfoDetail);
                }
                else
                {
                    float[] alarm_values = GetCapabilityValues(TwainCapabilities.CAP_ALARMS).NonNull();

                    if (alarm_values.Length > 0)
                    {
                        MireTo.DebugMessage($"Resetting {alarm_values.Length} Alarms", MessageSeverity.InfoDetail);

                        var capability_container = new CapabilityContainerArray((int)TwainCapabilities.CAP_ALARMS);

                        foreach (var str_value in alarm_values)
                        {
                            var co = new CapabilityContainerOneValueFloat((int)TwainCapabilities.CAP_ALARMS);
                            co.Value = 0;
                            capability_container.Values.Add(co);
                        }

                        // Attempt to reset alarms.
                        _twainDevice.SetCapability(capability_container);
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }
        }

        /// <summary>
        /// Checks that the scanner is online before a scan. Returns true when the check does not
        /// apply or is skipped by a model rule, the debug prompt, an override, or an unsupported
        /// capability. Otherwise it makes two tries and returns false if neither reads 1.
        /// </summary>
        private bool IsDeviceOnline()
        {
            try
            {
                if (DoesCurrentScannerRequireDeviceOnlineFix(_scannerName))
                {
                    // ScanSnap I cannot really be checked because it doesnt support this capability
                    // but it doesnt seem to need the "on/off" step that fi scanners need, where changed
                    // page settings were otherwise retained in the following scan job

                    return true;
                }

                // A workaround for a problem where CAP_DEVICEONLINE outputs debugview messages that are filtered out by c#
                // this can be used to print the full error and identify if this step is really neccessary
                if (_debugEnabled)
                {
                    // In debug mode this shows a modal Yes/No prompt, and answering No treats the
                    // device as online.
                    if (MessageBox.Show("Do you want to try testing capability CAP_DEVICEONLINE", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        MireTo.DebugMessage("Scanner Debug Mode - Skipped testing capability CAP_DEVICEONLINE", MessageSeverity.InfoDetail);
                        return true;
                    }
                }

                if (_scannerOverrides.SkipDeviceOnlineCheck)
                {
                    MireTo.DebugMessage("Skipping device online check", MessageSeverity.InfoDetail);
                    return true;
                }

                if (!IsCapabilitySupported(TwainCapabilities.CAP_DEVICEONLINE))
                {
                    MireTo.DebugMessage("Capability CAP_DEVICEONLINE is not supported, skipping device online checks",MessageSeverity.InfoDetail);
                    return true;
                }

                // The loop runs twice, with i equal to 1 and then 2.
                for (int i = 1; i < 3; i++)
                {
                    try
                    {
                        MireTo.DebugMessage(string.Format("Checking device is online attempt #{0}", i),MessageSeverity.InfoDetail);
                        if (GetCapabilityValue(TwainCapabilities.CAP_DEVICEONLINE, 0) == 1)
                        {
                            return true;
                        }
                        // The 200 ms wait only follows a read that did not return 1. A read that
                        // throws is logged quietly, and the next attempt starts straight away.
                        Task.Delay(200).Wait();
                    }
                    catch (Exception err)
                    {
                        MireTo.DebugQuietError(err);
                    }
                }
            }
            catch (Exception err)
            {
                MireTo.DebugError(err);
            }

            return false;
        }

        /// <summary>
        /// Copies the scanner's serial number into the SERIALNUMBER capability of scan_info_out.
        /// There is no catch here, so exceptions from the capability calls reach the caller.
        /// </summary>
        private void ReadScannerGlobals(ScanSource scan_info_out)
        {
            if (IsCapabilitySupported(TwainCapabilities.CAP_SERIALNUMBER))
            {
                string serial_number = GetCapabilityStringValue(TwainCapabilities.CAP_SERIALNUMBER, "");
                // An empty or missing serial number leaves SERIALNUMBER unset rather than storing
                // an empty value.
                if (!String.IsNullOrEmpty(serial_number))
                {
                    MireTo.DebugMessage("Setting scanner global SERIALNUMBER = " + serial_number, MessageSeverity.InfoNormal);
                    scan_info_out.Capabilities.SetValue("SERIALNUMBER", serial_number);
                }
            }
        }

        #endregion
    }
}
