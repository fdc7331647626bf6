namespace PriraTor.Models
{
	public enum DiscoveryActionTypes
	{
		/// <summary>
		/// AlwaysRunProfile is 0 and is the default for an unset field.
		/// </summary>
		AlwaysRunProfile,
		ProcessProfileWhen,
		SkipProfileWhen
	}
}
