/*
 * Collects the field values for a document update, grouped into `UpdatePropertySet` entries keyed
 * by property-set name and version, and exposes them through `PropertySets`. Callers add fields
 * one at a time through the public `AddPropertySetField`. It finds or creates the matching set,
 * and the private overload then places the field in it. Sets named "NAPIER_KEYWORDS" are the
 * exception: each field added under that name gets a set of its own.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.MelriDex.Library
{
    internal class FieldValuesBuilder
    {
        public List<UpdatePropertySet> PropertySets { get; }

        public FieldValuesBuilder()
        {
            PropertySets = new List<UpdatePropertySet>();
        }

        internal void AddPropertySetField(string property_set_name, int property_set_version, string field_name, string field_value)
        {
            // A new set is appended when no set matches. For "NAPIER_KEYWORDS", a set is appended
            // on every call, even when one matches. That check uses ordinal, case-sensitive `==`,
            // while `IsPropertySetMatch` ignores case.
            if (!PropertySetExists(property_set_name, property_set_version) || property_set_name == "NAPIER_KEYWORDS")
            {
                PropertySets.Add(new UpdatePropertySet
                {
                    Name = property_set_name,
                    Version = property_set_version,
                    Fields = new List<UpdatePropertySetField>()
                });
            }

            AddPropertySetField(property_set_name, property_set_version, new UpdatePropertySetField
            {
                Name = field_name,
                Value = field_value
            });
        }

        private void AddPropertySetField(string property_set_name, int property_set_version, UpdatePropertySetField field_value)
        {
            foreach (UpdatePropertySet property_set in PropertySets)
            {
                if (IsPropertySetMatch(property_set, property_set_name, property_set_version))
                {
                    // Ordinary names take the first matching set. For "NAPIER_KEYWORDS", sets that
                    // already hold a field are skipped, so the field lands in the empty set just
                    // appended. Example: two keyword calls yield two sets with one field each.
                    if ((property_set_name != "NAPIER_KEYWORDS" || !property_set.Fields.Any()))
                    {
                        property_set.Fields.Add(field_value);
                        break;
                    }
                }
            }
        }

        private bool PropertySetExists(string property_set_name, int property_set_version)
        {
            return PropertySets
                .Any(property_set => IsPropertySetMatch(property_set, property_set_name, property_set_version));
        }

        private static bool IsPropertySetMatch(UpdatePropertySet property_set, string property_set_name, int property_set_version)
        {
            // Names compare case-insensitively. A requested version of 0 matches a set of any
            // version, so ("a", 0) joins an existing ("A", 2). A request of ("A", 3) does not
            // match that set and gets a new one.
            return (string.Equals(property_set.Name, property_set_name, System.StringComparison.CurrentCultureIgnoreCase)
                    && (property_set_version == 0 || property_set.Version == property_set_version));
        }
    }

    /// <summary>AddPropertySetField as the service half names its arguments.</summary>
    internal static class FieldValuesBuilderNamedArguments
    {
        /// <summary>
        /// The instance method has no parameters named propertySetName and so on. A call that uses
        /// these camelCase names as named arguments therefore fails against it, and C# falls back
        /// to this extension, which forwards unchanged.
        /// </summary>
        internal static void AddPropertySetField(this FieldValuesBuilder builder, string propertySetName, int propertySetVersion, string fieldName, string fieldValue)
        {
            builder.AddPropertySetField(propertySetName, propertySetVersion, fieldName, fieldValue);
        }
    }
}
