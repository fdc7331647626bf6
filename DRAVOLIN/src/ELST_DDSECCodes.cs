/*
 * Eight SEC codes numbered 1 through 8 in alphabetical order of their names; the numbers are
 * positions in that list, not values of the codes themselves.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("336E6AE2-5415-4C58-B286-C82ED69CEBDC")]
	public enum ELST_DDSECCodes
	{
		lstaticentryDDSECCode_ARC=1,
		lstaticentryDDSECCode_BOC=2,
		lstaticentryDDSECCode_CCD=3,
		lstaticentryDDSECCode_POP=4,
		lstaticentryDDSECCode_PPD=5,
		lstaticentryDDSECCode_RCK=6,
		lstaticentryDDSECCode_TEL=7,
		lstaticentryDDSECCode_WEB=8,
	}
}
