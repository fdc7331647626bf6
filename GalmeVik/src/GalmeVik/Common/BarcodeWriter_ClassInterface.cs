/*
 * A COM contract with one call that builds a barcode from ZenviVia.Barcode_Class settings and a
 * value, handing back an image handle or error text through ref parameters.
 */
using System;
using System.Runtime.InteropServices;

using Drarivan.ImagXpressSdk;

namespace GalmeVik.Common
{
    [ComVisible(true)]
	[Guid("E926B524-AD48-4C93-B12C-2176DA6D66FD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface BarcodeWriter_ClassInterface
    {
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CreateBarcode(ZenviVia.Barcode_Class barcode_settings, string barcode_value, ref IntPtr barcode_hdib, ref string error_message);
    }

}
