using System;
using System.Collections.Generic;
using PriraTor.Plugins.VelviNixECM.RenbeVia;

// Types this plug-in names that no file in its folder holds, written from its callers; the members
// match the same types in the integration's connector form (097).
namespace PriraTor.Plugins.VelviNixECM
{
    public enum FieldTypes
    {
        FieldShort = 0,
        FieldLong = 1,
        FieldText = 2,
        FieldDate = 3,
        FieldBoolean = 4,
        FieldFloat = 5,
        FieldDouble = 6,
        FieldCurrency = 7,
        FieldBlob = 8,
        FieldDataset = 9
    }

    public enum FieldComparisonTypes
    {
        Default,
        Contains,
        Begins,
        Equals,
        NotEquals
    }

    public enum FieldInputTypes
    {
        TextBox,
        MultiTextBox,
    }

    /// <summary>
    /// A document field's properties as read from the ECM database (DASInfo/FieldDetails).
    /// </summary>
    [Serializable]
    public struct FieldProperties
    {
        public string CapOverride;
        public string DefaultCaption;
        public int DisplayTypeHeight;
        public int DisplayTypeLength;
        public int DisplayTypeNo;
        public int FieldLength;
        public string FieldTable;
        public int FieldType;
        public string FieldName;
        public string ItemDataTable;
        public string ItemDataFieldName;
        public bool Mandatory;
        public int SearchTypeNo;
    }

    /// <summary>
    /// A value for one document field, with the field's properties.
    /// </summary>
    internal class FieldValue
    {
        public string Caption { get; set; }
        public object Value { get; set; }
        public FieldProperties Properties { get; set; }
    }

    [Serializable]
    public struct SearchFavouriteField
    {
        public string FieldName;
        public string Value;
        public string Value2;
        public string Value3;
        public bool AndSearch;
    }

    [Serializable]
    public class SearchFormProfile
    {
        public SearchFormProfile() { }

        internal SearchFormProfile(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public ViewSearchSettings[] Views { get; set; }

        internal SearchFormProfile Clone()
        {
            var clone = new SearchFormProfile(Name);
            if (Views != null)
                clone.Views = Array.ConvertAll(Views, view => view.Clone());
            return clone;
        }
    }

    /// <summary>
    /// One row of search input for a single view field.
    /// </summary>
    public class SearchRowCriteria
    {
        public ViewFieldInfo FieldInfo { get; set; }
        public FieldSearchSettings SearchSettings { get; set; }
        public string SearchValue1 { get; set; }
        public string SearchValue2 { get; set; }
        public string SearchValue3 { get; set; }
        public bool AndSearch { get; set; }
    }

    public struct ClassificationInfo
    {
        public string Name { get; set; }
        public string Abbrev { get; set; }
        public int ClassID { get; set; }
    }

    /// <summary>
    /// The web pages of an index that ShowIndexInWebBrowser opens.
    /// </summary>
    public enum IndexBrowseModes
    {
        AddChild,
        InfoForm,
        LinksForm,
    }

    public enum DeadlineTypes
    {
        None,
        Date,
        Period
    }

    /// <summary>
    /// A task's default recipient and deadline.
    /// </summary>
    public struct TaskDefaults
    {
        public int RecipientId;
        public DeadlineTypes Deadline;
        public DateTime Date;
        public int Months;
        public int Days;
        public int Hours;
        public int Minutes;
        public int WorkingDays;
    }
}
