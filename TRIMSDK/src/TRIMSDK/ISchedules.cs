/*
 * Declares a dual COM interface whose single method takes a parent window handle and returns a
 * Schedule.
 */
using System;
using System.Runtime.InteropServices;


namespace TRIMSDK
{
	[Guid("8A3546D7-6BCB-11D3-B273-00A0C9FC3DC0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface ISchedules
	{		
		[DispId(1001)]
		[return: MarshalAs(UnmanagedType.Interface)] 
		Schedule ChooseOneUI(
			[In] int ParentHWND
			);
	}
}
