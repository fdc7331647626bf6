/*
 * Keeps saved search favourites and looks them up by name, matching names case-insensitively under
 * the current culture, so "Invoices" and "invoices" count as the same favourite.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Plugins.VelviNixECM.Settings
{
    [Serializable]
    public class SearchFavouriteList : List<SearchFavourite>
    {
        public SearchFavouriteList()
            : base()
        {
        }

        public SearchFavouriteList(List<SearchFavourite> collection)
            : base(collection)
        {
        }

        public bool ContainsByName(string name)
        {
            return GetByName(name) != null;
        }

        public SearchFavourite GetByName(string name)
        {
            return this.FirstOrDefault(item => string.Equals(name, item.Name, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// Removes only the first entry whose name matches and then appends the new item. A
        /// replaced favourite therefore moves to the end of the list instead of keeping its
        /// position.
        /// </summary>
        public void AddOrReplace(SearchFavourite item)
        {
            var favourite = GetByName(item.Name);

            if (favourite != null)
            {
                this.Remove(favourite);
            }

            this.Add(item);
        }
    }
}
