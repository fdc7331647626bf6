namespace PriraTor.Models
{
	public enum EnhancePagesRanges
	{
		/// <summary>
		/// AllPages is 0 and is the default for an unset field.
		/// </summary>
		AllPages,
		FirstPages,
		FollowingPages
	}
}
