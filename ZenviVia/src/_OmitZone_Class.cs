/*
 * Declares a COM interface through which managed code drives an unmanaged object that describes
 * one omit zone. The zone is a rectangle given both as a whole Rectangle and as separate Left,
 * Top, Right and Bottom edges, plus an Enabled flag. The interface also covers persistence (Load,
 * Save, Delete, Unload, with isLoaded, AutoLoad and AutoSave flags), links to a
 * SettingsStore_Class and a parent OmitZone_Collection with an Index, and typed name-keyed setting
 * accessors. No member has a managed body: every call crosses into the COM object through a
 * runtime-generated wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia
{
    /// <summary>
    /// The Guid is the interface ID the runtime uses when it queries the COM object for this
    /// interface, so changing it breaks the cast from any object that implements it.
    /// </summary>
    [Guid("2EE5209C-86DB-45A5-ADE1-9DE542B1AAED")]
    [TypeLibType((short)0x10D0)]
    [ComImport]
    public interface _OmitZone_Class
    {
        /// <summary>
        /// With ComImport, slots in the COM vtable follow the order in which members are declared,
        /// so reordering, inserting or removing members sends calls to the wrong native method even
        /// though the DispIds still match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001B)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        bool Load();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001D)]
        bool Save();
        /// <summary>
        /// Properties appear as paired get_/set_ methods marked SpecialName rather than as C#
        /// properties, so managed callers invoke get_isLoaded() directly. Late-bound callers see
        /// one property because the pair shares DispId 0x68030019.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030019)]
        bool get_isLoaded();
        /// <summary>
        /// Every setter here takes its value by [In][Out] ref, so the caller must pass a variable
        /// rather than a literal, and the COM object may write a value back into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030019)]
        void set_isLoaded([In][Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030018)]
        [SpecialName]
        bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030018)]
        [SpecialName]
        void set_AutoLoad([In][Out] ref bool p0);
        [DispId(0x68030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_AutoSave();
        [DispId(0x68030017)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_AutoSave([In][Out] ref bool p0);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper, and the caller
        /// gets the SettingsStore_Class view of it.
        /// </summary>
        [SpecialName]
        [DispId(0x68030016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SettingsStore_Class get_SettingsStore();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030016)]
        [SpecialName]
        void set_SettingsStore([In][Out][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        /// <summary>
        /// The setter for Index shares DispId 0x68030015 and takes the new value by ref, like the
        /// other setters in this interface.
        /// </summary>
        [DispId(0x68030015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_Index();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030015)]
        void set_Index([In][Out] ref int p0);
        /// <summary>
        /// The parent OmitZone_Collection is marshalled as an interface pointer in both directions,
        /// matching set_Parent below.
        /// </summary>
        [DispId(0x68030014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        OmitZone_Collection get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030014)]
        [SpecialName]
        void set_Parent([In][Out][MarshalAs(UnmanagedType.Interface)] ref OmitZone_Collection p0);
        /// <summary>
        /// Both arguments are passed by ref as interface pointers. The second is marked Optional
        /// with an IDispatch constant as its default, so a caller can leave it out when there is no
        /// target collection.
        /// </summary>
        [DispId(0x6003001E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CopyTo([In][Out][MarshalAs(UnmanagedType.Interface)] ref OmitZone_Class target_omit_zone, [In][Out][MarshalAs(UnmanagedType.Interface)][Optional][IDispatchConstant] ref OmitZone_Collection target_omit_zone_collection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030010)]
        [SpecialName]
        bool get_Enabled();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030010)]
        void set_Enabled([In][Out] ref bool p0);
        /// <summary>
        /// Rectangle and the four edge properties have separate DispIds, so each is a distinct call
        /// into the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803000F)]
        rect get_Rectangle();
        [DispId(0x6803000F)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Rectangle([In][Out] ref rect p0);
        /// <summary>
        /// Edge coordinates cross the boundary as 32-bit ints in both getter and setter.
        /// </summary>
        [DispId(0x6803000E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_Left();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803000E)]
        void set_Left([In][Out] ref int p0);
        [DispId(0x6803000D)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Top();
        [DispId(0x6803000D)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Top([In][Out] ref int p0);
        [DispId(0x6803000C)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Right();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000C)]
        void set_Right([In][Out] ref int p0);
        [SpecialName]
        [DispId(0x6803000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Bottom();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6803000B)]
        void set_Bottom([In][Out] ref int p0);
        /// <summary>
        /// Unload takes no arguments and returns nothing, unlike Load and Save, which return bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030021)]
        void Unload();
        /// <summary>
        /// The members prefixed IGalvelorSettings_ take a setting_name string, marshalled as a
        /// BSTR, as their first argument. This one is the only plain method among them; the rest
        /// are indexed properties keyed by that name.
        /// </summary>
        [DispId(0x60030022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IGalvelorSettings_SaveArraySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref Array setting_value);
        /// <summary>
        /// Each indexed getter takes only the name. Its matching setter takes the name and then the
        /// value by ref, and both share one DispId, here 0x68030009.
        /// </summary>
        [SpecialName]
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IGalvelorSettings_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030009)]
        [SpecialName]
        void set_IGalvelorSettings_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref bool p1);
        /// <summary>
        /// Currency marshalling carries the decimal as an OLE CURRENCY, a 64-bit integer scaled by
        /// 10,000. For example, 12.5 crosses as 125000, so only four fractional digits survive and
        /// values outside that integer range cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030008)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(0x68030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime is marshalled as an OLE DATE by default, which is a double counting days, so
        /// the getter and setter convert on each call.
        /// </summary>
        [SpecialName]
        [DispId(0x68030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime get_IGalvelorSettings_DateSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_IGalvelorSettings_DateSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref DateTime p1);
        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_IGalvelorSettings_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName]
        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_DoubleSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref double p1);
        /// <summary>
        /// The value crosses as a plain BSTR in both directions. Nothing in this declaration
        /// transforms it on the managed side.
        /// </summary>
        [SpecialName]
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_IGalvelorSettings_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_IGalvelorSettings_EncryptedSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Long-named settings are declared as a 32-bit int, so a value that only fits in a C# long
        /// cannot be stored through this accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030004)]
        int get_IGalvelorSettings_LongSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x68030004)]
        [SpecialName]
        void set_IGalvelorSettings_LongSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out] ref int p1);
        /// <summary>
        /// MultiLine, Path and String settings share the same string-in, string-out shape and
        /// differ only by DispId, so each one reaches a different member of the COM object.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x68030003)]
        string get_IGalvelorSettings_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_IGalvelorSettings_MultiLineSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_IGalvelorSettings_PathSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030002)]
        void set_IGalvelorSettings_PathSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);
        [SpecialName]
        [DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_IGalvelorSettings_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The last setter pairs with get_IGalvelorSettings_StringSetting through DispId 0x68030001
        /// and, being last, occupies the final vtable slot of the interface.
        /// </summary>
        [DispId(0x68030001)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
