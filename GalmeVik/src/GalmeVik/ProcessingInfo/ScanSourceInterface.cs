/*
 * Declares the COM contract for one scanner source's settings: device and profile names, page size
 * and orientation, resolution, tone controls, feeder and duplex switches, and a capabilities
 * store. Booleans cross as VARIANT_BOOL, while brightness, contrast, threshold and custom size
 * cross as CURRENCY, so COM clients see fixed four-decimal numbers rather than floating point.
 * Capabilities is the only read-only member; all the others can be set.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true), Guid("97163DCA-A9F3-46DE-83E7-537D9BA66903")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ScanSourceInterface
    {
        bool AutomaticDocumentFeeder
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// CURRENCY is a 64-bit integer scaled by 10,000, so a brightness of 12.5 crosses as 125000
        /// and only four decimal places survive. The same holds for Contrast, CustomHeight,
        /// CustomWidth and Threshold.
        /// </summary>
        decimal Brightness
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        /// <summary>
        /// This property has a getter only, so callers cannot replace the store through this
        /// interface, and any change must go through the object it returns.
        /// </summary>
        ScanSourceCapabilities Capabilities { get; }

        decimal Contrast
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        decimal CustomHeight
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        decimal CustomWidth
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        bool Deskew
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        /// <summary>
        /// Dropout and Halftone are free strings that sit beside the UseDropout and UseHalftone
        /// switches. Nothing in this contract limits which strings are accepted.
        /// </summary>
        string Dropout { get; set; }

        bool Duplex
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        string Halftone { get; set; }

        /// <summary>
        /// Each Has flag is stored apart from its CURRENCY value, so a value of 0 and a cleared
        /// flag are separate states that a caller must set independently.
        /// </summary>
        bool HasBrightness
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        bool HasContrast
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        bool HasThreshold
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        bool Landscape
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        bool MemoryTransfer
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        bool MultiFunctionDevice
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        bool Negate
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        string PaperSize { get; set; }
        string ProfileName { get; set; }
        int Resolution { get; set; }

        bool ScanAhead
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        string ScannerName { get; set; }

        decimal Threshold
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        bool UseDropout
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

        bool UseHalftone
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }
        /// <summary>
        /// This member has the same name and VARIANT_BOOL marshalling as the one on
        /// SourceDocumentInterface, so both kinds of source carry the flag in the same shape.
        /// </summary>
        bool IsInitialBatchSource
        {
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [param: MarshalAs(UnmanagedType.VariantBool)]
            set;
        }

    }
}
