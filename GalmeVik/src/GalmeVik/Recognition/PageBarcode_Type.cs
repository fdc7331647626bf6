/*
 * A COM-visible settings object that describes how a barcode should be looked for on a page and
 * carries back the page rotation estimated by the read. AutoDispatch exposes its members to
 * late-bound COM callers through IDispatch. NewPageBarcode fills every setting in one call. Values
 * are stored exactly as given, with no range checks, so a MinimumLength above MaximumLength, for
 * example, is kept as is.
 */
using System.Runtime.InteropServices;
using PriraTor.Models;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// What to look for when reading a barcode from a page (types, location, length and mask
    /// limits, checksum, page count), and the page rotation the read estimated.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class PageBarcode_Type
    {
        /// <summary>
        /// Flags value, so several barcode types can be combined in one search.
        /// </summary>
        public BarcodeTypeFlags BarcodeTypes { get; set; }
        public string BarcodeLocation { get; set; }
        public bool AllowDeskew { get; set; }
        public string StartsWith { get; set; }
        public int MinimumLength { get; set; }
        public int MaximumLength { get; set; }
        /// <summary>
        /// Each mask switch is paired with the start and end values that follow it, and the two
        /// masks are configured independently.
        /// </summary>
        public bool UseMask { get; set; }
        public int MaskStart { get; set; }
        public int MaskEnd { get; set; }
        public bool UseMask2 { get; set; }
        public int Mask2Start { get; set; }
        public int Mask2End { get; set; }
        public int FixedPageCount { get; set; }
        public ChecksumValidationTypes ChecksumValidation { get; set; }
        public string ModuloValue { get; set; }
        public string ModuloWeightingMask { get; set; }
        public bool AutoRepairImage { get; set; }
        public int ScanDistance { get; set; }

        /// <summary>
        /// Degrees the page is turned by, as estimated from the barcode found; 0 until a read.
        /// </summary>
        public decimal EstimatedPageRotation { get; set; }

        /// <summary>
        /// Copies each argument into the property of the same name. EstimatedPageRotation is not a
        /// parameter, so a new object always starts at 0 until a read sets it.
        /// </summary>
        public static PageBarcode_Type NewPageBarcode(BarcodeTypeFlags barcode_types, string barcode_location,
            bool allow_deskew, string starts_with,
            int minimum_length, int maximum_length,
            bool use_mask, int mask_start, int mask_end,
            bool use_mask2, int mask2_start, int mask2_end,
            int fixed_page_count, ChecksumValidationTypes checksum_validation, string modulo_value,
            string modulo_weighting_mask, bool auto_repair_image,
            int scan_distance)
        {
            // The object initializer sets the properties in declaration order, so none depends on
            // another's value.
            return new PageBarcode_Type
            {
                BarcodeTypes = barcode_types,
                BarcodeLocation = barcode_location,
                AllowDeskew = allow_deskew,
                StartsWith = starts_with,
                MinimumLength = minimum_length,
                MaximumLength = maximum_length,
                UseMask = use_mask,
                MaskStart = mask_start,
                MaskEnd = mask_end,
                UseMask2 = use_mask2,
                Mask2Start = mask2_start,
                Mask2End = mask2_end,
                FixedPageCount = fixed_page_count,
                ChecksumValidation = checksum_validation,
                ModuloValue = modulo_value,
                ModuloWeightingMask = modulo_weighting_mask,
                AutoRepairImage = auto_repair_image,
                ScanDistance = scan_distance,
            };
        }
    }
}
