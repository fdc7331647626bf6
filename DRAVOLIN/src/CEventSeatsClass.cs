/*
 * Declares a managed wrapper for a COM collection class whose items are CEventSeat objects. Every
 * member is extern, and each call goes to the COM object registered under the class GUID. Items
 * come back as CEventSeat interface references, indexes and keys cross as VARIANTs, and the
 * IEnumerable implementation lets foreach walk the collection through the marshaled enumerator.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

	/// <summary>
	/// As with the single-seat class, ComImport and Guid make new CEventSeatsClass() create the
	/// registered COM class, and ClassInterface value 0 means no class interface is generated.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ClassInterface((short)0)]
	[global::System.Runtime.InteropServices.Guid("911C2C4D-BF8E-11D2-BD4B-00E02907E1E5")]
	public class CEventSeatsClass : _CEventSeats, CEventSeats, IBBUICollection, IBBUIConfirmed, System.Collections.IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing15 are nine restricted void members with DispIds 1610743808 to
		/// 1610743816. Because of PreserveSig, a failing HRESULT from any of them is discarded
		/// rather than raised.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743808)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing7();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743809)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing8();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743810)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing9();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743811)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing10();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743812)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing11();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743813)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing12();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743814)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing13();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743815)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing14();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[global::System.Runtime.InteropServices.DispId(1610743816)]
		[global::System.Runtime.InteropServices.TypeLibFunc(1)]
		public virtual extern void Missing15();

		/// <summary>
		/// Add takes no arguments and returns the CEventSeat interface pointer the COM object hands
		/// back, marshaled as an interface reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809352)]
		[return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CEventSeat Add();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809353)]
		public virtual extern int Count();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809355)]
		public virtual extern bool IsMember([In] int lPriceID);

		/// <summary>
		/// DispId 0 is DISPID_VALUE, which makes Item the default member, so late-bound callers can
		/// index the collection directly. vIndex crosses as a VARIANT, and the COM object decides
		/// how to interpret the boxed value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(0)]
		[return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CEventSeat Item([In][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 is DISPID_NEWENUM, and TypeLibFunc value 64 is FHidden. The custom marshaler
		/// wraps the COM IEnumVARIANT as a managed IEnumerator, which is what foreach uses on a
		/// class reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.TypeLibFunc(64)]
		[global::System.Runtime.InteropServices.DispId(-4)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// vObjectOrKey is sent as a VARIANT, so its boxed type decides what the COM object
		/// receives.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809359)]
		public virtual extern void Remove([In][MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vObjectOrKey);

		/// <summary>
		/// The three collection transaction methods have consecutive DispIds, take no arguments,
		/// and report failure only as exceptions.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809362)]
		public virtual extern void BeginCollectionTransaction();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809363)]
		public virtual extern void CommitCollectionTransaction();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809364)]
		public virtual extern void RollbackCollectionTransaction();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610809365)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// This explicit IBBUICollection.GetEnumerator uses the same marshaler but has no DispId.
		/// It is reached only through an IBBUICollection reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[global::System.Runtime.InteropServices.TypeLibFunc(64)]
		extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
	}
}
