using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;

namespace GalmeVik.Uploads
{
    /// <summary>
    /// An upload field (or a set of fields) as the upload screens and integrations work on it:
    /// what the integration defines for it (types, limits, mandatory flags, templates) and what the
    /// upload sends (its source and value).
    /// </summary>
    internal class UploadFieldInternal
    {
        public string FieldName { get; set; }
        public UploadFieldObjectTypes ObjectType { get; set; }
        public string TemplateName { get; set; }
        public string[] AvailableTypes { get; set; }
        public string SelectedType { get; set; }
        public bool AllowArbitraryFieldNameEntry { get; set; }
        public bool StaticLookup { get; set; }
        public string StaticValue { get; set; }
        public bool SystemMandatory { get; set; }
        public bool UserMandatory { get; set; }
        public int SystemMaxLength { get; set; }
        public int UserMaxLength { get; set; }
        public bool UserCustom { get; set; }
        public bool IsIgnored { get; set; }

        /// <summary>
        /// Where the value comes from: 0 not uploaded, 1 a static value, higher numbers a column
        /// or node of the index file (see UploadFieldIndexType and UploadUtil).
        /// </summary>
        public int SourceField { get; set; }

        public string Value { get; set; }

        public List<UploadFieldInternal> Fields { get; set; } = new List<UploadFieldInternal>();

        /// <summary>
        /// Field definitions new user fields of this set can be made from.
        /// </summary>
        public List<UploadFieldInternal> Templates { get; set; } = new List<UploadFieldInternal>();

        public UploadFieldInternal DeepClone()
        {
            var clone = (UploadFieldInternal)MemberwiseClone();
            clone.AvailableTypes = AvailableTypes?.ToArray();
            clone.Fields = Fields?.Select(field => field.DeepClone()).ToList();
            clone.Templates = Templates?.Select(field => field.DeepClone()).ToList();
            return clone;
        }

        /// <summary>
        /// This field and the field sets that hold it, from this field up to the top-level field
        /// among root_fields; empty when the field is not found there.
        /// </summary>
        public IEnumerable<UploadFieldInternal> AncestorsAndSelf(IEnumerable<UploadFieldInternal> root_fields)
        {
            var path = new List<UploadFieldInternal>();
            if (FindPath(root_fields, path))
                path.Reverse();
            else
                path.Clear();
            return path;
        }

        private bool FindPath(IEnumerable<UploadFieldInternal> fields, List<UploadFieldInternal> path)
        {
            if (fields == null)
                return false;

            foreach (var field in fields)
            {
                path.Add(field);
                if (ReferenceEquals(field, this) || FindPath(field.Fields, path))
                    return true;
                path.RemoveAt(path.Count - 1);
            }
            return false;
        }
    }

    /// <summary>
    /// The fixed values of UploadFieldInternal.SourceField.
    /// </summary>
    internal static class UploadFieldIndexType
    {
        public const int eNoUpload = 0;
        public const int eStatic = 1;
        // The names the Integration Services field mapping uses for the same values.
        public const int Ignored = eNoUpload;
        public const int Field = eStatic;
    }
}
