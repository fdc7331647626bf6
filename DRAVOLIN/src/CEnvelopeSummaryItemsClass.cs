/*
 * Exposes a COM collection of envelope summary items to .NET. The runtime creates the object from
 * the class GUID and forwards every extern member to the native implementation, so no logic runs
 * in managed code. Callers read the collection through Count, Item, IsMember, ItemByPledgeType or
 * foreach. They group changes with the three collection transaction calls, whose pending state is
 * held inside the COM object between calls. Validate returns nothing, so it reports problems only
 * by throwing.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {
	/// <summary>
	/// ComImport with the Guid makes new create the native coclass through COM.
	/// ClassInterfaceType.None means no class interface is generated, so calls reach the object
	/// only through the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("3B629FE0-3047-46D4-A356-0B1D7E2D3238")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CEnvelopeSummaryItemsClass : _CEnvelopeSummaryItems, CEnvelopeSummaryItems, IBBUICollection, IBBUIConfirmed, IEnumerable
	{
		/// <summary>
		/// Reserved7 through Reserved12 take consecutive DispIds and are flagged restricted, so
		/// late-bound clients do not list them. PreserveSig with a void return means any HRESULT
		/// they produce is dropped instead of thrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Reserved7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Reserved8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Reserved9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Reserved10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Reserved11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Reserved12();

		/// <summary>
		/// Without PreserveSig, the COM return value arrives as this int and a failing HRESULT
		/// becomes an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		public virtual extern bool IsMember([In] int lEnvelopeSummaryItemID);

		/// <summary>
		/// DispId 0 makes Item the default member. vIndex is passed as a VARIANT, so the COM
		/// object, not this declaration, decides which index types are accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CEnvelopeSummaryItem Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 is the standard enumerator slot, and the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator so foreach works.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CEnvelopeSummaryItem ItemByPledgeType([In] EST_PledgeTypes lPledgeType);

		/// <summary>
		/// Validate returns nothing, so a failed check can only surface as a COMException built
		/// from the failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		public virtual extern void Validate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		public virtual extern void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		public virtual extern void CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		public virtual extern void RollbackCollectionTransaction();

		/// <summary>
		/// Explicit implementation for callers holding an IBBUICollection reference, marshaled the
		/// same way as the public GetEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
