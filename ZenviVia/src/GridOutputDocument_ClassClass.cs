/*
 * Wraps an unmanaged COM object as a .NET class. Constructing GridOutputDocument_ClassClass
 * creates the object registered under the class GUID. Every member is an extern InternalCall stub,
 * so each call goes straight to that object, with arguments marshaled as BSTR strings, interface
 * pointers, SAFEARRAYs, OLE dates or CURRENCY values. The members cover column and load/save
 * operations on the document, get_/set_ accessor pairs that each share one DispId, an enumerator
 * for foreach, and two groups of typed accessors keyed by a setting name. The class has no managed
 * fields, so no state or call-order rule is enforced on this side.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes a plain new expression ask COM to create the object by that
    /// CLSID. FCanCreate marks the coclass as creatable. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach the object only through the interfaces listed on
    /// the declaration.
    /// </summary>
    [Guid("EEE0D165-309F-477B-88E0-49D9303FD810")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GridOutputDocument_ClassClass : _GridOutputDocument_Class, GridOutputDocument_Class, _IGalvelorSettings, IEnumerable
    {
        /// <summary>
        /// The column is passed by ref as an interface pointer, so after the call the caller's
        /// variable holds whatever reference the COM side leaves in it. A failing HRESULT from any
        /// of these stubs is turned into an exception by the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001c)]
        public virtual extern void AddColumn([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputColumn_Class output_column_new);
        /// <summary>
        /// Both indexes default to -1 when omitted. copy_from_item_index is an in/out ref, so the
        /// caller's variable may be changed by the call. The bool result crosses as a COM boolean.
        /// </summary>
        [DispId(0x6003001d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddNewColumn([Optional, DefaultParameterValue(-1), In] int new_item_index, [Optional, DefaultParameterValue(-1), In, Out] ref int copy_from_item_index);
        /// <summary>
        /// Takes no arguments and returns nothing, so failure is visible only as an exception
        /// raised from the HRESULT.
        /// </summary>
        [DispId(0x6003001f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// Unlike RemoveColumn below, the index here is passed by value and marked In only, so the
        /// caller's variable is never written back.
        /// </summary>
        [DispId(0x60030020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteColumn([In] int delete_at_index);
        /// <summary>
        /// Reports its outcome as a bool. The managed side places no order between LoadColumns,
        /// CompleteLoad and Load; any ordering rule is the COM object's.
        /// </summary>
        [DispId(0x60030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadColumns();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        public virtual extern bool CompleteLoad();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030024)]
        public virtual extern bool Load();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030025)]
        public virtual extern bool Save();
        /// <summary>
        /// save_output_columns defaults to true and is an in/out ref, so a caller passing its own
        /// variable may find it changed afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030026)]
        public virtual extern bool SaveColumns([Optional, DefaultParameterValue(true), In, Out] ref bool save_output_columns);
        /// <summary>
        /// get_isLoaded and set_isLoaded share DispId 0x68030019, so late-bound callers see one
        /// property named isLoaded.
        /// </summary>
        [DispId(0x68030019)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_isLoaded();
        /// <summary>
        /// The value goes by ref, so a literal cannot be passed directly: write bool v = true; then
        /// set_isLoaded(ref v).
        /// </summary>
        [DispId(0x68030019)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_isLoaded([In, Out] ref bool p0);
        /// <summary>
        /// Both documents are in/out interface refs. Either caller variable may point to a
        /// different object when the call returns.
        /// </summary>
        [DispId(0x60030029)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopySettings([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class source_item, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class target);
        /// <summary>
        /// Returns the copy as a GridOutputDocument_Class interface pointer, not as this class
        /// type.
        /// </summary>
        [DispId(0x6003002a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridOutputDocument_Class Clone();
        /// <summary>
        /// column_index is an in/out ref, unlike DeleteColumn. purge defaults to false when
        /// omitted.
        /// </summary>
        [DispId(0x6003002b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveColumn([In, Out] ref int column_index, [Optional, DefaultParameterValue(false), In, Out] ref bool purge);
        /// <summary>
        /// purge defaults to false and is passed by ref, so the caller's flag may be rewritten by
        /// the call.
        /// </summary>
        [DispId(0x6003002c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllColumns([In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        /// <summary>
        /// The AutoLoad pair shares DispId 0x68030018. Its setter, like every setter here, takes
        /// the new value by ref.
        /// </summary>
        [SpecialName]
        [DispId(0x68030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoLoad();
        [SpecialName]
        [DispId(0x68030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);
        /// <summary>
        /// The AutoSave pair shares DispId 0x68030017 and follows the same by-ref setter pattern as
        /// AutoLoad.
        /// </summary>
        [DispId(0x68030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_AutoSave();
        [SpecialName]
        [DispId(0x68030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// An int index with a matching setter under DispId 0x68030015. Its range is not checked on
        /// the managed side.
        /// </summary>
        [SpecialName]
        [DispId(0x68030015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Index();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030015)]
        [SpecialName]
        public virtual extern void set_Index([In, Out] ref int p0);
        /// <summary>
        /// Returns the owning collection as an interface pointer. set_Parent under the same DispId
        /// replaces it by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030014)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridOutputDocs_Collection get_Parent();
        [SpecialName]
        [DispId(0x68030014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocs_Collection p0);
        /// <summary>
        /// Gets or sets the store object as an interface pointer. The setter passes the caller's
        /// variable by ref, so that variable may be rewritten.
        /// </summary>
        [SpecialName]
        [DispId(0x68030012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030012)]
        public virtual extern void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// A parameterized property keyed by a column name sent as a BSTR. Both the name and the
        /// column are in/out refs in the setter.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridOutputColumn_Class get_ColumnByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string column_name);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030011)]
        public virtual extern void set_ColumnByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string column_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputColumn_Class p1);
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes ColumnByIndex the default member. A late-bound
        /// caller writing doc(i) reaches this accessor or its setter below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridOutputColumn_Class get_ColumnByIndex([In, Out] ref int column_index);
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ColumnByIndex([In, Out] ref int column_index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputColumn_Class p1);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, so foreach over the document works. Items come back as object and need a
        /// cast. FHidden (0x40) hides the member from type-library browsers.
        /// </summary>
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// target_document_collection is optional, and IDispatchConstant marks its default as an
        /// IDispatch constant rather than a typed interface value.
        /// </summary>
        [DispId(0x6003002d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class target_document, [Optional, In, Out, MarshalAs(UnmanagedType.Interface), IDispatchConstant] ref GridOutputDocs_Collection target_document_collection);
        /// <summary>
        /// item_names is a System.Array marshaled as a SAFEARRAY whose element type is not declared
        /// here. overwrite has no default and must always be passed as a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002e)]
        public virtual extern bool CopyColumnsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class target_document, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        /// <summary>
        /// The parameter is named Index but carries a string sent as a BSTR. It is an in/out ref,
        /// so the caller's string may be replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002f)]
        public virtual extern bool ContainsColumn([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Index);
        /// <summary>
        /// ordered_column_names goes as a SAFEARRAY by ref, so the caller's array reference may be
        /// swapped for another array on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030030)]
        public virtual extern bool ReorderColumns([In, Out] ref Array ordered_column_names);
        /// <summary>
        /// new_size is an in/out int ref. No bounds are applied before the call reaches the COM
        /// object.
        /// </summary>
        [DispId(0x60030031)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResizeColumns([In, Out] ref int new_size);
        /// <summary>
        /// Takes no arguments. Any effect on isLoaded is decided by the COM object, not by managed
        /// code.
        /// </summary>
        [DispId(0x60030032)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
        /// <summary>
        /// Name is returned as a BSTR and converted to a managed string. set_Name, under the same
        /// DispId, takes the new name by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000d)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000d)]
        [SpecialName]
        public virtual extern void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Description follows the same BSTR getter and by-ref setter pattern as Name, under DispId
        /// 0x6803000c.
        /// </summary>
        [DispId(0x6803000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description();
        [DispId(0x6803000c)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Description([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Returns a SAFEARRAY as System.Array. The element type and dimensions depend on what the
        /// COM object builds.
        /// </summary>
        [DispId(0x6803000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern Array get_XmlOutputFormat();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000b)]
        [SpecialName]
        public virtual extern void set_XmlOutputFormat([In, Out] ref Array p0);
        /// <summary>
        /// The IGalvelorSettings_ members carry explicit DispIds, while the plain-named duplicates
        /// further down carry none. Both sets have the same signatures, so they reach the same ad
        /// hoc settings under two names and should be changed together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030033)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// In every typed setting accessor, setting_name is In only and passed by value, so it is
        /// never written back; only the value argument of a setter is a ref.
        /// </summary>
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030009)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// CURRENCY is a 64-bit integer scaled by 10,000. So 12.34m crosses as 123400, only four
        /// decimal places survive, and magnitudes beyond about 922 trillion cannot be represented.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030008)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime is marshaled as an OLE Automation DATE, a double whose fractional part carries
        /// the time of day.
        /// </summary>
        [SpecialName]
        [DispId(0x68030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        /// <summary>
        /// The double crosses unchanged as an 8-byte floating-point value.
        /// </summary>
        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// Only the BSTR transfer is visible here. How the stored value is transformed is up to the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030005)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030005)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The value is a 32-bit int, so anything outside int range cannot be sent or received
        /// through this pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030004)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030004)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        /// <summary>
        /// The value crosses as a single BSTR. Any line breaks inside it are kept as ordinary
        /// characters.
        /// </summary>
        [SpecialName]
        [DispId(0x68030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// A plain BSTR in both directions. No path checking happens before the value reaches the
        /// COM object.
        /// </summary>
        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The last DispId in the prefixed group, 0x68030001. Its setter mirrors the other
        /// string-valued setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [DispId(0x68030001)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(0x68030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// These members have no DispId and are reached through the _IGalvelorSettings interface. Each
        /// pair mirrors an IGalvelorSettings_ member above, with the same setting name and value
        /// types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// Boolean pair. The value marshals as a COM boolean, exactly as in
        /// get_IGalvelorSettings_BooleanSetting.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// The same CURRENCY conversion applies, so the four-decimal limit and range bound hold
        /// here too.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern decimal get_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// The same OLE DATE conversion applies in both directions.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        /// <summary>
        /// The double getter. Its setter takes the value by ref, so callers need a variable, not a
        /// literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// The encrypted-setting pair with BSTR marshaling on the name and the value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// A 32-bit int in both directions, as in the prefixed LongSetting pair.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        /// <summary>
        /// The multi-line pair. Its setter takes the text as an in/out BSTR ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The path pair, using the same BSTR-by-ref setter shape as the other string settings.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// The string pair that closes the group. Its setter also takes an in/out BSTR ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
