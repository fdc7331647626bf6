/*
 * Exposes four settings as int properties, each with a getter and setter sharing one dispatch ID.
 * They are ints rather than bools, so callers pass 32-bit values such as 0 or 1.
 */
using System;
using System.Runtime.InteropServices;
namespace DSITEMENUMLib
{
	[ComImport, Guid("B64E98A2-2AAD-11D4-9A2C-00A0CC33613B")]
	public interface IGatewaySettings
	{
		[DispId(1)]
		int Silent
		{
			[DispId(1)]
			get;
			[DispId(1)][param: In]
			set;
		}

		[DispId(2)]
		int NoErrorDialog
		{
			[DispId(2)]
			get;
			[DispId(2)][param: In]
			set;
		}

		[DispId(25)]
		int PromptOnDownloadNameClash
		{
			[DispId(25)]
			get;
			[DispId(25)][param: In]
			set;
		}

		[DispId(26)]
		int PromptOnUploadNameClash
		{
			[DispId(26)]
			get;
			[DispId(26)][param: In]
			set;
		}
	}
}
