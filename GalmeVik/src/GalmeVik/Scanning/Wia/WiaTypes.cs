using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    /// <summary>
    /// WIA property identifiers (device: WIA_DIP_*/WIA_DPS_*, item: WIA_IPS_*), as the WIA API numbers them.
    /// </summary>
    [ComVisible(true)]
    public enum WiaPropertyIds
    {
        WIA_DIP_DEV_ID = 2,
        WIA_DIP_VEND_DESC = 3,
        WIA_DIP_DEV_NAME = 7,
        WIA_DPS_HORIZONTAL_BED_SIZE = 3074,
        WIA_DPS_VERTICAL_BED_SIZE = 3075,
        WIA_DPS_HORIZONTAL_SHEET_FEED_SIZE = 3076,
        WIA_DPS_VERTICAL_SHEET_FEED_SIZE = 3077,
        WIA_DPS_SHEET_FEEDER_REGISTRATION = 3078,
        WIA_DPS_HORIZONTAL_BED_REGISTRATION = 3079,
        WIA_DPS_DOCUMENT_HANDLING_CAPABILITIES = 3086,
        WIA_DPS_DOCUMENT_HANDLING_STATUS = 3087,
        WIA_DPS_DOCUMENT_HANDLING_SELECT = 3088,
        WIA_DPS_SCAN_AHEAD_PAGES = 3094,
        WIA_IPS_CUR_INTENT = 6146,
        WIA_IPS_XRES = 6147,
        WIA_IPS_YRES = 6148,
        WIA_IPS_XPOS = 6149,
        WIA_IPS_YPOS = 6150,
        WIA_IPS_XEXTENT = 6151,
        WIA_IPS_YEXTENT = 6152,
        WIA_IPS_BRIGHTNESS = 6154,
        WIA_IPS_CONTRAST = 6155
    }

    /// <summary>
    /// Values of WIA_IPS_CUR_INTENT (the WIA image type intents).
    /// </summary>
    public enum WiaColourType
    {
        Colour = 1,
        Grayscale = 2,
        Bitonal = 4
    }

    public enum WiaScannerSource
    {
        Flatbed,
        AdfSimplex,
        AdfDuplex
    }

    /// <summary>
    /// The selected WIA scanner's identity and paper handling.
    /// </summary>
    [ComVisible(true)]
    public class WiaScannerDeviceInfo
    {
        public string DeviceId { get; set; } = "";
        public string VendorDescription { get; set; } = "";
        public string ScannerName { get; set; } = "";
        public bool HasAdf { get; set; }
        public bool HasFlatbed { get; set; }
        public bool DuplexSupported { get; set; }
        public bool HasAdfDetect { get; set; }
        public bool HasFlatbedDetect { get; set; }
    }

    /// <summary>
    /// Settings chosen in the basic WIA scan dialog; brightness and contrast are fractions (0-1) of
    /// the scanner's range.
    /// </summary>
    public class WiaBasicScanSettings
    {
        public WiaScannerSource Source { get; set; }
        public WiaColourType ColourType { get; set; } = WiaColourType.Bitonal;
        public int Resolution { get; set; } = 200;
        public string PaperSize { get; set; } = "";
        public double Brightness { get; set; } = 0.5;
        public double Contrast { get; set; } = 0.5;
    }
}
