/*
 * Reads plug-in settings by ID and upload fields by name out of arrays, and builds check-box
 * settings. A check box is stored as a lookup list with two string options, and its value is one
 * of those strings. When the array is null, a new empty object stands in for the match.
 * GetCurrentPluginDirectory resolves the folder of whichever assembly calls it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using PriraTor.Interfaces;

namespace PriraTor.Plugins.Common
{
	internal static class PluginHelper
	{
		/// <summary>
		/// This initializer comes before the constants are declared, but constants are compile-time
		/// values, so both entries are filled.
		/// </summary>
		private static string[] CHECKBOX_OPTIONS = new[] { CHECKED_VALUE, UNCHECKED_VALUE };
		private const string CHECKED_VALUE = "CheckBox:Checked";
		private const string UNCHECKED_VALUE = "CheckBox:Unchecked";

		internal static UserConfigurableParameter CreateCheckBoxParameter(string parameter_id, string display_name, string tooltip, bool default_value, bool change_requires_connection)
		{
			return new UserConfigurableParameter
			{
			    ID = parameter_id,
			    DisplayName = display_name,
			    ParameterType = ParameterType.LookupList,
			    LookupValues = CHECKBOX_OPTIONS,
			    DefaultValue = default_value ? CHECKED_VALUE : UNCHECKED_VALUE,
			    Tooltip = tooltip,
			    ChangeRequiresConnection = change_requires_connection
			};
		}

		internal static UserConfigurableParameter GetParameterByID(UserConfigurableParameter[] parameter_array, string parameter_id)
		{
			if (parameter_array == null)
			{
				// A null array yields a fresh parameter, so GetParameterValue and
				// GetCheckBoxParameterValue read its default Value instead of dereferencing null.
				return new UserConfigurableParameter();
			}
			return parameter_array.Where(param => param.ID == parameter_id).FirstOrDefault();
		}

		internal static string GetParameterValue(UserConfigurableParameter[] parameter_array, string parameter_id)
		{
			return GetParameterByID(parameter_array, parameter_id).Value;
		}

		internal static bool GetCheckBoxParameterValue(UserConfigurableParameter[] parameter_array, string parameter_id)
		{
			// Any value other than the exact checked string, including null or the unchecked
			// string, reads as false.
			return (GetParameterByID(parameter_array, parameter_id).Value == CHECKED_VALUE);
		}

		internal static UploadTargetField GetFieldByName(UploadTargetField[] field_array, string field_name)
		{
			if (field_array == null)
			{
				// As with parameters, a null array gives a new field whose default Value and
				// isIgnored are read by the helpers below.
				return new UploadTargetField();
			}
			return field_array.Where(field => field.FieldName == field_name).FirstOrDefault();
		}

		internal static string GetFieldValue(UploadTargetField[] field_array, string field_name)
		{
			return GetFieldByName(field_array, field_name).Value;
		}

		internal static bool IsFieldIgnored(UploadTargetField[] field_array, string field_name)
		{
			return GetFieldByName(field_array, field_name).isIgnored;
		}

		internal static bool FieldHasValue(UploadTargetField[] field_array, string field_name)
		{
			var field = GetFieldByName(field_array, field_name);
			// An ignored field counts as having no value even if it carries text.
			return !field.isIgnored && !String.IsNullOrEmpty(field.Value);
		}

		/// <summary>
		/// Without NoInlining, inlining this method into a caller could change which assembly
		/// GetCallingAssembly reports.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static string GetCurrentPluginDirectory()
		{
			// The calling plug-in's folder: this helper is built into a shared assembly. CodeBase is
			// a URI, so it is unescaped to turn "%20" back into spaces before the directory is taken.
			string codeBase = Assembly.GetCallingAssembly().CodeBase;
			var uri = new UriBuilder(codeBase);
			string path = Uri.UnescapeDataString(uri.Path);
			return Path.GetDirectoryName(path);
		}
	}
}
