/*
 * Codes start at 0, so the default value is msdad_ScanDate, with 1 and 2 after it.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("9DDAA5E6-BBCF-11D4-927D-00C04F6E9708")]
	public enum EMemScanDefaultActionDate
	{
		msdad_ScanDate=0,
		msdad_SpecificDate=1,
		msdad_DateOnDefaultActionSet=2,
	}
}
