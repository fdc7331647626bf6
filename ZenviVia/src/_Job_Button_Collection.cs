/*
 * Declares a COM interface for a collection of job buttons, so managed code can drive a COM object
 * that holds all the state. The interface itself stores nothing. Calls fall into a few groups:
 * indexed item access, enumeration and membership tests; adding, deleting, removing and resizing;
 * loading, saving and unloading, with auto-load and auto-save flags and a settings store; copying
 * and converting between collections; page layout and colour values; and typed settings looked up
 * by a name string. Nothing in the declarations enforces a call order, so any sequencing is up to
 * the COM side.
 */
namespace ZenviVia {
    /// <summary>
    /// ComImport means the runtime supplies no implementation, and the Guid has to match the
    /// interface id of the COM object being cast. With no InterfaceType attribute the interface is
    /// treated as dual, so early-bound calls go through vtable slots in declaration order.
    /// Reordering, inserting or removing any member shifts every later slot and sends calls to the
    /// wrong method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(4304)]
    [System.Runtime.InteropServices.Guid("8872341D-B1B3-4010-9252-F2F3D3AE6FD8")]
    public interface _Job_Button_Collection : System.Collections.IEnumerable {
        /// <summary>
        /// The parameter is marked In and Out, so the interface pointer is passed by reference. If
        /// the COM side replaces it, the caller's variable gets the new reference after the call
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809380)]
        void Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.Job_Button_Class job_button_new);

        /// <summary>
        /// Both indexes are passed by value and default to -1, so AddNew() with no arguments sends
        /// -1 for each. What -1 selects is decided by the COM object, and the bool result reports
        /// its outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809381)]
        bool AddNew([System.Runtime.InteropServices.In()] int new_item_index = -1, [System.Runtime.InteropServices.In()] int copy_from_item_index = -1);

        /// <summary>
        /// Delete takes its index by value and has no purge option. Remove, further down, takes its
        /// index by reference along with an optional purge flag, so the two are separate entry
        /// points.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809383)]
        void Delete([System.Runtime.InteropServices.In()] int delete_at_index);

        /// <summary>
        /// Load and CompleteLoad are separate calls that each return a bool, and the interface does
        /// not tie one to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809384)]
        bool Load();

        [System.Runtime.InteropServices.DispId(1610809385)]
        bool CompleteLoad();

        /// <summary>
        /// save_buttons is optional with a default of true and is passed by reference, so the
        /// callee may write a value back into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809387)]
        bool Save([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(true)] ref bool save_buttons);

        /// <summary>
        /// Source and target are typed as Job_Button_Collection, not as this interface, and both
        /// are passed by reference with In and Out. Either reference may therefore be replaced when
        /// the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809390)]
        bool ConvertToNewJobButtons([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.Job_Button_Collection source_item, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.Job_Button_Collection target);

        /// <summary>
        /// The result comes back as an untyped System.Array. Its element type and lower bound are
        /// set by the COM side, so read bounds with GetLowerBound and GetUpperBound rather than
        /// assuming a zero start.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809391)]
        System.Array GetOldJobButtonColumnNames([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.Job_Button_Collection source_item);

        /// <summary>
        /// Takes the same by-reference source collection as GetOldJobButtonColumnNames and only
        /// reports success as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809392)]
        bool RemoveOldJobButtonSettings([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.Job_Button_Collection source_item);

        /// <summary>
        /// Has the same shape as ConvertToNewJobButtons: a source and a target collection, both
        /// passed by reference, and a bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809393)]
        bool CopySettings([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.Job_Button_Collection source_item, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.Job_Button_Collection target);

        /// <summary>
        /// The index is passed by reference, so the callee can change the caller's variable. purge
        /// is optional and defaults to false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809395)]
        void Remove([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int button_index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool purge);

        /// <summary>
        /// Uses the same optional by-reference purge flag as Remove, also defaulting to false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809396)]
        void RemoveAll([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool purge);

        /// <summary>
        /// button_numbers is passed by reference as an untyped array, so the callee may hand back a
        /// different array. overwrite_existing is passed by value and must always be given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809397)]
        bool CopyItemsTo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.Job_Button_Collection target_job_buttons, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array button_numbers, [System.Runtime.InteropServices.In()] bool overwrite_existing);

        /// <summary>
        /// Both names travel as BSTR input only. Nothing the callee does to them comes back, unlike
        /// the ref string parameters elsewhere in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809398)]
        void RenameButtonsOfType([System.Runtime.InteropServices.In()] ZenviVia.JobButtonType_Enum button_type, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string from_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string to_name);

        /// <summary>
        /// get_AutoLoad and set_AutoLoad share one DispId, so together they form a single COM
        /// property exposed as two methods. C# callers call get_ and set_ by name instead of using
        /// property syntax. Every later get_/set_ pair with a shared id follows this pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027105)]
        bool get_AutoLoad();

        /// <summary>
        /// Like every setter here, the new value is passed by reference. Any change the COM side
        /// makes to it is copied back into the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027105)]
        void set_AutoLoad([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// This pair works like AutoLoad, and nothing in the interface links the two flags.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027104)]
        bool get_AutoSave();

        [System.Runtime.InteropServices.DispId(1745027104)]
        void set_AutoSave([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// The store is returned as a COM interface pointer. The matching setter takes it by
        /// reference, so it can also replace the caller's reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027101)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenviVia.SettingsStore_Class get_SettingsStore();

        [System.Runtime.InteropServices.DispId(1745027101)]
        void set_SettingsStore([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ZenviVia.SettingsStore_Class p0);

        /// <summary>
        /// Items are read by an int index passed by reference. Membership by string goes through
        /// Contains, and membership by index goes through Exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenviVia.Job_Button_Class get_Item([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int button_index);

        /// <summary>
        /// Replaces the item at button_index. Both the index and the new item are passed by
        /// reference and may be changed in the caller's variables.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        void set_Item([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int button_index, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref Job_Button_Class p1);

        /// <summary>
        /// Tests an int index, taken by reference like get_Item, and returns a bool. Contains takes
        /// a string instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809399)]
        bool Exists([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int button_index);

        /// <summary>
        /// The custom marshaler wraps the enumerator the COM object returns in a managed
        /// IEnumerator, which is what lets foreach work over the collection. Keep this signature
        /// matching IEnumerable.GetEnumerator so the inherited member stays satisfied. The
        /// marshaler is named by an assembly-qualified string, so that assembly must load at run
        /// time or the call fails.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(64)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The key is a BSTR passed by reference and named Index. That makes it a string lookup,
        /// unlike the int indexes used by get_Item and Exists.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809400)]
        bool Contains([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);

        /// <summary>
        /// new_size is passed by reference, so the callee may write a different value back into the
        /// caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809401)]
        void Resize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int new_size);

        /// <summary>
        /// Takes no arguments and returns nothing, so any failure can only surface as an exception
        /// from the interop call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809402)]
        void Unload();

        [System.Runtime.InteropServices.DispId(1745027097)]
        bool get_UseJobButtonMenuPage();

        [System.Runtime.InteropServices.DispId(1745027097)]
        void set_UseJobButtonMenuPage([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// The index is a 32-bit int. It is exposed alongside MoveToNextJobButton, but the
        /// interface does not relate the two.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027096)]
        int get_JobButtonIndex();

        [System.Runtime.InteropServices.DispId(1745027096)]
        void set_JobButtonIndex([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int p0);

        [System.Runtime.InteropServices.DispId(1745027095)]
        bool get_MoveToNextJobButton();

        [System.Runtime.InteropServices.DispId(1745027095)]
        void set_MoveToNextJobButton([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool p0);

        [System.Runtime.InteropServices.DispId(1745027094)]
        bool get_ShowInitialScanForm();

        [System.Runtime.InteropServices.DispId(1745027094)]
        void set_ShowInitialScanForm([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// The path is marshaled as a BSTR in both directions. The setter's reference allows the
        /// COM side to rewrite the caller's string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027093)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_CommonHeaderLogoPath();

        [System.Runtime.InteropServices.DispId(1745027093)]
        void set_CommonHeaderLogoPath([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// ButtonsPerPage and ColumnsPerPage are independent int properties, and the interface does
        /// not check one against the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027092)]
        int get_ButtonsPerPage();

        [System.Runtime.InteropServices.DispId(1745027092)]
        void set_ButtonsPerPage([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int p0);

        [System.Runtime.InteropServices.DispId(1745027091)]
        int get_ColumnsPerPage();

        [System.Runtime.InteropServices.DispId(1745027091)]
        void set_ColumnsPerPage([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int p0);

        [System.Runtime.InteropServices.DispId(1745027089)]
        int get_ButtonFontSize();

        [System.Runtime.InteropServices.DispId(1745027089)]
        void set_ButtonFontSize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int p0);

        /// <summary>
        /// The getter returns an untyped array, and the setter takes one by reference, so the
        /// caller's array variable may be replaced. ColumnLogoPaths, PageColours and
        /// ColourPickerColours below use the same array pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027088)]
        System.Array get_ColumnNames();

        [System.Runtime.InteropServices.DispId(1745027088)]
        void set_ColumnNames([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array p0);

        [System.Runtime.InteropServices.DispId(1745027087)]
        System.Array get_ColumnLogoPaths();

        [System.Runtime.InteropServices.DispId(1745027087)]
        void set_ColumnLogoPaths([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array p0);

        [System.Runtime.InteropServices.DispId(1745027086)]
        System.Array get_PageColours();

        [System.Runtime.InteropServices.DispId(1745027086)]
        void set_PageColours([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array p0);

        [System.Runtime.InteropServices.DispId(1745027085)]
        System.Array get_ColourPickerColours();

        [System.Runtime.InteropServices.DispId(1745027085)]
        void set_ColourPickerColours([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array p0);

        /// <summary>
        /// A plain bool pair, shaped like AutoLoad.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027084)]
        bool get_ShowJobButtonsToAppendOrInsert();

        [System.Runtime.InteropServices.DispId(1745027084)]
        void set_ShowJobButtonsToAppendOrInsert([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool p0);

        /// <summary>
        /// A 32-bit int pair. The interface carries no unit or range check for the value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027083)]
        int get_ButtonUpdateSeconds();

        [System.Runtime.InteropServices.DispId(1745027083)]
        void set_ButtonUpdateSeconds([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int p0);

        /// <summary>
        /// This member and the IGalvelorSettings properties below address values by a name string.
        /// Each value type has its own get and set pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809403)]
        void IGalvelorSettings_SaveArraySetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.Array setting_value);

        /// <summary>
        /// The name goes in by value as a BSTR, and the value is passed by reference. Each value
        /// type has its own DispId shared by its getter and setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027081)]
        bool get_IGalvelorSettings_BooleanSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027081)]
        void set_IGalvelorSettings_BooleanSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool p1);

        /// <summary>
        /// The decimal is marshaled as COM CURRENCY, which keeps four digits after the point. A
        /// value such as 1.23456 therefore cannot come back unchanged, and values beyond CURRENCY's
        /// 64-bit range cannot be sent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027080)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027080)]
        void set_IGalvelorSettings_CurrencySetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] ref decimal p1);

        /// <summary>
        /// DateTime crosses the boundary in COM's default date form for interop. Precision finer
        /// than that form supports is not guaranteed to survive a round trip.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027079)]
        System.DateTime get_IGalvelorSettings_DateSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027079)]
        void set_IGalvelorSettings_DateSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref System.DateTime p1);

        [System.Runtime.InteropServices.DispId(1745027078)]
        double get_IGalvelorSettings_DoubleSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027078)]
        void set_IGalvelorSettings_DoubleSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref double p1);

        /// <summary>
        /// The signature is the same as the other string settings, a BSTR name plus a BSTR value.
        /// Any transformation of the value happens on the COM side, not in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027077)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027077)]
        void set_IGalvelorSettings_EncryptedSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// Named Long but typed as a 32-bit int. Values outside the int range cannot pass through
        /// this pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027076)]
        int get_IGalvelorSettings_LongSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027076)]
        void set_IGalvelorSettings_LongSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int p1);

        /// <summary>
        /// MultiLine, Path and String settings share one signature and differ only by name and
        /// DispId. Calling the wrong one compiles without error.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027075)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_MultiLineSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027075)]
        void set_IGalvelorSettings_MultiLineSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);

        [System.Runtime.InteropServices.DispId(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        [System.Runtime.InteropServices.DispId(1745027074)]
        void set_IGalvelorSettings_PathSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);

        [System.Runtime.InteropServices.DispId(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name);

        /// <summary>
        /// Like the other setters, the string goes by reference as a BSTR, so the caller's variable
        /// may be rewritten after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027073)]
        void set_IGalvelorSettings_StringSetting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string setting_name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p1);
    }
}
