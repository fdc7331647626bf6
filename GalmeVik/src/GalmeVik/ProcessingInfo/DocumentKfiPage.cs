/*
 * Holds per-page data for Kofax-compatible import: the page's number within its document, offset,
 * scale, found points, a cached discovery OCR result and an error flag. Every scale write goes
 * through SanitisePageScale, which replaces any zero or negative axis with 1 and logs it. Clone
 * copies each value into a new page, sharing the found points array and the OCR cache reference
 * with it. Dispose clears that cache, and its body runs only once.
 */
using System;
using System.Drawing;
using System.Linq;

using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Recognition.Discovery;

namespace GalmeVik.ProcessingInfo
{
    //Info used by Kofax compatible import and KFI related methods.

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("95A7D9E5-4583-4679-930B-D35A2D451C61")]
    public class DocumentKfiPage : DocumentKfiPageInterface, IDisposable
    {
        /// <summary>
        /// Defaults to -1 when the constructor is given no page number.
        /// </summary>
        private int _documentPageNumber;
        private Point[] _foundPoints;
        /// <summary>
        /// Starts at (1, 1) from the constructor; every later write is sanitised.
        /// </summary>
        private PointF _pageScale;
        private bool _offsetsApplied;
        /// <summary>
        /// Point is a struct kept in a field, so OffsetX and OffsetY change its X and Y in place.
        /// </summary>
        private Point _pageOffset;
        private OcrLineList _discoveryOcrCache;
        private bool _hasRegoError;
        /// <summary>
        /// Set by the first Dispose so that later calls, including the one from the finalizer, skip
        /// the cleanup.
        /// </summary>
        private bool _isDisposed;

        public DocumentKfiPage(int page_number = -1)
        {
            _documentPageNumber = page_number;
            _pageScale = new PointF(1, 1);
        }

        /// <summary>
        /// Drops the OCR cache reference without clearing it, since a clone may still share it,
        /// then runs Dispose; the _isDisposed flag makes any second call do nothing.
        /// </summary>
        ~DocumentKfiPage()
        {
            _discoveryOcrCache = null;
            Dispose();
        }

        public int DocumentPageNumber
        {
            get { return _documentPageNumber; }
            set { _documentPageNumber = value; }
        }

        public bool OffsetsApplied
        {
            get { return _offsetsApplied; }
            set { _offsetsApplied = value; }
        }

        public int OffsetX
        {
            get { return _pageOffset.X; }
            set { _pageOffset.X = value; }
        }

        public int OffsetY
        {
            get { return _pageOffset.Y; }
            set { _pageOffset.Y = value; }
        }

        internal Point[] FoundPoints
        {
            get { return _foundPoints; }
            set { _foundPoints = value; }
        }

        internal PointF Scale
        {
            get { return _pageScale; }
            set
            {
                // Example: assigning (0, 2) stores (1, 2) after sanitising.
                _pageScale = value;
                SanitisePageScale();
            }
        }

        public float ScaleX
        {
            get { return _pageScale.X; }
            set
            {
                _pageScale.X = value;
                SanitisePageScale();
            }
        }

        public float ScaleY
        {
            get { return _pageScale.Y; }
            set
            {
                _pageScale.Y = value;
                SanitisePageScale();
            }
        }

        /// <summary>
        /// Each axis is checked on its own: X of -0.5 becomes 1 while a valid Y is left as it was.
        /// </summary>
        private void SanitisePageScale()
        // Called because scale can legally be set to zero in classes that take input from Kofax.
        // We had scale failures in ImportedDocumentToBarcodeMatchScore.FromKfiPage(...), before this was fixed.
        {
            if (_pageScale.X <= 0)
            {
                MireTo.DebugMessage(string.Format("Fixing invalid page scale X: {0}", _pageScale.X), MessageSeverity.ErrorSevere);
                _pageScale.X = 1;
            }

            if (_pageScale.Y <= 0)
            {
                MireTo.DebugMessage(string.Format("Fixing invalid page scale Y: {0}", _pageScale.Y), MessageSeverity.ErrorSevere);
                _pageScale.Y = 1;
            }
        }

        internal OcrLineList DiscoveryOcrCache
        {
            get { return _discoveryOcrCache; }
            set { _discoveryOcrCache = value; }
        }

        public bool HasRegoException
        {
            get { return _hasRegoError; }
            set { _hasRegoError = value; }
        }

        public DocumentKfiPage Clone()
        {
            try
            {
                // Values pass through the property setters, so ScaleX and ScaleY are sanitised
                // again, which leaves valid values unchanged; FoundPoints copies the array
                // reference, so both pages share one array.
                var cloned_document_page = new DocumentKfiPage
                {
                    DocumentPageNumber = DocumentPageNumber,
                    OffsetsApplied = OffsetsApplied,
                    OffsetX = OffsetX,
                    OffsetY = OffsetY,
                    FoundPoints = FoundPoints,
                    ScaleX = ScaleX,
                    ScaleY = ScaleY,
                    DiscoveryOcrCache = DiscoveryOcrCache,
                    HasRegoException = HasRegoException
                };
                return cloned_document_page;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // Any exception is logged and null is returned, so callers get either a full clone
                // or null.
                return null;
            }
        }

        /// <summary>
        /// Clears the cache list itself before dropping the reference, so any clone holding the
        /// same cache sees it emptied.
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                if (_discoveryOcrCache != null)
                {
                    _discoveryOcrCache.Clear();
                    _discoveryOcrCache = null;
                }

                _isDisposed = true;
            }
        }
    }
}
