/*
 * Ties one discover result to the page and profile it came from, with a score and rank that
 * RankSearchResults fills in after construction; all three references are required.
 */
using System;
using PriraTor.Documents.Models;
using PriraTor.Models;

namespace GalmeVik.Recognition.Discovery {
    /// <summary>
    /// Wraps a discovery result with ranking information
    /// </summary>
    internal class RankedDiscoveryResult {
        public IFilePageReference Page { get; }
        public DiscoveryProfile Profile { get; }

        public DiscoverResult Result { get; }
        /// <summary>
        /// Higher is better; rank 1 goes to the highest score.
        /// </summary>
        public int Score { get; set; }
        public int Rank { get; set; }

        public RankedDiscoveryResult(IFilePageReference page, DiscoveryProfile profile, DiscoverResult result) {
            Page = page ?? throw new ArgumentNullException(nameof(page));
            Profile = profile ?? throw new ArgumentNullException(nameof(profile));
            Result = result ?? throw new ArgumentNullException(nameof(result));
        }
    }
}
