using GalmeVik.ProcessingInfo;
using GalmeVik.Scanning;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Scanning
{
    /// <summary>
    /// Captures the results of carrying out a recognition.
    /// </summary>
    public class ScanBatchResult
    {
        /// <summary>
        /// Gets or sets the overall result of recognising the batch
        /// </summary>
        public ScannerResult Result { get; set; }

        /// <summary>
        /// Gets the pages captured in the batch
        /// </summary>
        public IEnumerable<ScannedPageInfo> Pages { get; private set; }

        /// <summary>
        /// Gets the scan source information
        /// </summary>
        public ScanSource ScanSourceInfo { get; }


        /// <summary>
        /// pages and source_info may be null; PageCount, TimeElapsed and MergeWith treat null pages
        /// as empty.
        /// </summary>
        public ScanBatchResult(ScannerResult result, IEnumerable<ScannedPageInfo> pages = null, ScanSource source_info = null)
        {
            Result = result;
            Pages = pages;
            ScanSourceInfo = source_info;
        }

        /// <summary>
        /// Gets the number of pages recognised.
        /// </summary>
        public int PageCount
        {
            // Count() enumerates the sequence on every read; a null sequence counts as 0.
            get { return Pages?.Count() ?? 0; }
        }

        /// <summary>
        /// Gets the amount of time elapsed from the first page recognised to the last page recognised.
        /// </summary>
        public TimeSpan TimeElapsed
        {
            get
            {
                // Uses the first and last pages in sequence order, not the earliest and latest
                // times. Pages captured at 10:00:00 and 10:00:30 give 30 seconds; a single page or
                // none gives zero.
                return Pages?.Any() == true ? (Pages.Last().CapturedAt - Pages.First().CapturedAt) : new TimeSpan();
            }
        }

        /// <summary>
        /// Merges the page data in the instance of this class with the instance in target.
        /// Also updates the Result property with a status indicating the overall result of the merge.
        /// </summary>
        /// <param name="target"></param>
        public void MergeWith(ScanBatchResult target)
        {
            if (target == null)
                throw new ArgumentNullException("target");

            // The merged list is target's pages followed by this instance's, so 3 then 2 gives 5.
            // It is built fresh, so neither original sequence is modified.
            var pages = target.Pages?.ToList() ?? new List<ScannedPageInfo>();
            pages.AddRange(this.Pages ?? new List<ScannedPageInfo>());

            // target's own Result is overwritten by this one's; this instance is left unchanged.
            target.Result = this.Result;
            target.Pages = pages;
        }
    }
}
