/*
 * Rule codes 1 through 4; zero, the enum's default value, names no rule.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("196DCA10-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EJobRules
	{
		Job_rul_NameUnique=1,
		Job_rul_DateConflict=2,
		Job_rul_OrgEventLink=3,
		Job_rul_OrganizationID=4,
	}
}
