/*
 * Exposes one read-only property that returns the IContentData interface pointer.
 */
using System;
using System.Runtime.InteropServices;
namespace DSITEMENUMLib
{
	[ComImport, Guid("B64E98A4-2AAD-11D4-9A2C-00A0CC33613B")]
	public interface IServerResponse
	{
		[DispId(17)]
		IContentData ContentData
		{
			[DispId(17)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
