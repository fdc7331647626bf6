/*
 * COM interface with IUnknown layout and a fixed Guid, through which a caller lists scanners,
 * selects one, reads or writes its properties and scans a batch. Boolean results are marshalled as
 * VARIANT_BOOL, so COM clients get -1 for true.
 */
using ZenviVia;
using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    [Guid("19CC2511-9FDD-472B-AD56-C4A0E50BF388")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IWiaScan
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Initialise(PriraTorSettings_Class settings_file);

        string[] GetScannerNames();

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SelectScanner(string scanner_name);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetPropertyValue(bool is_device_property, WiaPropertyIds property_id, ref object value);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SetPropertyValue(bool is_device_property, WiaPropertyIds property_id, object value);

        /// <summary>
        /// Takes a fraction of the property's range instead of an absolute value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool SetPropertyRangeValue(bool is_device_property, WiaPropertyIds property_id, double range_fraction);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ScanBatch();

        bool ScannerSelected
        {
            get;
        }

        WiaScannerDeviceInfo CurrentScanner
        {
            get;
        }

        void Dispose();
    }
}
