/*
 * Declares a COM-imported form interface that receives a gift data object and a session context
 * and is then shown. GiftObject is read and written through get_ and set_ methods, Init takes the
 * session context by value, ShowForm displays the form, and CloseDown is the remaining call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("8396E8AD-4D15-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CRemindersSentForm
	{
		/// <summary>
		/// These three slots keep GiftObject and the later members at the right vtable offsets;
		/// their order must be preserved.
		/// </summary>
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		[DispId(1610743810)]
		void Missing9();

		/// <summary>
		/// The getter and setter share one DispId because they are the two accessors of a single
		/// COM property. C# calls them as plain methods.
		/// </summary>
		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject get_GiftObject();

		/// <summary>
		/// The setter takes the data object by ref, so the caller passes a variable, which the
		/// component could replace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1745027072)]
		void set_GiftObject([MarshalAs(UnmanagedType.Interface)][In][Out] ref IBBDataObject __MIDL_3891);

		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CloseDown();

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Init([MarshalAs(UnmanagedType.Interface)][In] IBBSessionContext oSC);

		/// <summary>
		/// bModal defaults to false. oFormToCenterOn is an optional IDispatch passed by ref, and C#
		/// lets COM calls omit the ref keyword.
		/// </summary>
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch)][In][Out][Optional] ref object oFormToCenterOn);
	}
}
