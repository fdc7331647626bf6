/*
 * Numbers five transaction-gift core rules from 1 to 5; 0 matches no rule.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETransactionGiftCoreRules
	/// </summary>
	[Guid("2E649706-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum ETransactionGiftCoreRules
	{
		TRANSACTIONGIFTCORE_rul_AMOUNT_LTE_GIFT_AMOUNT = 1,
		TRANSACTIONGIFTCORE_rul_VALID_GIFT_TYPE = 2,
		TRANSACTIONGIFTCORE_rul_VALID_MEMBERSHIP_TYPE = 3,
		TRANSACTIONGIFTCORE_rul_VALID_GIFT_SECURITY = 4,
		TRANSACTIONGIFTCORE_rul_UNIQUE_GIFT = 5,
	};
}
