using PriraTor.Interfaces;

namespace PriraTor.PluginUtils.Common
{
	public static class ParameterExtensions
	{
		/// <summary>
		/// The value of the parameter with this id, or "" when there is none.
		/// </summary>
		public static string GetParameterValue(this UserConfigurableParameter[] parameters, string parameter_id)
		{
			return PluginHelper.GetParameterValue(parameters, parameter_id) ?? "";
		}
	}
}
