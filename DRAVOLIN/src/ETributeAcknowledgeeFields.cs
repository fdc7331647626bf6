/*
 * Numbers the six tribute-acknowledgee fields from 1 to 6 under a fixed COM GUID.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ETributeAcknowledgeeFields
	/// </summary>
	[Guid("9D8694EE-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum ETributeAcknowledgeeFields
	{
		TributeAcknowledgee_fld_ID = 1,
		TributeAcknowledgee_fld_TRIBUTE_ID = 2,
		TributeAcknowledgee_fld_RELATIONSHIPS_ID = 3,
		TributeAcknowledgee_fld_LETTER = 4,
		TributeAcknowledgee_fld_SEQUENCE = 5,
		TributeAcknowledgee_fld_IMPORT_ID = 6,
	};
}
