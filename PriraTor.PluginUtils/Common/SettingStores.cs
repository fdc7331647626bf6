namespace PriraTor.PluginUtils.Common
{
	/// <summary>
	/// Where a setting is stored: plugin-level or system-level, at global, job, KFI, KFI field or
	/// upload scope (FieldSettings is the KFI field store under its other name).
	/// </summary>
	public enum SettingStores
	{
		PluginGlobal,
		PluginJob,
		PluginKfi,
		PluginKfiField,
		FieldSettings = PluginKfiField,
		PluginUpload,

		SystemGlobal,
		SystemJob,
		SystemKfi,
		SystemKfiField,
		SystemUpload,

		Tools
	}
}
