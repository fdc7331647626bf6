/*
 * Wraps a COM collection of CPledgePayHistory items, and the runtime forwards each member call to
 * the COM object. Count, IsMember and Item query the collection. Enumeration is available both as
 * IEnumerable and through IBBUICollection.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ComImport, ClassInterface((short)0), Guid("EFE45245-4B9B-11D4-80B5-00B0D0119B1C")]
	public class CPledgePayHistoriesClass : _CPledgePayHistories, CPledgePayHistories, IBBUICollection, IEnumerable
	{
		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808)]
		public virtual extern void Missing7();

		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743809)]
		public virtual extern void Missing8();

		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
		public virtual extern int Count();

		/// <summary>
		/// IsMember tests membership by an int id, unlike Item, whose index is a VARIANT.
		/// </summary>
		[DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsMember([In] int lPledgePayHistoryId);

		/// <summary>
		/// DispId 0 makes Item the default member. The index is passed as a VARIANT, so the COM
		/// component decides which keys it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CPledgePayHistory Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// This is a hidden (TypeLibFunc 64) DISPID_NEWENUM member. The custom marshaler wraps the
		/// COM IEnumVARIANT as an IEnumerator so foreach works. The explicit copy below serves
		/// callers that hold an IBBUICollection reference.
		/// </summary>
		[TypeLibFunc(64), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[TypeLibFunc(64), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
