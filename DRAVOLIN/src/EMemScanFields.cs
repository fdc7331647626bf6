/*
 * Counter and audit codes 1 through 16; DistinctCardsScanned (16) is a separate code from
 * TotalCardsScanned (5), so the two counts are read by different numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("AD5E8430-2DFD-11D5-A720-00B0D043BE49")]
	public enum EMemScanFields
	{
		MEMSCAN_fld_ID=1,
		MEMSCAN_fld_Date_Added=2,
		MEMSCAN_fld_Date_Last_Changed=3,
		MEMSCAN_fld_First_Started=4,
		MEMSCAN_fld_TotalCardsScanned=5,
		MEMSCAN_fld_Members_Added=6,
		MEMSCAN_fld_Members_Renewed=7,
		MEMSCAN_fld_Members_Rejoined=8,
		MEMSCAN_fld_Members_Upgraded=9,
		MEMSCAN_fld_Members_Downgraded=10,
		MEMSCAN_fld_Actions_Added=11,
		MEMSCAN_fld_Registrants_Added=12,
		MEMSCAN_fld_Total_Guests=13,
		MEMSCAN_fld_Total_Children=14,
		MEMSCAN_fld_User_ID=15,
		MEMSCAN_fld_DistinctCardsScanned=16,
	}
}
