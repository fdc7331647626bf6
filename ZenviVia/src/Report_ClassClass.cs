/*
 * Declares a managed wrapper for a COM class: ComImport with the Guid names the COM class to
 * create, and each extern member marked InternalCall is forwarded by the runtime to that COM
 * object instead of running managed code. Properties appear as get_/set_ method pairs that share
 * one DispId, while operations such as Delete, Load, Save, CopyTo, ForceSave and Unload each have
 * their own. Typed settings are reachable twice, through the IGalvelorSettings_-prefixed members
 * and through the unprefixed ones. Every setter takes its value by ref, so callers must pass a
 * variable, and the COM side may write a new value back into it.
 */
namespace ZenviVia {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated for this type, so COM reaches
    /// these members only through the three interfaces in the base list; each listed interface
    /// needs a matching member here with the same signature and marshaling.
    /// </summary>
    [ComImport()]
    [Guid("3EA581B1-D6A0-4569-8F0F-B252A55997C8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Report_ClassClass : _Report_Class, Report_Class, _IGalvelorSettings {
        /// <summary>
        /// Operations carry DispIds from 1610809377 upward and property accessors from 1745027086
        /// upward, so the two kinds of members stay in separate numeric ranges.
        /// </summary>
        [DispId(1610809377)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// The bool is whatever the COM call returns; the wrapper performs no check of its own, so
        /// any handling of a false result is left to the caller.
        /// </summary>
        [DispId(1610809378)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load();

        [DispId(1610809379)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Save();

        /// <summary>
        /// get_isLoaded and set_isLoaded share DispId 1745027103, the pattern every property pair
        /// in this class follows: the getter is the property-get entry and the setter is the
        /// property-put entry for that id.
        /// </summary>
        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_isLoaded();

        /// <summary>
        /// Because p0 is ref and marked In and Out, the call must be written as bool v = true;
        /// set_isLoaded(ref v); a literal true does not compile, and v may hold a different value
        /// afterwards if the object writes back.
        /// </summary>
        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_isLoaded([In] [Out] ref bool p0);

        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoLoad();

        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([In] [Out] ref bool p0);

        [DispId(1745027101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();

        [DispId(1745027101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([In] [Out] ref bool p0);

        /// <summary>
        /// Marshaled as an interface pointer, so the result is a runtime callable wrapper around a
        /// COM reference, not a managed copy of the store.
        /// </summary>
        [DispId(1745027100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();

        /// <summary>
        /// As a ref interface parameter, the caller's variable may point to a different object
        /// after the call than the one that was passed in.
        /// </summary>
        [DispId(1745027100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        /// <summary>
        /// Strings cross the boundary as BSTRs, which carry their own length, so embedded null
        /// characters survive the round trip instead of cutting the text short.
        /// </summary>
        [DispId(1745027099)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        [DispId(1745027099)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027097)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DetailColumns();

        [DispId(1745027097)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DetailColumns([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_isForJob();

        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_isForJob([In] [Out] ref bool p0);

        [DispId(1745027095)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_JobName();

        [DispId(1745027095)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_JobName([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027094)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_WorkstationName();

        [DispId(1745027094)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_WorkstationName([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027093)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OperatorName();

        [DispId(1745027093)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OperatorName([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DocumentName();

        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DocumentName([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OutputFolder();

        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OutputFolder([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Enum values marshal as their underlying integer, so a number with no named member in
        /// ReportType_Enum still passes through unchanged in either direction.
        /// </summary>
        [DispId(1745027090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReportType_Enum get_ReportType();

        [DispId(1745027090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ReportType([In] [Out] ref ReportType_Enum p0);

        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReportFileFormat_Enum get_FileFormat();

        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_FileFormat([In] [Out] ref ReportFileFormat_Enum p0);

        [DispId(1745027088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReportOutputTarget_Enum get_OutputTarget();

        [DispId(1745027088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OutputTarget([In] [Out] ref ReportOutputTarget_Enum p0);

        [DispId(1745027087)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IncludeDetails();

        [DispId(1745027087)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IncludeDetails([In] [Out] ref bool p0);

        /// <summary>
        /// target_report is ref, so the object may place a different Report_Class in the caller's
        /// variable; read that variable after the call instead of relying on an earlier copy.
        /// </summary>
        [DispId(1610809380)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyTo([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Report_Class target_report);

        /// <summary>
        /// Unlike Save and Load, this operation returns nothing, so no result comes back to check.
        /// </summary>
        [DispId(1610809382)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ForceSave();

        /// <summary>
        /// Parent is exchanged as a Report_Collection interface pointer, and its setter uses the
        /// same ref convention as the other setters.
        /// </summary>
        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Report_Collection get_Parent();

        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Report_Collection p0);

        /// <summary>
        /// A void operation with its own DispId, 1610809384; no state change is visible from the
        /// managed side.
        /// </summary>
        [DispId(1610809384)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();

        /// <summary>
        /// The IGalvelorSettings_ members carry their own DispIds and form the class's dispatch
        /// surface. The same operations without the prefix appear further down for the
        /// _IGalvelorSettings interface.
        /// </summary>
        [DispId(1610809385)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref Array setting_value);

        /// <summary>
        /// Each typed accessor takes the setting name as an extra in-only BSTR ahead of the value,
        /// which makes it an indexed property: the getter and setter here share DispId 1745027081
        /// and differ only by the trailing ref value.
        /// </summary>
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref bool p1);

        /// <summary>
        /// MarshalAs Currency turns the decimal into a COM CURRENCY, a 64-bit integer scaled by
        /// 10,000, so 1.5m travels as 15000; only four decimal places fit, and magnitudes beyond
        /// about 922 trillion raise an overflow during conversion.
        /// </summary>
        [DispId(1745027080)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027080)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        /// <summary>
        /// DateTime marshals as a COM DATE, which is a double and has no slot for DateTime.Kind, so
        /// the local or UTC marker does not survive the trip.
        /// </summary>
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref DateTime p1);

        /// <summary>
        /// The double passes straight through as an 8-byte floating-point value and needs no
        /// marshaling attribute.
        /// </summary>
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref double p1);

        /// <summary>
        /// Returned as a plain BSTR like the other string settings; the wrapper does nothing to the
        /// text on either side of the call.
        /// </summary>
        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// Despite the name, the value is a 32-bit int, ranging from -2,147,483,648 to
        /// 2,147,483,647; declaring it as a C# long would no longer match the COM signature.
        /// </summary>
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref int p1);

        /// <summary>
        /// MultiLine, Path and String settings share the same BSTR signature and differ only in
        /// DispId, so the name of the accessor used decides which dispatch entry the object
        /// receives.
        /// </summary>
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// These members have no DispId attribute. They exist to implement the _IGalvelorSettings
        /// interface and mirror the IGalvelorSettings_ members above with the same marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref Array setting_value);

        /// <summary>
        /// Because these members mirror the prefixed ones, any change to a marshaling attribute on
        /// one must be repeated on its twin, or the two routes to the same setting will convert
        /// values differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BooleanSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref bool p1);

        /// <summary>
        /// The same CURRENCY conversion as the prefixed accessor applies here, with the same
        /// four-decimal limit and the same overflow on very large amounts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CurrencySetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        /// <summary>
        /// As with the prefixed version, the DateTime loses its Kind when it crosses as a COM DATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DateSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref DateTime p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref double p1);

        /// <summary>
        /// Like its prefixed twin, this returns an ordinary BSTR with no conversion on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EncryptedSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// The same 32-bit int mapping applies here; a value outside the int range cannot be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LongSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] ref int p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MultiLineSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PathSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        /// The final setter follows the same ref BSTR convention, so a string variable, not a
        /// literal, must be passed, and it may hold different text after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_StringSetting([In] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
