/*
 * Maps upload fields between the internal UploadFieldInternal form and the contract UploadField
 * form in both directions. It also copies a client's edits onto existing internal fields matched
 * by name, and normalises static values and selected types. The contract's IsIgnored flag and the
 * internal SourceField stay in step: ignored maps to Ignored with an empty Value, and anything
 * else maps to Field with the client's Value. The plural methods use deferred LINQ, so each
 * conversion runs only when its result is enumerated.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using PriraTor.Collections.Extensions;
using PriraTor.IntegrationServices.Contracts.V1.Models;
using PriraTor.IntegrationServices.Contracts.V1.Request;

using GalmeVik.Uploads;

namespace GalmeVik.IntegrationServices.Mapping
{
    using UploadFieldSources = GalmeVik.Uploads.UploadFieldIndexType;
    internal static class FieldMapper
    {
        #region Implementations

        /// <summary>
        /// IsIgnored is derived from SourceField rather than from the internal IsIgnored property,
        /// and the contract Value carries StaticValue rather than the internal Value. A null
        /// AvailableTypes stays null instead of becoming an empty list.
        /// </summary>
        internal static UploadField ToFieldModel(UploadFieldInternal source_field)
        {
            var target_field = new UploadField();
            target_field.FieldName = source_field.FieldName;
            target_field.FieldTypes = source_field.AvailableTypes?.ToList();
            target_field.SelectedType = source_field.SelectedType;
            target_field.IsIgnored = source_field.SourceField == UploadFieldSources.Ignored;
            target_field.SystemMaxLength = source_field.SystemMaxLength;
            target_field.SystemMandatory = source_field.SystemMandatory;
            target_field.Mandatory = source_field.UserMandatory;
            target_field.MaxLength = source_field.UserMaxLength;
            target_field.Value = source_field.StaticValue;
            return target_field;
        }

        /// <summary>
        /// The Select is lazy: the fields are converted each time the result is enumerated, so
        /// changes made to source fields before that point show up in the models.
        /// </summary>
        internal static IEnumerable<UploadField> ToFieldModels(IEnumerable<UploadFieldInternal> source_fields)
        {
            return source_fields.NonNull().Select(field => ToFieldModel(field));
        }

        /// <summary>
        /// The contract Value goes to the internal Value unless the field is ignored. StaticValue
        /// comes from StaticValueDefault, not from Value, so the two can differ after a round trip
        /// through ToFieldModel.
        /// </summary>
        internal static UploadFieldInternal ToField(UploadField source_field, bool is_user_custom)
        {
            var target_field = new UploadFieldInternal();
            target_field.FieldName = source_field.FieldName;
            target_field.AvailableTypes = source_field.FieldTypes?.ToArray();
            target_field.SelectedType = source_field.SelectedType;
            target_field.SystemMandatory = source_field.SystemMandatory;
            target_field.SystemMaxLength = source_field.SystemMaxLength;
            target_field.UserMandatory = source_field.Mandatory;
            target_field.UserMaxLength = source_field.MaxLength;
            target_field.UserCustom = is_user_custom;
            target_field.IsIgnored = source_field.IsIgnored;
            target_field.StaticValue = source_field.StaticValueDefault;
            if(source_field.IsIgnored)
            {
                target_field.SourceField = UploadFieldSources.Ignored;
                target_field.Value = "";
            }
            else
            {
                target_field.SourceField = UploadFieldSources.Field;
                target_field.Value = source_field.Value;
            }
            return target_field;
        }

        internal static IEnumerable<UploadFieldInternal> ToFields(IEnumerable<UploadField> source_fields, bool is_user_custom)
        {
            return source_fields.NonNull().Select(field => ToField(field, is_user_custom));
        }

        /// <summary>
        /// Does nothing if either sequence is null. Fields are matched by name, ignoring case under
        /// the current culture, and the first match wins when several internal fields share a name.
        /// Source fields with no match are skipped. Names, available types, system limits and
        /// StaticValue on the targets are left unchanged.
        /// </summary>
        internal static void CopyStatesTo(IEnumerable<UploadField> source_fields, IEnumerable<UploadFieldInternal> target_fields)
        {
            if(source_fields != null && target_fields != null)
            {
                foreach (var source_field in source_fields)
                {
                    var target_field = target_fields.FirstOrDefault(field => string.Equals(field.FieldName, source_field.FieldName, StringComparison.CurrentCultureIgnoreCase));
                    if (target_field != null)
                    {
                        target_field.SelectedType = source_field.SelectedType;
                        target_field.UserMandatory = source_field.Mandatory;
                        target_field.UserMaxLength = source_field.MaxLength;
                        target_field.IsIgnored = source_field.IsIgnored;
                        if(source_field.IsIgnored)
                        {
                            target_field.SourceField = UploadFieldSources.Ignored;
                            target_field.Value = "";
                        }
                        else
                        {
                            target_field.SourceField = UploadFieldSources.Field;
                            target_field.Value = source_field.Value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A null sequence is a no-op. A field whose SourceField is Ignored, or any other value
        /// besides Field, loses its StaticValue.
        /// </summary>
        internal static void ApplyDefaultValues(IEnumerable<UploadFieldInternal> upload_fields)
        {
            if (upload_fields != null)
            {
                foreach (var field in upload_fields)
                {
                    // A static value survives only on fields sourced from a static value (Field is
                    // eStatic). For any other source it is cleared to "".
                    field.StaticValue = (field.SourceField == UploadFieldSources.Field) ? field.StaticValue : "";
                }
            }
        }

        /// <summary>
        /// A field with a null or empty type list receives field_types, and that same instance is
        /// shared by every such field. The selected type is then checked ignoring case. For
        /// example, with types Text and Number, a SelectedType of "number" is kept, while "Date" or
        /// null becomes "Text". If field_types itself is empty, First throws for that field.
        /// </summary>
        internal static void ApplyFieldTypes(IEnumerable<UploadField> source_fields, IEnumerable<string> field_types)
        {
            if(source_fields != null)
            {
                foreach (var field in source_fields)
                {
                    if((field.FieldTypes == null) || (field.FieldTypes.Count() == 0))
                    {
                        field.FieldTypes = field_types;
                    }

                    if(field.FieldTypes != null && !field.FieldTypes.Contains(field.SelectedType, StringComparer.CurrentCultureIgnoreCase))
                    {
                        field.SelectedType = field.FieldTypes.First();
                    }
                }
            }
        }

        #endregion
    }
}
