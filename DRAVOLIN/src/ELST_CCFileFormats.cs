/*
 * Eight file format codes, 1 through 8, exposed to COM; no member is zero, so an uninitialized
 * value matches no format.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("44445331-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_CCFileFormats
	{
		lstaticentryCCFileFormat_ICVerify=1,
		lstaticentryCCFileFormat_BACS=2,
		lstaticentryCCFileFormat_CardLink=3,
		lstaticentryCCFileFormat_DAFormat=4,
		lstaticentryCCFileFormat_ANZ=5,
		lstaticentryCCFileFormat_WestPac=6,
		lstaticentryCCFileFormat_ANZ_eGate=7,
		lstaticentryCCFileFormat_BNZ=8,
	}
}
