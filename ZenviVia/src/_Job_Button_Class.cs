/*
 * Declares a hidden COM dual interface through which managed code drives an externally implemented
 * job button object: loading, saving, cloning and copying it, and reading or writing its display
 * and action properties. Each COM property appears as a get_/set_ method pair sharing one DispId,
 * and each setter takes its value by ref with In and Out, so the callee may write back into the
 * caller's variable. A second group of get_/set_ pairs reads and writes named settings by value
 * type, keyed by a BStr name. Cloning and copying exchange Job_Button_Class objects, while the
 * SettingsStore property exchanges a SettingsStore_Class object.
 */
namespace ZenviVia {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport and FDual, early-bound calls go through vtable slots that follow the
    /// declaration order here, so inserting, removing or reordering members shifts every later slot
    /// and misroutes calls; the DispIds only govern late-bound IDispatch calls.
    /// </summary>
    [ComImport()]
    [Guid("18BDB4A4-B729-4C92-96C2-F5175C897B46")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _Job_Button_Class {
        [DispId(1610809372)]
        void Delete();

        [DispId(1610809373)]
        bool Load();

        /// <summary>
        /// postpone_save is optional and is passed as false when the caller omits it; because it is
        /// ref, its value after the call is whatever the callee left in it.
        /// </summary>
        [DispId(1610809374)]
        bool Save([In, Out, Optional, DefaultParameterValue(false)] ref bool postpone_save);

        /// <summary>
        /// This getter and the setter below share a DispId, which is how IDispatch joins them into
        /// one property; each later get_/set_ pair in this interface repeats that layout.
        /// </summary>
        [DispId(1745027098)]
        bool get_isLoaded();

        [DispId(1745027098)]
        void set_isLoaded([In, Out] ref bool p0);

        [DispId(1745027097)]
        bool get_AutoLoad();

        [DispId(1745027097)]
        void set_AutoLoad([In, Out] ref bool p0);

        [DispId(1745027096)]
        bool get_AutoSave();

        [DispId(1745027096)]
        void set_AutoSave([In, Out] ref bool p0);

        /// <summary>
        /// The store crosses the boundary as an interface pointer, so getter and setter exchange a
        /// reference to a COM object rather than its contents.
        /// </summary>
        [DispId(1745027095)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();

        [DispId(1745027095)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        [DispId(1745027094)]
        int get_Index();

        [DispId(1745027094)]
        void set_Index([In, Out] ref int p0);

        /// <summary>
        /// Clone returns its result as an interface pointer, so the caller receives a
        /// Job_Button_Class reference through the same interop marshalling as SettingsStore.
        /// </summary>
        [DispId(1610809375)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Job_Button_Class Clone();

        /// <summary>
        /// target_button is ref, so the callee may replace the caller's reference; the bool result
        /// reports the outcome.
        /// </summary>
        [DispId(1610809376)]
        bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref Job_Button_Class target_button);

        /// <summary>
        /// Both buttons are passed by ref, so either caller variable may hold a different object
        /// after the call.
        /// </summary>
        [DispId(1610809378)]
        bool CopySettings([In, Out, MarshalAs(UnmanagedType.Interface)] ref Job_Button_Class source_item, [In, Out, MarshalAs(UnmanagedType.Interface)] ref Job_Button_Class target);

        [DispId(1610809380)]
        void Unload();

        [DispId(1745027092)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();

        [DispId(1745027092)]
        void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027091)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ButtonAlias();

        [DispId(1745027091)]
        void set_ButtonAlias([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027090)]
        global::ZenviVia.JobButtonType_Enum get_ButtonType();

        [DispId(1745027090)]
        void set_ButtonType([In, Out] ref global::ZenviVia.JobButtonType_Enum p0);

        [DispId(1745027089)]
        global::ZenviVia.DocumentSources get_JobAction();

        [DispId(1745027089)]
        void set_JobAction([In, Out] ref global::ZenviVia.DocumentSources p0);

        [DispId(1745027088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ScanProfileName();

        [DispId(1745027088)]
        void set_ScanProfileName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027087)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CommandAction();

        [DispId(1745027087)]
        void set_CommandAction([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Keystrokes travel as an untyped System.Array, so the element type is not checked here
        /// and readers must cast elements themselves.
        /// </summary>
        [DispId(1745027086)]
        Array get_Keystrokes();

        [DispId(1745027086)]
        void set_Keystrokes([In, Out] ref Array p0);

        [DispId(1745027085)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description();

        [DispId(1745027085)]
        void set_Description([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027084)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Colour();

        [DispId(1745027084)]
        void set_Colour([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(1745027083)]
        bool get_ShowFileCount();

        [DispId(1745027083)]
        void set_ShowFileCount([In, Out] ref bool p0);

        /// <summary>
        /// Arrays are written through a plain method rather than a get_/set_ pair; setting_name is
        /// In only, so the callee cannot change the caller's name, while the array itself is ref.
        /// </summary>
        [DispId(1610809381)]
        void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);

        [DispId(1745027081)]
        bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027081)]
        void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);

        /// <summary>
        /// The decimal is converted to COM CURRENCY, a 64-bit integer scaled by 10,000, so it holds
        /// at most four decimal places; a value such as 1.23456 cannot be carried exactly.
        /// </summary>
        [DispId(1745027080)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027080)]
        void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        /// <summary>
        /// DateTime values cross as OLE Automation DATE values in both directions.
        /// </summary>
        [DispId(1745027079)]
        System.DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027079)]
        void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref System.DateTime p1);

        [DispId(1745027078)]
        double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027078)]
        void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);

        [DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027077)]
        void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// Despite the Long in its name, this pair carries a 32-bit int.
        /// </summary>
        [DispId(1745027076)]
        int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027076)]
        void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);

        [DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027075)]
        void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027074)]
        void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        [DispId(1745027073)]
        void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
