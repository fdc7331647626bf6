namespace PriraTor.Connectors.HPRecordsManager.Common
{
    /// <summary>
    /// The possible SDK bitness values
    /// </summary>
    internal enum SdkBitnesses { AutoDetect, Force32Bit, Force64Bit }
}
