/*
 * Two rule codes, 1 and 2, with no zero member.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("2E6496FF-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EMemCatRules
	{
		MemCat_rul_UniqueCategoryProgram=1,
		MemCat_rul_ValidDuesRange=2,
	}
}
