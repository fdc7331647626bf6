/*
 * Declares a managed proxy for a COM collection of CDesignation objects, and every member is
 * extern and forwarded to the COM object. Elements are created with Add, found with Item or
 * IsMember, removed with Remove and enumerated through GetEnumerator, which lets C# foreach walk
 * the collection. Changes can be grouped between BeginCollectionTransaction and
 * CommitCollectionTransaction or RollbackCollectionTransaction.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.CustomMarshalers;
	using System.Collections;

	/// <summary>
	/// Implementing System.Collections.IEnumerable is what allows foreach to be used on this class
	/// directly.
	/// </summary>
	[ClassInterface((short) 0), Guid("4A959CBB-33AA-4D59-9FFC-3E8FCF08B57F"), ComImport()]
	public class CDesignationsClass : _CDesignations, CDesignations, IBBUICollection, IBBUIConfirmed, System.Collections.IEnumerable
	{
		/// <summary>
		/// Missing7 to Missing12 are restricted parameterless methods with DispIds 0x60010000 to
		/// 0x60010005, while the collection members below use the 0x6002xxxx range.
		/// </summary>
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010000)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010001), TypeLibFunc((short) 1)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010002), TypeLibFunc((short) 1)]
		public virtual extern void Missing9();
		[DispId(0x60010003), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60010004)]
		public virtual extern void Missing11();
		[DispId(0x60010005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Missing12();
		/// <summary>
		/// Takes no arguments and returns the new element as a CDesignation interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CDesignation Add();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
		public virtual extern int Count();
		[DispId(0x6002000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsMember([In] int lDesignationID);
		/// <summary>
		/// DispId 0 makes Item the default member for COM clients. vIndex is a VARIANT, so the
		/// caller may pass whatever index or key kinds the COM object accepts, and Remove takes its
		/// argument the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CDesignation Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
		/// returned by COM in a managed IEnumerator, and TypeLibFunc 0x40 hides the member from
		/// type-library browsing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		[DispId(0x6002000E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Validate();
		[DispId(0x6002000F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vDesignationOrKey);
		[DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void BeginCollectionTransaction();
		[DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void CommitCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
		public virtual extern void RollbackCollectionTransaction();
		/// <summary>
		/// Explicit IBBUICollection implementation that uses the same marshaler, so code holding an
		/// IBBUICollection reference also gets a managed IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
