/*
 * Declares the managed view of a COM collection of CGiftSplit objects, used through a runtime
 * callable wrapper. Calls are bound by vtable order and have no managed body. Callers add items,
 * count them, test by identifier, fetch through the default Item member, enumerate with foreach,
 * validate and remove them, and can bracket changes with the collection transaction calls.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ComImport]
	[Guid("EFE452BD-4B9B-11D4-80B5-00B0D0119B1C")]
	[DefaultMember("Item")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(4304)]
	public interface _CGiftSplits : IEnumerable 
	{
		/// <summary>
		/// Missing7 through Missing12 are restricted slots that keep Add and the later methods on
		/// the right vtable entries. They must not be removed or reordered.
		/// </summary>
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		void Missing8();
		[DispId(1610743810)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing9();
		[TypeLibFunc(1)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing10();
		[DispId(1610743812)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing11();
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing12();
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGiftSplit Add();
		/// <summary>
		/// Count is a method here, not a property, so callers write Count(). The DispIds in this
		/// interface differ from those in the other collection interfaces, so they cannot be copied
		/// across.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809354)]
		int Count();
		[DispId(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsMember([In] int lGiftSplitID);
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGiftSplit Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
		[DispId(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Validate();
		/// <summary>
		/// vGiftSplitOrKey is sent as a VARIANT, so either a boxed value or a wrapped COM object
		/// can be passed. The COM object decides how the value is matched.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809361)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vGiftSplitOrKey);
		/// <summary>
		/// The three transaction calls carry no managed state. Any rule about calling Begin first,
		/// or about nesting, is enforced only inside the COM object, and any failure comes back as
		/// a thrown exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809365)]
		void BeginCollectionTransaction();
		[DispId(1610809366)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CommitCollectionTransaction();
		[DispId(1610809367)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RollbackCollectionTransaction();
	}
}
