/*
 * Exposes a COM grid input document to .NET. Every member is an extern InternalCall stub, so the
 * runtime's COM interop layer forwards each call to the underlying COM object and no logic runs in
 * managed code. The class joins the document's own interface (columns, loading and saving, naming,
 * patterns) with the typed settings interface, and it implements IEnumerable so foreach can walk
 * the object. Property-like members appear as paired get_ and set_ methods that share one DispId,
 * and most setters take their value by ref, so the COM side may write back into the caller's
 * variable. Strings cross as BSTRs and arrays as untyped System.Array values.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier that the runtime activates when this ComImport type is
    /// constructed with new, and FCanCreate marks the class as creatable. ClassInterface None means
    /// no class interface is generated, so members are reached only through the listed interfaces
    /// or by late binding.
    /// </summary>
    [Guid("7AA703E7-EDB6-4A5D-BD16-15C65DC5D91E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GridInputDocument_ClassClass : _GridInputDocument_Class, GridInputDocument_Class, _IGalvelorSettings, System.Collections.IEnumerable
    {
        /// <summary>
        /// The column is passed by ref as an interface pointer. After the call, the caller's
        /// variable may point at whatever object the COM side leaves there, not necessarily the one
        /// passed in.
        /// </summary>
        [DispId(0x60030021), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddColumn([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputColumn_Class input_column_new);
        /// <summary>
        /// When omitted, both indexes default to -1. new_item_index goes in by value, while
        /// copy_from_item_index is by ref and can be overwritten by the COM side. The bool result
        /// is the COM object's return value.
        /// </summary>
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddNewColumn([In, Optional, DefaultParameterValue(-1)] int new_item_index, [In, Out, Optional, DefaultParameterValue(-1)] ref int copy_from_item_index);
        [DispId(0x60030024), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The index goes in by value here, unlike RemoveColumn's by-ref index, so this call can
        /// never change the caller's variable.
        /// </summary>
        [DispId(0x60030025), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteColumn([In] int delete_at_index);
        [DispId(0x60030026), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadColumns();

        /// <summary>
        /// The getter and setter share DispId 0x6803001e, which lets late-bound callers see them as
        /// one isLoaded property. The setter's ref bool lets the COM side alter the value the
        /// caller passed.
        /// </summary>
        [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_isLoaded();
        [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_isLoaded([In, Out] ref bool p0);
        [DispId(0x60030027), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompleteLoad();
        /// <summary>
        /// Load, Save, CompleteLoad and LoadColumns all report their outcome only as a bool from
        /// the COM side. Exceptions reach managed callers only if the COM call itself returns a
        /// failure HRESULT.
        /// </summary>
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Save();
        /// <summary>
        /// When omitted, save_input_columns defaults to true. As a ref argument, its value after
        /// the call is whatever the COM side leaves in it.
        /// </summary>
        [DispId(0x6003002b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SaveColumns([In, Out, DefaultParameterValue(true), Optional] ref bool save_input_columns);
        /// <summary>
        /// AutoLoad and AutoSave follow the same shape as isLoaded: one DispId per getter and
        /// setter pair, and a by-ref bool on the setter.
        /// </summary>
        [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_AutoLoad();
        [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);
        [DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_AutoSave();
        [DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// Index is a 32-bit int read and written through one DispId. Its setter takes the new
        /// value by ref.
        /// </summary>
        [DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_Index();
        [DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Index([In, Out] ref int p0);
        /// <summary>
        /// Parent is typed as GridInputDocs_Collection, the same collection type that CopyTo
        /// accepts as its optional target collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridInputDocs_Collection get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030019), SpecialName]
        public virtual extern void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocs_Collection p0);
        /// <summary>
        /// SettingsStore is exchanged as a COM interface pointer in both directions. The setter's
        /// by-ref argument means the caller's reference may be replaced.
        /// </summary>
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// This is a parameterized property. The getter takes a column name, and the setter takes
        /// that same name followed by the column to store. Both share one DispId, and the name
        /// travels by ref as a BSTR.
        /// </summary>
        [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridInputColumn_Class get_ColumnByName([In, MarshalAs(UnmanagedType.BStr), Out] ref string column_name);
        [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ColumnByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string column_name, [In, MarshalAs(UnmanagedType.Interface), Out] ref GridInputColumn_Class p1);
        /// <summary>
        /// DispId 0 makes ColumnByIndex the default member, so late-bound callers that index the
        /// document object directly reach this pair. The setter takes the index first and the
        /// column second.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridInputColumn_Class get_ColumnByIndex([In, Out] ref int column_index);
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ColumnByIndex([In, Out] ref int column_index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputColumn_Class p1);
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator member. The custom marshaler wraps the COM
        /// enumerator it returns as a .NET IEnumerator, which is what makes foreach work over the
        /// document. Items arrive as object and need casting. FHidden keeps the member out of
        /// type-library browsers.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Both source_item and target are explicit by-ref interface arguments, so the COM side may
        /// replace either reference. The bool result is its success flag.
        /// </summary>
        [DispId(0x6003002e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopySettings([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocument_Class source_item, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocument_Class target);
        /// <summary>
        /// Clone returns the GridInputDocument_Class interface rather than this concrete class, so
        /// callers that need members of this class must cast.
        /// </summary>
        [DispId(0x6003002f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridInputDocument_Class Clone();
        /// <summary>
        /// The column index is by ref. When omitted, purge defaults to false.
        /// </summary>
        [DispId(0x60030030), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveColumn([In, Out] ref int column_index, [In, DefaultParameterValue(false), Optional, Out] ref bool purge);
        /// <summary>
        /// When omitted, purge defaults to false, as in RemoveColumn. Being by ref, it may come
        /// back changed.
        /// </summary>
        [DispId(0x60030031), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllColumns([DefaultParameterValue(false), Out, Optional, In] ref bool purge);
        /// <summary>
        /// target_document_collection is optional and marked IDispatchConstant, so when the caller
        /// omits it, the interop layer passes a null IDispatch in its place.
        /// </summary>
        [DispId(0x60030032), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocument_Class target_document, [MarshalAs(UnmanagedType.Interface), In, Out, Optional, IDispatchConstant] ref GridInputDocs_Collection target_document_collection);
        /// <summary>
        /// None of the three arguments is optional. item_names is an untyped Array whose element
        /// type is not fixed by this signature, and overwrite is a by-ref bool.
        /// </summary>
        [DispId(0x60030033), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyColumnsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocument_Class target_document, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        /// <summary>
        /// The parameter named Index is a column name string, distinct from the Index property
        /// above, and it is passed by ref as a BSTR.
        /// </summary>
        [DispId(0x60030034), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsColumn([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Index);
        /// <summary>
        /// ordered_column_names is an untyped Array passed by ref, so the COM side may hand back a
        /// different array in the same variable.
        /// </summary>
        [DispId(0x60030035), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReorderColumns([In, Out] ref Array ordered_column_names);
        /// <summary>
        /// new_size is a by-ref 32-bit int.
        /// </summary>
        [DispId(0x60030036), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResizeColumns([In, Out] ref int new_size);
        [DispId(0x60030037), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
        /// <summary>
        /// Name and Description are BSTR properties. Each setter takes its string by ref, so the
        /// caller must pass a variable rather than a literal when calling the setter method
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030012), SpecialName]
        public virtual extern void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030011), SpecialName]
        public virtual extern void set_Description([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// OutputDocumentIndex is a 32-bit int with its own DispId, separate from Index.
        /// </summary>
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_OutputDocumentIndex();
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_OutputDocumentIndex([In, Out] ref int p0);
        /// <summary>
        /// IgnoreRowPattern and GridBottomPattern are plain BSTR strings at this layer. Any
        /// interpretation of their contents happens on the COM side.
        /// </summary>
        [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IgnoreRowPattern();
        [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_IgnoreRowPattern([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_GridBottomPattern();
        [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_GridBottomPattern([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// RememberColumns follows the same bool pattern as AutoLoad and AutoSave.
        /// </summary>
        [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_RememberColumns();
        [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_RememberColumns([In, Out] ref bool p0);
        /// <summary>
        /// ColumnLocations comes back as an untyped System.Array. Its rank, bounds and element type
        /// are decided by the COM side, so callers cannot rely on a zero lower bound.
        /// </summary>
        [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern Array get_ColumnLocations();
        [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ColumnLocations([In, Out] ref Array p0);
        /// <summary>
        /// The explicitly prefixed _IGalvelorSettings members carry DispIds so that late-bound calls
        /// through that interface work. The unprefixed copies further down have none and are
        /// reached through the interface vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030038)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// In every named-setting accessor, setting_name goes in by value as a BSTR, and only the
        /// value argument on setters is by ref. Each getter and setter pair shares one DispId per
        /// value type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009), SpecialName]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// decimal crosses as COM CURRENCY, a fixed-point type with four fractional digits, so
        /// finer fractions do not survive the round trip.
        /// </summary>
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008), SpecialName]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime is marshalled as an OLE Automation date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007), SpecialName]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), SpecialName]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// At this layer the value is an ordinary BSTR in both directions. Nothing in this class
        /// transforms it.
        /// </summary>
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005), SpecialName]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, MarshalAs(UnmanagedType.BStr), Out] ref string p1);
        /// <summary>
        /// LongSetting reads and writes a 32-bit int.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004), SpecialName]
        public virtual extern void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        /// <summary>
        /// MultiLineSetting, PathSetting and StringSetting share the same BSTR-in, BSTR-out shape
        /// and differ only in DispId.
        /// </summary>
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003), SpecialName]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        public virtual extern void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [MarshalAs(UnmanagedType.BStr), Out, In] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
        public virtual extern void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [MarshalAs(UnmanagedType.BStr), Out, In] ref string p1);
        /// <summary>
        /// This and the following unprefixed members implement _IGalvelorSettings. Their signatures
        /// must stay identical to the prefixed versions above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref Array setting_value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_BooleanSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// The same CURRENCY conversion applies here, so values with more than four decimal places
        /// lose precision.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_CurrencySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// This is the same OLE Automation date conversion as the prefixed DateSetting pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern DateTime get_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, MarshalAs(UnmanagedType.BStr), Out] ref string p1);
        /// <summary>
        /// This is the same 32-bit int as the prefixed LongSetting pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [MarshalAs(UnmanagedType.BStr), Out, In] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        /// <summary>
        /// Every setting type here has both a getter and a setter. Arrays are the exception: this
        /// class offers only SaveArraySetting, with no matching reader.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [MarshalAs(UnmanagedType.BStr), Out, In] ref string p1);
    }
}
