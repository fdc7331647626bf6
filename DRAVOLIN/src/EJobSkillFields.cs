/*
 * Codes 1 through 8 for job skill fields; job ID, sequence and import ID come last, as in the
 * other job detail enums.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("196DC9B3-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EJobSkillFields
	{
		JobSkill_fld_ID=1,
		JobSkill_fld_DESCRIPTION=2,
		JobSkill_fld_SKILL_LEVEL=3,
		JobSkill_fld_LICENSE=4,
		JobSkill_fld_LICENSE_NO=5,
		JobSkill_fld_JOB_ID=6,
		JobSkill_fld_SEQUENCE=7,
		JobSkill_fld_IMPORT_ID=8,
	}
}
