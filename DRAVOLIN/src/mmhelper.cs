/*
 * Declares COM-imported dual interfaces so that managed code can call objects built in an external
 * COM library; none of these types has managed code behind it. The runtime maps each interface to
 * its Guid, so casting a COM object to one of these types queries that object for the interface.
 * Each call then goes through the vtable in declaration order, and the DispId attributes serve
 * late-bound IDispatch calls. Strings cross as BSTRs, object-typed values as VARIANTs and bools as
 * VARIANT_BOOL. The types meet in their signatures: several Init methods take an
 * IBBSessionContext, ReplaceTableEntry takes an IBBStandardCollection, and ValidSOItem hands back
 * an IBBDataObject.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// A keyed collection that also holds a sort key per entry, set in Add and read through
    /// get_SortKey. Because the interface is an imported dual interface, its member order must
    /// match the server's vtable. Inserting, removing or reordering members shifts every later
    /// slot, so calls would land on the wrong COM method.
    /// </summary>
    [ComImport]
    [Guid("2D4AE16F-32C4-11D2-BCBF-00E0290E133D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IBBSortedCollection : IEnumerable
    {
        /// <summary>
        /// Item travels as an in/out VARIANT, so the server may change it and the change is copied
        /// back into the caller's variable. Key and SortKey are sent as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        void Add([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Item, [In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [MarshalAs(UnmanagedType.BStr)] string SortKey);

        /// <summary>
        /// The get and set accessors share one DispId, as COM property pairs do; IDispatch tells
        /// them apart by the invoke flag, not by the id.
        /// </summary>
        [DispId(1745027078)]
        bbCompareMethods CompareMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In]
            set;
        }

        [DispId(1745027077)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        bool Exists([In] [MarshalAs(UnmanagedType.BStr)] string Key);

        /// <summary>
        /// get_Item, let_Item and set_Item share one DispId and make up a single COM property:
        /// let_Item is the property put, which assigns a value, and set_Item is the property
        /// putref, which assigns by reference. C# cannot declare such a parameterized property, so
        /// callers use them as plain methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        void let_Item([In] [MarshalAs(UnmanagedType.Struct)] object Index, [In] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027076)]
        void set_Item([In] [MarshalAs(UnmanagedType.Struct)] object Index, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object value);

        /// <summary>
        /// The VARIANT result is unwrapped to whatever managed type matches its contents. Callers
        /// must check or cast the object before use, and the same holds for Keys and SortKeys.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Items();

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the server's
        /// IEnumVARIANT as an IEnumerator, so foreach over the collection works, and the new
        /// modifier hides the inherited IEnumerable.GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// This indexer reads and writes an entry's key string, not the stored item, so coll[i]
        /// yields a key and items come from get_Item. IndexerName makes the accessors compile as
        /// get_Key and set_Key.
        /// </summary>
        [IndexerName("Key")]
        [DispId(1745027075)]
        string this[[In] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();

        [DispId(1745027074)]
        bbCompareMethods SortCompareMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [param: In]
            set;
        }

        /// <summary>
        /// Like the indexer, these take a VARIANT index and move a BSTR, but they use their own
        /// DispId, so they address the sort key rather than the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SortKey([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        void set_SortKey([In] [MarshalAs(UnmanagedType.Struct)] object Index, [In] [MarshalAs(UnmanagedType.BStr)] string value);

        [DispId(1745027072)]
        bbSortOrders SortOrder
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SortKeys();

        /// <summary>
        /// Index is a VARIANT, so a boxed int goes out as VT_I4 and a string as VT_BSTR; which of
        /// these the server accepts is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        void RemoveAll();

        /// <summary>
        /// Its place in the vtable follows from its position in this list, after RemoveAll, not
        /// from its DispId, so it must stay here even though its DispId is out of sequence with the
        /// other properties.
        /// </summary>
        [DispId(1745027086)]
        EBBSortTypes SortType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027086)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027086)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        void ReSort();
    }

    /// <summary>
    /// The context parameter is marked in/out but is not passed by ref, so only the interface
    /// pointer goes across and the server cannot replace the caller's reference.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("DE28E264-4E3C-41D5-A1CB-B06A7B85323A")]
    public interface IBBSpecialEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void CloseDown();
    }

    /// <summary>
    /// Rules are addressed by number: Count gives how many there are, and Description and Valid
    /// both take that number.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("9C06FD11-0D04-11D2-BC7D-00E0290E1347")]
    public interface IBBSpecificRule
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        int Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Description([In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is an in/out int that the server can write to, and its Optional flag marks
        /// it as omissible in the interface metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        bool Valid([In] int lRuleNumber, [In] [Out] [Optional] ref int lInvalidField);
    }

    /// <summary>
    /// The counterpart of IBBSortedCollection without the sort members. It has its own Guid and
    /// DispIds, so the two are not interchangeable, and an object must be cast to the interface it
    /// actually implements.
    /// </summary>
    [ComImport]
    [Guid("46E1D224-10EC-11D2-BC9B-00E0290E133D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IBBStandardCollection : IEnumerable
    {
        /// <summary>
        /// Like the sorted Add, Item is an in/out VARIANT, so the caller's variable may come back
        /// changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void Add([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Item, [In] [MarshalAs(UnmanagedType.BStr)] string Key);

        [DispId(1745027075)]
        bbCompareMethods CompareMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [param: In]
            set;
        }

        [DispId(1745027074)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        bool Exists([In] [MarshalAs(UnmanagedType.BStr)] string Key);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Item([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        void let_Item([In] [MarshalAs(UnmanagedType.Struct)] object Index, [In] [MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027073)]
        void set_Item([In] [MarshalAs(UnmanagedType.Struct)] object Index, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Items();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [IndexerName("Key")]
        [DispId(1745027072)]
        string this[[In] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        void RemoveAll();
    }

    /// <summary>
    /// OpenFile takes a file name, and WriteException sends one VARIANT of raw data per call.
    /// </summary>
    [ComImport]
    [Guid("E3855560-14B2-11D4-A691-00C04F648884")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IBBStandingOrderExceptionFile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void OpenFile([In] [MarshalAs(UnmanagedType.BStr)] string sFilename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void CloseFile();

        /// <summary>
        /// vRawData is in/out, so the passed variable may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void WriteException([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object vRawData);
    }

    /// <summary>
    /// Nothing in this interface enforces an order among Init, OpenSOFile, EOF, ReadSOFile,
    /// CloseSOFile and CloseDown. Any required sequence is checked by the server, not by the
    /// compiler.
    /// </summary>
    [ComImport]
    [Guid("36EE0310-9E92-11D3-9089-00C04F648884")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IBBStandingOrderFile
    {
        /// <summary>
        /// Unlike IBBSpecialEvent.Init, the session context here is passed by ref, so the server
        /// can replace the caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In] [MarshalAs(UnmanagedType.BStr)] string sFilename);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void OpenSOFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void CloseSOFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        bool EOF();

        /// <summary>
        /// Both arguments are in/out: data comes back in vRawData and lRecordNumber can be written
        /// by the server. Pass variables whose values you do not need to keep unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void ReadSOFile([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object vRawData, [In] [Out] ref int lRecordNumber);

        /// <summary>
        /// vRawData goes in only. The results come back through three ref parameters: oSOItem
        /// receives an IBBDataObject, eExceptionCode an int and sExceptionDesc a BSTR, alongside
        /// the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        bool ValidSOItem([In] [MarshalAs(UnmanagedType.Struct)] object vRawData, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oSOItem, [In] [Out] ref int eExceptionCode, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sExceptionDesc);

        /// <summary>
        /// lNumberOfRecords is in/out and marked Optional, like lInvalidField in
        /// IBBSpecificRule.Valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        bool ValidSOFile([In] [Out] [Optional] ref int lNumberOfRecords);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Signature();
    }

    /// <summary>
    /// A single method keyed by an int table number. The returned VARIANT is unwrapped to a managed
    /// object whose type the caller must check.
    /// </summary>
    [ComImport]
    [Guid("69BE6F42-6201-11D2-BC36-00E0290E10D2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IBBStaticDataServer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object StaticGetTableDataArray([In] int StaticTableNum);
    }

    /// <summary>
    /// FHidden keeps this interface out of type-library browsers, but it does not restrict calls
    /// from managed code.
    /// </summary>
    [ComImport]
    [Guid("5229C4E1-D709-11D2-9021-00C04F6489AF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface IBBSystemBusinessRule
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void CloseDown();

        /// <summary>
        /// Each SpecialName get_ method here has its own DispId, so each is a separate read-only
        /// COM property with a by-ref enum argument. C# calls them as ordinary methods because it
        /// cannot declare parameterized properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_GetRule([In] ref ESystemBusinessRulesFields bbSysBusinessRule);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_GetGeneratedID([In] ref bbNextAvailableIdTypes eNextAvailIDType);

        /// <summary>
        /// Both the enum and the ID string go by reference, so the server receives pointers to the
        /// caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void UpdateLastGeneratedID([In] ref bbNextAvailableIdTypes eNextAvailIDType, [In] [MarshalAs(UnmanagedType.BStr)] ref string sLastUsedID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AtomicGetSetGeneratedID([In] ref bbNextAvailableIdTypes eNextAvailIDType);

        /// <summary>
        /// get and set share one DispId, and the bool crosses as VARIANT_BOOL.
        /// </summary>
        [DispId(1610809350)]
        bool UseLocalObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809350)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809350)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// ReplaceTableEntry types the table number as EStaticTableNumbers, but GetCodeTableDisplayText
    /// takes a plain int, so a caller starting from the enum must cast for the latter.
    /// </summary>
    [ComImport]
    [Guid("A02EC07F-01BB-4A3A-ABA1-CB39C893F3CF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IBBTableEntryMerge
    {
        /// <summary>
        /// colTableEntries goes by reference and sFailedEntries is in/out, so the server may
        /// replace the array the caller passed. When a C# caller omits bDelete, it is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809497)]
        bool ReplaceTableEntry([In] EStaticTableNumbers lTableNum, [In] [MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection colTableEntries, [In] int lNewTableEntry, [In] [Out] ref Array sFailedEntries, [In] bool bDelete = false);

        /// <summary>
        /// sDisplayText is in/out, so the caller passes an Array variable that the server may fill
        /// or replace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809600)]
        void GetCodeTableDisplayText([In] int lTableNumber, [In] [Out] ref Array sDisplayText);
    }
}
