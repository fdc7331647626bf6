using System;

namespace PriraTor.Models
{
	[Flags]
	public enum IgnoreConfidenceModes
	{
		/// <summary>
		/// The two bits can be combined. The value 3 ignores confidence on both server and desktop.
		/// </summary>
		None = 0,
		IgnoreOnServer = 0x1,
		IgnoreOnDesktop = 0x2,
		Never = None,
		// Names that the main application uses for these values.
		UseDefaultSettings = 4,
	}
}
