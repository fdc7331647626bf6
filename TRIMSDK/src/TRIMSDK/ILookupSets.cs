/*
 * Declares a COM interface whose ChooseOneUI returns a LookupSet, taking the owner window handle
 * as an int.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[ComImport, TypeIdentifier, Guid("8A3546D2-6BCB-11D3-B273-00A0C9FC3DC0")]
	public interface ILookupSets
	{
		[DispId(1001)]
		[return: MarshalAs(UnmanagedType.Interface)]
		LookupSet ChooseOneUI([In] int ParentHWND);
	}
}
