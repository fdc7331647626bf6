namespace PriraTor.Models
{
	/// <summary>
	/// This sets where connection settings are stored.
	/// </summary>
	public enum ConnectionSettingsLocations
	{
		LocalConnectionSettings,
		GlobalConnectionSettings
	}
}
