/*
 * Eleven media field codes, 1 through 11, covering IDs, description, type, date, author, title,
 * proposal links and the object itself.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("59DCB238-96A9-11D2-BD29-00E0290E133D")]
	public enum EMediaFields
	{
		MEDIA_fld_ID=1,
		MEDIA_fld_Parent_ID=2,
		MEDIA_fld_Description=3,
		MEDIA_fld_Sequence=4,
		MEDIA_fld_Type=5,
		MEDIA_fld_MediaDate=6,
		MEDIA_fld_Author=7,
		MEDIA_fld_Title=8,
		MEDIA_fld_ProposalName=9,
		MEDIA_fld_ProposalID=10,
		MEDIA_fld_Object=11,
	}
}
