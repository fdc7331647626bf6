/*
 * Wraps a COM collection class, identified by its GUID, and the runtime routes its extern members
 * to the COM object. Items are fetched by a VARIANT index through Item, membership is tested by an
 * int id, and foreach goes through GetEnumerator, whose custom marshaler turns the COM enumerator
 * into an IEnumerator.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ComImport]
	[Guid("EFE4523F-4B9B-11D4-80B5-00B0D0119B1C")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CInstallmentPayHistoriesClass : _CInstallmentPayHistories, CInstallmentPayHistories, IBBUICollection, IEnumerable
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(1)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809351)]
		public virtual extern int Count();

		/// <summary>
		/// IsMember takes an int id, while Item takes an object index marshalled as VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		public virtual extern bool IsMember([In] int lInstallmentPayHistoryId);

		/// <summary>
		/// DispId(0) makes Item the default member for late-bound callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CInstallmentPayHistory Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId(-4) is the standard COM enumerator id, EnumeratorToEnumVariantMarshaler wraps the
		/// returned IEnumVARIANT as an IEnumerator, and TypeLibFunc(64) hides it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc(64)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Same marshalling for the IBBUICollection version, reached only through that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc(64)]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
