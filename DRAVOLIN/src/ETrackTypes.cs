/*
 * Gives the three track types the codes 1 to 3; 0 matches none.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETrackTypes
	/// </summary>
	[Guid("F1711794-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum ETrackTypes
	{
		TrackType_Constituent = 1,
		TrackType_Event = 2,
		TrackType_Appeal = 3,
	};
}
