/*
 * Fixed integer codes 1 through 18, one per member, exposed to COM under the GUID below so callers
 * can pass a job field as a plain number rather than a name.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("196DCA0E-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EJobFields
	{
		Job_fld_ID=1,
		Job_fld_NAME=2,
		Job_fld_CATEGORY=3,
		Job_fld_POSITION=4,
		Job_fld_VOLUNTEER_TYPE=5,
		Job_fld_MINIMUM_AGE=6,
		Job_fld_START_DATE=7,
		Job_fld_END_DATE=8,
		Job_fld_ORGANIZATION_ID=9,
		Job_fld_EVENT_ID=10,
		Job_fld_ALLOW_MANDATE=11,
		Job_fld_COMPLETED=12,
		JOB_fld_DESCRIPTION=13,
		Job_fld_ADDEDBYID=14,
		Job_fld_DATEADDED=15,
		Job_fld_DATECHANGED=16,
		Job_fld_LASTCHANGEDBYID=17,
		JOB_fld_IMPORT_ID=18,
	}
}
