/*
 * Looks up configurable parameters by ID and upload target fields by name, using a linear
 * first-match search that the value getters build on.
 */
using System.Linq;

using PriraTor.Interfaces;


namespace CalneTix.Plugin
{
	internal static class PluginHelper
	{
		internal static UserConfigurableParameter GetParameterById(UserConfigurableParameter[] parameters, string parameter_id)
		{
			return parameters.FirstOrDefault(p => p.ID == parameter_id);
		}
		
		internal static string GetParameterValue(UserConfigurableParameter[] parameters, string parameter_id)
		{
			// The ID must exist in the array, because FirstOrDefault yields null on no match and
			// Value is then read from that null.
			return GetParameterById(parameters, parameter_id).Value;
		}
		
		internal static UploadTargetField GetFieldByName(UploadTargetField[] fields, string field_name)
		{
			// With duplicate names the earliest field in the array wins.
			return fields.FirstOrDefault(f => f.FieldName == field_name);
		}
		
		internal static string GetFieldValue(UploadTargetField[] fields, string field_name)
		{
			return GetFieldByName(fields, field_name).Value;
		}
	}
}
