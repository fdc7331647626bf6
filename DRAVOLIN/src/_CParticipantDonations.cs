/*
 * Imports the dual COM interface of a native collection that hands out CParticipantDonation
 * interfaces, with nine restricted void members first so that the usable members line up with the
 * native vtable. Callers add, index, count, test, list and remove entries, get a currency total
 * and bracket edits with three transaction calls. Indexing and foreach work through the
 * default-member and enumeration dispatch IDs.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

	[Guid("BFDD1786-65B7-11D5-8044-00E0290ECC04")]
	[ComImport]
	[DefaultMember("Item")]
	[TypeLibType(4304)]
	public interface _CParticipantDonations : IEnumerable
	{
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing7();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		void Missing8();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743810)]
		void Missing9();

		[DispId(1610743811)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing10();

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing12();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743814)]
		void Missing13();

		[DispId(1610743815)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing14();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743816)]
		void Missing15();

		/// <summary>
		/// The result is marshaled back as a COM interface pointer. Without PreserveSig, a failing
		/// HRESULT surfaces as a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CParticipantDonation Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		int Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		bool IsMember([In] int lParticipantGiftID);

		/// <summary>
		/// DispId 0 together with DefaultMember makes this the default member, so late-bound
		/// callers can index the collection directly. vIndex travels as a VARIANT, so an int, a
		/// string or any other variant-compatible value can be passed, and the native side decides
		/// how to read it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CParticipantDonation Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809363)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Keys();

		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
		/// IEnumerator, which lets foreach walk the collection, and TypeLibFunc(64) hides the
		/// member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vParticipantGiftOrKey);

		/// <summary>
		/// COM CURRENCY is a 64-bit integer scaled by 10,000, so a native value of 125000 arrives
		/// as 12.5m.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809382)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal TotalAmountPaid();

		/// <summary>
		/// Begin, Commit and Rollback are three independent native calls. This interface holds no
		/// state and enforces no pairing between them, so any bracketing rules live in the COM
		/// object.
		/// </summary>
		[DispId(1610809384)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809385)]
		void CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809386)]
		void RollbackCollectionTransaction();
	}
}
