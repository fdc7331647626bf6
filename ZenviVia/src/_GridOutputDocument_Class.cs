/*
 * Declares a managed view of a COM object that holds an ordered set of grid output columns, a few
 * flags and named settings. No member has a managed body: the runtime forwards each call to the
 * COM object behind the interface. Properties appear as get_/set_ method pairs that share one
 * DispId, and every setter takes its value by ref. Column members find a column by position or by
 * a BSTR name, and the IGalvelorSettings_ members read and write one typed value per setting name.
 * Failing HRESULTs are raised as exceptions, so each bool result is the method's own return value
 * and not a status code.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// ComImport means instances only come from COM objects, and casting one to this interface runs
    /// QueryInterface for the Guid below. Because FDual lets calls bind through the vtable, members
    /// must stay in type-library order: reordering, inserting or removing any declaration shifts
    /// every later slot and sends calls to the wrong method.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual
                     | TypeLibTypeFlags.FHidden)]
    [Guid("3F4AE707-F7EE-4E32-8210-E7071230C457")]
    public interface _GridOutputDocument_Class : IEnumerable
    {
        /// <summary>
        /// The column is passed as an in/out interface pointer, so the callee may replace it and
        /// the caller's variable can refer to a different object after the call.
        /// </summary>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddColumn([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref GridOutputColumn_Class output_column_new);

        /// <summary>
        /// Both parameters are optional, and omitting either sends -1. copy_from_item_index is
        /// in/out, so a variable passed for it may hold a new value on return.
        /// </summary>
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool AddNewColumn([In] [Optional] [DefaultParameterValue(-1)] int new_item_index, [Optional] [Out] [DefaultParameterValue(-1)] [In] ref int copy_from_item_index);

        /// <summary>
        /// Takes no arguments and returns nothing, so its effect can only be seen through other
        /// members or through an exception.
        /// </summary>
        [DispId(1610809375)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Delete();

        /// <summary>
        /// Of the members that take a column index, this is the only one that takes it by value;
        /// RemoveColumn takes its index by ref and adds a purge flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809376)]
        void DeleteColumn([In] int delete_at_index);

        /// <summary>
        /// The bool comes back as a VARIANT_BOOL return value. A failing HRESULT raises a
        /// COMException instead of returning false.
        /// </summary>
        [DispId(1610809377)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool LoadColumns();

        [DispId(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool CompleteLoad();

        [DispId(1610809380)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Load();

        [DispId(1610809381)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Save();

        /// <summary>
        /// When save_output_columns is omitted, true is sent; as an in/out argument it may be
        /// changed by the callee.
        /// </summary>
        [DispId(1610809382)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SaveColumns([In] [Out] [Optional] [DefaultParameterValue(true)] ref bool save_output_columns);

        /// <summary>
        /// The getter and set_isLoaded share a DispId, so a late-bound caller sees a single
        /// isLoaded property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027097)]
        bool get_isLoaded();

        /// <summary>
        /// The new value travels by ref, following the type library's by-reference setter
        /// convention, so callers must pass a variable and not a literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027097)]
        void set_isLoaded([In] [Out] ref bool p0);

        /// <summary>
        /// Both documents are in/out interface pointers, so either caller variable may be replaced.
        /// The parameter types are GridOutputDocument_Class, not this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809385)]
        bool CopySettings([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class source_item, [MarshalAs(UnmanagedType.Interface)] [In] [Out] ref GridOutputDocument_Class target);

        /// <summary>
        /// The returned interface pointer is wrapped in a new runtime callable wrapper.
        /// </summary>
        [DispId(1610809386)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridOutputDocument_Class Clone();

        /// <summary>
        /// purge defaults to false when omitted; column_index is also in/out and may be rewritten
        /// by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809387)]
        void RemoveColumn([In] [Out] ref int column_index, [DefaultParameterValue(false)] [Optional] [Out] [In] ref bool purge);

        /// <summary>
        /// Same purge default as RemoveColumn: false when omitted.
        /// </summary>
        [DispId(1610809388)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoveAllColumns([In] [Out] [DefaultParameterValue(false)] [Optional] ref bool purge);

        /// <summary>
        /// AutoLoad and AutoSave follow the isLoaded pattern: a bool getter and a by-ref setter on
        /// one DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027096)]
        bool get_AutoLoad();

        [DispId(1745027096)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_AutoLoad([In] [Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027095)]
        bool get_AutoSave();

        [DispId(1745027095)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_AutoSave([In] [Out] ref bool p0);

        /// <summary>
        /// Index is a 32-bit int property; its setter, like every setter here, needs an assignable
        /// variable.
        /// </summary>
        [DispId(1745027093)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_Index();

        [DispId(1745027093)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void set_Index([In] [Out] ref int p0);

        /// <summary>
        /// Parent is typed as the GridOutputDocs_Collection interface; its setter passes that
        /// pointer in/out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027092)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridOutputDocs_Collection get_Parent();

        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void set_Parent([MarshalAs(UnmanagedType.Interface)] [Out] [In] ref GridOutputDocs_Collection p0);

        /// <summary>
        /// SettingsStore exposes a SettingsStore_Class interface pointer through a getter and a
        /// by-ref setter.
        /// </summary>
        [SpecialName]
        [DispId(1745027090)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027090)]
        void set_SettingsStore([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        /// <summary>
        /// ColumnByName is a parameterized property: the name is passed as a by-ref BSTR both when
        /// reading and when assigning.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027089)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridOutputColumn_Class get_ColumnByName([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string column_name);

        /// <summary>
        /// The name comes first and the column second, matching the COM rule that a property-put
        /// value is the last parameter.
        /// </summary>
        [SpecialName]
        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_ColumnByName([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string column_name, [MarshalAs(UnmanagedType.Interface)] [In] [Out] ref GridOutputColumn_Class p1);

        /// <summary>
        /// DispId 0 makes ColumnByIndex the default member, so a late-bound caller that indexes the
        /// object directly, such as doc(2), reaches this getter.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridOutputColumn_Class get_ColumnByIndex([Out] [In] ref int column_index);

        /// <summary>
        /// Assigning through the default member with an index and a column reaches this setter;
        /// both arguments are in/out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0)]
        [SpecialName]
        void set_ColumnByIndex([In] [Out] ref int column_index, [MarshalAs(UnmanagedType.Interface)] [Out] [In] ref GridOutputColumn_Class p1);

        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler turns the object's
        /// IEnumVARIANT into an IEnumerator so foreach works, and TypeLibFunc 64 hides the member
        /// from type-library browsers.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc((short) 64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// The target collection is optional; IDispatchConstant means that omitting it sends a null
        /// dispatch pointer instead of a missing-argument marker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809389)]
        bool CopyTo([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class target_document, [In] [Out] [MarshalAs(UnmanagedType.Interface)] [IDispatchConstant] [Optional] ref GridOutputDocs_Collection target_document_collection);

        /// <summary>
        /// item_names crosses as a SAFEARRAY whose element type is fixed at run time. overwrite has
        /// no default, so callers must always supply it.
        /// </summary>
        [DispId(1610809390)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool CopyColumnsTo([MarshalAs(UnmanagedType.Interface)] [Out] [In] ref GridOutputDocument_Class target_document, [In] [Out] ref Array item_names, [In] [Out] ref bool overwrite);

        /// <summary>
        /// Despite its name, Index is a BSTR, so the lookup is by string and not by position.
        /// </summary>
        [DispId(1610809391)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ContainsColumn([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Index);

        /// <summary>
        /// ordered_column_names is passed as an in/out SAFEARRAY, so the caller's array reference
        /// may be replaced on return.
        /// </summary>
        [DispId(1610809392)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ReorderColumns([In] [Out] ref Array ordered_column_names);

        /// <summary>
        /// new_size is an in/out 32-bit int and may be changed by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809393)]
        void ResizeColumns([In] [Out] ref int new_size);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809394)]
        void Unload();

        /// <summary>
        /// Name and Description are BSTR properties; the strings are copied across the boundary in
        /// both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027085)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();

        [DispId(1745027085)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_Name([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027084)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description();

        [DispId(1745027084)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_Description([MarshalAs(UnmanagedType.BStr)] [Out] [In] ref string p0);

        /// <summary>
        /// XmlOutputFormat is exposed as an untyped Array because the SAFEARRAY element type is
        /// only known once the call returns.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027083)]
        Array get_XmlOutputFormat();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027083)]
        [SpecialName]
        void set_XmlOutputFormat([In] [Out] ref Array p0);

        /// <summary>
        /// Unlike most string arguments in this interface, setting_name is passed by value; only
        /// the array is in/out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809395)]
        void IGalvelorSettings_SaveArraySetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name, [In] [Out] ref Array setting_value);

        /// <summary>
        /// IGalvelorSettings_ members are parameterized properties keyed by setting_name; each getter
        /// shares its DispId with the matching setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027081)]
        bool get_IGalvelorSettings_BooleanSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name);

        /// <summary>
        /// Each typed setter takes the name by value and the new value by ref, keeping the setter
        /// convention used elsewhere.
        /// </summary>
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void set_IGalvelorSettings_BooleanSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name, [In] [Out] ref bool p1);

        /// <summary>
        /// Currency marshaling carries the value as a 64-bit integer scaled by 10,000, so only four
        /// decimal places survive: 12.5 travels as 125000.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027080)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name);

        [DispId(1745027080)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_IGalvelorSettings_CurrencySetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name, [MarshalAs(UnmanagedType.Currency)] [In] [Out] ref decimal p1);

        /// <summary>
        /// DateTime is marshaled as an OLE Automation DATE, a double counting days, so
        /// sub-millisecond precision is not kept.
        /// </summary>
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        DateTime get_IGalvelorSettings_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [SpecialName]
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_IGalvelorSettings_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref DateTime p1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027078)]
        double get_IGalvelorSettings_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027078)]
        [SpecialName]
        void set_IGalvelorSettings_DoubleSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name, [In] [Out] ref double p1);

        /// <summary>
        /// EncryptedSetting, MultiLineSetting, PathSetting and StringSetting have identical managed
        /// signatures, so only their DispIds tell the COM object which member is being called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name);

        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void set_IGalvelorSettings_EncryptedSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name, [MarshalAs(UnmanagedType.BStr)] [Out] [In] ref string p1);

        /// <summary>
        /// A LongSetting value is a 32-bit int on both sides, so values outside the Int32 range
        /// cannot be stored through this member.
        /// </summary>
        [SpecialName]
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int get_IGalvelorSettings_LongSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name);

        [SpecialName]
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_IGalvelorSettings_LongSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name, [In] [Out] ref int p1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name);

        [SpecialName]
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void set_IGalvelorSettings_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [MarshalAs(UnmanagedType.BStr)] [Out] [In] ref string p1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027074)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void set_IGalvelorSettings_PathSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name, [MarshalAs(UnmanagedType.BStr)] [In] [Out] ref string p1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1745027073)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name);

        /// <summary>
        /// This is the interface's last vtable slot; any new member must be added after it to keep
        /// every earlier slot in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(1745027073)]
        void set_IGalvelorSettings_StringSetting([MarshalAs(UnmanagedType.BStr)] [In] string setting_name, [MarshalAs(UnmanagedType.BStr)] [Out] [In] ref string p1);
    }
}
