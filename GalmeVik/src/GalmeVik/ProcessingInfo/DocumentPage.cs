/*
 * Holds the state of one page in a batch: where it came from, its numbering, its separator and
 * blank-page measurements, and the rotation and enhancements applied so far. Both constructors
 * start from Replace(false), which sets each measurement to minus one, the "not measured" value
 * that Negate checks for. Rotation builds up through the ApplyRotation overloads and is never set
 * outright.
 */
using System;
using Newtonsoft.Json;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Scanning;
using System.Runtime.InteropServices;
using GalmeVik.Extensions;
using static GalmeVik.Common.MireTo;
using static GalmeVik.Common.AppContext;
using GalmeVik.Legacy;

namespace GalmeVik.ProcessingInfo
{
    /// <summary>
    /// With ClassInterfaceType.None, COM sees this class only through DocumentPageInterface, and
    /// the fixed Guid keeps its COM class identity the same from build to build.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B2183AFE-07C6-453D-A4E3-DEC7147DFBF0")]
    public class DocumentPage : DocumentPageInterface
    {
        public DocumentPage()
        {
            Replace(false);
        }

        public DocumentPage(PriraTor.Models.DocumentSources source_type, 
            SourceDocument source_document = null, 
            ScanSource scan_source = null, 
            int source_page_number = 0)
        {
            // Replace runs first because it resets PageSource and SourcePageNumber, so setting
            // them before this call would lose them.
            Replace(false);
            PageSource = source_type;
            SourceDocument = source_document;
            ScanSource = scan_source;
            SourcePageNumber = source_page_number;
        }

        public int BatchPageNumber { get; set; }

        public int DocumentPageNumber { get; set; }

        public int SourcePageNumber { get; set; }

        public ScannedPageInfo ScannedPageInfo { get; set; }

        public ScanSource ScanSource { get; set; }

        public SourceDocument SourceDocument { get; set; }

        public bool IsSeparator { get; set; }

        public bool IsSelected { get; set; }

        public bool IsTagged { get; set; }

        public bool HasAnnotations { get; set; }

        public bool BrandingWasApplied { get; set; }

        public decimal PercentBlack { get; set; }

        public decimal SeparatorLimit { get; set; }

        public decimal BlankPageSearchWidthPercent { get; set; }

        public decimal BlankPageSearchHeightPercent { get; set; }

        public decimal BlankPageWhitePercent { get; set; }

        public PriraTor.Models.DocumentSources PageSource { get; set; }

        internal Common.PageRedactionResult RedactionResult { get; set; }

        public ImageEnhancementTypes EnhancementsApplied { get; set; }

        public decimal RotationApplied { get; set; }

        internal void ApplyRotation(decimal rotation)
        {
            // Adds to the running total instead of replacing it, so two 90-degree turns give 180
            // and a later RotateLeft(90) brings it back to 90.
            RotationApplied += rotation;
        }

        internal void ApplyRotation(int rotation)
        {
            ApplyRotation(Convert.ToDecimal(rotation));
        }

        internal void ApplyRotation(double rotation)
        {
            // Convert.ToDecimal throws OverflowException for NaN, infinities or values outside the
            // decimal range, and nothing here catches it.
            ApplyRotation(Convert.ToDecimal(rotation));
        }

        /// <summary>
        /// Records the page image being turned anticlockwise by the given degrees (the routing
        /// realign step), as a negative rotation.
        /// </summary>
        internal void RotateLeft(double degrees)
        {
            ApplyRotation(-degrees);
        }

        /// <summary>
        /// The page's number in its batch, as the routing steps address it.
        /// </summary>
        internal int PageNumber => BatchPageNumber;

        /// <summary>
        /// Keeps the parent document out of the page's JSON when Newtonsoft serializes it.
        /// </summary>
        [JsonIgnore]
        public PriraTorDocument ParentDocument { get; set; }

        public void ResetSeparatorPageStatus()
        {
            IsSeparator = false;
            PercentBlack = decimal.MinusOne;
            SeparatorLimit = decimal.MinusOne;
        }

        public void ResetBlankPageStatus()
        {
            BlankPageSearchWidthPercent = decimal.MinusOne;
            BlankPageSearchHeightPercent = decimal.MinusOne;
            BlankPageWhitePercent = decimal.MinusOne;
        }

        public void Replace(bool new_page_separator)
        {
            try
            {
                ResetSeparatorPageStatus();
                // This must follow ResetSeparatorPageStatus, which clears IsSeparator, so that the
                // caller's flag is the one that stays.
                IsSeparator = (new_page_separator);
                ResetBlankPageStatus();
                HasAnnotations = false;
                PageSource = PriraTor.Models.DocumentSources.NotSet;
                SourcePageNumber = 0;
                RedactionResult = null;
                EnhancementsApplied = ImageEnhancementTypes.NoEnhancementsApplied;
                RotationApplied = decimal.Zero;
            }
            catch (System.Exception error)
            {
                // Exceptions are logged and not rethrown, so the caller gets no sign of a partial
                // reset.
                DebugError(error);
            }

        }

        public DocumentPage Clone()
        {
            // This is a shallow copy, so ScannedPageInfo, ScanSource, SourceDocument,
            // ParentDocument and RedactionResult still point to the same objects as the
            // original's.
            return (DocumentPage) MemberwiseClone();
        }

        public bool Negate()
        {
            bool result = true;
            try
            {
                if (BlankPageWhitePercent > decimal.MinusOne)
                {
                     // A negated image swaps white and black, so 85 percent white becomes 15.
                     BlankPageWhitePercent = 100m - BlankPageWhitePercent;
                }
                if (PercentBlack > decimal.MinusOne)
                {
                    PercentBlack = 100m - PercentBlack;
                    if (SeparatorLimit > decimal.MinusOne)
                    {
                        // PercentBlack was just inverted, so this gets back its value from before
                        // negation: a stored 30 became 70 above, and black is 30 again.
                        decimal black = 100m - PercentBlack;

                        // A limit under 50 marks a separator when black is at most the limit, and
                        // a limit of 50 or more when black is at least the limit. For example,
                        // black 30 with limit 40 gives true, and with limit 60 gives false.
                        if (SeparatorLimit < 50m)
                        {
                            IsSeparator = black <= SeparatorLimit;
                        }
                        else
                        {
                            IsSeparator = black >= SeparatorLimit;
                        }
                    }
                }
            }
            catch (System.Exception error)
            {
                DebugError(error);
                result = false;
            }

            // False only when an exception was caught above.
            return result;
        }
    }
}
