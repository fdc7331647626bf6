/*
 * A two-way choice, 1 for the gift date and 2 for the post date.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("39A68A98-AB23-4D77-B7B2-8488E2AF3D3F")]
	public enum ELST_AgencySummaryDateToUse
	{
		lstaticentryDate_GiftDate=1,
		lstaticentryDate_PostDate=2,
	}
}
