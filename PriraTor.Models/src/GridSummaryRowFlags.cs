using System;

namespace PriraTor.Models
{
	[Flags]
	public enum GridSummaryRowFlags
	{
		/// <summary>
		/// None is 0. The other members are single bits that can be combined.
		/// </summary>
		None = 0,
		OutputTo = 1,
		ShowTotals = 2,
		Check = 4,
		Difference = 8,
		Validation = 16,

	}
}
