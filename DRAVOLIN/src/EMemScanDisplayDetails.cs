/*
 * Twenty display detail codes, 1 through 20; they do not follow EMEMBERSHIPFields numbering, so
 * membership field codes cannot be cast to these.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("FC7AA051-BBD6-11D4-927D-00C04F6E9708")]
	public enum EMemScanDisplayDetails
	{
		msdd_CARDTYPE=1,
		msdd_CARDVALIDTO=2,
		msdd_ADDRESS=3,
		msdd_PRIMARY=4,
		msdd_MEMTYPE=5,
		msdd_MEMBERSINCE=6,
		msdd_EXPIRESON=7,
		msdd_LASTRENEWED=8,
		msdd_LASTPRINTED=9,
		msdd_MEMCARDTYPE=10,
		msdd_CARDVALIDFROM=11,
		msdd_CONSECYRS=12,
		msdd_DUES=13,
		msdd_LASTDROPPED=14,
		msdd_LIFETIME=15,
		msdd_SENDBENEFITSTO=16,
		msdd_TOTALRENEWALS=17,
		msdd_TOTALYRS=18,
		msdd_MEMID=19,
		msdd_CONSTITUENCY=20,
	}
}
