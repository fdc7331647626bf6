/*
 * Lets .NET code drive a COM grid input document through a typed interface. Each member is a
 * runtime-dispatched stub (InternalCall, Runtime), so the work happens inside the COM object. The
 * members cover column editing and copying, loading and saving with isLoaded, AutoLoad and
 * AutoSave flags, document properties and links to a parent collection and a settings store, and
 * typed named settings. A get_/set_ pair with SpecialName and a shared DispId forms one COM
 * property. With ComImport and no InterfaceType attribute the interface is dual, so declaration
 * order is the vtable order: reordering, inserting or removing members breaks calls.
 */
namespace ZenviVia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means instances only come from COM objects cast to this type. The Guid is the
    /// interface ID passed to QueryInterface, so a cast throws InvalidCastException when the object
    /// lacks that interface. The IEnumerable base is served by the DispId -4 GetEnumerator further
    /// down, which is what lets foreach run over the document.
    /// </summary>
    [ComImport, TypeLibType(((short) 0x10d0)), Guid("05032EA8-C4C6-4716-BA00-ABC0205579E7")]
    public interface _GridInputDocument_Class : System.Collections.IEnumerable
    {
        /// <summary>
        /// The column is passed as [In, Out] ref, so the caller must supply an assignable variable,
        /// and that variable may hold a different reference once the call returns.
        /// </summary>
        [DispId(0x60030021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddColumn([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputColumn_Class input_column_new);
        /// <summary>
        /// Both indices are optional and become -1 when left out from C#. new_item_index is input
        /// only, but copy_from_item_index is [In, Out] ref, so its variable can change. The bool is
        /// the COM method's own return value; a failing HRESULT becomes an exception instead.
        /// </summary>
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddNewColumn([In, Optional, DefaultParameterValue(-1)] int new_item_index, [In, Out, Optional, DefaultParameterValue(-1)] ref int copy_from_item_index);
        [DispId(0x60030024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        [DispId(0x60030025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteColumn([In] int delete_at_index);
        [DispId(0x60030026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadColumns();
        [DispId(0x60030027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CompleteLoad();
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Load();
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Save();
        [DispId(0x6003002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveColumns([In, Out, Optional, DefaultParameterValue(true)] ref bool save_input_columns);
        /// <summary>
        /// No C# property is declared, so property syntax is unavailable. Callers call get_isLoaded
        /// and set_isLoaded directly, and the setter needs a variable because it takes the value by
        /// ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803001e)]
        bool get_isLoaded();
        [DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_isLoaded([In, Out] ref bool p0);
        [DispId(0x6003002e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CopySettings([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocument_Class source_item, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocument_Class target);
        [DispId(0x6003002f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        GridInputDocument_Class Clone();
        [DispId(0x60030030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveColumn([In, Out] ref int column_index, [In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        [DispId(0x60030031), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAllColumns([In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        /// <summary>
        /// AutoLoad and AutoSave follow the same pattern as isLoaded: getter and setter share a
        /// DispId, and the setter takes the bool by ref.
        /// </summary>
        [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        bool get_AutoLoad();
        [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_AutoLoad([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803001c)]
        bool get_AutoSave();
        [DispId(0x6803001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_AutoSave([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803001a)]
        int get_Index();
        [DispId(0x6803001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Index([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030019)][return: MarshalAs(UnmanagedType.Interface)]
        GridInputDocs_Collection get_Parent();
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocs_Collection p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030017)][return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030016)][return: MarshalAs(UnmanagedType.Interface)]
        GridInputColumn_Class get_ColumnByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string column_name);
        [DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_ColumnByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string column_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputColumn_Class p1);
        /// <summary>
        /// DispId 0 makes ColumnByIndex the default member, which late-bound COM clients reach
        /// without naming it. Its index is also passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        GridInputColumn_Class get_ColumnByIndex([In, Out] ref int column_index);
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_ColumnByIndex([In, Out] ref int column_index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputColumn_Class p1);
        /// <summary>
        /// DispId -4 is the standard COM enumeration ID. The custom marshaler turns the
        /// IEnumVARIANT returned by the COM object into a managed IEnumerator, which backs the
        /// IEnumerable base.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][TypeLibFunc(((short) 0x40)), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        System.Collections.IEnumerator GetEnumerator();
        [DispId(0x60030032), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocument_Class target_document, [In, Out, Optional, MarshalAs(UnmanagedType.Interface), IDispatchConstant] ref GridInputDocs_Collection target_document_collection);
        [DispId(0x60030033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CopyColumnsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocument_Class target_document, [In, Out] ref System.Array item_names, [In, Out] ref bool overwrite);
        [DispId(0x60030034), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ContainsColumn([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Index);
        [DispId(0x60030035), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ReorderColumns([In, Out] ref System.Array ordered_column_names);
        [DispId(0x60030036), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResizeColumns([In, Out] ref int new_size);
        [DispId(0x60030037), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unload();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030012)][return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030012)]
        void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030011)][return: MarshalAs(UnmanagedType.BStr)]
        string get_Description();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030011)]
        void set_Description([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030010)]
        int get_OutputDocumentIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030010)]
        void set_OutputDocumentIndex([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000f)][return: MarshalAs(UnmanagedType.BStr)]
        string get_IgnoreRowPattern();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000f)]
        void set_IgnoreRowPattern([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000e)][return: MarshalAs(UnmanagedType.BStr)]
        string get_GridBottomPattern();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000e)]
        void set_GridBottomPattern([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000d)]
        bool get_RememberColumns();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000d)]
        void set_RememberColumns([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000c)]
        System.Array get_ColumnLocations();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000c)]
        void set_ColumnLocations([In, Out] ref System.Array p0);
        /// <summary>
        /// The IGalvelorSettings_ members take setting_name as a plain [In] BSTR, so the name is
        /// never written back. The value arguments are [In, Out] ref.
        /// </summary>
        [DispId(0x60030038), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref System.Array setting_value);
        /// <summary>
        /// Each typed setting is an indexed property keyed by setting_name. Every pair has its own
        /// DispId, so the same name can be read through different typed accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030009)]
        bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// MarshalAs Currency converts decimal to COM CURRENCY, a 64-bit integer scaled by 10,000,
        /// so only four decimal places survive. For example, 1.23456 is stored as 12346 units and
        /// read back as 1.2346. Values outside that range fail to convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030008)][return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030008)]
        void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// By default, System.DateTime crosses COM as an OLE DATE value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030007)]
        System.DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030007)]
        void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref System.DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030006)]
        double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// EncryptedSetting, MultiLineSetting, PathSetting and StringSetting share one shape: the
        /// getter returns a BSTR for the name, and the setter takes the name and then the string
        /// value by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030005)][return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030005)]
        void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Despite the accessor name, this value is a 32-bit int on the managed side, both when
        /// read and when written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030004)]
        int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030002)][return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030001)][return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// This setter is the last vtable slot. Adding members anywhere earlier would shift every
        /// slot after the insertion point.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
