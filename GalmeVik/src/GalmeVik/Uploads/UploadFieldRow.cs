using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PriraTor.Models;

namespace GalmeVik.Uploads
{
    /// <summary>
    /// An upload field (or field set) as one row of the upload screen's field grid. The grid binds
    /// to SourceField, FieldValue, TargetField, Type, Mandatory and MaximumLength; the other values
    /// are the integration's definition of the field, kept from the field it was made from.
    /// </summary>
    internal class UploadFieldRow
    {
        private readonly UploadFieldInternal _field;
        private UploadFieldRowCollection _childRows;

        private static int _nextDefaultOrder;

        public UploadFieldRow(UploadFieldInternal field)
        {
            _field = field;
            DefaultOrder = _nextDefaultOrder++;
            SourceField = field.SourceField;
            FieldValue = field.Value;
            TargetField = field.FieldName;
            Type = field.SelectedType;
            Mandatory = field.UserMandatory;
            MaximumLength = field.UserMaxLength;
        }

        public int SourceField { get; set; }
        public string FieldValue { get; set; }
        public string TargetField { get; set; }
        public string Type { get; set; }
        public bool Mandatory { get; set; }
        public int MaximumLength { get; set; }

        public UploadFieldObjectTypes ObjectType => _field.ObjectType;
        public string TemplateName => _field.TemplateName;
        public string[] AvailableTypes => _field.AvailableTypes;
        public bool AllowArbitraryFieldNameEntry => _field.AllowArbitraryFieldNameEntry;
        public bool StaticLookup => _field.StaticLookup;
        public bool SystemMandatory => _field.SystemMandatory;
        public bool UserCustom => _field.UserCustom;
        public List<UploadFieldInternal> Templates => _field.Templates;

        /// <summary>The order the row was made in, which is the order the integration gave the fields.</summary>
        internal int DefaultOrder { get; }

        /// <summary>The field set row that holds this row; null for the root.</summary>
        public UploadFieldRow Parent { get; internal set; }

        public UploadFieldRowCollection ChildRows
        {
            get { return _childRows; }
            set
            {
                _childRows = value;
                if (value != null)
                {
                    value.Owner = this;
                    foreach (var row in value)
                        row.Parent = this;
                }
            }
        }

        /// <summary>This row and the field set rows above it, from this row up to the root.</summary>
        public IEnumerable<UploadFieldRow> AncestorsAndSelf()
        {
            for (var row = this; row != null; row = row.Parent)
                yield return row;
        }

        /// <summary>The field as the row now stands, with the grid's values written back.</summary>
        public UploadFieldInternal GetUploadField()
        {
            var field = _field.DeepClone();
            field.SourceField = SourceField;
            field.Value = FieldValue;
            field.FieldName = TargetField;
            field.SelectedType = Type;
            field.UserMandatory = Mandatory;
            field.UserMaxLength = MaximumLength;
            field.Fields = ChildRows?.Select(row => row.GetUploadField()).ToList();
            return field;
        }
    }

    /// <summary>The child rows of a field set row; rows added here get the set row as their Parent.</summary>
    internal class UploadFieldRowCollection : Collection<UploadFieldRow>
    {
        internal UploadFieldRow Owner { get; set; }

        protected override void InsertItem(int index, UploadFieldRow item)
        {
            if (item != null) item.Parent = Owner;
            base.InsertItem(index, item);
        }

        /// <summary>Orders the rows in the integration's order, or by target field name with numbers compared as numbers.</summary>
        public void Sort(UploadFieldSortMethods sort_method)
        {
            var sorted = sort_method == UploadFieldSortMethods.ByTargetField
                ? this.OrderBy(row => row.TargetField ?? string.Empty, new GalmeVik.Common.NaturalComparer()).ToList()
                : this.OrderBy(row => row.DefaultOrder).ToList();
            for (var i = 0; i < sorted.Count; i++)
                Items[i] = sorted[i];
        }

        protected override void SetItem(int index, UploadFieldRow item)
        {
            if (item != null) item.Parent = Owner;
            base.SetItem(index, item);
        }
    }
}
