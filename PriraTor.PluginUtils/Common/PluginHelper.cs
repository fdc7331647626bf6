using System.Linq;
using PriraTor.Interfaces;

namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// Reads parameter and field values by id or name, as PriraTor.Plugins.Common's PluginHelper does.
	/// </summary>
	public static class PluginHelper
	{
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
	}
}
