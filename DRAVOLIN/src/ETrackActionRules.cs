/*
 * Numbers four track-action rules from 1 to 4 under a fixed COM GUID.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETrackActionRules
	/// </summary>
	[Guid("F171178F-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum ETrackActionRules
	{
		TrackAction_rul_ValidTimeRange = 1,
		TrackAction_rul_NotifyCheck = 2,
		TrackAction_rul_NoDoubleLink = 3,
		TrackAction_rul_HasLink = 4,
	};
}
