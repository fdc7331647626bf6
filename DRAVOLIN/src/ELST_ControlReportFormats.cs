/*
 * Two report format codes, Detail as 1 and Summary as 2, with no zero member.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("4444531F-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_ControlReportFormats
	{
		lstaticentryControlReportFormat_Detail=1,
		lstaticentryControlReportFormat_Summary=2,
	}
}
