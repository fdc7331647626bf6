/*
 * Assigns codes 1 to 5 to the five system-message fields under a fixed COM GUID;
 * default(ESystemMessageFields) is 0 and names no field.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Enum ESystemMessageFields
	/// </summary>
	[Guid("B6B1D5AA-D3CB-11D5-A70C-00B0D029A7D3")]
	public enum ESystemMessageFields
	{
		SYSTEMMESSAGE_fld_Id = 1,
		SYSTEMMESSAGE_fld_MsgDate = 2,
		SYSTEMMESSAGE_fld_Msg = 3,
		SYSTEMMESSAGE_fld_UserName = 4,
		SYSTEMMESSAGE_fld_MachineName = 5,
	};
}
