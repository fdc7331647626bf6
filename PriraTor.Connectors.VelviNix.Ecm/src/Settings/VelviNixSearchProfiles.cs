/*
 * Defines saved search favourites and search form profiles, both serialized with XmlSerializer.
 * SearchFavouriteList treats favourite names as keys compared ignoring case under the current
 * culture. A profile holds per-view settings, each with its own FieldSearchSettingsList, and
 * cloning runs down that chain: profile, each view, the field list and each field, so a copy can
 * be edited without touching the source.
 */
using PriraTor.Connectors.Sdk.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    [Serializable()]
    [System.Diagnostics.DebuggerDisplay("{Name}")]
    public class SearchFavourite
    {
        public string Name { get; set; }

        public List<SearchFavouriteView> Views { get; set; }

        /// <summary>
        /// Not stored; built from the first view's display name and the favourite name. For
        /// example, first view "Invoices" and name "Q1" give "Invoices:Q1", and no views give just
        /// "Q1".
        /// </summary>
        [XmlIgnore]
        public string DisplayName => (Views != null && Views.Any() ? Views.First().DisplayName + ":" : "") + Name;
    }
    [Serializable()]
    public class SearchFavouriteView
    {
        public String ViewName { get; set; }
        public String DisplayName { get; set; }
        public List<SearchFavouriteField> Fields { get; set; }
    }
    public class SearchFavouriteList : List<SearchFavourite>
    {
        public SearchFavouriteList()
        {

        }
        public SearchFavouriteList(List<SearchFavourite> collection) : base(collection)
        {

        }

        public bool ContainsByName(string name)
        {
            return GetByName(name) != null;
        }

        public SearchFavourite GetByName(string name)
        {
            return this.FirstOrDefault(item => String.Equals(name, item.Name, StringComparison.CurrentCultureIgnoreCase));
        }
        /// <summary>
        /// Removes the first entry with the same name ignoring case, then appends, so a replaced
        /// favourite moves to the end of the list.
        /// </summary>
        public void AddOrReplace(SearchFavourite item)
        {
            var existing_item = GetByName(item.Name);
            if (existing_item != null)
            {
                Remove(existing_item);
            }
            this.Add(item);
        }
    }

    [Serializable()]
    public class SearchFormProfile
    {
        public SearchFormProfile() { }
        internal SearchFormProfile(string name)
        {
            Name = name;
        }

        public String Name { get; set; }

        public ViewSearchSettings[] Views { get; set; }

        internal SearchFormProfile Clone()
        {
            var clone = new SearchFormProfile(this.Name);
            // A null Views array stays null in the clone.
            if (this.Views != null)
            {
                clone.Views = Array.ConvertAll(this.Views, view => view.Clone());
            }
            return clone;
        }
    }

    [Serializable()]
    public class ViewSearchSettings
    {
        /// <summary>
        /// Sets EnableAddIndexButton to match its DefaultValue of true, so when XmlSerializer
        /// leaves that element out of the file it reads back as true.
        /// </summary>
        public ViewSearchSettings()
        {
            EnableAddIndexButton = true;
        }

        internal ViewSearchSettings(string view_name, bool auto_expand_results, bool enable_add_index_button)
        {
            this.Name = view_name;
            this.AutoExpandResults = auto_expand_results;
            this.EnableAddIndexButton = enable_add_index_button;
        }

        public String Name { get; set; }

        public FieldSearchSettingsList Fields { get; set; }

        /// <summary>
        /// Follows the XmlSerializer Specified naming pattern: Fields is written only when it holds
        /// at least one entry, and an omitted list deserializes as null.
        /// </summary>
        [XmlIgnore]
        public bool FieldsSpecified => this.Fields != null && Fields.Any();

        public FieldSearchSettings FindFieldByNameAndLevel(string field_name, int view_level)
        {
            // Returns null when Fields is null as well as when nothing matches.
            return this.Fields?.FindByNameAndLevel(field_name, view_level);
        }

        [DefaultValue(false)]
        public bool AutoExpandResults { get; set; }
        [DefaultValue(true)]
        public bool EnableAddIndexButton { get; set; }
        [DefaultValue(false)]
        public bool AllowEditIndex { get; set; }

        internal ViewSearchSettings Clone()
        {
            // The initializer overwrites the two flags passed to the constructor, and a null
            // Fields list stays null.
            return new ViewSearchSettings(this.Name, false, false)
            {
                AutoExpandResults = this.AutoExpandResults,
                EnableAddIndexButton = this.EnableAddIndexButton,
                AllowEditIndex = this.AllowEditIndex,
                Fields = this.Fields?.DeepClone()
            };
        }
    }
}
