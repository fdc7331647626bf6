using System;

namespace PriraTor.Models
{
	[Flags]
	public enum DebugTargets
	{
		LogNone = 0,
		LogToScreen = 1,
		LogToFile = 2,
		/// <summary>
		/// This value equals LogToScreen | LogToFile, so a test for either of those bits also
		/// matches it.
		/// </summary>
		LogToScreenAndFile = 3,
		/// <summary>
		/// This is a separate bit, not a combination of the other members.
		/// </summary>
		LogApplicationDefaults = 4
	}
}
