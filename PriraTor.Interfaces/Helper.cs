using System;
using System.Linq;

namespace PriraTor.Interfaces
{
	/// <summary>
	/// Builds the parameters and upload fields a plug-in offers the host, and reads them back.
	/// </summary>
	public class Helper
	{
		public UserConfigurableParameter CreateParameter(string id, string display_name, ParameterType parameter_type = ParameterType.Text,
			string default_value = "", string tooltip = "", bool change_requires_connection = false)
		{
			return new UserConfigurableParameter
			{
				ID = id,
				DisplayName = display_name,
				ParameterType = parameter_type,
				DefaultValue = default_value,
				Value = default_value,
				Tooltip = tooltip,
				ChangeRequiresConnection = change_requires_connection
			};
		}

		public UserConfigurableParameter CreateLookupParameter(string id, string display_name, ParameterType parameter_type,
			string default_value, string tooltip, ref string[] lookup_values, bool change_requires_connection = false)
		{
			var parameter = CreateParameter(id, display_name, parameter_type, default_value, tooltip, change_requires_connection);
			parameter.LookupValues = lookup_values;
			return parameter;
		}

		public void AddParameter<T>(ref T[] parameters, ref T parameter)
		{
			parameters = (parameters ?? new T[0]).Concat(new[] { parameter }).ToArray();
		}

		/// <summary>
		/// The arguments follow the field's members: whether the static value is uploaded by
		/// default, then the system and user mandatory flags, the system and user maximum
		/// lengths, and whether the static value is browsed through the plug-in.
		/// </summary>
		public UploadTargetField CreateField(string field_name, string static_value_default, bool default_to_static_value,
			ref string[] field_types, string selected_type, bool is_system_mandatory = false, bool user_mandatory_default = false,
			int system_max_length = 0, int user_max_length_default = 0, bool is_custom_lookup = false)
		{
			return new UploadTargetField
			{
				FieldName = field_name,
				StaticValueDefault = static_value_default,
				DefaultToStaticValue = default_to_static_value,
				FieldTypes = field_types,
				SelectedType = selected_type,
				isSystemMandatory = is_system_mandatory,
				UserMandatoryDefault = user_mandatory_default,
				SystemMaxLength = system_max_length,
				UserMaxLengthDefault = user_max_length_default,
				isCustomLookup = is_custom_lookup
			};
		}

		public void AddField(ref UploadTargetField[] fields, ref UploadTargetField field)
		{
			fields = (fields ?? new UploadTargetField[0]).Concat(new[] { field }).ToArray();
		}

		public int ParameterCount(ref UserConfigurableParameter[] parameters) => parameters?.Length ?? 0;

		public int FieldCount(ref UploadTargetField[] fields) => fields?.Length ?? 0;

		public string[] FieldNames(ref UploadTargetField[] fields) => (fields ?? new UploadTargetField[0]).Select(field => field.FieldName).ToArray();

		/// <summary>The value of the parameter with this id (ignoring case), or "" when there is none.</summary>
		public string GetParameterValue(UserConfigurableParameter[] parameters, string id)
		{
			return (parameters ?? new UserConfigurableParameter[0]).FirstOrDefault(p => string.Equals(p.ID, id, StringComparison.OrdinalIgnoreCase)).Value ?? "";
		}

		/// <summary>The value of the field with this name (ignoring case), or "" when there is none.</summary>
		public string GetFieldValue(UploadTargetField[] fields, string field_name)
		{
			return (fields ?? new UploadTargetField[0]).FirstOrDefault(f => string.Equals(f.FieldName, field_name, StringComparison.OrdinalIgnoreCase)).Value ?? "";
		}
	}
}
