/*
 * All records is 1 and selected records is 2; there is no zero.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("44445320-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_RecordsToInclude
	{
		lstaticentryRecordsToInclude_All=1,
		lstaticentryRecordsToInclude_Selected=2,
	}
}
