/*
 * A saved view search that also carries further view searches, with a copy method that duplicates
 * both lists.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Models
{
    public class SavedIndexSearch : SavedViewSearch
    {
        #region - Properties -

        public List<SavedViewSearch> AdditionalViews { get; set; }

        #endregion

        #region - Methods -

        /// <summary>
        /// Because this hides the base method with new, a call made through a SavedViewSearch
        /// reference runs the base version, which copies only Rows and leaves AdditionalViews
        /// shared.
        /// </summary>
        public new SavedIndexSearch DeepClone()
        {
            var clone = (SavedIndexSearch)MemberwiseClone();
            clone.Rows = clone.Rows?.Select(r => r.DeepClone()).ToList();
            clone.AdditionalViews = clone.AdditionalViews?.Select(r => r.DeepClone()).ToList();
            return clone;
        }

        #endregion
    }
}
