/*
 * Numbers the four transaction-gift core fields from 1 to 4 under a fixed COM GUID.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETransactionGiftCoreFields
	/// </summary>
	[Guid("2C09B350-3FA9-11D3-9050-00C04F648884")]
	public enum ETransactionGiftCoreFields
	{
		TRANSACTIONGIFTCORE_fld_Id = 1,
		TRANSACTIONGIFTCORE_fld_TransactionId = 2,
		TRANSACTIONGIFTCORE_fld_GiftId = 3,
		TRANSACTIONGIFTCORE_fld_AppliedAmount = 4,
	};
}
