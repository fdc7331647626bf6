using System;

namespace GalmeVik.Scanning
{
    /// <summary>
    /// Holds information about a scanned page
    /// </summary>
    public class ScannedPageInfo
    {
        /// <summary>
        /// Gets the page number
        /// </summary>
        public int PageNumber { get; }

        /// <summary>
        /// Gets when the page was scanned
        /// </summary>
        public DateTime CapturedAt { get; }

        /// <summary>
        /// Gets or sets the recognised MICR value
        /// </summary>
        public string MicrValue { get; set; }


        public ScannedPageInfo(int page_number)
        {
            PageNumber = page_number;
            // Local clock time taken when this object is constructed; TimeElapsed subtracts these
            // values.
            CapturedAt = DateTime.Now;
        }
    }
}
