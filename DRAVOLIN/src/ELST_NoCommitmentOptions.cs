/*
 * Three outcomes, 1 through 3, for the NoCommitment case: create a cash gift, pay a future
 * installment, or do not import.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("4444534E-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_NoCommitmentOptions
	{
		lstaticentry_NoCommitmentOption_CreateCashGift=1,
		lstaticentry_NoCommitmentOption_PayFutureInstallment=2,
		lstaticentry_NoCommitmentOption_DoNotImport=3,
	}
}
