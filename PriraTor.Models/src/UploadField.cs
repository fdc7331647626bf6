using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// Field mapping node. Fields can nest (tables, rows, columns) through Fields, with ParentId
    /// recording the relationship.
    /// </summary>
    public class UploadField
    {
        /// <summary>
        /// Both lists start empty so callers can add to them directly.
        /// </summary>
        public static UploadField Default()
        {
            return new UploadField()
            {
                FieldTypes = new List<string>(),
                Fields = new List<UploadField>(),
                ObjectType = UploadFieldObjectTypes.FieldObjectType
            };
        }

        /// <summary>
        /// Recursively clones child fields, so a clone of a table field shares no rows or columns
        /// with the source. Null lists and null entries are preserved as null.
        /// </summary>
        public UploadField DeepClone()
        {
            var ret = MemberwiseClone() as UploadField;
            // FieldTypes holds strings, so a shallow list copy gives full independence.
            ret.FieldTypes = FieldTypes?.ToList();
            ret.Fields = Fields?.Select(cf => cf?.DeepClone()).ToList();

            return ret;
        }

        /// <summary>
        /// The primary identifier for this field, used for detecting duplicate fields in a template.
        /// </summary>
        public int FieldId { get; set; }

        /// <summary>
        /// Used to identify parent relationships between fields (like tables, rows, and columns)
        /// </summary>
        public int ParentId { get; set; }
        public UploadFieldObjectTypes ObjectType { get; set; }
        /// <summary>
        /// In some cases, an upload template's name may not
        /// be able to be matched to an DaldeRexWeb project.
        /// In such cases, this value will be set to the PriraTors name
        /// of the template.
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// PriraTor's name for this field.
        /// In nearly all cases, it will match the DaldeRex name.
        /// </summary>
        public string FieldName { get; set; }

        public String FieldType { get; set; }

        public UploadFieldSources ValueSource { get; set; }

        /// <summary>
        /// A string to evaluate for every file.
        /// </summary>
        public string StaticValue { get; set; }
        public int CsvColumnIndex { get; set; }
        public string XmlMapping { get; set; }
        public bool Mandatory { get; set; }
        /// <summary>
        /// When converting to IEV format, what should the max length of the
        /// generated indexes be?
        /// -1 indicates no max length.
        /// </summary>
        public int MaxLength { get; set; }
        public bool CustomField { get; set; }

        /// <summary>
        /// True if the StaticValue property supports the eziform:// and eziform-browse:// notation
        /// </summary>
        public bool SupportsStaticValueBrowse { get; set; }

        /// <summary>
        /// The set of valid field types
        /// This is optional, only really used for Date fields but can be applied elsewhere.
        /// </summary>
        public List<String> FieldTypes { get; set; }

        /// <summary>
        /// List of subfields or child fields (for fields like tables, rows, columns, etc)
        /// </summary>
        public List<UploadField> Fields { get; set; }
    }

    /// <summary>
    /// Value source for an upload condition, with the same source options as a document path
    /// mapping.
    /// </summary>
    public class UploadInputValue
    {
        /// <summary>
        /// All members keep their defaults, so ValueSource is the enum's zero value and StaticValue
        /// is null.
        /// </summary>
        public static UploadInputValue Default()
        {
            return new UploadInputValue();
        }

        /// <summary>
        /// All members are value types or strings, so a memberwise copy is independent of the
        /// source.
        /// </summary>
        public UploadInputValue DeepClone()
        {
            return MemberwiseClone() as UploadInputValue;
        }

        public UploadFieldSources ValueSource { get; set; }

        /// <summary>
        /// A string to evaluate for every file.
        /// </summary>
        public string StaticValue { get; set; }
        public int CsvColumnIndex { get; set; }
        public string XmlMapping { get; set; }
    }
}
