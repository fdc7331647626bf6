/*
 * Numbers ten table-entry error cases from 1 to 10 under a fixed COM GUID.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETableEntryErrors
	/// </summary>
	[Guid("E5437706-4B9A-11D4-80B5-00B0D0119B1C")]
	public enum ETableEntryErrors
	{
		/// <summary>
		/// Values are explicit, so a new case appended as 11 leaves every existing code unchanged;
		/// renumbering would change what any stored or exchanged integer means.
		/// </summary>
		tableentry_rul_CODETABLESID_CANNOT_BE_ZERO = 1,
		tableentry_rul_DESCRIPTIONUNIQUE = 2,
		tableentry_rul_SHORTDESCRIPTIONUNIQUE = 3,
		tableentry_rul_SHORTDESCRIPTION_LONGER_THAN_ALLOWED = 4,
		tableentry_rul_SYSTEM_ENTRY_CANNOT_BE_INACTIVE = 5,
		tableentry_rul_DonorCat_Amount_Unique = 6,
		tableentry_rul_CannotChangeRatingsDataType = 7,
		tableentry_rul_CannotChangeRatingsTableNumber = 8,
		tableentry_rul_CannotChangeEditableState = 9,
		tableentry_rul_NumericValueMatchesDesc = 10,
	};
}
