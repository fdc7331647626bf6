namespace PriraTor.Models
{
	public enum EnhancePagesRanges
	{
		/// <summary>
		/// AllPages is 0 and is the default for an unset field.
		/// </summary>
		AllPages,
		FirstPages,
		FollowingPages,
		// Names that the main application uses for these values.
		Any = AllPages,
		All = AllPages,
		First = FirstPages,
		FirstPageOnly = FirstPages,
		FirstN = FirstPages,
		Up = FirstPages,
		Subsequent = FollowingPages,
		FirstAndLastPage = FollowingPages,
		Down = FollowingPages,
		Last = FollowingPages,
	}
}
