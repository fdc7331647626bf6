/*
 * Wraps a COM collection of CAppeal objects. Every member is extern and forwarded by the runtime
 * to the COM object, which holds the entries. Add and Remove both take a VARIANT plus an optional
 * int lSequence that defaults to -1, and IsMember tests a VARIANT of the same name. Item is the
 * default member, and GetEnumerator sits under the new-enum dispatch ID so foreach works.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	/// <summary>
	/// No FCanCreate flag appears here, unlike the helper and form classes, though ComImport still
	/// ties new to this CLSID.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("E1D3F946-68F2-11D2-BCDB-00E0290E1347")]
	public class CFundAppealsClass : _CFundAppeals, CFundAppeals, IBBUIConfirmed, IBBUICollection, IEnumerable
	{
		/// <summary>
		/// Missing7 to Missing15 are restricted and take and return nothing. With PreserveSig, a
		/// failure HRESULT from any of them is dropped instead of thrown. Their dispatch IDs run in
		/// order from 1610743808 to 1610743816.
		/// </summary>
		[TypeLibFunc(1), DispId(1610743808), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing7();

		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743809)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(1), DispId(1610743810)]
		public virtual extern void Missing9();

		[TypeLibFunc(1), DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743812), TypeLibFunc(1)]
		public virtual extern void Missing11();

		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743813)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(1), DispId(1610743814)]
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743815), TypeLibFunc(1)]
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(1), DispId(1610743816)]
		public virtual extern void Missing15();

		/// <summary>
		/// vAppealorID is passed by in/out reference, so the COM side can write back to the
		/// caller's variable. lSequence becomes -1 when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809350)]
		public virtual extern void Add([In, Out, MarshalAs(UnmanagedType.Struct)]ref object vAppealorID, [In, Optional, DefaultParameterValue(-1)]int lSequence);

		/// <summary>
		/// Count asks the COM object on each call. With no PreserveSig, a failure surfaces as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809351)]
		public virtual extern int Count();

		/// <summary>
		/// IsMember takes a VARIANT, whereas CFinancialsClass.IsMember takes an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809353)]
		public virtual extern bool IsMember([In, MarshalAs(UnmanagedType.Struct)]object vAppealorID);

		/// <summary>
		/// DispId 0 makes Item the default member, so late-bound callers can index the collection
		/// directly with a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CAppeal Item([In, MarshalAs(UnmanagedType.Struct)]object vKeyOrIndex);

		/// <summary>
		/// DispId -4 plus the enumerator marshaler turn the COM IEnumVARIANT into an IEnumerator
		/// for foreach. The member is hidden (TypeLibFunc 64).
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Remove takes the VARIANT by value, unlike Add, and passes -1 for lSequence when it is
		/// omitted, which matches Add's default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809355)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)]object vAppealorID, [In, Optional, DefaultParameterValue(-1)]int lSequence);

		/// <summary>
		/// This explicit IBBUICollection implementation uses the same marshaler. It is hidden and
		/// carries no dispatch ID of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
