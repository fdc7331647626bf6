/*
 * Codes 1 through 6 for JobSpecNeed fields, each a fixed number in the COM type under the GUID
 * below.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("196DC9BC-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EJobSpecNeedFields
	{
		JobSpecNeed_fld_ID=1,
		JobSpecNeed_fld_DESCRIPTION=2,
		JobSpecNeed_fld_COMMENTS=3,
		JobSpecNeed_fld_JOB_ID=4,
		JobSpecNeed_fld_SEQUENCE=5,
		JobSpecNeed_fld_IMPORT_ID=6,
	}
}
