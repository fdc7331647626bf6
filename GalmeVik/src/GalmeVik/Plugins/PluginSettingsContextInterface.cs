/*
 * Carries the context that a plugin works in: whether routing mode is on, the parent window
 * handle, the files to import and to delete, two document barcodes, a batch barcode and the
 * placeholder replace settings. Every member is a read-write property.
 */
using ZenviVia;
using GalmeVik.Recognition;
using GalmeVik.Common;
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Plugins
{
    [Guid("23E5D3FE-9460-4DFE-898A-5A8F6E55873F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]

    public interface PluginSettingsContextInterface
    {
        /// <summary>
        /// Both accessors carry VariantBool attributes, so the flag crosses COM as a 16-bit
        /// VARIANT_BOOL in both directions.
        /// </summary>
        bool RoutingMode
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        IntPtr ParentWindowHandle { get; set; }
        string FilesToImport { get; set; }
        string FilesToDelete { get; set; }
        DocumentBarcodeInfo DocumentBarcode1 { get; set; }
        DocumentBarcodeInfo DocumentBarcode2 { get; set; }
        DocumentBarcodeInfo BatchBarcode { get; set; }
        ReplacePlaceholderSettings ReplaceSettings {get;set;}
    }
   
}
