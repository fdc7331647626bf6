/*
 * Declares a one-member COM dispatch interface whose DisplayMessage takes a message and an icon
 * style in and returns a message-box result through the ref parameter eMsgBoxResult.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace DRAVOLIN
{
	[ComImport]
	[Guid("2E649716-4B9C-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1090)]
	public interface __CMembership
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000001)]
 		void DisplayMessage([In][MarshalAs(UnmanagedType.BStr)] string sMsg,[In] bbVbMsgBoxStyle eMsgBoxIcon,[In, Out] ref bbVbMsgBoxResult eMsgBoxResult);
	}
}
