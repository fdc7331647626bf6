namespace Drarivan.TwainProSdk
{
    /// <summary>
    /// TWAIN capability ids the application passes as plain numbers (numbered as in the TWAIN
    /// specification), for the Int32 overloads of TwainDevice.GetCapability and
    /// IsCapabilitySupported.
    /// </summary>
    public static class TwainSdk
    {
        public const int CAP_SUPPORTEDCAPS = 0x1005;
        public const int CAP_CUSTOMDSDATA = 0x1015;
        /// <summary>
        /// Ids from here up are the data source's own custom capabilities.
        /// </summary>
        public const int BASE_CUSTOM_CAP = 0x8000;
    }

    /// <summary>
    /// ICAP_PIXELFLAVOR values: Chocolate is zero pixel = darkest, Vanilla is zero pixel = lightest.
    /// </summary>
    public enum TwainPixelFlavours
    {
        TWPF_CHOCOLATE = 0,
        TWPF_VANILLA = 1
    }
}
