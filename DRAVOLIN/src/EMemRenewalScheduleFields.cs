/*
 * Renewal schedule field codes 1 through 17, exposed to COM; RenewEvery (4) and RenewUnits (5) sit
 * side by side as a count and its unit.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("EFE452CD-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EMemRenewalScheduleFields
	{
		MEMRENEWALSCHEDULE_fld_ID=1,
		MEMRENEWALSCHEDULE_fld_RenewMembership=2,
		MEMRENEWALSCHEDULE_fld_Dues=3,
		MEMRENEWALSCHEDULE_fld_RenewEvery=4,
		MEMRENEWALSCHEDULE_fld_RenewUnits=5,
		MEMRENEWALSCHEDULE_fld_CardStatus=6,
		MEMRENEWALSCHEDULE_fld_Reason=7,
		MEMRENEWALSCHEDULE_fld_MemComment=8,
		MEMRENEWALSCHEDULE_fld_PrintRenewals=9,
		MEMRENEWALSCHEDULE_fld_GivenById=10,
		MEMRENEWALSCHEDULE_fld_SpecialMessage=11,
		MEMRENEWALSCHEDULE_fld_SendNoticeTo=12,
		MEMRENEWALSCHEDULE_fld_WaiveBenefits=13,
		MEMRENEWALSCHEDULE_fld_BenefitsNotes=14,
		MEMRENEWALSCHEDULE_fld_SendBenefitsTo=15,
		MEMRENEWALSCHEDULE_fld_SolicitorNames=16,
		/// <summary>
		/// TransactionGiftID is the last code, 17; 0 names no field, which is also the enum's
		/// default value.
		/// </summary>
		MEMRENEWALSCHEDULE_fld_TransactionGiftID=17,
	}
}
