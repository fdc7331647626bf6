/*
 * Describes one collection's part of a saved favourite: the view's name, its display label and its
 * saved fields.
 */
using System;
using System.Collections.Generic;
using PriraTor.Plugins.VelviNixECM;

namespace PriraTor.Plugins.VelviNixECM.Settings
{
    [Serializable]
    public class SearchFavouriteView
    {
        public string ViewName { get; set; }
        public string DisplayName { get; set; }
        public List<SearchFavouriteField> Fields { get; set; }
    }
}
