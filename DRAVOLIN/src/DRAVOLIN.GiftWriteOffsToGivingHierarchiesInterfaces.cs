/*
 * Declares .NET views of COM dual interfaces for collections of write-offs, gifts and giving
 * hierarchies, plus a gift filter, so managed code can call the COM objects either through their
 * vtables or through IDispatch. The order of members in each interface fixes its vtable slot, and
 * each DispId fixes its dispatch identity, so members must not be reordered or renumbered. Each
 * collection makes Item its default member and returns an enumerator, so both indexing and foreach
 * reach the COM object.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	/// <summary>
	/// TypeLibType 4304 combines the Dispatchable, Dual, NonExtensible and Hidden flags, so calls
	/// can go through either the vtable or IDispatch.
	/// </summary>
	[ComImport, TypeLibType((short) 4304), Guid("EFE452D5-4B9B-11D4-80B5-00B0D0119B1C"), DefaultMember("Item")]
	public interface _CGiftWriteOffs : IEnumerable
	{
		/// <summary>
		/// The six restricted slots (DispIds 0x60010000 to 0x60010005) keep the vtable positions
		/// ahead of Add. Deleting any of them would shift every later call into the wrong slot.
		/// PreserveSig stops an HRESULT from being turned into an exception for these slots.
		/// </summary>
		[DispId(0x60010000), TypeLibFunc(1), PreserveSig]
		void Missing7();
		[TypeLibFunc(1), DispId(0x60010001), PreserveSig]
		void Missing8();
		[DispId(0x60010002), TypeLibFunc(1), PreserveSig]
		void Missing9();
		[TypeLibFunc(1), DispId(0x60010003), PreserveSig]
		void Missing10();
		[DispId(0x60010004), TypeLibFunc(1), PreserveSig]
		void Missing11();
		[TypeLibFunc(1), DispId(0x60010005), PreserveSig]
		void Missing12();
		[DispId(0x609e0007)]
		[return: MarshalAs(UnmanagedType.Interface)]
		_IBBWriteOff Add();
		[DispId(0x609e0008)]
		int Count();
		[DispId(0x609e000b)]
		bool IsMember([In] int lWriteoffId);
		/// <summary>
		/// DispId 0 is DISPID_VALUE, which matches DefaultMember("Item"). vIndex is marshaled as a
		/// VARIANT, so which index types are accepted is decided by the COM object, not here.
		/// </summary>
		[DispId(0x00000000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		_IBBWriteOff Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
		/// IEnumerator. The new modifier makes this slot replace IEnumerable.GetEnumerator, so
		/// foreach enumerates through the COM object.
		/// </summary>
		[TypeLibFunc(0x40), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[DispId(0x609e000e)]
		void Validate();
		[DispId(0x609e000f)]
		void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
		/// <summary>
		/// The three collection transaction methods use consecutive DispIds 0x609e0011 to
		/// 0x609e0013, with 0x609e0010 left unused between them and Remove.
		/// </summary>
		[DispId(0x609e0011)]
		void BeginCollectionTransaction();
		[DispId(0x609e0012)]
		void CommitCollectionTransaction();
		[DispId(0x609e0013)]
		void RollbackCollectionTransaction();
	}

	[ComImport, TypeLibType((short) 4304), DefaultMember("Item"), Guid("EFE4530A-4B9B-11D4-80B5-00B0D0119B1C")]
	public interface _CGifts : IEnumerable
	{
		/// <summary>
		/// This interface has fifteen restricted placeholder slots (0x60010000 to 0x6001000e)
		/// rather than six, so Count starts at a later vtable position than in the other
		/// collections.
		/// </summary>
		[TypeLibFunc(1), DispId(0x60010000), PreserveSig]
		void Missing7();
		[DispId(0x60010001), TypeLibFunc(1), PreserveSig]
		void Missing8();
		[TypeLibFunc(1), DispId(0x60010002), PreserveSig]
		void Missing9();
		[DispId(0x60010003), TypeLibFunc(1), PreserveSig]
		void Missing10();
		[TypeLibFunc(1), DispId(0x60010004), PreserveSig]
		void Missing11();
		[DispId(0x60010005), TypeLibFunc(1), PreserveSig]
		void Missing12();
		[DispId(0x60010006), TypeLibFunc(1), PreserveSig]
		void Missing13();
		[TypeLibFunc(1), DispId(0x60010007), PreserveSig]
		void Missing14();
		[TypeLibFunc(1), DispId(0x60010008), PreserveSig]
		void Missing15();
		[TypeLibFunc(1), DispId(0x60010009), PreserveSig]
		void Missing16();
		[DispId(0x6001000a), TypeLibFunc(1), PreserveSig]
		void Missing17();
		[TypeLibFunc(1), DispId(0x6001000b), PreserveSig]
		void Missing18();
		[TypeLibFunc(1), DispId(0x6001000c), PreserveSig]
		void Missing19();
		[TypeLibFunc(1), DispId(0x6001000d), PreserveSig]
		void Missing20();
		[DispId(0x6001000e), TypeLibFunc(1), PreserveSig]
		void Missing21();
		[DispId(0x609e0013)]
		int Count();
		[DispId(0x00000000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGift Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// The session context is passed by reference in both directions, so the COM side may
		/// replace the caller's reference. If the filter or where clause is omitted, the filter
		/// defaults to tvf_Gift_All and the where clause is sent as an optional BSTR. Read-only
		/// mode defaults to false.
		/// </summary>
		[DispId(0x609e0014)]
		void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [Optional, DefaultParameterValue(TopViewFilter_Gift.tvf_Gift_All), In] TopViewFilter_Gift eFilter, [Optional, MarshalAs(UnmanagedType.BStr), In] string sCustomWhereClause, [In] bool bReadOnlyMode = false);
		[DispId(0x609e0015)]
		void CloseDown();
		[DispId(-4), TypeLibFunc(0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	[ComImport, Guid("EFE452EA-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 4304)]
	public interface _CGiftsFilter
	{
		/// <summary>
		/// A getter and setter share each DispId, so through IDispatch they act as one property,
		/// and only the vtable order tells them apart.
		/// </summary>
		[DispId(0x6803000e)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBStandardCollection get_GiftTypes();
		/// <summary>
		/// The setter takes the collection by ref with In and Out, so the COM side may hand back a
		/// different reference in the caller's variable.
		/// </summary>
		[DispId(0x6803000e)]
		void set_GiftTypes([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_3677);
		[DispId(0x6803000d)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBStandardCollection get_FundIDs();
		[DispId(0x6803000d)]
		void set_FundIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_3679);
		[DispId(0x6803000c)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBStandardCollection get_CampaignIDs();
		[DispId(0x6803000c)]
		void set_CampaignIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_3681);
		[DispId(0x6803000b)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBStandardCollection get_GiftIDs();
		[DispId(0x6803000b)]
		void set_GiftIDs([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBStandardCollection __MIDL_3683);
		[DispId(0x6803000a)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBStandardCollection get_AppealIDs();
		[DispId(0x6803000a)]
		void set_AppealIDs([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBStandardCollection __MIDL_3685);
	}

	/// <summary>
	/// This has the same shape as the write-off collection, but Add and Item return
	/// CGivingHierarchy and the DispIds start at 0x609e0008. Copying members between the two
	/// interfaces therefore needs the numbers to be checked.
	/// </summary>
	[ComImport, Guid("BF1DD327-4962-4FB1-83DB-30D24885EF4B"), TypeLibType((short) 4304), DefaultMember("Item")]
	public interface _CGivingHierarchies : IEnumerable
	{
		[DispId(0x60010000), TypeLibFunc(1), PreserveSig]
		void Missing7();
		[TypeLibFunc(1), DispId(0x60010001), PreserveSig]
		void Missing8();
		[TypeLibFunc(1), DispId(0x60010002), PreserveSig]
		void Missing9();
		[TypeLibFunc(1), DispId(0x60010003), PreserveSig]
		void Missing10();
		[DispId(0x60010004), TypeLibFunc(1), PreserveSig]
		void Missing11();
		[DispId(0x60010005), TypeLibFunc(1), PreserveSig]
		void Missing12();
		[DispId(0x609e0008)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGivingHierarchy Add();
		[DispId(0x609e0009)]
		int Count();
		/// <summary>
		/// Membership is tested by an integer identifier rather than by object, unlike Remove,
		/// which takes a VARIANT object or key.
		/// </summary>
		[DispId(0x609e000d)]
		bool IsMember([In] int lGivingHierarchyID);
		[DispId(0x00000000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CGivingHierarchy Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		[TypeLibFunc(0x40), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[DispId(0x609e0010)]
		void Validate();
		[DispId(0x609e0011)]
		void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
		[DispId(0x609e0013)]
		void BeginCollectionTransaction();
		[DispId(0x609e0014)]
		void CommitCollectionTransaction();
		[DispId(0x609e0015)]
		void RollbackCollectionTransaction();
	}
}
