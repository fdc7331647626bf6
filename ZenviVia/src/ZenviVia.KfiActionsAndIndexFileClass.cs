namespace ZenviVia {
    /// <summary>
    /// The fixed GUID ties this enum to its type-library entry. Changing it, or renumbering
    /// members, breaks any COM or VBA client bound to the old identity and values.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2C9A294F-CD81-49AE-B964-092B727C009B")]
    public enum KfiActions : int {
        /// <summary>
        /// KfiActionNone and KfiActionFailed share the value 0. A switch cannot have case labels
        /// for both, and ToString on a 0 value may return either name, so compare by value rather
        /// than by name.
        /// </summary>
        KfiActionNone = 0,
        KfiActionFailed = 0,
        /// <summary>
        /// KfiActionOutputToKfi and KfiActionSuccess share the value 1, with the same switch and
        /// ToString limits as the pair at 0. The values from 2 to 5 each have only one name.
        /// </summary>
        KfiActionOutputToKfi = 1,
        KfiActionSuccess = 1,
        KfiActionCancel = 2,
        KfiActionDelete = 3,
        KfiActionRouteToJob = 4,
        KfiActionEmail = 5,
    }

    /// <summary>
    /// The fixed GUID gives this enum its identity in the type library. Clients that store the raw
    /// integers depend on 0, 1 and 2 keeping their current meanings.
    /// </summary>
    [System.Runtime.InteropServices.Guid("6E8DFB45-5057-4329-978D-B3E80E0E8394")]
    public enum KfiExceptionFiles : int {
        /// <summary>
        /// 0 means no exception file is written. This is also the default value of a freshly
        /// created KfiExceptionFiles variable.
        /// </summary>
        None = 0,
        IndexFile = 1,
        IndexWithZoneExceptions = 2,
    }

#if ZENVIVIA_COM_SERVER // the managed KfiIndexFile_Class stands in its place; see the project file
    /// <summary>
    /// ComImport makes this a wrapper for a class implemented outside .NET. Creating or calling it
    /// goes through COM, so a matching class must be registered under the GUID below.
    /// ClassInterface value 0 is ClassInterfaceType.None, so no class interface is generated and
    /// callers must work through the interfaces listed on the class.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((short)2)]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    [System.Runtime.InteropServices.Guid("5312D085-4CC7-495E-85E2-96D818297704")]
    public class KfiIndexFile_ClassClass : _KfiIndexFile_Class, KfiIndexFile_Class, _ISettingsObject {
        /// <summary>
        /// Every member is extern with InternalCall, so it has no managed body. The runtime
        /// forwards each call to the COM object, and failures come back as COMException rather than
        /// as managed errors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809394)]
        public virtual extern void Delete();

        /// <summary>
        /// Load and Save report their outcome as a bool instead of throwing. Callers should check
        /// the return value, because a false result leaves the object in whatever state the COM
        /// side left it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809395)]
        public virtual extern bool Load();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809396)]
        public virtual extern bool Save();

        /// <summary>
        /// A get_/set_ pair with the same DispId forms one COM property. Keep the two DispIds
        /// identical, or late-bound callers will see two unrelated members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027119)]
        public virtual extern bool get_isLoaded();

        /// <summary>
        /// The ref argument is marshalled In and Out, so the caller must pass a variable, not a
        /// literal or another property. The COM side may write a value back into that variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027119)]
        public virtual extern void set_isLoaded([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        /// <summary>
        /// Both arguments are passed by ref as COM interfaces, so each must be held in a local
        /// variable. Either reference may be replaced by the call. The bool result is the only
        /// success signal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809398)]
        public virtual extern bool CopySettings([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KfiIndexFile_Class source_item, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KfiIndexFile_Class target);

        /// <summary>
        /// Clone returns the interface type, not this wrapper class. Callers should keep working
        /// through KfiIndexFile_Class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809399)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KfiIndexFile_Class Clone();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027118)]
        public virtual extern bool get_AutoLoad();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027118)]
        public virtual extern void set_AutoLoad([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027117)]
        public virtual extern bool get_AutoSave();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027117)]
        public virtual extern void set_AutoSave([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        /// <summary>
        /// Index and Parent are writable as well as readable. Setting them from outside can leave
        /// the item's position out of step with the collection it claims to belong to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027116)]
        public virtual extern int get_Index();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027116)]
        public virtual extern void set_Index([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int p0);

        /// <summary>
        /// Parent is returned as a COM interface and can be replaced through set_Parent by ref. It
        /// is also the default for the optional collection argument of CopyTo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027115)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KfiIndexFiles_Collection get_Parent();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027115)]
        public virtual extern void set_Parent([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KfiIndexFiles_Collection p0);

        /// <summary>
        /// The settings store is exposed as a settable interface reference. Swapping it changes
        /// where Load and Save read and write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027113)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027113)]
        public virtual extern void set_SettingsStore([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);

        /// <summary>
        /// target_document_collection is optional and carries IDispatchConstant, so C# callers can
        /// leave it out. Because it is a ref parameter, any value that is passed must be a
        /// variable. The bool result reports success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809400)]
        public virtual extern bool CopyTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KfiIndexFile_Class target_document, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.CompilerServices.IDispatchConstant] ref KfiIndexFiles_Collection target_document_collection);

        /// <summary>
        /// Unload has no return value, so callers have no success signal here. They can read
        /// get_isLoaded afterwards to see the resulting state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809401)]
        public virtual extern void Unload();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027111)]
        public virtual extern bool get_Enabled();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027111)]
        public virtual extern void set_Enabled([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        /// <summary>
        /// String properties are marshalled as BSTR in both directions. Every string setter takes
        /// the value by ref, and the COM side may rewrite the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027110)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027110)]
        public virtual extern void set_Name([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027109)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Notes();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027109)]
        public virtual extern void set_Notes([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// IndexFileTypes is an enum defined elsewhere in this library. It passes as its underlying
        /// integer, so values outside its named members still reach the COM side unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027108)]
        public virtual extern IndexFileTypes get_FileType();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027108)]
        public virtual extern void set_FileType([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref IndexFileTypes p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027107)]
        public virtual extern bool get_UseCustomFormat();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027107)]
        public virtual extern void set_UseCustomFormat([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027106)]
        public virtual extern bool get_CombinedOutput();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027106)]
        public virtual extern void set_CombinedOutput([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027105)]
        public virtual extern bool get_UseCustomName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027105)]
        public virtual extern void set_UseCustomName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027104)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_CustomName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027104)]
        public virtual extern void set_CustomName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027103)]
        public virtual extern bool get_IgnoreSubFolders();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027103)]
        public virtual extern void set_IgnoreSubFolders([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027102)]
        public virtual extern bool get_SaveBackup();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027102)]
        public virtual extern void set_SaveBackup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        /// <summary>
        /// The output folder is a plain BSTR with no checks in this wrapper. Whether the path
        /// exists, or is valid at all, is decided only by the COM side when it writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027101)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_OutputFolder();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027101)]
        public virtual extern void set_OutputFolder([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027100)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_FileExtension();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027100)]
        public virtual extern void set_FileExtension([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027099)]
        public virtual extern bool get_CsvFixedWidth();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027099)]
        public virtual extern void set_CsvFixedWidth([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027098)]
        public virtual extern bool get_CsvOutputHeader();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027098)]
        public virtual extern void set_CsvOutputHeader([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027097)]
        public virtual extern bool get_CsvOutputData();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027097)]
        public virtual extern void set_CsvOutputData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027096)]
        public virtual extern bool get_CsvOutputFooter();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027096)]
        public virtual extern void set_CsvOutputFooter([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027095)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_CsvHeaderFormat();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027095)]
        public virtual extern void set_CsvHeaderFormat([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027094)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_CsvDataFormat();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027094)]
        public virtual extern void set_CsvDataFormat([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027093)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_CsvFooterFormat();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027093)]
        public virtual extern void set_CsvFooterFormat([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Both CSV separators are strings rather than single characters, so multi-character
        /// separators can be passed through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027092)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_CsvSeparator();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027092)]
        public virtual extern void set_CsvSeparator([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027091)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_CsvGroupSeparator();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027091)]
        public virtual extern void set_CsvGroupSeparator([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027090)]
        public virtual extern bool get_CsvApplyQuotes();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027090)]
        public virtual extern void set_CsvApplyQuotes([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027089)]
        public virtual extern bool get_CsvLegacyRuntimeFixes();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027089)]
        public virtual extern void set_CsvLegacyRuntimeFixes([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027088)]
        public virtual extern bool get_CsvUseHeaderAsUploadFieldNames();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027088)]
        public virtual extern void set_CsvUseHeaderAsUploadFieldNames([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027087)]
        public virtual extern bool get_CsvLinkHeader();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027087)]
        public virtual extern void set_CsvLinkHeader([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027086)]
        public virtual extern bool get_CsvLinkFooter();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027086)]
        public virtual extern void set_CsvLinkFooter([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027085)]
        public virtual extern bool get_CsvShowColumns();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027085)]
        public virtual extern void set_CsvShowColumns([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        /// <summary>
        /// XmlFormat travels as a SAFEARRAY, surfaced here as System.Array. The element type and
        /// bounds are set by the COM side, and arrays from COM often do not start at index 0. Read
        /// bounds with GetLowerBound and GetUpperBound, not Length alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027084)]
        public virtual extern System.Array get_XmlFormat();

        /// <summary>
        /// The array is passed by ref In and Out, so the caller's reference may be replaced with
        /// the array the COM side keeps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027084)]
        public virtual extern void set_XmlFormat([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref System.Array p0);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027083)]
        public virtual extern bool get_XmlExcludeBlankFields();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027083)]
        public virtual extern void set_XmlExcludeBlankFields([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

        /// <summary>
        /// GalvelorSettings is write-only: there is no getter and no DispId attribute. It takes a
        /// VBA.Collection by ref, so the caller needs the VBA type library referenced and must pass
        /// a variable holding a VBA Collection, not a .NET collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_GalvelorSettings([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref VBA.Collection p0);
    }
#endif // ZENVIVIA_COM_SERVER
}
