/*
 * Uses the distinct powers of two 1 to 16, so filters can be combined bitwise: ActiveOnly |
 * InactiveOnly is 6.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETopViewFilter_Campaign
	/// </summary>
	[Guid("986A2D81-088A-4211-94F6-23294BB9BF36")]
	public enum ETopViewFilter_Campaign
	{
		/// <summary>
		/// Without a Flags attribute, ToString on a combined value such as 6 prints the number
		/// rather than member names.
		/// </summary>
		etvf_Campaign_All = 1,
		etvf_CAMPAIGN_ActiveOnly = 2,
		etvf_CAMPAIGN_InactiveOnly = 4,
		etvf_CAMPAIGN_Custom = 8,
		etvf_CAMPAIGN_GivingHierarchy = 16,
	};
}
