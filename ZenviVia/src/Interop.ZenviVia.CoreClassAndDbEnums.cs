/*
 * Exposes a native COM component to managed code and fixes the integer codes exchanged with it.
 * Core_ClassClass holds no logic of its own. Each method and property is an extern stub, and the
 * runtime forwards each call to the underlying COM object, converting arguments as the MarshalAs
 * attributes direct. Its parameterless New methods return interface pointers to helper objects,
 * and the settings-file methods accept the PriraTorSettings_Class type that NewSettingsFile
 * returns. Most setting methods pass arguments by reference, so values the component writes flow
 * back to the caller, while the enums below carry explicit int values.
 */
namespace ZenviVia
{


#pragma warning disable 1591

    /// <summary>
    /// Constructing this class with new activates the COM class registered under the GUID below,
    /// and throws a COMException when no such class is registered. The managed instance is a
    /// runtime callable wrapper: the native object stays alive until the wrapper is collected or
    /// released with Marshal.ReleaseComObject. With the class interface set to None, no interface
    /// is built from this class itself, and COM-side access goes through _Core_Class and
    /// Core_Class. A failing HRESULT from any member surfaces as a managed exception, not as a
    /// return value.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("82D9746F-FD90-4658-9CB0-D695C67AB086")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(11)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Core_ClassClass : _Core_Class, Core_Class
    {
        /// <summary>
        /// All six strings are marshalled as in-only BSTRs, so nothing the component does to them
        /// reaches the caller's variables, and a null string arrives as a null BSTR rather than an
        /// empty one. The result comes back as a wrapped interface pointer, and a null pointer
        /// yields null, so check it before use. NewLicense returns the same License_Class type but
        /// takes no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.License_Class LoadLicense(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string license_file_path, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string application_path, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string allowed_exe_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string exe_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string server_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string server_network); 

        /// <summary>
        /// Takes two ints by value and three in-only BSTR strings, so nothing comes back through
        /// the arguments. Apart from an exception, the bool result is the only outcome a caller
        /// sees. With no MarshalAs on the return, the bool is converted from the VARIANT_BOOL the
        /// component returns, with zero mapping to false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern bool UnlockCore(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string application_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            int revision_number, 

            [global::System.Runtime.InteropServices.InAttribute()]
            int build_number, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string unlock_code, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string exe_name); 

        /// <summary>
        /// The getter and setter share one DispId, so a caller binding through IDispatch tells them
        /// apart by the kind of call, not by number. Values cross as CydaRix._ILogger interface
        /// pointers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern CydaRix._ILogger DebugLog
        {
            // Returns the interface the component currently holds, wrapped for managed use, and a
            // null pointer becomes null.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Assigning passes the new logger to the component as an interface pointer, and
            // assigning null passes a null pointer.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.OutAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The PriraTorSettings_Class interface returned here is the type that LoadOverrides,
        /// FixDefaultINISettings and UpgradeOldINISettings take by reference, so an object from
        /// this call can be passed straight into them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.PriraTorSettings_Class NewSettingsFile(); 

        /// <summary>
        /// Like every New method on this class, it takes no arguments and returns an interface
        /// pointer. Each call crosses into the component, and the component alone decides whether
        /// the result is a fresh object or a shared one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.SystemFolders_Class NewSystemFolder(); 

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.FastINI_Class NewFastINI(); 

        /// <summary>
        /// Takes no arguments, unlike LoadLicense, which returns the same License_Class type built
        /// from six path and name strings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.License_Class NewLicense(); 

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.SettingsStore_Class NewSettingsStore(); 

        /// <summary>
        /// The collection factories from here down to NewJobButtonCollection differ only in return
        /// type and DispId. Swapping two DispIds would still compile, but IDispatch callers would
        /// then reach the wrong native method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.JobsSettings_Collection NewJobCollection(); 

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.KFI_Collection NewKFI_Collection(); 

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.Routing_Collection NewRouteCollection(); 

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.Uploads_Collection NewUploadCollection(); 

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.Report_Collection NewReportCollection(); 

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.Barcode_Collection NewBarcodeCollection(); 

        /// <summary>
        /// DispIds in this class are not consecutive. Each must keep exactly the value declared,
        /// because callers binding through IDispatch find members by these numbers, so a new
        /// member's ID cannot be derived by counting from its neighbours.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ZenviVia.Job_Button_Collection NewJobButtonCollection(); 

        /// <summary>
        /// All three parameters are in/out by reference. The caller's variables go to the
        /// component, and whatever it leaves in them is copied back, so setting_name, default_value
        /// and settings_group may differ after the call. Every AddGalvelor method keeps this
        /// three-argument shape and changes only the type of default_value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        public virtual extern void AddGalvelorArraySetting(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string setting_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref System.Array default_value, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref ZenviVia.SettingGroup_Enum settings_group); 

        /// <summary>
        /// default_value is a bool with no MarshalAs, so it crosses as a COM VARIANT_BOOL in both
        /// directions, and the component's reply overwrites the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        public virtual extern void AddGalvelorBooleanSetting(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string setting_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref bool default_value, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref ZenviVia.SettingGroup_Enum settings_group); 

        /// <summary>
        /// Currency marshalling turns the decimal into a COM CURRENCY, a 64-bit integer scaled by
        /// 10,000, so only four decimal places survive: 12.3456 travels exactly, but 12.34567
        /// cannot. Values beyond roughly plus or minus 922 trillion do not fit in that integer and
        /// make the call fail during conversion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        public virtual extern void AddGalvelorCurrencySetting(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string setting_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
            ref decimal default_value, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref ZenviVia.SettingGroup_Enum settings_group); 

        /// <summary>
        /// default_value is a DateTime with no MarshalAs, so it crosses as a COM DATE each way.
        /// Whatever date the component leaves is converted back into the caller's variable on
        /// return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        public virtual extern void AddGalvelorDateSetting(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string setting_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref System.DateTime default_value, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref ZenviVia.SettingGroup_Enum settings_group); 

        /// <summary>
        /// default_value is a 64-bit double passed by reference, so the caller sees any value the
        /// component writes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        public virtual extern void AddGalvelorDoubleSetting(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string setting_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref double default_value, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref ZenviVia.SettingGroup_Enum settings_group); 

        /// <summary>
        /// Its signature matches AddGalvelorMultiLineSetting, AddGalvelorPathSetting and
        /// AddGalvelorStringSetting exactly: BSTR string, BSTR string and SettingGroup_Enum, all by
        /// reference. Only the name and DispId tell these four apart, so calling the wrong one
        /// compiles without complaint.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        public virtual extern void AddGalvelorEncryptedSetting(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string setting_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string default_value, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref ZenviVia.SettingGroup_Enum settings_group); 

        /// <summary>
        /// default_value is a 32-bit int here, so nothing above 2,147,483,647 or below
        /// -2,147,483,648 can be passed, and the component's reply is read back into the same int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        public virtual extern void AddGalvelorLongSetting(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string setting_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref int default_value, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref ZenviVia.SettingGroup_Enum settings_group); 

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        public virtual extern void AddGalvelorMultiLineSetting(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string setting_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string default_value, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref ZenviVia.SettingGroup_Enum settings_group); 

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        public virtual extern void AddGalvelorPathSetting(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string setting_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string default_value, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref ZenviVia.SettingGroup_Enum settings_group); 

        /// <summary>
        /// A null setting_name or default_value is sent as a null BSTR, and a null BSTR the
        /// component leaves in either comes back as a null string, not an empty one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        public virtual extern void AddGalvelorStringSetting(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string setting_name, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string default_value, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref ZenviVia.SettingGroup_Enum settings_group); 

        /// <summary>
        /// Both arguments go by reference. The path string and the settings object are sent in, and
        /// afterwards the caller's variables hold whatever the component leaves there. For
        /// settings_file, that may be a different object or null, so re-read the variable after the
        /// call rather than relying on an earlier copy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        public virtual extern void LoadOverrides(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string override_ini_file_path, 

            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref ZenviVia.PriraTorSettings_Class settings_file); 

        /// <summary>
        /// The returned BSTR becomes a managed string, and exe_name is also passed in/out by
        /// reference. The call can therefore change the caller's exe_name variable as well as
        /// producing its result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        public virtual extern string GetExeOverrideINIFileName(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string exe_name); 

        /// <summary>
        /// settings_file is passed by reference as an interface pointer. The object the caller
        /// supplies is the one the component receives, and on return the caller's variable is
        /// rewritten from whatever pointer the component leaves in it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        public virtual extern void FixDefaultINISettings(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref ZenviVia.PriraTorSettings_Class settings_file); 

        /// <summary>
        /// Shares the signature of FixDefaultINISettings. Both take the same PriraTorSettings_Class
        /// by reference and differ only in name and DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        public virtual extern void UpgradeOldINISettings(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref ZenviVia.PriraTorSettings_Class settings_file); 

        /// <summary>
        /// A plain bool property whose getter and setter share one DispId. The value crosses as a
        /// VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern bool UsingSecureDelete
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.OutAttribute()]
            set;
        }
    }

    /// <summary>
    /// Values reach the component as plain ints, so each number must stay as declared. Renaming a
    /// member is harmless, but renumbering changes what the component receives.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("4A56DBA3-4814-44E9-9C27-F81CD5202323")]
    public enum CursorLocations : int
    {

        /// <summary>
        /// As 0, TextEnd is the value of default(CursorLocations) and of any field of this type
        /// left unassigned.
        /// </summary>
        TextEnd = 0,

        TextStart = 1,

        SelectText = 2,
    }

    /// <summary>
    /// Values run from 0 to 4 without gaps. Any int can be cast to this enum, so an out-of-range
    /// number such as 7 is not rejected on the managed side.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("F26AD772-1E2A-4417-9FAA-163CBC872B81")]
    public enum DbCaseTypes : int
    {

        /// <summary>
        /// As 0, DbDefault is what an unassigned DbCaseTypes field holds.
        /// </summary>
        DbDefault = 0,

        DbAllUpper = 1,

        DbAllLower = 2,

        DbUserUpper = 3,

        DbUserLower = 4,
    }

    /// <summary>
    /// Three states numbered 0 to 2. DefaultState, being 0, is the value an uninitialised variable
    /// of this type takes.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("38C3F342-BE1D-48CB-8D55-4D48DBE5DF47")]
    public enum DbColumnStates : int
    {

        DefaultState = 0,

        RetainState = 1,

        LockedState = 2,
    }

    /// <summary>
    /// Values are not contiguous. After DbEmpty at 0 the next is 2, the numbering skips 15 and 22
    /// to 63, and later members sit in bands from 128 to 139 and 200 to 205. Code must not step
    /// through members by adding one or use them as array indexes. Each value crosses the boundary
    /// as the int declared, so renumbering changes what the component sees.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("E16BF1C6-219C-448B-A7FA-D39ADA53965E")]
    public enum DbDataTypes : int
    {

        DbEmpty = 0,

        DbSmallInt = 2,

        DbInteger = 3,

        DbSingle = 4,

        DbDouble = 5,

        DbCurrency = 6,

        DbDate = 7,

        DbBSTR = 8,

        DbIDispatch = 9,

        DbError = 10,

        DbBoolean = 11,

        DbVariant = 12,

        DbIUnknown = 13,

        DbDecimal = 14,

        DbTinyInt = 16,

        DbUnsignedTinyInt = 17,

        DbUnsignedSmallInt = 18,

        DbUnsignedInt = 19,

        DbBigInt = 20,

        DbUnsignedBigInt = 21,

        DbFileTime = 64,

        DbGUID = 72,

        DbBinary = 128,

        DbChar = 129,

        DbWChar = 130,

        DbNumeric = 131,

        DbUserDefined = 132,

        DbDBDate = 133,

        DbDBTime = 134,

        DbDBTimeStamp = 135,

        DbChapter = 136,

        DbPropVariant = 138,

        DbVarNumeric = 139,

        DbVarChar = 200,

        DbLongVarChar = 201,

        DbVarWChar = 202,

        DbLongVarWChar = 203,

        DbVarBinary = 204,

        DbLongVarBinary = 205,

        /// <summary>
        /// 8192 is 2 to the 13th power and larger than every other member, so its single bit
        /// overlaps none of theirs. The enum has no Flags attribute, so a value such as 8192 plus 3
        /// prints as the number 8195 rather than as member names.
        /// </summary>
        DbArray = 8192,
    }
#pragma warning restore 1591
}
