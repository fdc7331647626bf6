using System;

namespace PriraTor.Models
{
	[Flags]
	public enum DebugTargets
	{
		None = 0,
		Screen = 1,
		File = 2,
		/// <summary>
		/// This value equals Screen | File, so a test for either of those bits also
		/// matches it.
		/// </summary>
		ScreenAndFile = 3,
		/// <summary>
		/// This is a separate bit, not a combination of the other members.
		/// </summary>
		Default = 4
	}
}
