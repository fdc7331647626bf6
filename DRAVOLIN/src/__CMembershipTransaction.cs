/*
 * Declares the COM dispatch interface for membership transaction callbacks, with delegates for its
 * two prompt members and ShowGiftForm. Each prompt returns its answer through a ref
 * bbVbMsgBoxResult. ShowGiftForm passes the gift by ref and returns two flags, bGiftSaved and
 * bContinueSave.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace DRAVOLIN
{
	#region Event delegates.

	[ComVisible(false)]
	public delegate void __CMembershipTransaction_PromptToAddGiftEventHandler([In, Out] ref bbVbMsgBoxResult eMsgBoxResult);

	[ComVisible(false)]
	public delegate void __CMembershipTransaction_PromptToAddSoftCreditEventHandler([In, Out] ref bbVbMsgBoxResult eMsgBoxResult);

	/// <summary>
	/// Matches ShowGiftForm at DispId 4. Both flags are In, Out, so a handler sees the values the
	/// caller set and must overwrite them to report anything different.
	/// </summary>
	[ComVisible(false)]
	public delegate void __CMembershipTransaction_ShowGiftFormEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oGift,[In, Out] ref bool bGiftSaved,[In, Out] ref bool bContinueSave);

	#endregion

	[ComImport]
	[Guid("2E649710-4B9C-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1090)]
	public interface __CMembershipTransaction
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000001)]
 		void PromptToAddGift([In, Out] ref bbVbMsgBoxResult eMsgBoxResult);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000002)]
 		void PromptToAddSoftCredit([In, Out] ref bbVbMsgBoxResult eMsgBoxResult);

		/// <summary>
		/// Same shape as DisplayMessage in __CMembership, though it sits at DispId 3 here rather
		/// than 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000003)]
 		void DisplayMessage([In][MarshalAs(UnmanagedType.BStr)] string sMsg,[In] bbVbMsgBoxStyle eMsgBoxIcon,[In, Out] ref bbVbMsgBoxResult eMsgBoxResult);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000004)]
 		void ShowGiftForm([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oGift,[In, Out] ref bool bGiftSaved,[In, Out] ref bool bContinueSave);
	}
}
