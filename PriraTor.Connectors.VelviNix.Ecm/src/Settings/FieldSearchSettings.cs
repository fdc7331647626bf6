/*
 * Holds per-field search settings and a list type that finds them by field name and view level and
 * copies them deeply. FindByNameAndLevel returns the first entry whose name matches ignoring case
 * under the current culture and whose level matches exactly, or null when none does. DeepClone
 * clones each entry, so the copy shares no AdditionalQueryFields array with the original.
 */
using PriraTor.Connectors.Sdk.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    [Serializable()]
    public class FieldSearchSettingsList : List<FieldSearchSettings>
    {
        public FieldSearchSettingsList() { }
        public FieldSearchSettingsList(IEnumerable<FieldSearchSettings> items) : base(items)
        {

        }
        public FieldSearchSettings FindByNameAndLevel(string field_name, int view_level)
        {
            foreach (var field in this)
            {
                if (field.FieldName.Equals(field_name, StringComparison.CurrentCultureIgnoreCase) && field.ViewLevel == view_level)
                {
                    return field;
                }
            }
            return null;
        }

        public FieldSearchSettingsList DeepClone()
        {
            return new FieldSearchSettingsList(this.Select(field => field.Clone()));
        }
    }

    public class FieldSearchSettings
    {
        public FieldSearchSettings() { }
        /// <summary>
        /// Sets AndQueryDefault to true, whereas the parameterless constructor leaves it false.
        /// </summary>
        internal FieldSearchSettings(string field_name)
        {
            FieldName = field_name;
            DisplayName = "";
            DefaultValue = "";
            InputType = FieldInputTypes.TextBox;
            AdditionalQueryFields = null;
            AndQueryDefault = true;
        }
        public string FieldName { get; set; }
        public string DisplayName { get; set; }
        public string DefaultValue { get; set; }
        public FieldInputTypes InputType { get; set; }

        public FieldComparisonTypes ComparisonType { get; set; }

        /// <summary>
        /// XmlSerializer leaves out a value equal to this default when writing, and an omitted
        /// element reads back as the false the parameterless constructor gives.
        /// </summary>
        [DefaultValue(false)]
        public bool AndQueryDefault { get; set; }

        public string[] AdditionalQueryFields { get; set; }
        /// <summary>
        /// Matches the initializer, so a level of 1 is left out of the XML and still reads back as
        /// 1.
        /// </summary>
        [DefaultValue(1)]
        public int ViewLevel { get; set; } = 1;

        internal FieldSearchSettings Clone()
        {
            // MemberwiseClone would leave both objects sharing one AdditionalQueryFields array, so
            // that member is replaced below.
            var clone = (FieldSearchSettings)this.MemberwiseClone();
            clone.AdditionalQueryFields = ArrayUtil.Clone(this.AdditionalQueryFields);
            return clone;
        }
    }
}
