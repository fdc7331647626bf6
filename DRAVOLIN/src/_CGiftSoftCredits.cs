/*
 * Declares the managed view of a COM collection of CGiftSoftCredit objects, called through a
 * runtime callable wrapper. Methods run only in the native object and are bound by vtable order.
 * Items are created with Add, looked up by Item or IsMember, enumerated, checked with Validate and
 * dropped with Remove. Changes can be grouped between the begin, commit and rollback calls.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Because the interface implements IEnumerable, C# foreach works over the collection, using
	/// the enumerator that GetEnumerator returns.
	/// </summary>
	[ComImport]
	[DefaultMember("Item")]
	[TypeLibType(4304)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("EFE452B1-4B9B-11D4-80B5-00B0D0119B1C")]
	public interface _CGiftSoftCredits : IEnumerable 
	{
		/// <summary>
		/// Missing7 through Missing12 are restricted slots that hold the vtable positions before
		/// Add. Removing or reordering them would misroute every later call.
		/// </summary>
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743808)]
		void Missing7();
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing8();
		[TypeLibFunc(1)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing9();
		[DispId(1610743811)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing10();
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing11();
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing12();
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGiftSoftCredit Add();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809352)]
		int Count();
		/// <summary>
		/// The bool return uses the default COM interface marshaling, VARIANT_BOOL, and arrives as
		/// a C# bool. The argument is a plain integer identifier, unlike Item and Remove, which
		/// take VARIANTs.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsMember([In] int lGiftSoftCreditId);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		CGiftSoftCredit Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// DispId -4 marks the standard enumerator entry. The custom marshaler turns the native
		/// IEnumVARIANT into an IEnumerator, so the CustomMarshalers assembly named here must load
		/// at run time or enumeration fails.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		IEnumerator GetEnumerator();
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Validate();
		[DispId(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vGiftSoftCreditOrKey);
		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void BeginCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809362)]
		void CommitCollectionTransaction();
		[DispId(1610809363)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RollbackCollectionTransaction();
	}
}
