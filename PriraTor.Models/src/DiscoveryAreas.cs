/*
 * Names the page regions a discovery search can cover, from a fixed zone through page thirds,
 * halves and quarters to a custom or large area. Each numbered member has aliases that share its
 * value, so parsing any alias gives the same number.
 */
namespace PriraTor.Models
{
	public enum DiscoveryAreas
	{
		/// <summary>
		/// The values are implicit, so inserting an area renumbers every later member.
		/// </summary>
		FixedZone,
		FixedRelativeToCorner,
		/// <summary>
		/// ExpandToWholePage is 2, and Document, FullPage and Page all equal it.
		/// </summary>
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
		/// <summary>
		/// LargeArea follows ExpandToCustom without an explicit value, so it is 14, and no alias
		/// refers to it.
		/// </summary>
		LargeArea,
		// Names that the main application uses for these values.
		Document = ExpandToWholePage,
		/// <summary>
		/// Five names equal FixedZone (0), so turning 0 back into text may give any of them.
		/// </summary>
		Field = FixedZone,
		FullPage = ExpandToWholePage,
		Page = ExpandToWholePage,
		HeaderArea = ExpandToTopThirdofPage,
		MiddleArea = ExpandToMiddleThirdofPage,
		FooterArea = ExpandToBottomThirdofPage,
		HalfTop = ExpandToTopHalfofPage,
		HalfMiddle = ExpandToMiddleHalfofPage,
		HalfBottom = ExpandToBottomHalfofPage,
		QuarterTopLeft = ExpandToTopLeftQuarterofPage,
		QuarterTopRight = ExpandToTopRightQuarterofPage,
		QuarterBottomLeft = ExpandToBottomLeftQuarterofPage,
		QuarterBottomRight = ExpandToBottomRightQuarterofPage,
		Custom = ExpandToCustom,
		Zone = FixedZone,
		Relative = FixedRelativeToCorner,
		SelectFieldPosition = FixedZone,
		Fixed = FixedZone,
		/// <summary>
		/// The 13, 12 and 14 spellings equal the thirds, halves and quarters above.
		/// </summary>
		ExpandToTop13OfPage = ExpandToTopThirdofPage,
		ExpandToMid13OfPage = ExpandToMiddleThirdofPage,
		ExpandToBot13OfPage = ExpandToBottomThirdofPage,
		ExpandToTop12OfPage = ExpandToTopHalfofPage,
		ExpandToMid12OfPage = ExpandToMiddleHalfofPage,
		ExpandToBot12OfPage = ExpandToBottomHalfofPage,
		ExpandToTopLeft14OfPage = ExpandToTopLeftQuarterofPage,
		ExpandToTopRight14OfPage = ExpandToTopRightQuarterofPage,
		ExpandToBotLeft14OfPage = ExpandToBottomLeftQuarterofPage,
		ExpandToBotRight14OfPage = ExpandToBottomRightQuarterofPage,
		ExpandToCustomValues = ExpandToCustom,
		NoDiscoverySearchArea = FixedZone,
	}
}
