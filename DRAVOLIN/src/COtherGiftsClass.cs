/*
 * Wraps a COM collection class that hands out COtherGift interfaces. Every member is extern
 * InternalCall, so the runtime forwards each call to the COM object. Add returns a COtherGift,
 * IsMember checks by an integer ID, Item and Remove take a VARIANT, and Keys returns a VARIANT.
 * GetEnumerator adapts the COM enumerator so foreach works over the collection. Collection
 * transactions are begun, committed or rolled back through three separate calls.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	[ComImport()]
	[GuidAttribute("c57dca4b-76c6-11d3-be3c-00e0290e133d")]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class COtherGiftsClass : _COtherGifts,COtherGifts,IBBUICollection,IBBUIConfirmed,IEnumerable
	{
		/// <summary>
		/// Missing7 to Missing12 are restricted (TypeLibFunc 1) and take and return nothing. Under
		/// PreserveSig they raise no exception on a failing HRESULT.
		/// </summary>
		[DispId(0x60020000)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(0x60020001)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing8();
		[DispId(0x60020002)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing9();
		[DispId(0x60020003)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing10();
		[DispId(0x60020004)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing11();
		[DispId(0x60020005)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing12();
		[DispId(0x60030009)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern COtherGift Add();
		[DispId(0x6003000a)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[DispId(0x6003000d)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsMember([In] int lOtherGiftID);
		/// <summary>
		/// DispId 0 makes Item the default member, so late-bound COM callers can index the
		/// collection directly. vIndex is a VARIANT, so any boxed value is marshaled through.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern COtherGift Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		[DispId(0x6003000e)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Keys();
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler turns the COM IEnumVARIANT into an
		/// IEnumerator, and TypeLibFunc 64 hides the member from browsers.
		/// </summary>
		[TypeLibFunc((short)64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// The argument crosses as a VARIANT, so the managed side does not check which kind of
		/// value is passed.
		/// </summary>
		[DispId(0x60030012)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vOtherGiftOrKey);
		[DispId(0x60030018)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginCollectionTransaction();
		[DispId(0x60030019)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitCollectionTransaction();
		[DispId(0x6003001a)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackCollectionTransaction();
		/// <summary>
		/// The IBBUICollection copy of the enumerator is marshaled the same way as the public
		/// GetEnumerator.
		/// </summary>
		[TypeLibFunc((short)64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
