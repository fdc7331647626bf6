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
		DisablePrinting = 1,
		DisableDeleting = 2,
		DisableSaving = 4,
	}
}
