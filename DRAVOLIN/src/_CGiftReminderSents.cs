/*
 * Declares the managed view of a COM collection of CGiftReminderSent objects, which .NET code
 * calls through a runtime callable wrapper. No method has a managed body. Each call goes straight
 * to the native object by its vtable position, so the order of declarations must match the native
 * layout exactly. Callers can add, count, test, fetch, enumerate, validate and remove items, and
 * can bracket changes with the three collection transaction calls.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Because the interface is dual, its first declared method takes the slot right after the
	/// seven IUnknown and IDispatch methods, and the DispIds also serve late-bound IDispatch
	/// callers.
	/// </summary>
	[ComImport]
	[DefaultMember("Item")]
	[Guid("EFE452E9-4B9B-11D4-80B5-00B0D0119B1C")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(4304)]
	public interface _CGiftReminderSents : IEnumerable 
	{
		/// <summary>
		/// Missing7 through Missing12 are restricted entries that keep the later methods on the
		/// right vtable slots. Deleting or reordering any of them would move Add and every method
		/// after it onto a different native function.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		void Missing8();
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing9();
		[DispId(1610743811)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing10();
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		void Missing12();
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGiftReminderSent Add();
		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int Count();
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsMember([In] int lGiftReminderSentId);
		/// <summary>
		/// DispId 0 together with DefaultMember makes Item the default member. vIndex is sent as a
		/// VARIANT, so the COM object decides how the value is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		CGiftReminderSent Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		IEnumerator GetEnumerator();
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Validate();
		[DispId(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vReminderSentOrKey);
		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void BeginCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809362)]
		void CommitCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809363)]
		void RollbackCollectionTransaction();
	}
}
