/*
 * Four process codes; Import_Direct is 4, not next to Import at 1, so a range check cannot group
 * them.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("4444534C-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_ProcessTypes
	{
		lstaticentryProcessType_Import=1,
		lstaticentryProcessType_Validate=2,
		lstaticentryProcessType_Print=3,
		lstaticentryProcessType_Import_Direct=4,
	}
}
