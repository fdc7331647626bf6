using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
#if !DRAVOLIN_STANDIN
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C9197B19-5EFC-11D2-BCEB-00E0290E133D")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class CRecordsClass : _CRecords, CRecords, IObjectSafety, IBBUICollection, IBBDataObjectCursor, IBBFieldDefer, IBBRecords2, IBBCollectionIndexInfo, IBBSortableDataObjectCursor, IBBWeakObj, IEnumerable
    {
        /// <summary>
        /// These MissingN slots only hold the vtable positions of the dual interface in order;
        /// PreserveSig keeps their HRESULT unchecked. Removing or reordering any of them shifts
        /// every later method onto the wrong COM entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing9();

        [DispId(0x60020003)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(0x60020004)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing13();

        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing14();

        [TypeLibFunc((short)1)]
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000A)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing17();

        [DispId(0x6002000B)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();

        [DispId(0x6002000C)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing19();

        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000D)]
        public virtual extern void Missing20();

        [DispId(0x6002000E)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing21();

        /// <summary>
        /// The two parameter objects are passed by reference, in and out, so the COM side may
        /// replace either one and the caller's variables then hold what it returned; one set is for
        /// individual records and one for organization records.
        /// </summary>
        [DispId(0x60030009)]
        [TypeLibFunc((short)64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAddressParameters(
            [In][Out][MarshalAs(UnmanagedType.Interface)]
        ref CAddressProcessParams oIndividualParams,
            [In][Out][MarshalAs(UnmanagedType.Interface)]
        ref CAddressProcessParams oOrgParams);

        /// <summary>
        /// DispId 0 makes Item the default member. vIndex is marshalled as a VARIANT, so one call
        /// accepts whatever index kinds the COM side supports.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CRecord Item(
            [In][MarshalAs(UnmanagedType.Struct)]
        object vIndex);

        /// <summary>
        /// Init must run before the collection is browsed or counted, since it binds the collection
        /// to a session. lFilter defaults to the constituents view; sCustomWhereClause and
        /// bReadOnly are optional and may be omitted.
        /// </summary>
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init(
            [In][Out][MarshalAs(UnmanagedType.Interface)]
        ref IBBSessionContext oSessionContext,
            [In][Optional][DefaultParameterValue(TopViewFilter_Record.tvf_record_Constituents)]
        TopViewFilter_Record lFilter,
            [In][MarshalAs(UnmanagedType.BStr)][Optional]
        string sCustomWhereClause,
            [In][Optional]
        bool bReadOnly);

        /// <summary>
        /// CloseDown ends the work begun by Init; call it when done so the COM object can release
        /// what it holds.
        /// </summary>
        [DispId(0x60030014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// DispId -4 is the standard COM enumerator slot. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, so a foreach over this class enumerates the COM
        /// records.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions(
            [In]
        int riid,
            [In]
        ref int pdwSupportedOptions,
            [In]
        ref int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions(
            [In]
        int riid,
            [In]
        int dwOptionsSetMask,
            [In]
        int dwEnabledOptions);

        /// <summary>
        /// Explicit implementation for IBBUICollection, marshalled the same way as the public
        /// GetEnumerator so that both routes yield the same kind of enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();

        /// <summary>
        /// OpenCursor, MoveNext and CloseCursor form the cursor sequence: open first, advance, and
        /// close at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeferFields();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestException(
            [In]
        int lFieldConstant);

        /// <summary>
        /// SpecialName marks this as the getter of an indexed property that maps a record ID to its
        /// position in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_IndexFromID(
            [In]
        int lID);

        /// <summary>
        /// Explicitly implemented, so the sort order is reachable only through an
        /// IBBSortableDataObjectCursor reference.
        /// </summary>
        extern bbSortOrders IBBSortableDataObjectCursor.SortOrder
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// AddRef, RemoveRef and WeakReferenceTerminated pass child pointers as int, which is 32
        /// bits wide, so the wrapper fits a 32-bit process. bStayalive is in and out, letting the
        /// callee report whether the object must stay alive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRef(
            [In]
        int lChildPtr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRef(
            [In]
        int lChildPtr,
            [In][Out]
        ref bool bStayalive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WeakReferenceTerminated(
            [In]
        int lRefPtr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
    }
#endif

    /// <summary>
    /// Filter object for record queries. Each Apply call takes an operator plus one or two values;
    /// the second value is optional and is meant for operators that need a range.
    /// </summary>
    [ComImport]
    [Guid("B55FD9AC-7E4C-47D2-BFD8-B438374973FC")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CRecordsFilterClass : _CRecordsFilter, CRecordsFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030014)]
        public virtual extern void ApplyDateAddedFilter(
            [In]
        bbFilterOperators lFilterOperator,
            [In][MarshalAs(UnmanagedType.Struct)]
        object vValue1,
            [In][Optional][MarshalAs(UnmanagedType.Struct)]
        object vValue2);

        /// <summary>
        /// For the gift filters, oGiftsFilter is an optional IDispatch passed in and out, so the
        /// caller's reference can be replaced by the one the COM side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        public virtual extern void ApplyFirstGiftDateFilter(
            [In]
        bbFilterOperators lFilterOperator,
            [In][MarshalAs(UnmanagedType.Struct)]
        object vValue1,
            [Optional][In][MarshalAs(UnmanagedType.Struct)]
        object vValue2,
            [Optional][In][Out][MarshalAs(UnmanagedType.IDispatch)]
        ref object oGiftsFilter);

        [DispId(0x60030016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyLastGiftDateFilter(
            [In]
        bbFilterOperators lFilterOperator,
            [In][MarshalAs(UnmanagedType.Struct)]
        object vValue1,
            [Optional][In][MarshalAs(UnmanagedType.Struct)]
        object vValue2,
            [Optional][In][Out][MarshalAs(UnmanagedType.IDispatch)]
        ref object oGiftsFilter);

        [DispId(0x60030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyLargestGiftDateFilter(
            [In]
        bbFilterOperators lFilterOperator,
            [In][MarshalAs(UnmanagedType.Struct)]
        object vValue1,
            [Optional][In][MarshalAs(UnmanagedType.Struct)]
        object vValue2,
            [Optional][In][Out][MarshalAs(UnmanagedType.IDispatch)]
        ref object oGiftsFilter);

        /// <summary>
        /// Amounts are marshalled as COM CURRENCY, which holds four decimal places within a fixed
        /// 64-bit range; a decimal outside that range cannot be converted.
        /// </summary>
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyFirstGiftAmountFilter(
            [In]
        bbFilterOperators lFilterOperator,
            [In][MarshalAs(UnmanagedType.Currency)]
        decimal curValue1,
            [Optional][In][MarshalAs(UnmanagedType.Currency)]
        decimal curValue2,
            [Optional][In][Out][MarshalAs(UnmanagedType.IDispatch)]
        ref object oGiftsFilter);

        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyLastGiftAmountFilter(
            [In]
        bbFilterOperators lFilterOperator,
            [In][MarshalAs(UnmanagedType.Currency)]
        decimal curValue1,
            [In][MarshalAs(UnmanagedType.Currency)][Optional]
        decimal curValue2,
            [In][Optional][MarshalAs(UnmanagedType.IDispatch)][Out]
        ref object oGiftsFilter);

        [DispId(0x6003001A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyLargestGiftAmountFilter(
            [In]
        bbFilterOperators lFilterOperator,
            [In][MarshalAs(UnmanagedType.Currency)]
        decimal curValue1,
            [MarshalAs(UnmanagedType.Currency)][In][Optional]
        decimal curValue2,
            [MarshalAs(UnmanagedType.IDispatch)][Out][Optional][In]
        ref object oGiftsFilter);

        /// <summary>
        /// Applies a gift filter object built by the caller with no operator or value; the
        /// reference is in and out as in the other gift filters.
        /// </summary>
        [DispId(0x6003001B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyGeneralGiftFilter(
            [In][Out][MarshalAs(UnmanagedType.IDispatch)]
        ref object oGiftsFilter);

        /// <summary>
        /// Both rating values are required here, unlike the date and amount filters. lFilterIndex
        /// defaults to -1 when omitted.
        /// </summary>
        [DispId(0x6003001C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplySystemRatingFilter(
            [In]
        bbFilterOperators lFilterOperator,
            [In]
        int lCategoryID,
            [In][MarshalAs(UnmanagedType.Struct)]
        object vValue1,
            [In][MarshalAs(UnmanagedType.Struct)]
        object vValue2,
            [Optional][DefaultParameterValue(-1)][In]
        int lFilterIndex);
    }

    /// <summary>
    /// Collection of recurring gift activities; it enumerates through GetEnumerator like the
    /// records collection.
    /// </summary>
    [Guid("EFE45213-4B9B-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class CRecurringGiftActivitiesClass : _CRecurringGiftActivities, CRecurringGiftActivities, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Vtable placeholders as in the records class; Count and the members after it depend on
        /// these six slots staying in place and in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing7();

        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void Missing8();

        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(0x60020003)]
        public virtual extern void Missing10();

        [TypeLibFunc((short)1)]
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [DispId(0x60020005)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// Checks by activity ID rather than by position in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000B)]
        public virtual extern bool IsMember(
            [In]
        int lRecurringGiftActivityId);

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CRecurringGiftActivity Item(
            [In][MarshalAs(UnmanagedType.Struct)]
        object vIndex);

        /// <summary>
        /// Standard enumerator slot; the custom marshaler adapts IEnumVARIANT so that foreach works
        /// on this collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [TypeLibFunc((short)64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
