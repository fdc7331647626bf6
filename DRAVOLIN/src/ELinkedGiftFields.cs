/*
 * Nine LinkedGift field codes, 1 through 9: the IDs and applied amount first, then type, gift
 * type, date, amount and name.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("5306705C-3E9D-11D3-90CE-00C04F6E9708")]
	public enum ELinkedGiftFields
	{
		LinkedGift_fld_LinkedGiftID=1,
		LinkedGift_fld_ParentID=2,
		LinkedGift_fld_GiftID=3,
		LinkedGift_fld_AppliedAmount=4,
		LinkedGift_fld_Type=5,
		LinkedGift_fld_GiftType=6,
		LinkedGift_fld_GiftDate=7,
		LinkedGift_fld_GiftAmount=8,
		LinkedGift_fld_GiftName=9,
	}
}
