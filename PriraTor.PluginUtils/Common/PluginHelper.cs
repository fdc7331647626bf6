using System.Linq;
using PriraTor.Interfaces;

namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// Reads parameter and field values by id or name, as PriraTor.Plugins.Common's PluginHelper does.
	/// </summary>
	public static class PluginHelper
	{
		private const string CHECKED_VALUE = "CheckBox:Checked";
		private const string UNCHECKED_VALUE = "CheckBox:Unchecked";
		private static readonly string[] CHECKBOX_OPTIONS = { CHECKED_VALUE, UNCHECKED_VALUE };

		public static UserConfigurableParameter CreateParameter(string parameter_id, string display_name, ParameterType parameter_type = ParameterType.Text,
			string default_value = "", string tooltip = "", bool change_requires_connection = false)
		{
			return new Helper().CreateParameter(parameter_id, display_name, parameter_type, default_value, tooltip, change_requires_connection);
		}

		public static UserConfigurableParameter CreateLookupParameter(string parameter_id, string display_name, bool change_requires_connection,
			string default_value, string tooltip, string[] lookup_values)
		{
			return new Helper().CreateLookupParameter(parameter_id, display_name, ParameterType.Lookup, default_value, tooltip, ref lookup_values, change_requires_connection);
		}

		/// <summary>
		/// A lookup of the two check box values, as PriraTor.Plugins.Common's PluginHelper makes it.
		/// </summary>
		public static UserConfigurableParameter CreateCheckBoxParameter(string parameter_id, string display_name, bool default_value, string tooltip,
			bool change_requires_connection = false)
		{
			string[] options = CHECKBOX_OPTIONS;
			return new Helper().CreateLookupParameter(parameter_id, display_name, ParameterType.Lookup, default_value ? CHECKED_VALUE : UNCHECKED_VALUE,
				tooltip, ref options, change_requires_connection);
		}

		/// <summary>Only the checked value reads as true.</summary>
		public static bool GetCheckBoxParameterValue(UserConfigurableParameter[] parameter_array, string parameter_id)
		{
			return GetParameterValue(parameter_array, parameter_id) == CHECKED_VALUE;
		}

		/// <summary>
		/// A null array gives an empty parameter, and an unknown id the default (empty) one.
		/// </summary>
		public static UserConfigurableParameter GetParameterByID(UserConfigurableParameter[] parameter_array, string parameter_id)
		{
			return (parameter_array ?? new UserConfigurableParameter[0]).FirstOrDefault(param => param.ID == parameter_id);
		}

		public static string GetParameterValue(UserConfigurableParameter[] parameter_array, string parameter_id)
		{
			return GetParameterByID(parameter_array, parameter_id).Value;
		}

		public static UploadTargetField GetFieldByName(UploadTargetField[] field_array, string field_name)
		{
			return (field_array ?? new UploadTargetField[0]).FirstOrDefault(field => field.FieldName == field_name);
		}

		public static string GetFieldValue(UploadTargetField[] field_array, string field_name)
		{
			return GetFieldByName(field_array, field_name).Value;
		}

		public static bool IsFieldIgnored(UploadTargetField[] field_array, string field_name)
		{
			return GetFieldByName(field_array, field_name).isIgnored;
		}

		/// <summary>The calling plug-in's folder (this helper is built into a shared assembly).</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetCurrentPluginDirectory()
		{
			var uri = new System.UriBuilder(System.Reflection.Assembly.GetCallingAssembly().CodeBase);
			return System.IO.Path.GetDirectoryName(System.Uri.UnescapeDataString(uri.Path));
		}
	}
}
