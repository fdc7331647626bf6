/*
 * Either the transaction date (1) or a specific date (2); 0 matches neither.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("44445323-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_GiftDateToUse
	{
		lstaticentryGiftDateToUse_UseTransactionDate=1,
		lstaticentryGiftDateToUse_SpecificDate=2,
	}
}
