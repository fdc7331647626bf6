/*
 * Declares a COM dual interface for a message form. Init receives a session context, an
 * IBBUICollection passed as oAddressLinks and an optional IDispatch passed as oFormToCenterOn, all
 * by reference, and ShowForm and CloseDown take no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("A8E1EB71-65C2-11D5-8044-00E0290ECC04")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CBreakLinksMsgForm
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		void Init([MarshalAs(UnmanagedType.Interface)] [In] [Out] ref IBBSessionContext oSC, [MarshalAs(UnmanagedType.Interface)] [In] [Out] ref IBBUICollection oAddressLinks, [Optional] [MarshalAs(UnmanagedType.IDispatch)] [In] [Out] ref object oFormToCenterOn);

		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();

		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowForm();
	}
}
