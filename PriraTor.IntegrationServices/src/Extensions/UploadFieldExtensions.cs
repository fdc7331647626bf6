/*
 * Moves upload fields between the connector SDK's TargetField and FieldSet types and the API's
 * UploadField. Reading produces UploadFields from target fields. CopyTo builds new target fields
 * and definitions from them. CopyStatesTo updates only the user-editable state of fields that
 * already exist in the set.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.IntegrationServices.Connectors.Upload;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Extensions
{
	internal static class UploadFieldExtensions
	{
		/// <summary>
		/// The query is deferred, so the conversion runs only when the result is enumerated.
		/// </summary>
		public static IEnumerable<UploadField> ToUploadFields(this IEnumerable<TargetField> source_fields)
		{
			return from field in source_fields.NonNull()
				   select ConvertToUploadField(field);
		}

		/// <summary>
		/// The mandatory flags come from two requirement values. SystemMandatory is true when
		/// ValueRequired is System. Mandatory is true when ValueRequiredDefault is anything but
		/// None. For example, ValueRequiredDefault System gives Mandatory true and
		/// UserMandatoryDefault false. MaxLength takes the definition's user default length.
		/// </summary>
		private static UploadField ConvertToUploadField(TargetField upload_field)
		{
			return new UploadField
			{
				FieldName = upload_field.Name,
				DefaultToStaticValue = upload_field.Definition.DefaultToStaticValue,
				StaticValueDefault = upload_field.Definition.StaticValueDefault,
				FieldTypes = upload_field.Definition.FieldTypes,
				SelectedType = upload_field.SelectedType,
				IsUserCustom = upload_field.Definition.IsUserCustom,
				IsIgnored = upload_field.IsIgnored,
				SystemMandatory = upload_field.Definition.ValueRequired == ValueRequiredTypes.System,
				SystemMaxLength = upload_field.Definition.SystemMaxLength,
				UserMandatoryDefault = upload_field.Definition.ValueRequiredDefault == ValueRequiredTypes.Required,
				UserMaxLengthDefault = upload_field.Definition.UserMaxLengthDefault,
				Mandatory = upload_field.Definition.ValueRequiredDefault != ValueRequiredTypes.None,
				MaxLength = upload_field.Definition.UserMaxLengthDefault,
				Value = upload_field.Value
			};
		}

		public static void CopyTo(this IEnumerable<UploadField> source_fields, FieldSet target_fields)
		{
			foreach (var field in source_fields.NonNull())
			{
				// Required takes precedence over System. UserMandatoryDefault false with
				// SystemMandatory true gives System, and both false gives None. Mandatory and
				// MaxLength are not read here.
				var value_required = field.UserMandatoryDefault
					? ValueRequiredTypes.Required
					: field.SystemMandatory
						? ValueRequiredTypes.System
						: ValueRequiredTypes.None;

				// ValueRequired and ValueRequiredDefault both receive the single derived value. A
				// definition that had System and Required separately therefore comes back as
				// Required for both.
				var target_field_definition = new TargetFieldDefinition(field.FieldName, field.IsUserCustom)
				{
					DefaultFieldType = field.SelectedType,
					DefaultToStaticValue = field.DefaultToStaticValue,
					FieldTypes = field.FieldTypes,
					IsUserCustom = field.IsUserCustom,
					StaticValueDefault = field.StaticValueDefault,
					SystemMaxLength = field.SystemMaxLength,
					UserMaxLengthDefault = field.UserMaxLengthDefault,
					ValueRequired = value_required,
					ValueRequiredDefault = value_required
				};

				var target_field = new TargetField
				{
					Definition = target_field_definition.AsReadOnly(),
					IsIgnored = field.IsIgnored,
					Name = field.FieldName,
					SelectedType = field.SelectedType,
					Value = field.Value
				};

				target_fields.Add(target_field);
			}
		}

		/// <summary>
		/// Fields whose names are absent from the set are skipped, and no new ones are added. The
		/// cast throws InvalidCastException if the entry found is not a TargetField.
		/// </summary>
		public static void CopyStatesTo(this IEnumerable<UploadField> source_fields, FieldSet target_field_set)
		{
			foreach (var field in source_fields.NonNull())
			{
				if (target_field_set.Fields.Contains(field.FieldName))
				{
					CopyStateTo(field, (TargetField)target_field_set[field.FieldName]);
				}
			}
		}

		/// <summary>
		/// Only IsIgnored, SelectedType and Value are copied. The target's definition is left
		/// unchanged.
		/// </summary>
		private static void CopyStateTo(UploadField source, TargetField target)
		{
			target.IsIgnored = source.IsIgnored;
			target.SelectedType = source.SelectedType;
			target.Value = source.Value;
		}
	}
}
