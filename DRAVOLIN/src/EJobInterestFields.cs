/*
 * Integer codes 1 through 5 for job interest fields, exposed to COM; each member keeps its
 * explicit number.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("196DC9C0-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EJobInterestFields
	{
		JobInterest_fld_ID=1,
		JobInterest_fld_DESCRIPTION=2,
		JobInterest_fld_JOB_ID=3,
		JobInterest_fld_SEQUENCE=4,
		JobInterest_fld_IMPORT_ID=5,
	}
}
