/*
 * Eleven file format codes, 1 through 11; some share names with ELST_CCFileFormats members but
 * carry different numbers, so a value cast from one enum to the other lands on an unrelated
 * member.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("44445330-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_DDFileFormats
	{
		lstaticentryDDFileFormat_CPA1464=1,
		lstaticentryDDFileFormat_CIBC1464=2,
		lstaticentryDDFileFormat_RoyalBank1464=3,
		lstaticentryDDFileFormat_NationalBank1464=4,
		lstaticentryDDFileFormat_TorontoDominion1464=5,
		lstaticentryDDFileFormat_NACHA=6,
		lstaticentryDDFileFormat_BACS=7,
		lstaticentryDDFileFormat_APCA=8,
		lstaticentryDDFileFormat_ANZ=9,
		lstaticentryDDFileFormat_BNZ=10,
		lstaticentryDDFileFormat_ScotiaBank=11,
	}
}
