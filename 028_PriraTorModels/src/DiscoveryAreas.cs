namespace PriraTor.Models
{
	public enum DiscoveryAreas
	{
		/// <summary>
		/// The values are implicit, so inserting an area renumbers every later member.
		/// </summary>
		FixedZone,
		FixedRelativeToCorner,
		ExpandToWholePage,
		ExpandToTopThirdofPage,
		ExpandToMiddleThirdofPage,
		ExpandToBottomThirdofPage,
		ExpandToTopHalfofPage,
		ExpandToMiddleHalfofPage,
		ExpandToBottomHalfofPage,
		ExpandToTopLeftQuarterofPage,
		ExpandToTopRightQuarterofPage,
		ExpandToBottomLeftQuarterofPage,
		ExpandToBottomRightQuarterofPage,
		/// <summary>
		/// ExpandToCustom is the last member, with the value 13.
		/// </summary>
		ExpandToCustom,
		LargeArea,

	}
}
