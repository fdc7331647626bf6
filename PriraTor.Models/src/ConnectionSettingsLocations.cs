namespace PriraTor.Models
{
	/// <summary>
	/// This sets where connection settings are stored.
	/// </summary>
	public enum ConnectionSettingsLocations
	{
		Custom,
		Global,
		Internal = 2,
		CustomSettings = Custom,
		This = Custom,
		Local = Custom,
		LocalJob = Custom,
		GlobalWorkstation = Global,
		// Names that the main application uses for these values.
		Integration = Global,
	}
}
