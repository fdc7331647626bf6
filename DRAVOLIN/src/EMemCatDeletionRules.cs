/*
 * Three MemCat deletion rule codes, 1 through 3, kept apart from EMemCatRules values.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("2E649700-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum EMemCatDeletionRules
	{
		MemCat_DelRul_ExistsOnRecord=1,
		MemCat_DelRule_UsedInNetSolutions=2,
		MemCat_DelRule_IsNotMappedToCPItem=3,
	}
}
