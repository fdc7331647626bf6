/*
 * Declares the managed view of a COM dual interface, so .NET code can call an object implemented
 * outside the runtime. Each COM property appears as a get_/set_ method pair that shares one
 * DispId. The runtime routes every call to the COM object rather than to a managed body. Strings
 * cross as BSTRs, object references cross as interface pointers, and setters take their value by
 * reference. A final group of typed accessors takes a setting name by value and moves its value by
 * reference.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM IID, so the Guid must match
    /// the type library. No InterfaceType attribute is given, so the runtime treats the interface
    /// as dual and calls members through the vtable. That makes the declaration order below part of
    /// the contract: reordering, inserting or removing a member shifts every later slot.
    /// </summary>
    [Guid("D3DA94EF-715D-4595-BD18-6F438F6BCEF6"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _DbSearchColumn_Class
    {
        /// <summary>
        /// InternalCall leaves no managed implementation; the runtime forwards the call to the COM
        /// object. Because PreserveSig is not set, a failing HRESULT surfaces as an exception
        /// instead of a return value.
        /// </summary>
        [DispId(0x6003001F), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030020)]
        bool Load();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030021)]
        bool Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001D)]
        bool get_isLoaded();
        /// <summary>
        /// The getter and setter share one DispId, so late-bound callers see a single property. The
        /// setter's ref bool means callers must pass a variable, and the COM side may write back
        /// into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001D)]
        void set_isLoaded([In, Out] ref bool p0);
        [DispId(0x6803001C), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_AutoLoad();
        [DispId(0x6803001C), MethodImpl(MethodImplOptions.InternalCall)]
        void set_AutoLoad([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001B)]
        bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803001B)]
        void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// The result is marshaled as a COM interface pointer rather than as a managed value, so it
        /// is an object reference shared with the COM side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall)]
        SettingsStore_Class get_SettingsStore();
        [DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall)]
        void set_SettingsStore([Out, In, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall)]
        int get_Index();
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Index([In, Out] ref int p0);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018)]
        DbSearchColumns_Collection get_Parent();
        /// <summary>
        /// The collection reference goes by ref as an interface pointer, matching how the getter
        /// above returns it.
        /// </summary>
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Parent([Out, In, MarshalAs(UnmanagedType.Interface)] ref DbSearchColumns_Collection p0);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall)]
        DbSearchColumn_Class Clone();
        /// <summary>
        /// The second argument is Optional and carries IDispatchConstant, so a caller that omits it
        /// passes a null IDispatch wrapper instead of nothing. Both arguments are interface
        /// pointers passed by reference. The bool result is whatever the COM method returns.
        /// </summary>
        [DispId(0x60030023), MethodImpl(MethodImplOptions.InternalCall)]
        bool CopyTo([Out, In, MarshalAs(UnmanagedType.Interface)] ref DbSearchColumn_Class target_column, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] [IDispatchConstant] ref DbSearchColumns_Collection target_columns_collection);
        /// <summary>
        /// Source and target are both ref interface parameters, so callers must hold each one in a
        /// variable, even the one that is only read from.
        /// </summary>
        [DispId(0x60030025), MethodImpl(MethodImplOptions.InternalCall)]
        bool CopySettings([Out, In, MarshalAs(UnmanagedType.Interface)] ref DbSearchColumn_Class source_item, [Out, In, MarshalAs(UnmanagedType.Interface)] ref DbSearchColumn_Class target);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015)]
        string get_Name();
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)]
        void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)]
        string get_DisplayName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)]
        void set_DisplayName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Enum-typed get/set pairs cross COM as their underlying integer. This declaration does
        /// not stop a caller from setting a value outside the enum's defined members.
        /// </summary>
        [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall)]
        DbDataTypes get_ColumnType();
        [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ColumnType([In, Out] ref DbDataTypes p0);
        [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)]
        DbCaseTypes get_ColumnCase();
        [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ColumnCase([In, Out] ref DbCaseTypes p0);
        [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_AllowSearching();
        [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)]
        void set_AllowSearching([In, Out] ref bool p0);
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ShowInResults();
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ShowInResults([In, Out] ref bool p0);
        [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IncludeInOutput();
        [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IncludeInOutput([In, Out] ref bool p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall)]
        string get_PreviousSearch();
        [DispId(0x6803000E), MethodImpl(MethodImplOptions.InternalCall)]
        void set_PreviousSearch([Out, In, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)]
        string get_PreviousOperator();
        [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)]
        void set_PreviousOperator([Out, In, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [DispId(0x6803000C), MethodImpl(MethodImplOptions.InternalCall)]
        int get_SearchPosition();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000C)]
        void set_SearchPosition([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000B)]
        DbColumnStates get_State();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000B)]
        void set_State([In, Out] ref DbColumnStates p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)]
        void Unload();
        /// <summary>
        /// The setting name goes by value as a BSTR, while the array goes by reference as a
        /// System.Array, so the callee can replace the caller's array.
        /// </summary>
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall)]
        void IGalvelorSettings_SaveArraySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [Out, In] ref Array setting_value);
        /// <summary>
        /// From here on, each typed accessor pair takes setting_name by value and shares a DispId
        /// between its getter and setter. These are indexed properties: late-bound callers pass the
        /// name as the property argument, and the value type differs from pair to pair.
        /// </summary>
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [Out, In] ref bool p1);
        /// <summary>
        /// Currency marshaling converts between decimal and the COM CURRENCY type, a 64-bit integer
        /// scaled by 10,000. Values carried this way cannot keep more than four decimal places.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Currency)]
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
        decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [MarshalAs(UnmanagedType.Currency), Out, In] ref decimal p1);
        /// <summary>
        /// DateTime crosses as the COM DATE type, an OLE Automation date stored as a double count
        /// of days, so parts of the time finer than a millisecond are not carried.
        /// </summary>
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime get_IGalvelorSettings_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        void set_IGalvelorSettings_DateSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref System.DateTime p1);
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
        double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_DoubleSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [Out, In] ref double p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        string get_IGalvelorSettings_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        void set_IGalvelorSettings_EncryptedSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [MarshalAs(UnmanagedType.BStr), Out, In] ref string p1);
        /// <summary>
        /// The int maps to a 32-bit COM long, so values stay within Int32 range on both sides.
        /// </summary>
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)]
        int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        void set_IGalvelorSettings_LongSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref int p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
        string get_IGalvelorSettings_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)]
        void set_IGalvelorSettings_MultiLineSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [Out, MarshalAs(UnmanagedType.BStr), In] ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
        string get_IGalvelorSettings_PathSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
        void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [Out, MarshalAs(UnmanagedType.BStr), In] ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        string get_IGalvelorSettings_StringSetting([MarshalAs(UnmanagedType.BStr), In] string setting_name);
        /// <summary>
        /// The value goes by ref as a BSTR, so a null string crosses as a null BSTR rather than an
        /// empty one. Any member added later must come after this one to keep the vtable slots
        /// above unchanged.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [MarshalAs(UnmanagedType.BStr), In, Out] ref string p1);
    }
}
