/*
 * Holds the search setup for one field: which field to query, how it is labelled and entered, its
 * default value, the comparison to apply, whether it joins the query with AND by default, and any
 * extra fields queried alongside it. The internal constructor fills in working defaults. The
 * public parameterless one leaves every property at its type default. Clone gives view settings an
 * independent copy of each field.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

using PriraTor.PluginUtils.Common;

namespace PriraTor.Plugins.VelviNixECM
{
    [Serializable]
    public class FieldSearchSettings
    {
        public FieldSearchSettings()
        {

        }

        /// <summary>
        /// Starts with an empty display name and default value, a text box input, no additional
        /// fields and AND as the default. ComparisonType is not set here, so it keeps its enum
        /// default.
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

        public string FieldName
        {
            get;
            set;
        }

        public string DisplayName
        {
            get;
            set;
        }

        public string DefaultValue
        {
            get;
            set;
        }

        public FieldInputTypes InputType
        {
            get;
            set;
        }

        public FieldComparisonTypes ComparisonType
        {
            get;
            set;
        }

        public bool AndQueryDefault
        {
            get;
            set;
        }

        public string[] AdditionalQueryFields
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each non-null string is copied with string.Copy, so the clone holds its own instances. A
        /// null string stays null, because the parameterless constructor assigns nothing. Enums and
        /// the flag are copied directly, and the extra-field array goes through ArrayCode.Clone.
        /// </summary>
        internal FieldSearchSettings Clone()
        {
            FieldSearchSettings state = new FieldSearchSettings();
            if (FieldName != null)
            {
                state.FieldName = string.Copy(FieldName);
            }
            if (DefaultValue != null)
            {
                state.DefaultValue = string.Copy(DefaultValue);
            }
            if (DisplayName != null)
            {
                state.DisplayName = string.Copy(DisplayName);
            }
            state.InputType = InputType;
            state.ComparisonType = ComparisonType;
            state.AndQueryDefault = AndQueryDefault;
            state.AdditionalQueryFields = ArrayCode.Clone(AdditionalQueryFields);
            return state;
        }
    }
}
