/*
 * Declares a COM-imported class whose members have no managed bodies. Each one is an extern
 * InternalCall method, so the runtime forwards every call to the COM object behind the class. The
 * members fall into three groups: the zone's own operations and properties, a set of typed,
 * name-keyed setting accessors carrying an IGalvelorSettings_ prefix, and the same accessors again
 * without the prefix. Properties appear as separate get_ and set_ methods, so C# callers invoke
 * them directly, for example set_Left(ref x). Every setter takes its value by ref, so callers must
 * pass a variable rather than a literal.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the class is ComImport with this GUID, `new OmitZone_ClassClass()` asks COM to
    /// create the class registered under that GUID and wraps it in a runtime callable wrapper.
    /// ClassInterfaceType.None means no class interface is exposed, so each member is reached
    /// through whichever of the three listed interfaces declares it.
    /// </summary>
    [ComImport, Guid("82A98C5C-39DC-46CE-8223-0397659DEBF8"), ClassInterface(ClassInterfaceType.None)]
    public class OmitZone_ClassClass : _OmitZone_Class, OmitZone_Class, _IGalvelorSettings
    {
        /// <summary>
        /// Late-bound callers find each member by its DispId rather than its name, so these values
        /// must match what the COM type publishes. A changed value would send a dispatch call to a
        /// different member or make it fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)]
        public extern virtual void Delete();
        /// <summary>
        /// Load and Save hand back the COM method's bool result unchanged. Nothing here checks or
        /// retries it, so callers must test the return value themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001c)]
        public extern virtual bool Load();
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Save();
        /// <summary>
        /// A getter and its setter share one DispId because they are the get and put halves of one
        /// COM property. A late-bound caller tells them apart by invoke kind, not by ID.
        /// </summary>
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual bool get_isLoaded();
        /// <summary>
        /// The value is marshaled both ways. After the call, the caller's variable holds whatever
        /// the COM side left in it, which need not be the value passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030019)]
        public extern virtual void set_isLoaded([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030018)]
        public extern virtual bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030018), SpecialName]
        public extern virtual void set_AutoLoad([In, Out] ref bool p0);
        [DispId(0x68030017), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_AutoSave();
        [SpecialName, DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// UnmanagedType.Interface means a COM interface pointer comes back. It arrives as a
        /// managed wrapper, not a copy of the store's data, so later changes through it act on the
        /// same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030016)][return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Passing an interface by ref lets the callee swap in a different object. Re-read the
        /// caller's variable after the call instead of assuming it still holds the original
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030016)]
        public extern virtual void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        [SpecialName, DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Index();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030015), SpecialName]
        public extern virtual void set_Index([In, Out] ref int p0);
        /// <summary>
        /// Parent is handed over as an interface pointer, like SettingsStore, so the zone and the
        /// caller hold references to the same collection object.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030014)][return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual OmitZone_Collection get_Parent();
        [SpecialName, DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref OmitZone_Collection p0);
        /// <summary>
        /// Both arguments are ref interface pointers, so the callee may replace either one. The
        /// second is marked Optional with an IDispatch constant default, so it can be left out. The
        /// bool result is returned as the COM side produced it.
        /// </summary>
        [DispId(0x6003001e), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref OmitZone_Class target_omit_zone, [In, Out, MarshalAs(UnmanagedType.Interface), Optional, IDispatchConstant] ref OmitZone_Collection target_omit_zone_collection);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030010)]
        public extern virtual bool get_Enabled();
        [SpecialName, DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Enabled([In, Out] ref bool p0);
        /// <summary>
        /// rect is returned by value and set through a ref parameter. The caller gets a struct
        /// copy, so changing its fields does nothing until it is passed back through set_Rectangle.
        /// </summary>
        [SpecialName, DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual rect get_Rectangle();
        [DispId(0x6803000f), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Rectangle([In, Out] ref rect p0);
        /// <summary>
        /// The four edge accessors use plain 32-bit ints marshaled as-is. This code does not
        /// compare them with one another or with Rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e), SpecialName]
        public extern virtual int get_Left();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000e), SpecialName]
        public extern virtual void set_Left([In, Out] ref int p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d), SpecialName]
        public extern virtual int get_Top();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000d), SpecialName]
        public extern virtual void set_Top([In, Out] ref int p0);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
        public extern virtual int get_Right();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000c)]
        public extern virtual void set_Right([In, Out] ref int p0);
        [DispId(0x6803000b), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_Bottom();
        [SpecialName, DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Bottom([In, Out] ref int p0);
        [DispId(0x60030021), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Unload();

        /// <summary>
        /// The IGalvelorSettings_ prefixed members and the unprefixed ones below both exist because
        /// the class exposes the same settings through its own class interface and through
        /// _IGalvelorSettings; keep each pair's signatures identical so both interfaces stay
        /// satisfied.
        /// </summary>
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// setting_name is marked In only and marshaled as a BSTR, so the name is never written
        /// back. A getter and setter for one type share a DispId like the zone properties above.
        /// </summary>
        [DispId(0x68030009), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// decimal is marshaled as COM CURRENCY, a 64-bit integer scaled by 10,000. That keeps four
        /// decimal places, so 1.5 travels as 15000. A value beyond roughly plus or minus 922
        /// trillion cannot be represented and makes the conversion fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030008)][return: MarshalAs(UnmanagedType.Currency)]
        public extern virtual decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// DateTime crosses as a COM DATE: a double counting days, with the fractional part holding
        /// the time of day. A fraction of 0.5 therefore means noon.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        public extern virtual DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        public extern virtual void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        [SpecialName, DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030006)]
        public extern virtual void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        /// <summary>
        /// The name comes from the interface. Here the value simply crosses as a BSTR in both
        /// directions, and this code does no encryption or decryption of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005), SpecialName]
        public extern virtual void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Despite its name, this accessor carries a 32-bit int, not a C# long. A value outside the
        /// int range must be narrowed by the caller before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030004)]
        public extern virtual int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        public extern virtual void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [DispId(0x68030002), SpecialName, MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        public extern virtual void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030001)][return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030001)]
        public extern virtual void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Members without a DispId are the _IGalvelorSettings implementations; they are bound by
        /// vtable order rather than dispatch ID, so reordering or inserting members in this block
        /// shifts every later slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);
        /// <summary>
        /// These unprefixed accessors repeat the prefixed signatures parameter for parameter,
        /// including the Currency and BStr marshaling. A signature change must therefore be made in
        /// both places.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool get_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);
        /// <summary>
        /// As in the prefixed version, the value is carried as CURRENCY, so only four decimal
        /// places survive the crossing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.Currency)]
        public extern virtual decimal get_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);
        /// <summary>
        /// Same DATE marshaling as the prefixed accessor, so the time of day travels as the
        /// fractional part of the day count.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual DateTime get_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual double get_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual int get_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual void set_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        /// <summary>
        /// Here the return attribute is written before the method attributes. Attribute order has
        /// no effect, so this getter marshals exactly like the other string getters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual string get_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public extern virtual string get_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The string is passed by ref as a BSTR. When the call returns, the caller's variable may
        /// point to a new string allocated from the value the COM side left behind.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
