/*
 * Declares the COM dispatch interface for media form callbacks. RefreshGrid receives the current
 * media ID by value, while SetDefaultValues passes an IBBMedia by ref, so the callee can work on
 * it or hand back another.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace DRAVOLIN
{
	#region Event delegates.

	[ComVisible(false)]
	public delegate void __CMediaForm_RefreshGridEventHandler([In] int lCurrentMediaID);

	#endregion

	[ComImport]
	[Guid("34EB68BE-4B9B-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1090)]
	public interface __CMediaForm
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000001)]
 		void RefreshGrid([In] int lCurrentMediaID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000002)]
 		void SetDefaultValues([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMedia oMedia);
	}
}
