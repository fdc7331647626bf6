namespace PriraTor.Models
{
	public enum DiscoveryEngines
	{
		/// <summary>
		/// Internal is 0 and is the default for an unset field.
		/// </summary>
		Internal,
		ImageGear,
		SmartZone
	}
}
