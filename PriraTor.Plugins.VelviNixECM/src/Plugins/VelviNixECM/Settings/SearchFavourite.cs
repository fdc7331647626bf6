using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace PriraTor.Plugins.VelviNixECM.Settings
{
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{Name}")]
    public class SearchFavourite
    {
        /// <summary>
        /// Gets or sets the name of the favourite.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the views for the favourite, one for each collection.
        /// </summary>
        public List<SearchFavouriteView> Views { get; set; }

        /// <summary>
        /// Built from other properties, so it is not written to XML.
        /// </summary>
        [XmlIgnore]
        public string DisplayName
        {
            get
            {
                // The first view's display name "Invoices" and Name "Open" give "Invoices:Open".
                // With no views it gives just "Open".
                return (Views != null && Views.Any() ? Views.First().DisplayName + ":" : "") + Name;
            }
        }
    }
}
