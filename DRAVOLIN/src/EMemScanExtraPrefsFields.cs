/*
 * Fourteen extra preference field codes, 1 through 14; ModulePrefsID sits at 2, followed by three
 * sound files, a sound switch, discount settings, payment details, benefits fields and an event
 * ID.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("6B374300-B1BC-4877-8C90-D5DAA5DAC8AE")]
	public enum EMemScanExtraPrefsFields
	{
		MEMSCANEXTRAPREFS_fld_ID=1,
		MEMSCANEXTRAPREFS_fld_ModulePrefsID=2,
		MEMSCANEXTRAPREFS_fld_ActiveSoundFile=3,
		MEMSCANEXTRAPREFS_fld_LapsedSoundFile=4,
		MEMSCANEXTRAPREFS_fld_DroppedSoundFile=5,
		MEMSCANEXTRAPREFS_fld_EnableSounds=6,
		MEMSCANEXTRAPREFS_fld_ApplyDiscount=7,
		MEMSCANEXTRAPREFS_fld_DiscountType=8,
		MEMSCANEXTRAPREFS_fld_DiscountAmount=9,
		MEMSCANEXTRAPREFS_fld_AmountPaid=10,
		MEMSCANEXTRAPREFS_fld_DatePaid=11,
		MEMSCANEXTRAPREFS_fld_WaiveBenefits=12,
		MEMSCANEXTRAPREFS_fld_BenefitsNotes=13,
		MEMSCANEXTRAPREFS_fld_EventID=14,
	}
}
