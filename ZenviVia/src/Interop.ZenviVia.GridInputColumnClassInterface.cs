/*
 * Declares a COM dual interface through which .NET code reaches an unmanaged column object. It
 * exposes lifecycle methods (Delete, Load, Save, Unload, Clone, CopyTo, CopySettings), paired
 * property accessors, and accessors for settings looked up by name. Each property is a get_ and
 * set_ pair sharing one DispId, and each setter takes its value by ref, so callers must pass a
 * variable rather than a literal. The runtime forwards every call to the COM object. Calls bound
 * through the vtable pick their slot by declaration order, so reordering or inserting members
 * shifts every later slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    /// <summary>
    /// The GUID must equal the component's interface IID, or casting a COM object to this interface
    /// fails at QueryInterface. FDual allows both vtable and IDispatch binding. FNonExtensible
    /// states that the object adds no dispatch members at run time. FHidden keeps the interface out
    /// of type browsers.
    /// </summary>
    [ComImport, Guid("627A84BF-83DE-4EED-BCDD-93CC0D130D7F"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _GridInputColumn_Class
    {
        /// <summary>
        /// Methods use DispIds in the 0x6003 range and property accessors use the 0x6803 range.
        /// Late-bound callers find members by these numbers, so changing one breaks IDispatch calls
        /// even if vtable calls still work.
        /// </summary>
        [DispId(0x60030020)]
        void Delete();

        /// <summary>
        /// The bool result of Load and Save crosses the boundary as a VARIANT_BOOL, which is the
        /// default for bool in COM interop interfaces.
        /// </summary>
        [DispId(0x60030021)]
        bool Load();

        [DispId(0x60030022)]
        bool Save();

        /// <summary>
        /// InternalCall with MethodCodeType.Runtime tells the CLR that the method has no IL body
        /// and the runtime supplies the call. Each accessor pair below follows this pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803001E)]
        bool get_isLoaded();
        /// <summary>
        /// The setter reuses the getter's DispId (0x6803001E), which is how COM groups the two into
        /// one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803001E)]
        void set_isLoaded([In, Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803001D)]
        bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803001D)]
        void set_AutoLoad([In, Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803001C)]
        bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803001C)]
        void set_AutoSave([In, Out] ref bool p0);

        /// <summary>
        /// The returned object arrives as an interface pointer and is wrapped for managed use, so
        /// it is a proxy to the COM object rather than a managed instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803001B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Passing the interface by ref lets the callee replace the caller's reference; callers
        /// should not assume their variable is unchanged afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803001B)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        /// <summary>
        /// The int maps to a 32-bit COM integer, so values are limited to the Int32 range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803001A)]
        int get_Index();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803001A)]
        void set_Index([In, Out] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GridInputDocument_Class get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030019)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref GridInputDocument_Class p0);

        /// <summary>
        /// Clone hands back a separate interface reference to another column object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030023)]
        GridInputColumn_Class Clone();
        /// <summary>
        /// target_input_document is optional; when it is omitted, IDispatchConstant supplies a
        /// dispatch wrapper around null as the default.
        /// </summary>
        [DispId(0x60030024)]
        bool CopyTo([MarshalAs(UnmanagedType.Interface), In, Out] ref GridInputColumn_Class target_column, [Optional, MarshalAs(UnmanagedType.Interface), In, Out, IDispatchConstant] ref GridInputDocument_Class target_input_document);
        /// <summary>
        /// This call takes both the source and the target column as arguments instead of relying on
        /// the instance alone, and passes both by ref.
        /// </summary>
        [DispId(0x60030026)]
        bool CopySettings([MarshalAs(UnmanagedType.Interface), In, Out] ref GridInputColumn_Class source_item, [MarshalAs(UnmanagedType.Interface), In, Out] ref GridInputColumn_Class target);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030016)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030016)]
        void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030015)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030015)]
        void set_Description([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030014)]
        int get_OutputColumnIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030014)]
        void set_OutputColumnIndex([In, Out] ref int p0);

        /// <summary>
        /// CellFormatTypes is an enum and is marshalled as its underlying integer value, so values
        /// not defined in the enum still pass through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030013)]
        CellFormatTypes get_FormatType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030013)]
        void set_FormatType([In, Out] ref CellFormatTypes p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030012)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FormatRegex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030012)]
        void set_FormatRegex([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// ValueValidationType uses the same enum-as-integer marshalling as FormatType above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030011)]
        ColumnValidationTypes get_ValueValidationType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030011)]
        void set_ValueValidationType([In, Out] ref ColumnValidationTypes p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ValueValidationText();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030010)]
        void set_ValueValidationText([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803000F)]
        bool get_UseReplaceRegexes();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803000F)]
        void set_UseReplaceRegexes([In, Out] ref bool p0);

        /// <summary>
        /// The Array accessors carry no MarshalAs, so they use the runtime's default array
        /// marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803000E)]
        Array get_ReplaceRegexes();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803000E)]
        void set_ReplaceRegexes([In, Out] ref Array p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803000D)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IgnoreRowPattern();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803000D)]
        void set_IgnoreRowPattern([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803000C)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_GridBottomPattern();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803000C)]
        void set_GridBottomPattern([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// WordLocations, like ReplaceRegexes, is passed as an untyped Array, so callers must know
        /// the element type themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803000B)]
        Array get_WordLocations();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x6803000B)]
        void set_WordLocations([In, Out] ref Array p0);

        /// <summary>
        /// Unload is declared between the property accessors and the named-setting members; its
        /// position fixes its vtable slot.
        /// </summary>
        [DispId(0x60030028)]
        void Unload();
        /// <summary>
        /// setting_name is [In] only and travels as a BSTR, while setting_value is passed by ref
        /// like the property setters.
        /// </summary>
        [DispId(0x60030029)]
        void IGalvelorSettings_SaveArraySetting([MarshalAs(UnmanagedType.BStr), In] string setting_name, [In, Out] ref Array setting_value);

        /// <summary>
        /// Each named-setting accessor is an indexed property: the getter takes the setting name,
        /// and the setter takes the name first and the value after it. Both share one DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030009)]
        bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030009)]
        void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);

        /// <summary>
        /// MarshalAs Currency converts the decimal to a COM CURRENCY, a 64-bit integer scaled by
        /// 10,000. This keeps four decimal places, so 1.23456 comes back as 1.2346, and values
        /// outside that integer's range fail to convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030008)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030008)]
        void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        /// <summary>
        /// DateTime crosses as an OLE Automation date, which is a double. Precision below a
        /// millisecond is not kept on the round trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030007)]
        DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030007)]
        void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030006)]
        double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030006)]
        void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);

        /// <summary>
        /// Whatever processing the name suggests, this accessor marshals a plain BSTR in both
        /// directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030005)]
        void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// Despite the Long in its name, this accessor uses a 32-bit int, matching the COM long
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030004)]
        int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030004)]
        void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);

        /// <summary>
        /// MultiLineSetting, PathSetting and StringSetting differ only in DispId; all three move
        /// BSTR values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030003)]
        void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030002)]
        void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// This is the last member and uses DispId 0x68030001, the lowest accessor id in this
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030001)]
        void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }

}
