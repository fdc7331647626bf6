/*
 * Declares COM interop interfaces through which managed code calls a COM component's records
 * filter, recurring gift activity collection and activity, relation move helper, and two relation
 * search forms. Each interface is a ComImport dual interface bound by its GUID. Every method is
 * InternalCall with a Runtime code type, so the CLR's COM interop layer performs each call and
 * converts arguments as their MarshalAs attributes say: VARIANTs, IDispatch pointers, CURRENCY
 * values or SAFEARRAYs. For a ComImport interface the CLR builds the vtable from declaration
 * order, so members must keep their order within each interface.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using mshtml;

    /// <summary>
    /// The FDual flag lets callers use either vtable slots or IDispatch with the DispIds below, so
    /// both the order of members and each DispId must stay as they are.
    /// </summary>
    [ComImport, Guid("11D95135-0AB3-45F5-9843-00106156C7E6"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CRecordsFilter
    {
        /// <summary>
        /// UnmanagedType.Struct on an object parameter passes it as a VARIANT, so a DateTime,
        /// string or null each travel as the matching VARIANT type. The second value is marked
        /// Optional, while the first one is always required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050014)]
        void ApplyDateAddedFilter([In] bbFilterOperators lFilterOperator, [In, MarshalAs(UnmanagedType.Struct)] object vValue1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vValue2);
        /// <summary>
        /// oGiftsFilter is an in/out IDispatch reference, so the component can read the object
        /// passed in, replace it, and the caller sees the new reference after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050015)]
        void ApplyFirstGiftDateFilter([In] bbFilterOperators lFilterOperator, [In, MarshalAs(UnmanagedType.Struct)] object vValue1, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vValue2, [Out, MarshalAs(UnmanagedType.IDispatch), Optional, In] ref object oGiftsFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050016)]
        void ApplyLastGiftDateFilter([In] bbFilterOperators lFilterOperator, [In, MarshalAs(UnmanagedType.Struct)] object vValue1, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vValue2, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oGiftsFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050017)]
        void ApplyLargestGiftDateFilter([In] bbFilterOperators lFilterOperator, [In, MarshalAs(UnmanagedType.Struct)] object vValue1, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vValue2, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oGiftsFilter);
        /// <summary>
        /// UnmanagedType.Currency sends each decimal as a COM CURRENCY, which is a 64-bit integer
        /// scaled by 10,000. For example, 12.34 is sent as 123400, and any digits past the fourth
        /// decimal place cannot be represented.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050018)]
        void ApplyFirstGiftAmountFilter([In] bbFilterOperators lFilterOperator, [In, MarshalAs(UnmanagedType.Currency)] decimal curValue1, [In, MarshalAs(UnmanagedType.Currency), Optional] decimal curValue2, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oGiftsFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050019)]
        void ApplyLastGiftAmountFilter([In] bbFilterOperators lFilterOperator, [In, MarshalAs(UnmanagedType.Currency)] decimal curValue1, [In, Optional, MarshalAs(UnmanagedType.Currency)] decimal curValue2, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oGiftsFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001a)]
        void ApplyLargestGiftAmountFilter([In] bbFilterOperators lFilterOperator, [In, MarshalAs(UnmanagedType.Currency)] decimal curValue1, [In, MarshalAs(UnmanagedType.Currency), Optional] decimal curValue2, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oGiftsFilter);
        /// <summary>
        /// Takes only the in/out gifts filter object, with no operator or value arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001b)]
        void ApplyGeneralGiftFilter([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oGiftsFilter);
        /// <summary>
        /// Unlike the date filters, vValue2 is not optional here. lFilterIndex has a C# default of
        /// -1, so callers that leave it out pass -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005001c)]
        void ApplySystemRatingFilter([In] bbFilterOperators lFilterOperator, [In] int lCategoryID, [In, MarshalAs(UnmanagedType.Struct)] object vValue1, [In, MarshalAs(UnmanagedType.Struct)] object vValue2, [In] int lFilterIndex = -1);
    }

    /// <summary>
    /// DefaultMember("Item") marks Item as the default member, and Item's DispId of 0 is the
    /// standard IDispatch value member. Inheriting IEnumerable, together with GetEnumerator below,
    /// lets foreach walk the collection.
    /// </summary>
    [ComImport, Guid("EFE452B3-4B9B-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CRecurringGiftActivities : IEnumerable
    {
        /// <summary>
        /// The name is used as it stands. PreserveSig means no HRESULT is turned into an exception
        /// for this call, and TypeLibFunc 1 is FRestricted. Each of these entries takes a vtable
        /// slot, so removing one would shift every later member to the wrong offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc((short) 1)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc((short) 1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc((short) 1)]
        void Missing10();
        [TypeLibFunc((short) 1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc((short) 1)]
        void Missing12();
        /// <summary>
        /// Count is declared as a method, not a property, so C# callers must write Count().
        /// </summary>
        [DispId(0x60050008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        [DispId(0x6005000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int lRecurringGiftActivityId);
        /// <summary>
        /// The vIndex VARIANT is passed through unchanged to the component, and the result comes
        /// back as a COM interface pointer to a CRecurringGiftActivity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        CRecurringGiftActivity Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 0x40 hides the member. The custom marshaler
        /// wraps the returned IEnumVARIANT as a managed IEnumerator.
        /// </summary>
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declares only restricted PreserveSig entries, numbered through the dispatch range. Managed
    /// code can call none of them by name, but they keep the interface's vtable the size the
    /// component expects.
    /// </summary>
    [ComImport, Guid("EFE452B2-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CRecurringGiftActivity
    {
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        [DispId(0x60020001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020003)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020004)]
        void Missing11();
        [TypeLibFunc((short) 1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        [TypeLibFunc((short) 1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020007)]
        void Missing14();
        [TypeLibFunc((short) 1), DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009), TypeLibFunc((short) 1)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a), TypeLibFunc((short) 1)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002000b)]
        void Missing18();
    }

    /// <summary>
    /// Exposes Init, CloseDown and four navigation calls. Each navigation call takes the current
    /// record ID and returns another ID as an int.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4D84B5B0-1F8A-4809-BFA6-54BA0B7FF229")]
    public interface _CRelationMoveServerHelper
    {
        /// <summary>
        /// oSC is passed by reference in both directions, so the component may hand back a
        /// different session context object in the caller's variable. eType and lParentID are
        /// passed as plain values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050000)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In] ERelationMoveServerType eType, [In] int lParentID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050001)]
        void CloseDown();
        /// <summary>
        /// These four calls have the same shape: a current ID goes in and an ID comes back. What is
        /// returned at either end of the sequence is up to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050002)]
        int GetFirstRecord([In] int lCurrentID);
        [DispId(0x60050003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetLastRecord([In] int lCurrentID);
        [DispId(0x60050004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetNextRecord([In] int lCurrentID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050005)]
        int GetPreviousRecord([In] int lCurrentID);
    }

    /// <summary>
    /// ComConversionLoss records that some type information could not be carried over when this
    /// interface was imported from its type library.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("07CC5059-4D15-11D4-80B5-00B0D0119B1C"), ComConversionLoss]
    public interface _CRelationSearchForm
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050005)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSession, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oConstit);
        /// <summary>
        /// Both arguments are optional ref parameters. bModal defaults to false, and
        /// oFormToCenterOn is sent as an IDispatch pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050006)]
        void ShowForm([In, Out, Optional, DefaultParameterValue(false)] ref bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050007)]
        void CloseDown();
    }

    /// <summary>
    /// Starts with three restricted PreserveSig slots before Init. The declaration order must hold
    /// so that Init lands on the vtable slot that matches DispId 0x60050007.
    /// </summary>
    [ComImport, Guid("6B838704-1DBE-4B63-BE44-FFA72EC79FCC"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CRelationSearchForm2
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short) 1)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing9();
        /// <summary>
        /// Unlike the Init on _CRelationSearchForm, the session context here is passed in by value
        /// and not by reference, so the caller's variable is never replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050007)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050008)]
        void CloseDown();
        /// <summary>
        /// lSearchType is Optional with no default given. Callers that leave it out send the enum's
        /// default value, 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050009)]
        void ExcludeIDsADD([In] int lID, [Optional, In] ERelationshipTypes lSearchType);
        [DispId(0x6005000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExcludeIDsClear([Optional, In] ERelationshipTypes lSearchType);
        /// <summary>
        /// lMoreSearchTypes is a SAFEARRAY passed by reference as System.Array, so the component
        /// may hand back a different array in the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000b)]
        void AddSearchType([In] ERelationshipTypes lSearchType, [In, Out] ref Array lMoreSearchTypes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6005000c)]
        void ClearSearchTypes();
        /// <summary>
        /// oFormToCenterOn is an optional IDispatch argument. Unlike the older form's ShowForm,
        /// this one takes no modal flag.
        /// </summary>
        [DispId(0x6005000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowForm([In, Optional, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
    }
}
