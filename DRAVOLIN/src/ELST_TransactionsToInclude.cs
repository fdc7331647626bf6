/*
 * EFT only is 1, non-EFT is 2, and Both is the separate value 3.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("4444531E-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_TransactionsToInclude
	{
		lstaticentryTransactionsToInclude_EFT=1,
		lstaticentryTransactionsToInclude_NonEFT=2,
		lstaticentryTransactionsToInclude_Both=3,
	}
}
