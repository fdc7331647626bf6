using System.Collections.Generic;

namespace GalmeVik.Recognition.Discovery {
    /// <summary>
    /// Encapsulates results of a discovery search attempt
    /// </summary>
    internal class DiscoverSearchResult {
        /// <summary>
        /// Whether the search was successful
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// The primary match for the search, which can be null
        /// regardless of whether <see cref="Success"/> is set
        /// </summary>
        public DiscoverResult PrimaryMatch { get; set; }

        /// <summary>
        /// A collection of all matches (including the primary match)
        /// which can be empty regardless of the status of <see cref="Success"/>
        /// </summary>
        public List<DiscoverResult> Matches { get; } = new List<DiscoverResult>();
    }
}
