/*
 * Names eleven integer values, 1 through 11, under a fixed COM GUID, with each value written out
 * so member order does not set it.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[GuidAttribute("EFE452B8-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EGiftTributeFields
	{
		GIFTTRIBUTE_fld_Id = 1,
		GIFTTRIBUTE_fld_DataEntryName = 2,
		GIFTTRIBUTE_fld_Tribute_Id = 3,
		GIFTTRIBUTE_fld_Gift_Id = 4,
		GIFTTRIBUTE_fld_Tribute_Type = 5,
		GIFTTRIBUTE_fld_Acknowledgement = 6,
		GIFTTRIBUTE_fld_Sequence = 7,
		GIFTTRIBUTE_fld_Tribute_Description = 8,
		GIFTTRIBUTE_fld_Import_Id = 9,
		GIFTTRIBUTE_fld_Tribute_RecordID = 10,
		GIFTTRIBUTE_fld_Tribute_LongDescription = 11
	}

}
