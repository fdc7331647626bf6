using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// Scanner settings profile covering both TWAIN and ISIS drivers. Capability flags
    /// (ScannerHas*) describe what the device supports, while Use* flags hold what the user chose.
    /// </summary>
    public class ScanProfile
    {
        /// <summary>
        /// Returns a fresh profile each call, so callers may mutate the result without affecting
        /// other defaults. Name is left null here, and DefaultList sets it.
        /// </summary>
        public static ScanProfile Default()
        {
            // Every list property is given an empty list so code reading a default profile never
            // meets a null collection. Brightness, Contrast and Threshold start at 128, and
            // CustomWidth 8.5 with CustomHeight 11 give a letter-sized custom area even though
            // PaperSize is "A4".
            return new ScanProfile()
            {

                AdfHasBeenInitialised = true,
                AutoBrightness = true,
                Brightness = 128,
                CloseTwainAfterScan = true,
                Contrast = 128,
                CustomHeight = 11,
                CustomWidth = 8.5,
                Density = 300,
                DisplayImagesForHighSpeedQA = true,
                DoubleFeedDetectionLength = 11.69,
                DoubleFeedDetectionSensitivity = DoubleFeedDetectionSensitivities.Medium,
                Dropout = "(None)",
                EnableJpegTransferScanMode = true,
                HalfTones = "(None)",
                ImprinterVerticalOffset = 0.2,
                IsisCustomTags = new List<string>(),
                IsisIniSettings = new List<string>(),
                IsisScannerSpeed = 1,
                VelnetoAutoColourAmount = 1,
                VelnetoAutoColourContent = VelnetoAutoColourSensitivities.MediumSensitivity,
                VelnetoAutoColourThreshold = 50,
                VelnetoDocumentType = VelnetoDocumentTypes.None,
                LastPapersize = "A4",
                PaperSize = "A4",
                QAEveryNthImage = 1,
                Scanner = "NONE",
                ScannerHasADF = true,
                ScannerHasBrightness = true,
                ScannerHasColour = true,
                ScannerHasContrast = true,
                ScannerHasDuplex = true,
                ScannerHasThreshold = true,
                ScannerJpegQualityFactor = 75,
                Threshold = 128,
                TwainCustomCapabilities = new List<string>(),
                TwainCustomDataSettings = new List<string>(),
                TwainIniSettings = new List<string>(),
                UseEnhancementProfile = "Default",
                UseTwainSettings = true
            };
        }

        /// <summary>
        /// Produces the single-entry list used when no profiles exist yet. The entry is named
        /// "Default" so it can be found by name.
        /// </summary>
        public static List<ScanProfile> DefaultList()
        {
            // Builds from Default() rather than reusing an instance, so each list gets its own
            // profile object.
            var ret = Default();
            ret.Name = "Default";
            return new List<ScanProfile>() { ret };
        }

        /// <summary>
        /// MemberwiseClone copies value-type and string properties directly, and strings are
        /// immutable, so sharing them is harmless. Only the list properties need new instances.
        /// </summary>
        public ScanProfile DeepClone()
        {
            // The cast cannot fail because MemberwiseClone returns the runtime type of this
            // object.
            var ret = MemberwiseClone() as ScanProfile;
            // ToList makes an independent list so edits to the clone's lists never show in the
            // source. A null list stays null rather than becoming empty.
            ret.IsisCustomTags = IsisCustomTags?.ToList();
            ret.IsisIniSettings = IsisIniSettings?.ToList();
            ret.TwainCustomCapabilities = TwainCustomCapabilities?.ToList();
            ret.TwainCustomDataSettings = TwainCustomDataSettings?.ToList();
            ret.TwainIniSettings = TwainIniSettings?.ToList();

            return ret;
        }

        public bool AdfHasBeenInitialised { get; set; }
        public bool AutoAppend { get; set; }
        public bool AutoBrightness { get; set; }
        public bool AutoDiscardBlankPages { get; set; }
        public bool AutomaticRotate { get; set; }
        public bool AutoSenseMedium { get; set; }
        public int Brightness { get; set; }
        public bool CloseTwainAfterScan { get; set; }
        public int Contrast { get; set; }
        public double CustomHeight { get; set; }
        public double CustomWidth { get; set; }
        public double CustomX { get; set; }
        public double CustomY { get; set; }
        public int Density { get; set; }
        public bool DisplayImagesForHighSpeedQA { get; set; }
        public bool DisplayScanCount { get; set; }
        public bool DisplayScanFormIfUsingJobButtons { get; set; }
        public double DoubleFeedDetectionLength { get; set; }
        /// <summary>
        /// Sensitivity of the double-feed detection when scanning with some Fujitsu Scanners.
        /// </summary>
        public DoubleFeedDetectionSensitivities DoubleFeedDetectionSensitivity { get; set; }
        /// <summary>
        /// Requires vendor-specific support.  Only perform double-feed detection on certain pages.
        /// </summary>
        public DoubleFeedDetectionTypes DoubleFeedDetectionType { get; set; }
        public string Dropout { get; set; }
        /// <summary>
        /// After a duplex scan, should the second side of the second page be flipped?
        /// </summary>
        public bool DuplexFlipRearPage { get; set; }
        public bool EnableJpegTransferScanMode { get; set; }
        public bool EnableMicr { get; set; }
        /// <summary>
        /// This field is obsolete.  Use PriraTor.Models.VelnetoAutoColourSettings instead.
        /// Autocolour sensitivity setting for some fujitsu scanners.
        /// </summary>
        [Obsolete]
        public int FujitsuAutoColourSensitivity { get; set; }
        public string HalfTones { get; set; }
        public string ImprinterString { get; set; }
        public double ImprinterVerticalOffset { get; set; }
        public string IsisConnectionName { get; set; }
        public List<string> IsisCustomTags { get; set; }
        public string IsisCustomTagsComments { get; set; }
        public string IsisIniPath { get; set; }
        public List<string> IsisIniSettings { get; set; }
        public string IsisIniSettingsComments { get; set; }
        public int IsisScannerSpeed { get; set; }
        /// <summary>
        /// Used for the VelnetoAutoColour function.
        /// </summary>
        public int VelnetoAutoColourAmount { get; set; }
        /// <summary>
        /// Used for the AutoColour function on sca 11xx with FPS 6xx series of scanners.
        /// </summary>
        public VelnetoAutoColourSensitivities VelnetoAutoColourContent { get; set; }
        /// <summary>
        /// Used for the VelnetoAutoColour function.
        /// </summary>
        public int VelnetoAutoColourThreshold { get; set; }
        /// <summary>
        /// Used on scanners that support Velneto Background Smoothing.  Recommended value is 0.
        /// </summary>
        public int VelnetoBkgdSmoothingAggressiveness { get; set; }
        /// <summary>
        /// Used on scanners that support Velneto Background Smoothing.  Recommended value is 0.
        /// </summary>
        public VelnetoBkgdSmoothingModes VelnetoBkgdSmoothingMode { get; set; }
        /// <summary>
        /// Requires vendor-specific support.
        /// </summary>
        public VelnetoDocumentTypes VelnetoDocumentType { get; set; }
        /// <summary>
        /// Requires vendor-specific support.
        /// Not recommended for general use, doesn't work for all scanners.
        /// </summary>
        [Obsolete("Not recommended for general use, doesn't work for all scanners.")]
        public VelnetoPaperSources VelnetoPaperSource { get; set; }
        public int LastDensity { get; set; }
        public string LastPapersize { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Not recommended for general use and not guaranteed to work.
        /// </summary>
        public NoiseFilterModes NoiseFilter { get; set; }
        public string PaperSize { get; set; }
        /// <summary>
        /// This feature is not recommended for most Velneto scanners, it makes images look jagged.  Recommended on a Canon DR-2050C.
        /// </summary>
        public PunchHoleRemovalModes PunchHoleRemovalMode { get; set; }
        /// <summary>
        /// A value of 1 in the default means every image is a QA candidate.
        /// </summary>
        public int QAEveryNthImage { get; set; }
        public int ScanDelaySeconds { get; set; }
        public string Scanner { get; set; }
        public ScannerDriverTypes ScannerDriverType { get; set; }
        public bool ScannerHasADF { get; set; }
        public bool ScannerHasAutoColour { get; set; }
        public bool ScannerHasBeenInitialised { get; set; }
        public bool ScannerHasBrightness { get; set; }
        public bool ScannerHasColour { get; set; }
        public bool ScannerHasContrast { get; set; }
        public bool ScannerHasDuplex { get; set; }
        public bool ScannerHasHalfTones { get; set; }
        public bool ScannerHasManualDuplex { get; set; }
        public bool ScannerHasThreshold { get; set; }
        public int ScannerJpegQualityFactor { get; set; }
        public int ScannerTransportTimeoutSeconds { get; set; }
        public int Threshold { get; set; }
        public List<string> TwainCustomCapabilities { get; set; }
        public string TwainCustomCapsComments { get; set; }
        public string TwainCustomDataComments { get; set; }
        public List<string> TwainCustomDataSettings { get; set; }
        public TwainDsmVersions TwainDsmVersion { get; set; }
        public string TwainIniPath { get; set; }
        public List<string> TwainIniSettings { get; set; }
        public string TwainIniSettingsComments { get; set; }
        public bool UseADF { get; set; }
        public ScanColourModes UseColour { get; set; }
        public bool UseCustomScannerSettings { get; set; }
        public bool UseDuplex { get; set; }
        public string UseEnhancementProfile { get; set; }
        public bool UseFastQARendering { get; set; }
        public bool UseImprinter { get; set; }
        public bool UseISISNetworkServer { get; set; }
        public bool UseLandscape { get; set; }
        public bool UseManualDuplex { get; set; }
        public bool UseNMFD { get; set; }
        public bool UseScannerDeskew { get; set; }
        public bool UseScannerDynamicThreshold { get; set; }
        public bool UseScannerNegateImage { get; set; }
        /// <summary>
        /// This feature is finicky and unreliable.  Recommended on a Canon DR-2050C but not on French Canon, Velneto models.
        /// </summary>
        public bool UseScannerScanAhead { get; set; }
        public bool UseScannerTransportTimeout { get; set; }
        public bool UseTWAINMemoryTransferMode { get; set; }
        public bool UseTwainSettings { get; set; }
        public string VendorProfileId { get; set; }
    }
}
