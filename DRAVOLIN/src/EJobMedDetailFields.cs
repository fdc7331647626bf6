/*
 * The six codes line up value for value with EJobSpecNeedFields: ID, description, comments, job
 * ID, sequence, import ID.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("196DC9B9-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EJobMedDetailFields
	{
		JobMedDetail_fld_ID=1,
		JobMedDetail_fld_DESCRIPTION=2,
		JobMedDetail_fld_COMMENTS=3,
		JobMedDetail_fld_JOB_ID=4,
		JobMedDetail_fld_SEQUENCE=5,
		JobMedDetail_fld_IMPORT_ID=6,
	}
}
