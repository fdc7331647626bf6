using System;

namespace PriraTor.Models
{
	[Flags]
	public enum DisableFeatures_Enum
	{
		// ReSharper disable once UnusedMember.Global
		NoneDisabled = 0,
		/// <summary>
		/// Each value is a single bit, so features can be combined, for example 5 for printing and
		/// saving.
		/// </summary>
		Print = 1,
		Delete = 2,
		Save = 4,
	}
}
