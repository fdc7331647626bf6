/*
 * Declares the COM contract for a collection of search column objects together with the display
 * settings of one search. The runtime routes every member to an external COM object, so no logic
 * or state lives in this code. Items are added, fetched by index or name, reordered, resized and
 * removed. Load and save calls move the collection to and from the object returned by
 * SettingsStore. Each property appears as a get_/set_ method pair sharing one DispId, and
 * enumeration goes through the standard COM new-enum member.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the Guid binds this interface to the COM interface of that identifier.
    /// DefaultMember makes ItemByIndex the default indexed member for late-bound callers, matching
    /// its DispId of 0, and IEnumerable lets foreach walk the items.
    /// </summary>
    [ComImport, Guid("48AD4999-0CAC-4864-B64F-7975CD3E0627"), TypeLibType((short) 0x10d0), DefaultMember("ItemByIndex")]
    public interface _DbSearchColumns_Collection : IEnumerable
    {
        /// <summary>
        /// The new column is passed by reference, so the COM side may replace the caller's variable
        /// on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref DbSearchColumn_Class search_column_new);
        /// <summary>
        /// Callers that omit the arguments pass -1 for both indices; copy_from_item_index is by
        /// reference, so its value may be changed on return.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddNew([Optional, DefaultParameterValue(-1), In] int new_item_index, [Optional, DefaultParameterValue(-1), In, Out] ref int copy_from_item_index);
        /// <summary>
        /// Takes its index by value, unlike Remove, whose index, purge and save_count are all
        /// passed by reference.
        /// </summary>
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([In] int delete_at_index);
        /// <summary>
        /// Load and CompleteLoad are separate calls that each return a bool from the COM object;
        /// nothing in this interface enforces calling them in any order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001b)]
        bool Load();
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CompleteLoad();
        /// <summary>
        /// save_search_columns defaults to true when omitted and is passed by reference, so a
        /// caller that passes a variable may see it rewritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001e)]
        bool Save([Optional, DefaultParameterValue(true), In, Out] ref bool save_search_columns);
        /// <summary>
        /// Omitted arguments give purge false and save_count true; a C# caller must pass a variable
        /// for each by-reference argument it supplies, including the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030020)]
        void Remove([In, Out] ref int search_column_index, [Optional, DefaultParameterValue(false), In, Out] ref bool purge, [Optional, DefaultParameterValue(true), In, Out] ref bool save_count);
        /// <summary>
        /// Uses the same defaults as Remove for purge (false) and save_count (true), but takes no
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030021)]
        void RemoveAll([Optional, DefaultParameterValue(false), In, Out] ref bool purge, [Optional, DefaultParameterValue(true), In, Out] ref bool save_count);
        /// <summary>
        /// Each get_/set_ pair with a shared DispId is one COM property; the setters take their
        /// value by reference, so C# code calls them with a variable rather than a literal.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)]
        bool get_AutoLoad();
        [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_AutoLoad([In, Out] ref bool p0);
        [SpecialName, DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030013)]
        void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// Parent and SettingsStore hand back interface pointers that the runtime wraps in managed
        /// proxies; their setters pass the caller's reference by reference into the COM object.
        /// </summary>
        [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        _IParentSettings get_Parent();
        [DispId(0x68030011), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref _IParentSettings p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        [SpecialName, DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_UpgradeEnabled();
        [SpecialName, DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_UpgradeEnabled([In, Out] ref bool p0);
        /// <summary>
        /// The name is passed as a BSTR by reference; get and set share DispId 0x6803000c, which
        /// makes ItemByName an indexed property keyed by string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DbSearchColumn_Class get_ItemByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string search_column_name);
        [DispId(0x6803000c), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ItemByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string search_column_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref DbSearchColumn_Class p1);
        /// <summary>
        /// DispId 0 makes this the COM default member, so late-bound code such as cols(i) reaches
        /// this getter; the index is passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DbSearchColumn_Class get_ItemByIndex([In, Out] ref int search_column);
        [DispId(0), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ItemByIndex([In, Out] ref int search_column, [In, Out, MarshalAs(UnmanagedType.Interface)] ref DbSearchColumn_Class p1);
        /// <summary>
        /// DispId -4 is the standard COM new-enum member and is hidden from type browsers; the
        /// custom marshaler turns the COM object's IEnumVARIANT into the IEnumerator that foreach
        /// uses.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
        /// <summary>
        /// ColumnDelimiter, RowDelimiter, SearchTitle and DateDelimiter are string properties
        /// marshaled as BSTR in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ColumnDelimiter();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b)]
        void set_ColumnDelimiter([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RowDelimiter();
        [SpecialName, DispId(0x6803000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_RowDelimiter([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030009), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SearchTitle();
        [DispId(0x68030009), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_SearchTitle([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// MaxRows is the only property here whose value is an int; the other settings are bools or
        /// strings.
        /// </summary>
        [SpecialName, DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_MaxRows();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)]
        void set_MaxRows([In, Out] ref int p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)]
        bool get_ResultsInSearchOrder();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)]
        void set_ResultsInSearchOrder([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006), SpecialName]
        bool get_AllowMultiSelect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006), SpecialName]
        void set_AllowMultiSelect([In, Out] ref bool p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005)]
        bool get_AllowEditCellValues();
        [SpecialName, DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AllowEditCellValues([In, Out] ref bool p0);
        [DispId(0x68030004), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DateDelimiter();
        [SpecialName, DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_DateDelimiter([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x68030003), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_HideSearchCriteriaAndRunSearch();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030003)]
        void set_HideSearchCriteriaAndRunSearch([In, Out] ref bool p0);
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        bool get_HideLockedSearchCriteria();
        [DispId(0x68030002), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_HideLockedSearchCriteria([In, Out] ref bool p0);
        /// <summary>
        /// Every parameter is by reference, including overwrite, so none can be omitted. item_names
        /// is an untyped Array, and the target is typed as DbSearchColumns_Collection, not as this
        /// interface.
        /// </summary>
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CopyItemsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref DbSearchColumns_Collection target_search_columns, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        /// <summary>
        /// Takes both source and target explicitly instead of acting on this collection, and both
        /// are typed as DbSearchColumns_Collection.
        /// </summary>
        [DispId(0x60030024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CopySettings([In, Out, MarshalAs(UnmanagedType.Interface)] ref DbSearchColumns_Collection source_item, [In, Out, MarshalAs(UnmanagedType.Interface)] ref DbSearchColumns_Collection target);
        /// <summary>
        /// Despite its name, Index is a string passed as a BSTR, so the lookup key is text rather
        /// than an int position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030025)]
        bool Contains([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Index);
        /// <summary>
        /// The new order is given as an Array of column names passed by reference; the bool result
        /// comes back from the COM object.
        /// </summary>
        [DispId(0x60030026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Reorder([In, Out] ref Array ordered_search_column_names);
        /// <summary>
        /// new_size is by reference, so a caller must pass an int variable, and the COM side may
        /// write back to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030027)]
        void Resize([In, Out] ref int new_size);
        /// <summary>
        /// Takes no arguments and returns nothing, so a caller gets no result to check from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030028)]
        void Unload();
    }
}
