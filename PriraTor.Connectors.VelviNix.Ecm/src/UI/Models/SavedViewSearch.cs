/*
 * A named view together with its list of criteria rows, which can be copied so that editing the
 * copy leaves the original untouched.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Models
{
    public class SavedViewSearch
    {
        #region - Properties -

        public string ViewName { get; set; }

        public List<SavedSearchRowCriteria> Rows { get; set; }

        #endregion

        #region - Methods -

        public SavedViewSearch DeepClone()
        {
            var clone = (SavedViewSearch)MemberwiseClone();
            // A null Rows list stays null; otherwise the list and each of its rows are copied.
            clone.Rows = clone.Rows?.Select(r => r.DeepClone()).ToList();
            return clone;
        }

        #endregion
    }
}
