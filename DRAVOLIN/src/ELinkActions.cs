/*
 * Eleven link action codes, 1 through 11; TypeLibType(16) is the FHidden flag, so type library
 * browsers hide this enum.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("F6323D21-A9BC-11D3-BE50-00E0290ECEF9")]
	[TypeLibType(16)]
	public enum ELinkActions
	{
		la_Search=1,
		la_New=2,
		la_Open=3,
		la_Link=4,
		la_VBA=5,
		la_Macro=6,
		la_Print=7,
		la_Preview=8,
		la_Export=9,
		la_SendMail=10,
		la_MiscFuncs=11,
	}
}
