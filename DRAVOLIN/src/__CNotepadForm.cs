/*
 * Declares a one-member COM dispatch interface for notepad form callbacks, with a delegate of the
 * same shape: RefreshGrid receives the current note ID by value and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace DRAVOLIN
{
	#region Event delegates.

	[ComVisible(false)]
	public delegate void __CNotepadForm_RefreshGridEventHandler([In] int lCurrentNoteID);

	#endregion

	[ComImport]
	[Guid("34EB68B8-4B9B-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1090)]
	public interface __CNotepadForm
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000001)]
 		void RefreshGrid([In] int lCurrentNoteID);
	}
}
