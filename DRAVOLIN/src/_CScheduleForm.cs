/*
 * Declares a COM dual interface that managed code uses to drive a form object: pass a session
 * context to Init, read or replace GiftObject, show the form, then call CloseDown. The runtime
 * supplies every body through COM interop, and calls bind by vtable slot in declaration order, so
 * members must not be reordered, removed or inserted.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("8396E8B8-4D15-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short) 4304)]
	public interface _CScheduleForm
	{
		/// <summary>
		/// Missing7 through Missing9 are restricted slots with no arguments. PreserveSig means a
		/// failing HRESULT from them is discarded rather than thrown, and they keep the later slots
		/// aligned.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743808), TypeLibFunc((short) 1)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1610743809)]
		void Missing8();
		[TypeLibFunc((short) 1), DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject get_GiftObject();
		/// <summary>
		/// Shares the getter's dispatch ID as the property put. The ref argument is marshaled both
		/// ways, so the callee may leave a different object in the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(1745027072)]
		void set_GiftObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oGiftObject);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809345)]
		void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809346)]
		void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
		/// <summary>
		/// With arguments left out, the form is modeless and editable. oFormToCenterOn is a ref
		/// IDispatch and may come back changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809347)]
		void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
	}
}
