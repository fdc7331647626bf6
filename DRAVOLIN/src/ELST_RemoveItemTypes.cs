/*
 * Two item types, 1 for live transactions and 2 for prenotifications.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("44445318-4D14-11D4-80B5-00B0D0119B1C")]
	public enum ELST_RemoveItemTypes
	{
		lstaticentryRemoveItemType_LiveTransaction=1,
		lstaticentryRemoveItemType_Prenotification=2,
	}
}
