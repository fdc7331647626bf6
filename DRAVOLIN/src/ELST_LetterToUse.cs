/*
 * Three letter options, 1 through 3: no default, from the gift, or lstaticentryUserLetter.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("44445321-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_LetterToUse
	{
		lstaticentryLetterToUse_DoNotDefault=1,
		lstaticentryLetterToUse_FromGift=2,
		lstaticentryUserLetter=3,
	}
}
