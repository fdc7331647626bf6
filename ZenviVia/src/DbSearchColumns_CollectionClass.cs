/*
 * Wraps a COM collection of search columns so .NET code can create it, add, remove, reorder, copy
 * and persist columns, and read or set search-wide options such as delimiters, row limits and the
 * title. Every member is an extern InternalCall stub, so each call goes through the runtime's COM
 * interop to the underlying object rather than to any C# body. Items are reached by index through
 * ItemByIndex, by name through ItemByName, or by enumeration through GetEnumerator. Most methods
 * and setters pass arguments by ref, so the COM side may change the caller's variables.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes `new` activate the COM class with that CLSID.
    /// ClassInterfaceType.None exposes members only through the implemented interfaces.
    /// DefaultMember points late-bound default access at ItemByIndex, which carries DispId 0.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5ADB3CF1-E631-4508-9392-2F59A52A81F1"), DefaultMember("ItemByIndex")]
    public class DbSearchColumns_CollectionClass : _DbSearchColumns_Collection, DbSearchColumns_Collection, IEnumerable
    {
        /// <summary>
        /// The new column is passed by ref, so the reference the caller holds after the call is
        /// whatever the COM side leaves in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface), Out, In] ref DbSearchColumn_Class search_column_new);
        /// <summary>
        /// Both indexes default to -1 when omitted; copy_from_item_index is by ref and may come
        /// back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
        public virtual extern bool AddNew([Optional, DefaultParameterValue(-1), In] int new_item_index, [Optional, DefaultParameterValue(-1), Out, In] ref int copy_from_item_index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001c)]
        public virtual extern bool CompleteLoad();
        /// <summary>
        /// target_search_columns, item_names and overwrite are all by ref, so the COM side may
        /// replace the target reference or rewrite the name list the caller passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030022)]
        public virtual extern bool CopyItemsTo([MarshalAs(UnmanagedType.Interface), In, Out] ref DbSearchColumns_Collection target_search_columns, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030024)]
        public virtual extern bool CopySettings([MarshalAs(UnmanagedType.Interface), In, Out] ref DbSearchColumns_Collection source_item, [MarshalAs(UnmanagedType.Interface), In, Out] ref DbSearchColumns_Collection target);
        /// <summary>
        /// Despite the parameter name, the lookup key is a BStr string passed by ref, matching
        /// ItemByName rather than the int indexes used by Delete and Remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030025)]
        public virtual extern bool Contains([MarshalAs(UnmanagedType.BStr), Out, In] ref string Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001a)]
        public virtual extern void Delete([In] int delete_at_index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)]
        public virtual extern bool Load();
        /// <summary>
        /// The new order is given as an array of column names, not indexes; it is by ref and may be
        /// modified by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030026)]
        public virtual extern bool Reorder([In, Out] ref Array ordered_search_column_names);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)]
        public virtual extern void Resize([Out, In] ref int new_size);
        /// <summary>
        /// save_search_columns defaults to true when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001e)]
        public virtual extern bool Save([DefaultParameterValue(true), Out, In, Optional] ref bool save_search_columns);
        /// <summary>
        /// Defaults when omitted are purge false and save_count true; all three arguments are by
        /// ref, unlike Delete, which takes its int index by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030020)]
        public virtual extern void Remove([Out, In] ref int search_column_index, [Optional, Out, In, DefaultParameterValue(false)] ref bool purge, [Out, In, Optional, DefaultParameterValue(true)] ref bool save_count);
        /// <summary>
        /// Takes the same purge and save_count flags, with the same defaults, as Remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030021)]
        public virtual extern void RemoveAll([Out, In, Optional, DefaultParameterValue(false)] ref bool purge, [Optional, Out, In, DefaultParameterValue(true)] ref bool save_count);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030028)]
        public virtual extern void Unload();

        /// <summary>
        /// Each get_/set_ pair shares one DispId, which makes the two stubs the reader and writer
        /// of a single COM property; setters take the new value by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        public virtual extern bool get_AllowEditCellValues();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        public virtual extern void set_AllowEditCellValues([In, Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        public virtual extern bool get_AllowMultiSelect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
        public virtual extern void set_AllowMultiSelect([In, Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)]
        public virtual extern bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)]
        public virtual extern bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030013)]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ColumnDelimiter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000b)]
        public virtual extern void set_ColumnDelimiter([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DateDelimiter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        public virtual extern void set_DateDelimiter([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
        public virtual extern bool get_HideLockedSearchCriteria();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
        public virtual extern void set_HideLockedSearchCriteria([In, Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        public virtual extern bool get_HideSearchCriteriaAndRunSearch();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        public virtual extern void set_HideSearchCriteriaAndRunSearch([In, Out] ref bool p0);

        /// <summary>
        /// DispId -4 is the standard COM new-enum slot. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, so foreach over the collection works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the COM default value property, so late-bound callers indexing the
        /// object reach it; the int index is passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DbSearchColumn_Class get_ItemByIndex([In, Out] ref int search_column);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        public virtual extern void set_ItemByIndex([In, Out] ref int search_column, [MarshalAs(UnmanagedType.Interface), In, Out] ref DbSearchColumn_Class p1);

        /// <summary>
        /// Name-keyed counterpart of ItemByIndex; both the name and the value p1 given to the
        /// setter travel by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DbSearchColumn_Class get_ItemByName([MarshalAs(UnmanagedType.BStr), In, Out] ref string search_column_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
        public virtual extern void set_ItemByName([MarshalAs(UnmanagedType.BStr), In, Out] ref string search_column_name, [MarshalAs(UnmanagedType.Interface), In, Out] ref DbSearchColumn_Class p1);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
        public virtual extern int get_MaxRows();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)]
        public virtual extern void set_MaxRows([In, Out] ref int p0);

        /// <summary>
        /// Parent is typed as the _IParentSettings interface, and SettingsStore below as
        /// SettingsStore_Class; both setters take the reference by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _IParentSettings get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011)]
        public virtual extern void set_Parent([MarshalAs(UnmanagedType.Interface), In, Out] ref _IParentSettings p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        public virtual extern bool get_ResultsInSearchOrder();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        public virtual extern void set_ResultsInSearchOrder([In, Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_RowDelimiter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)]
        public virtual extern void set_RowDelimiter([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SearchTitle();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)]
        public virtual extern void set_SearchTitle([MarshalAs(UnmanagedType.BStr), In, Out] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e)]
        public virtual extern void set_SettingsStore([MarshalAs(UnmanagedType.Interface), In, Out] ref SettingsStore_Class p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)]
        public virtual extern bool get_UpgradeEnabled();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d)]
        public virtual extern void set_UpgradeEnabled([In, Out] ref bool p0);
    }
}
