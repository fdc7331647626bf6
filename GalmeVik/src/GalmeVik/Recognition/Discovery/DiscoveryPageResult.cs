using System;
using System.Collections.Generic;
using PriraTor.Documents.Models;

namespace GalmeVik.Recognition.Discovery {
    /// <summary>
    /// Encapsulates the results of one page's discovery recognition process, including details of the
    /// page recognised and a list of the discovery profile recognition results
    /// </summary>
    internal class DiscoveryPageResult {
        /// <summary>
        /// Both properties are checked for null in the constructor and are never null.
        /// </summary>
        public IFilePageReference RecognitionPage { get; }
        public IEnumerable<DiscoveryProfileResult> ProfileResults { get; }

        /// <summary>
        /// Create a new discovery page result, both parameters are required
        /// </summary>
        /// <param name="recognition_page">The page that was processed by the discovery recognition engine</param>
        /// <param name="profile_results">One result for each discovery profile that was searched for on the recognition page</param>
        public DiscoveryPageResult(IFilePageReference recognition_page, IEnumerable<DiscoveryProfileResult> profile_results) {
            RecognitionPage = recognition_page ?? throw new ArgumentNullException(nameof(recognition_page));
            ProfileResults = profile_results ?? throw new ArgumentNullException(nameof(profile_results));
        }
    }
}
