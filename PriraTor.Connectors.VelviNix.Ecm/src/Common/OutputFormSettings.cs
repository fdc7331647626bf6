using PriraTor.Connectors.VelviNix.Ecm.UI.Models;
using System.Collections.Generic;

namespace PriraTor.Connectors.VelviNix.Ecm.Common
{
    /// <summary>
    /// Holds the saved searches and the last used index search view
    /// </summary>
    public class OutputFormSettings
    {
        /// <summary>
        /// Not initialised, so these are null until assigned or deserialised.
        /// </summary>
        public List<SavedIndexSearch> SavedDocumentSearches { get; set; }
        public List<SavedIndexSearch> SavedIndexSearches { get; set; }
        public string LastIndexSearchViewName { get; set; }
    }
}
