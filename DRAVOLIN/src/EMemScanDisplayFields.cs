/*
 * Twelve scan display field codes, 1 through 12, exposed to COM under the GUID below; unlike
 * EMemScanAddActionOrParticipant it has no zero member, so a default value names no field.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("4A2BFB12-1EA9-4013-A6D2-8F6096891C0E")]
	public enum EMemScanDisplayFields
	{
		MEMSCANDISPLAY_fld_MemberCardName=1,
		MEMSCANDISPLAY_fld_Standing=2,
		MEMSCANDISPLAY_fld_ScanID=3,
		MEMSCANDISPLAY_fld_MembershipID=4,
		MEMSCANDISPLAY_fld_MembershipTableID=5,
		MEMSCANDISPLAY_fld_MembershipCardID=6,
		MEMSCANDISPLAY_fld_TotalChildren=7,
		MEMSCANDISPLAY_fld_TotalGuests=8,
		MEMSCANDISPLAY_fld_MembershipType=9,
		MEMSCANDISPLAY_fld_ActionID=10,
		MEMSCANDISPLAY_fld_ParticipantID=11,
		MEMSCANDISPLAY_fld_ScanClassification=12,
	}
}
