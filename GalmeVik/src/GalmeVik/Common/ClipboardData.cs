using System.Collections.Generic;
using PriraTor.Models;

namespace GalmeVik.Common
{
    /// <summary>
    /// The application's own clipboard for KFI fields and discovery profiles copied in the KFI and
    /// discovery dialogs; it holds the copied objects themselves, which are cloned when pasted.
    /// </summary>
    internal class ClipboardData
    {
        public List<KfiField> KfiFields { get; } = new List<KfiField>();
        public List<DiscoveryProfile> DiscoveryProfiles { get; } = new List<DiscoveryProfile>();

        /// <summary>
        /// Empties both lists, so a new copy replaces whatever was held before.
        /// </summary>
        public void Clear()
        {
            KfiFields.Clear();
            DiscoveryProfiles.Clear();
        }
    }
}
