/*
 * Holds the search setup for one view: its name, an array of per-field settings and flags for
 * auto-expanding results, showing the add-index button and allowing index edits. Clone builds a
 * deep copy by copying the flags and cloning each field entry, so later edits to the copy leave
 * the source untouched.
 */
using System;
using System.Xml.Serialization;

using PriraTor.PluginUtils.Common;

namespace PriraTor.Plugins.VelviNixECM
{
    [Serializable]
    public class ViewSearchSettings
    {
        /// <summary>
        /// The add-index button starts enabled. AutoExpandResults and AllowEditIndex start false,
        /// and Fields stays null until assigned.
        /// </summary>
        public ViewSearchSettings()
        {
            EnableAddIndexButton = true;
        }

        internal ViewSearchSettings(string view_name, bool auto_expand_results, bool enable_add_index_button)
        {
            Name = view_name;
            AutoExpandResults = auto_expand_results;
            EnableAddIndexButton = enable_add_index_button;
        }

        public string Name
        {
            get;
            set;
        }

        public FieldSearchSettings[] Fields
        {
            get;
            set;
        }

        public bool AutoExpandResults
        {
            get;
            set;
        }

        public bool EnableAddIndexButton
        {
            get;
            set;
        }

        public bool AllowEditIndex
        {
            get;
            set;
        }

        /// <summary>
        /// The two false arguments are overwritten at once by the copied flags. A null Fields array
        /// stays null. Otherwise every element has Clone called on it, so each element must be
        /// non-null.
        /// </summary>
        internal ViewSearchSettings Clone()
        {
            ViewSearchSettings state = new ViewSearchSettings(Name, false, false);
            state.AutoExpandResults = AutoExpandResults;
            state.EnableAddIndexButton = EnableAddIndexButton;
            state.AllowEditIndex = AllowEditIndex;
            if (Fields != null)
            {
                state.Fields = Array.ConvertAll(Fields, delegate(FieldSearchSettings field) {
                    return field.Clone();
                });
            }
            return state;
        }
    }
}
