/*
 * Declares the managed view of a native COM collection of CTimeSheet objects. .NET code can add,
 * count, look up, remove and enumerate the items, and can group changes with the three
 * collection-transaction calls. Every member is an InternalCall that goes straight to the native
 * object, so the declaration order must match its vtable slots. Inheriting IEnumerable lets
 * foreach use GetEnumerator.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRAVOLIN
{
	/// <summary>
	/// The GUID binds this type to the native interface, and DefaultMember makes Item, at dispatch
	/// id 0, the default member for late-bound callers.
	/// </summary>
	[Guid("196DC9FC-4B9C-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	[TypeLibType((short)0x10d0)]
	[DefaultMember("Item")]
	public interface _CTimeSheets : IEnumerable
	{
		/// <summary>
		/// Six restricted entries fill the first vtable slots ahead of Add; PreserveSig with a void
		/// return means any failing HRESULT they give is dropped rather than thrown.
		/// </summary>
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020000)]
		void Missing7();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020001)]
		void Missing8();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020002)]
		void Missing9();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020003)]
		void Missing10();
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60020004)]
		void Missing11();
		[TypeLibFunc((short)1)]
		[DispId(0x60020005)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing12();
		/// <summary>
		/// From here on the methods lack PreserveSig, so a failing HRESULT becomes a managed
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030008)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CTimeSheet Add();
		
		[DispId(0x60030009)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int Count();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x6003000b)]
		bool IsMember([In] int TimesheetID);
		
		/// <summary>
		/// vIndex is marshalled as a VARIANT, so a caller may pass an integer or a string; which
		/// forms work is decided by the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId((int)0)]
		CTimeSheet Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		
		/// <summary>
		/// Dispatch id -4 is the standard new-enum member, and the custom marshaler wraps the
		/// returned IEnumVARIANT as an IEnumerator.
		/// </summary>
		[DispId((int)-4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc((short)0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
		
		[DispId(0x6003000f)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vTimesheetOrKey);
		
		/// <summary>
		/// Begin, commit and rollback are separate calls that this interface does not pair or
		/// order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030013)]
		void BeginCollectionTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(0x60030014)]
		void CommitCollectionTransaction();
		
		[DispId(0x60030015)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RollbackCollectionTransaction();
	}
}
