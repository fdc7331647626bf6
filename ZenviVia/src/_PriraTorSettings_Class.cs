/*
 * Declares the COM interface through which managed code reaches a settings object that lives on
 * the COM side. That object holds paths, current-user fields, mode and lock flags, server and
 * licensing values, named typed settings, prototype flags and string encryption. No managed code
 * runs behind any member: the runtime marshals each call to the COM object and turns a failing
 * HRESULT into an exception. Most values are exposed as a get_ and set_ method pair that share one
 * DispId, and every such setter takes its value by ref so the COM side can write back. Load, Save,
 * SaveDefaults, SaveInfo, Unload and LoadPersonalJob are plain methods whose results come straight
 * from the COM object.
 */
namespace ZenviVia {
    /// <summary>
    /// ComImport means the runtime never supplies bodies for these members. Casting a COM object to
    /// this type issues a QueryInterface for the Guid below, so changing that Guid makes the cast
    /// fail with InvalidCastException. With no InterfaceType attribute the interface is treated as
    /// dual, so early-bound calls use vtable slots in declaration order. Moving, inserting or
    /// removing a member shifts every later slot and sends calls to the wrong native method. The
    /// TypeLibType value is a raw flag number kept as given.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((short)(4304))]
    [System.Runtime.InteropServices.Guid("D0FA2909-441C-465D-9B70-90A2DC4F4A42")]
    public interface _PriraTorSettings_Class {
        /// <summary>
        /// Each getter and setter below shares one DispId. That is the COM convention by which a
        /// late-bound caller sees a single property with both get and put, so a pair must keep
        /// matching ids. The License object returns as an interface pointer that the runtime wraps,
        /// and a null pointer arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027157)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        License_Class get_License();

        /// <summary>
        /// Like every property setter here, the value is passed by ref and marked In and Out, so it
        /// is marshaled to the COM object and copied back afterwards. After set_License(ref lic),
        /// lic may refer to whatever the COM side left there. C# lets ref be omitted on ComImport
        /// methods, in which case a hidden temporary receives the write-back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027157)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_License([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref License_Class value);

        /// <summary>
        /// Strings marked BStr cross as COM BSTRs, which the runtime allocates and frees on each
        /// call. A null BSTR from the COM side arrives as a null string, so callers should not
        /// assume a non-null path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027156)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ApplicationPath();

        /// <summary>
        /// The interface attaches no rule to the path: nothing at this level checks that it exists,
        /// is absolute or ends in a separator. Any such rule must be enforced by the COM object or
        /// the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027156)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ApplicationPath([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Marshaled the same way as ApplicationPath: a BSTR returned from the COM object, null
        /// when the COM side holds none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027155)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_DocumentPath();

        /// <summary>
        /// The ref string may come back changed, so a caller that logs or reuses the path should
        /// read the variable again after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027155)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_DocumentPath([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// A bool in a COM interface method defaults to VARIANT_BOOL. True crosses as -1 and false
        /// as 0, and any nonzero value from the COM side reads back as true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027154)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_PrintMode();

        /// <summary>
        /// A caller that wants to keep its own flag unchanged should pass a copy, because the In
        /// and Out ref lets the COM side overwrite it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027154)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PrintMode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// The enum crosses as its underlying integer, and the marshaler does not check that a
        /// returned number names a defined member. A switch over the result therefore needs a
        /// default branch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027153)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CydaRix.MessageSeverity get_DefaultMaxSeverityLevel();

        /// <summary>
        /// Any integer cast to CydaRix.MessageSeverity reaches the COM object unchecked, so range
        /// checks belong to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027153)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_DefaultMaxSeverityLevel([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref CydaRix.MessageSeverity value);

        /// <summary>
        /// This and the two following user fields share one pattern: a BSTR getter and a ref BSTR
        /// setter, with no validation at this level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_CurrentUserName();

        /// <summary>
        /// Passing null sends a null BSTR, which is not the same as an empty string; whether the
        /// COM side treats them alike is not fixed by this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027150)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CurrentUserName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// The interface applies no encoding of its own, so the string passed to the setter is
        /// exactly what the COM object receives, and the getter returns exactly what it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027149)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_CurrentUserPassword();

        /// <summary>
        /// The ref parameter means the caller's variable may be replaced by the COM side after the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027149)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CurrentUserPassword([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Marshaled exactly like the user name and password, with no format check on the address
        /// at this level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027148)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_CurrentUserEmail();

        [System.Runtime.InteropServices.DispId(1745027148)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CurrentUserEmail([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// This method takes no arguments and returns nothing, so the caller cannot learn from the
        /// call which values changed. Read the user getters again to see the effect. The missing
        /// MethodImpl attribute does not change dispatch, because as a ComImport member it still
        /// calls into the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809430)]
        void ClearCurrentUserProperties();

        /// <summary>
        /// Returns another COM object as an interface pointer. The wrapper the caller gets refers
        /// to the same native object the settings object holds, not to a separate copy of its data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027147)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();

        /// <summary>
        /// Replacing the store through this setter hands the COM object a new interface pointer,
        /// and the ref may come back pointing at a different object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027147)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_SettingsStore([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class value);

        /// <summary>
        /// The user-settings object is reached the same way as the store, and it can be null if the
        /// COM side holds none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027146)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UserSettings_Class get_UserSettings();

        /// <summary>
        /// As with every interface-typed setter here, the reference passes by ref and may be
        /// swapped on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027146)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_UserSettings([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref UserSettings_Class value);

        /// <summary>
        /// This flag is separate from the UserSettings object. Setting it does not load or create
        /// that object at this level; any link between them lives in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027143)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_UseUserSettings();

        [System.Runtime.InteropServices.DispId(1745027143)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_UseUserSettings([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// load_children is In and Out, so the COM side may change it; pass a variable if its value
        /// after the call matters. The bool result is what the COM object reports, while a failing
        /// HRESULT becomes a COMException. A false result and an exception are therefore separate
        /// outcomes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809431)]
        bool Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool load_children);

        /// <summary>
        /// The target file object is passed by ref as an interface pointer, so the caller's
        /// variable may refer to another object afterwards. The bool result comes from the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809432)]
        bool SaveDefaults([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref FastINI_Class target_ini_file);

        /// <summary>
        /// This method has the same shape as SaveDefaults: a FastINI_Class target by ref and a bool
        /// result. Which values each method writes is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809433)]
        bool SaveInfo([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref FastINI_Class target_ini_file);

        /// <summary>
        /// Because the parameter is Optional with a default of false, a C# caller can write Save(),
        /// and a temporary holding false is then passed by ref. Save(true) also compiles without a
        /// variable, since ref may be omitted on ComImport methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809434)]
        bool Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool save_all);

        /// <summary>
        /// This flag has a separate Lock pair below, but the interface does not tie the two
        /// together. Whether a set lock blocks set_AddAuditStamp is up to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027142)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_AddAuditStamp();

        [System.Runtime.InteropServices.DispId(1745027142)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_AddAuditStamp([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// This is a plain bool pair. Setting it here changes only the stored flag; any effect on
        /// AddAuditStamp happens inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027141)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_LockAddAuditStamp();

        [System.Runtime.InteropServices.DispId(1745027141)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LockAddAuditStamp([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// The ForceQA and LockForceQA pairs mirror the audit-stamp pairs: two independent flags,
        /// with no enforced link at this level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027140)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ForceQA();

        [System.Runtime.InteropServices.DispId(1745027140)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ForceQA([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        [System.Runtime.InteropServices.DispId(1745027138)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_LockForceQA();

        /// <summary>
        /// The written-back value may differ from what was sent if the COM side refuses the change,
        /// so read the variable again after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027138)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LockForceQA([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// This is a plain flag. It is separate from UseUserSettings, and the interface does not
        /// stop both from being true at once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027137)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_UseMachineSettings();

        [System.Runtime.InteropServices.DispId(1745027137)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_UseMachineSettings([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// A null or empty server name crosses unchanged, so callers should handle both when they
        /// read it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027136)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ServerName();

        [System.Runtime.InteropServices.DispId(1745027136)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ServerName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// The port crosses as a 32-bit int with no range check. A value outside 0 to 65535, such
        /// as 70000, reaches the COM object as given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027135)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_ServerPort();

        [System.Runtime.InteropServices.DispId(1745027135)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ServerPort([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref int value);

        /// <summary>
        /// This flag is independent of ServerName and ServerPort at this level. Setting it true
        /// does not check that a server is configured.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027134)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_LicensingUsingServer();

        [System.Runtime.InteropServices.DispId(1745027134)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LicensingUsingServer([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// This is a BSTR pair like the paths above. The string format is not constrained by this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027133)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_InitialServiceRoute();

        [System.Runtime.InteropServices.DispId(1745027133)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_InitialServiceRoute([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// UseSecureDelete and UseDualRoutingMode are plain VARIANT_BOOL pairs with no arguments
        /// beyond the value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027132)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_UseSecureDelete();

        [System.Runtime.InteropServices.DispId(1745027132)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_UseSecureDelete([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// The ref bool in the setter may come back changed, as in every setter here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027131)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_UseDualRoutingMode();

        [System.Runtime.InteropServices.DispId(1745027131)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_UseDualRoutingMode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// This is a folder path as a BSTR, with no check for existence or a trailing separator at
        /// this level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027124)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_CommonDataFolder();

        [System.Runtime.InteropServices.DispId(1745027124)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CommonDataFolder([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// The version is a string, so ordering versions requires parsing. An ordinal comparison
        /// puts "10.0" before "9.0" because '1' sorts before '9'.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ApplicationVersion();

        /// <summary>
        /// The caller's variable may be replaced after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027104)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ApplicationVersion([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// This method has no arguments and no MarshalAs on the result. An interface-typed return
        /// still defaults to an interface pointer, and null arrives when the COM side returns none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809438)]
        JobSettings_Class LoadPersonalJob();

        /// <summary>
        /// The number crosses as a 32-bit int with no range check. Which values are meaningful is
        /// decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_AutoStartButtonModeNumber();

        [System.Runtime.InteropServices.DispId(1745027101)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_AutoStartButtonModeNumber([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref int value);

        /// <summary>
        /// This and the next four AutoStart members are BSTR pairs that hold job-type names, and
        /// none is validated at this level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_AutoStartUploadModeJobType();

        [System.Runtime.InteropServices.DispId(1745027100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_AutoStartUploadModeJobType([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027099)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_AutoStartRouteModeJobType();

        [System.Runtime.InteropServices.DispId(1745027099)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_AutoStartRouteModeJobType([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027098)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_AutoStartScanModeJobType();

        [System.Runtime.InteropServices.DispId(1745027098)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_AutoStartScanModeJobType([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        [System.Runtime.InteropServices.DispId(1745027097)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_AutoStartImportModeJobType();

        [System.Runtime.InteropServices.DispId(1745027097)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_AutoStartImportModeJobType([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// The file name crosses as a BSTR. Nothing here checks that the file exists when it is set
        /// or read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027096)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_AutoStartViewModeFilename();

        [System.Runtime.InteropServices.DispId(1745027096)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_AutoStartViewModeFilename([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// This pair is marshaled like the other AutoStart strings, and it may return null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027095)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_AutoStartUploadIndexFile();

        [System.Runtime.InteropServices.DispId(1745027095)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_AutoStartUploadIndexFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// RouteMode, ScanMode, UploadMode, ButtonMode, ImportMode and ViewMode are six separate
        /// flags. The interface does not require that only one be true, so code that assumes one
        /// active mode must check that itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027094)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_RouteMode();

        [System.Runtime.InteropServices.DispId(1745027094)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_RouteMode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// This is a VARIANT_BOOL pair, independent of the other mode flags at this level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027093)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ScanMode();

        [System.Runtime.InteropServices.DispId(1745027093)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ScanMode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        [System.Runtime.InteropServices.DispId(1745027092)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_UploadMode();

        [System.Runtime.InteropServices.DispId(1745027092)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_UploadMode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// The ButtonMode flag is distinct from AutoStartButtonModeNumber above; setting one does
        /// not change the other through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027091)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ButtonMode();

        [System.Runtime.InteropServices.DispId(1745027091)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ButtonMode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        [System.Runtime.InteropServices.DispId(1745027090)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ImportMode();

        [System.Runtime.InteropServices.DispId(1745027090)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ImportMode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        [System.Runtime.InteropServices.DispId(1745027089)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_ViewMode();

        [System.Runtime.InteropServices.DispId(1745027089)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ViewMode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// TestMode and TestModePath are separate members, so turning the flag on does not supply a
        /// path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027088)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_TestMode();

        [System.Runtime.InteropServices.DispId(1745027088)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TestMode([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// This pair is marshaled like the other path strings and may be null when unset.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027087)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_TestModePath();

        [System.Runtime.InteropServices.DispId(1745027087)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_TestModePath([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// This method has no arguments and no result. After it runs, read values again rather than
        /// trusting earlier copies, since the COM object may have changed them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809439)]
        void Unload();

        /// <summary>
        /// The System.Array crosses as a SAFEARRAY in both directions, so its element type must be
        /// one a SAFEARRAY can hold. After the call the variable may refer to a different array
        /// written back by the COM side. The IGalvelorSettings_ prefix here and below is part of
        /// the member names as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809440)]
        void IGalvelorSettings_SaveArraySetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref System.Array setting_value);

        /// <summary>
        /// This getter takes the setting name as an argument, which makes each typed pair a
        /// parameterized COM property: get_X(name) and set_X(name, ref value) share one DispId. How
        /// a name read through several typed getters is converted is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027085)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_IGalvelorSettings_BooleanSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        /// <summary>
        /// The name passes by value, but the bool passes by ref and may be overwritten on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027085)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_BooleanSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// A decimal marshaled as Currency becomes a 64-bit integer scaled by 10000, so only four
        /// fractional digits survive. For example, 12.34567 is stored as 123457 and reads back as
        /// 12.3457.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027084)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        /// <summary>
        /// The same scaling applies on the way in, so a decimal with more than four fractional
        /// digits loses precision before the COM object sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027084)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_CurrencySetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] ref decimal value);

        /// <summary>
        /// A DateTime in a COM interface defaults to the OLE Automation DATE, a double counting
        /// days from a fixed base day, with the time as the fraction; noon is 0.5. DateTimeKind is
        /// not carried, so values read back as Unspecified.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027083)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime get_IGalvelorSettings_DateSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027083)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_DateSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref System.DateTime value);

        /// <summary>
        /// This is a 64-bit double in both directions with no scaling, unlike the Currency pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027082)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double get_IGalvelorSettings_DoubleSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027082)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_DoubleSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref double value);

        /// <summary>
        /// Both directions are plain BSTRs. Any transformation the name suggests is done, if at
        /// all, inside the COM object, so the caller passes and receives whatever string form the
        /// COM side uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027081)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_EncryptedSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// This Long is a 32-bit int, as a COM Long is, so values above 2147483647 cannot be
        /// passed. A C# long must be range-checked before it is cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int get_IGalvelorSettings_LongSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027080)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_LongSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref int value);

        /// <summary>
        /// MultiLine, Path and String settings are marshaled identically as BSTRs. Any difference
        /// between them, such as line-break handling, lives in the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027079)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_MultiLineSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// This path pair has the same shape as the string pair, with no path check at this level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027078)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_PathSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// This is the plain string pair, keyed by setting_name like the other typed settings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027077)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_IGalvelorSettings_StringSetting([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Debugging_Enum crosses as its underlying integer, and an undefined value passes through
        /// unchecked in either direction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Debugging_Enum get_DebuggingMethod();

        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_DebuggingMethod([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref Debugging_Enum value);

        /// <summary>
        /// This is a plain VARIANT_BOOL pair, like the other flags.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_DebugMemory();

        [System.Runtime.InteropServices.DispId(1745027073)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_DebugMemory([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref bool value);

        /// <summary>
        /// The flag name passes by value and In only, so nothing is written back. The bool is the
        /// COM object's answer for that name, and a failing HRESULT becomes an exception rather
        /// than false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809443)]
        bool PrototypeFlagSet([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string flag_name);

        /// <summary>
        /// Unlike the property setters, flag_state passes by value, so a literal can be passed and
        /// the caller's variable is never changed. The bool result comes from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809444)]
        bool SetPrototypeFlag([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string flag_name, [System.Runtime.InteropServices.In] bool flag_state);

        /// <summary>
        /// The result comes back from a SAFEARRAY, so its element type is known only at runtime.
        /// Its lower bound may not be zero, so loop from GetLowerBound(0) to GetUpperBound(0) and
        /// check element types before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809445)]
        System.Array GetPrototypeFlagList();

        /// <summary>
        /// The string is In only and the method returns nothing, so the caller learns nothing about
        /// whether the name was accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809446)]
        void SetWindowsVersionName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string windows_version);

        /// <summary>
        /// The input passes by value and the result returns as a new BSTR. The caller's string is
        /// never changed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809447)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string EncryptPluginString([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string unencrypted_string);

        /// <summary>
        /// This method has the same shape as EncryptPluginString. The interface does not promise
        /// that decrypting an encrypted string gives back the original; that depends on the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809448)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DecryptPluginString([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string encrypted_string);
    }
}
