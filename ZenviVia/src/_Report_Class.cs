/*
 * Declares the managed view of a COM report object so .NET code can call it through interop, with
 * the runtime building every call from the attributes instead of any managed body. Each COM
 * property appears as a get_ and set_ method pair that shares one DispId, and each setter passes
 * its value by reference. The members cover lifecycle calls, scalar report fields, links to a
 * settings store and a parent collection, and a family of settings addressed by name and typed by
 * value. Declaration order fixes the vtable slot of each member, so the sequence below is part of
 * the binary contract.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to the existing COM interface, and the
    /// TypeLibType flags mark it hidden, dual, nonextensible and dispatchable, so callers can reach
    /// members through the vtable or by DispId through IDispatch. Adding, removing or reordering
    /// members shifts vtable slots and breaks early-bound calls even when DispIds stay the same.
    /// </summary>
    [ComImport, Guid("40C8B0E0-C5E4-4BC7-9812-9B36EE1942DC"), TypeLibType((short) 0x10d0)]
    public interface _Report_Class
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the runtime supplies the body as a COM
        /// call; there is no managed code to step into, and failures arrive as exceptions mapped
        /// from the COM result.
        /// </summary>
        [DispId(0x60030021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        /// <summary>
        /// The bool result crosses as a COM VARIANT_BOOL, the interop default for bool on COM
        /// interfaces, and is converted back to a managed bool.
        /// </summary>
        [DispId(0x60030022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Load();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030023)]
        bool Save();
        /// <summary>
        /// SpecialName with the get_ and set_ prefixes, together with the shared DispId 0x6803001f,
        /// makes this pair one property to late-bound callers rather than two methods.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001f)]
        bool get_isLoaded();
        /// <summary>
        /// The value is passed by reference with In and Out, so the callee receives the caller's
        /// variable and any change it writes back replaces that variable after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803001f)]
        void set_isLoaded([In, Out] ref bool value);
        [SpecialName, DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_AutoLoad();
        [SpecialName, DispId(0x6803001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AutoLoad([In, Out] ref bool value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001d), SpecialName]
        bool get_AutoSave();
        [DispId(0x6803001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_AutoSave([In, Out] ref bool value);
        /// <summary>
        /// The store comes back as a raw COM interface pointer wrapped in a runtime-callable
        /// wrapper; two calls may hand back the same underlying object.
        /// </summary>
        [DispId(0x6803001c), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Passing by reference means the caller's variable may be replaced by a different
        /// interface pointer if the callee writes one back.
        /// </summary>
        [DispId(0x6803001c), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class value);
        /// <summary>
        /// Strings cross as BSTR, a length-prefixed COM string, and the marshaller copies the
        /// returned text into a managed string and frees the native buffer.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803001b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        /// <summary>
        /// The string goes out as a BSTR and, because it is In and Out by reference, the marshaller
        /// builds a new managed string from whatever the callee leaves behind.
        /// </summary>
        [DispId(0x6803001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Name([In, MarshalAs(UnmanagedType.BStr), Out] ref string value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030019)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DetailColumns();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030019)]
        void set_DetailColumns([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030018)]
        bool get_isForJob();
        [DispId(0x68030018), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_isForJob([In, Out] ref bool value);
        [DispId(0x68030017), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_JobName();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030017)]
        void set_JobName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030016), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_WorkstationName();
        [SpecialName, DispId(0x68030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_WorkstationName([Out, MarshalAs(UnmanagedType.BStr), In] ref string value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030015), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_OperatorName();
        [SpecialName, DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_OperatorName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030014)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DocumentName();
        [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_DocumentName([In, MarshalAs(UnmanagedType.BStr), Out] ref string value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030013)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_OutputFolder();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030013), SpecialName]
        void set_OutputFolder([In, MarshalAs(UnmanagedType.BStr), Out] ref string value);
        /// <summary>
        /// Enum values cross as their underlying integer, so a value the COM side returns that has
        /// no named member still arrives as that number rather than failing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030012), SpecialName]
        ReportType_Enum get_ReportType();
        [DispId(0x68030012), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ReportType([In, Out] ref ReportType_Enum value);
        [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        ReportFileFormat_Enum get_FileFormat();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030011)]
        void set_FileFormat([In, Out] ref ReportFileFormat_Enum value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030010)]
        ReportOutputTarget_Enum get_OutputTarget();
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_OutputTarget([In, Out] ref ReportOutputTarget_Enum value);
        [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        bool get_IncludeDetails();
        [SpecialName, DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IncludeDetails([In, Out] ref bool value);
        /// <summary>
        /// The target report is handed over by reference as an interface pointer, so after the call
        /// the caller's variable may point to a different object than the one passed in.
        /// </summary>
        [DispId(0x60030024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref Report_Class target_report);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030026)]
        void ForceSave();
        /// <summary>
        /// Returns the owning collection as an interface pointer; the setter below carries the same
        /// DispId 0x6803000e, so both reach one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Report_Collection get_Parent();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e)]
        void set_Parent([In, MarshalAs(UnmanagedType.Interface), Out] ref Report_Collection value);
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unload();
        /// <summary>
        /// The Array crosses as a COM SAFEARRAY, and because it is In and Out by reference the
        /// caller's array may be replaced by one the callee returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030029)]
        void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref Array setting_value);
        /// <summary>
        /// From here on each setting is a parameterized property: the getter takes only the setting
        /// name, while the setter under the same DispId takes the name first and then the value by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030009)]
        bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030009)]
        void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool value);
        /// <summary>
        /// Marshalling as Currency converts the decimal to the COM CURRENCY type, a 64-bit integer
        /// scaled by 10,000, so only four decimal places survive, for example 1.23456 cannot cross
        /// unchanged, and a value outside that range fails with an overflow during conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030008)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030008), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal value);
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, a double counting days, so it keeps a
        /// coarser precision than a managed DateTime and carries no time-zone kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030007)]
        DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)]
        void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime value);
        /// <summary>
        /// The double passes as an 8-byte float in both directions without any conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030006)]
        double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030006)]
        void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double value);
        /// <summary>
        /// Reads and writes a string setting as BSTR in the same way as the other string settings;
        /// the interop layer applies no transformation of its own to the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005), SpecialName]
        void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        /// <summary>
        /// The managed int maps to the 32-bit COM Long, so values outside the int range cannot be
        /// read or stored through this pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030004)]
        int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [SpecialName, DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Line breaks inside the string pass through BSTR marshalling unchanged, because a BSTR
        /// records its length rather than ending at a terminator.
        /// </summary>
        [SpecialName, DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Last vtable slot of the interface; any new member added after it must also exist at the
        /// matching position on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001), SpecialName]
        void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string value);
    }
}
