using System.Collections.Generic;
using System.Drawing;
using PriraTor.Models;

namespace GalmeVik.Recognition.Discovery {
    /// <summary>
    /// Encapsulates the results of searching a <see cref="DiscoveryProfile"/> on one page
    /// </summary>
    internal class DiscoveryProfileResult {
        /// <summary>
        /// The profile that was searched on the page
        /// </summary>
        internal DiscoveryProfile Profile { get; set; }

        /// <summary>
        /// The search area for the discovery profile that was searched on the page
        /// </summary>
        internal Rectangle SearchArea { get; set; }

        /// <summary>
        /// OCR lines, words and letters found for the search area
        /// </summary>
        internal OcrLineList OcrLines { get; set; }

        /// <summary>
        /// The primary match for the search, which can be null
        /// regardless of whether <see cref="Success"/> is set
        /// </summary>
        internal DiscoverResult PrimaryMatch { get; set; }

        /// <summary>
        /// Whether the discovery search was successful
        /// </summary>
        internal bool Success { get; set; }

        /// <summary>
        /// A collection of all matches (including the primary match)
        /// which can be empty regardless of the status of <see cref="Success"/>
        /// </summary>
        internal List<DiscoverResult> Matches { get; } = new List<DiscoverResult>();
    }
}
