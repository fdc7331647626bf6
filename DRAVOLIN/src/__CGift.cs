/*
 * Declares a COM dispatch interface through which gift callbacks reach managed code by dispatch
 * ID, along with delegate types shaped like three of its six methods. A call is routed by its
 * DispId, not by member order. The ref parameters marked In, Out carry values back to the caller,
 * so a handler answers a prompt by overwriting the message-box result or the boolean flags before
 * it returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace DRAVOLIN
{
	#region Event delegates.

	/// <summary>
	/// The parameter list matches ConfirmMatchingGift at DispId 5; a handler reports its decision
	/// only by setting bRemove or bCancel, which return to the caller.
	/// </summary>
	[ComVisible(false)]
	public delegate void __CGift_ConfirmMatchingGiftEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref _IBBMatchingGift oMatchingGift,[In, Out] ref bool bRemove,[In, Out] ref bool bCancel);

	[ComVisible(false)]
	public delegate void __CGift_PromptToAddSolicitorEventHandler([In, Out] ref bbVbMsgBoxResult eMsgBoxResult);

	/// <summary>
	/// oGift is In only, so assigning another object in a handler is not seen by the caller; only
	/// bMarkAsCompleted travels back.
	/// </summary>
	[ComVisible(false)]
	public delegate void __CGift_PromptToCompleteGiftEventHandler([In, MarshalAs(UnmanagedType.Interface)] CGift oGift,[In, Out] ref bool bMarkAsCompleted);

	#endregion

	/// <summary>
	/// The Guid identifies this interface to COM; changing it or any DispId breaks binding with the
	/// component that calls it.
	/// </summary>
	[ComImport]
	[Guid("EFE452FE-4B9B-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType((short)0x1090)]
	public interface __CGift
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000001)]
 		void PromptToAddAppeal([In][MarshalAs(UnmanagedType.BStr)] string sAppealText,[In, Out] ref bbVbMsgBoxResult eMsgBoxResult,[In, Out, MarshalAs(UnmanagedType.Interface)] ref CGiftAppealPrompt oParams);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000002)]
 		void PromptToAddSolicitor([In, Out] ref bbVbMsgBoxResult eMsgBoxResult);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000003)]
 		void PromptForAssignmentData([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oAssignment,[In, Out] ref bool bAddSolicitor);

		/// <summary>
		/// Unlike the membership interfaces' DisplayMessage, this one has no result parameter, so
		/// the callee cannot report back which button was chosen.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000004)]
 		void DisplayMessage([In][MarshalAs(UnmanagedType.BStr)] string sMsg,[In] bbVbMsgBoxStyle eMsgBoxIcon);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000005)]
 		void ConfirmMatchingGift([In, Out, MarshalAs(UnmanagedType.Interface)] ref _IBBMatchingGift oMatchingGift,[In, Out] ref bool bRemove,[In, Out] ref bool bCancel);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x00000006)]
 		void PromptToCompleteGift([In, MarshalAs(UnmanagedType.Interface)] CGift oGift,[In, Out] ref bool bMarkAsCompleted);
	}
}
