/*
 * Numbers eight transaction-gift fields. The first four match the core field codes by suffix; for
 * example, AppliedAmount is 4 in both enums.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETransactionGiftFields
	/// </summary>
	[Guid("2E649709-4B9C-11D4-80B5-00B0D0119B1C")]
	public enum ETransactionGiftFields
	{
		TRANSACTIONGIFT_fld_TransactionGiftID = 1,
		TRANSACTIONGIFT_fld_TransactionID = 2,
		TRANSACTIONGIFT_fld_GiftID = 3,
		TRANSACTIONGIFT_fld_AppliedAmount = 4,
		TRANSACTIONGIFT_fld_GiftAmount = 5,
		TRANSACTIONGIFT_fld_GiftDate = 6,
		TRANSACTIONGIFT_fld_GiftName = 7,
		TRANSACTIONGIFT_fld_GiftType = 8,
	};
}
