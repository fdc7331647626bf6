/*
 * Declares managed views of three COM interfaces so .NET code can call a COM component: a named
 * collection of scan profiles, conversions between paper sizes and names, and window geometry and
 * position helpers. No method has a managed body. Each one is marked so the runtime forwards the
 * call to the COM object behind the interface's GUID. Arguments and results use COM types such as
 * ScanProfile_Class, SettingsStore_Class, JobSettings_Class and rect. Strings cross as BSTRs, and
 * bools cross as VARIANT_BOOLs, the default for COM interface methods.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this as a dual interface and
    /// calls members through vtable slots in declaration order. Members must therefore not be
    /// reordered, inserted or removed; DispIds matter only to late-bound callers. Because the
    /// interface derives from IEnumerable, foreach can iterate it.
    /// </summary>
    [ComImport, Guid("FCA2BC2B-A243-404C-85AE-73E47B29143A"), TypeLibType((short) 0x10d0)]
    public interface _ScanProfile_Collection : IEnumerable
    {
        /// <summary>
        /// The profile is passed by reference, so the COM side can replace the object held in the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref ScanProfile_Class profile_new);
        /// <summary>
        /// new_item_name is in/out, so the callee can change the caller's string.
        /// copy_from_item_name is an in-only value that defaults to an empty string when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        bool AddNew([In, Out, MarshalAs(UnmanagedType.BStr)] ref string new_item_name, [In, MarshalAs(UnmanagedType.BStr)] string copy_from_item_name = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        void Clear();
        /// <summary>
        /// Load and Save take their flag by reference with a default of true. The callee can
        /// overwrite the caller's variable, so pass a local whose later value does not matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        bool Load([In, Optional, DefaultParameterValue(true), Out] ref bool add_missing_default);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        bool CompleteLoad();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        bool Save([In, Optional, DefaultParameterValue(true), Out] ref bool save_profiles);
        /// <summary>
        /// Both arguments are in/out, so profile_name may be rewritten by the callee; purge
        /// defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        void Remove([In, MarshalAs(UnmanagedType.BStr), Out] ref string profile_name, [In, Optional, DefaultParameterValue(false), Out] ref bool purge);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030014)]
        bool Rename([In, MarshalAs(UnmanagedType.BStr)] string old_profile_name, [In, MarshalAs(UnmanagedType.BStr)] string new_profile_name);
        /// <summary>
        /// A get_ and set_ pair that shares a DispId forms one COM property. Each setter here takes
        /// its value by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030008)]
        bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030008)]
        void set_AutoLoad([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007), SpecialName]
        bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030007)]
        void set_AutoSave([In, Out] ref bool p0);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030005)]
        SettingsStore_Class get_SettingsStore();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005), SpecialName]
        void set_SettingsStore([In, MarshalAs(UnmanagedType.Interface), Out] ref SettingsStore_Class p0);
        /// <summary>
        /// Profiles can be looked up by name here or by position through get_item_index. The two
        /// indexers have different DispIds and are separate properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ScanProfile_Class get_Item([In, MarshalAs(UnmanagedType.BStr)] string profile_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030003)]
        void set_Item([In, MarshalAs(UnmanagedType.BStr)] string profile_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ScanProfile_Class p1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ScanProfile_Class get_item_index([In] int profile_index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030002)]
        void set_item_index([In] int profile_index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ScanProfile_Class p1);
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT in a managed IEnumerator, which is what foreach over the collection relies
        /// on.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40), DispId(-4)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Takes a target collection, an array of item names and an overwrite flag, all by
        /// reference, so every argument must be a variable. The bool result comes straight from the
        /// COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)]
        bool CopyItemsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref ScanProfile_Collection target_profiles, [In, Out] ref Array item_names, [In, Out] ref bool overwrite);
        /// <summary>
        /// These Raise methods are ordinary vtable calls that take the item name by reference and
        /// return nothing; they do not subscribe to COM events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030016)]
        void RaiseScanProfileTransfering([In, MarshalAs(UnmanagedType.BStr), Out] ref string item_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
        void RaiseScanProfileTransfered([In, MarshalAs(UnmanagedType.BStr), Out] ref string item_name);
        /// <summary>
        /// Unlike get_Item, Contains takes the name by reference, so callers must pass a string
        /// variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)]
        bool Contains([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030000)]
        JobSettings_Class get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000), SpecialName]
        void set_Parent([In, MarshalAs(UnmanagedType.Interface), Out] ref JobSettings_Class p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030019)]
        void Unload();
    }

    /// <summary>
    /// PreserveSig is not set on these methods, so a failing HRESULT is thrown as an exception
    /// instead of being returned. Each declared return value is the COM retval.
    /// </summary>
    [ComImport, Guid("DE6B4A8C-0DE8-4893-953A-76B02451C1A4"), TypeLibType((short) 0x10d0)]
    public interface _Scanning_Class
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        PaperSizes GetPaperSizeFromName([In, MarshalAs(UnmanagedType.BStr)] string paper_size_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PaperSizeToName([In] PaperSizes paper_size);
    }

    /// <summary>
    /// Window handles cross as 32-bit ints. rect structures come back by value and, where passed
    /// in, go by reference so the callee may change the caller's copy. Several members come in
    /// pairs, one in twips and one in pixels.
    /// </summary>
    [Guid("817A86C6-A3E1-4134-A2F0-E38772900954"), TypeLibType((short) 0x10d0), ComImport]
    public interface _Screen_Class
    {
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        rect GetFormTwipsRect([In] int form_hwnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        rect GetFormPixelRect([In] int form_hwnd);
        /// <summary>
        /// inner_rect is in/out on both centering calls, so the caller's rect may differ after the
        /// call as well as the returned rect.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        rect CenterPixelRectInForm([In] int outer_form_hwnd, [In, Out] ref rect inner_rect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        rect CenterRectInRect([In, Out] ref rect outer_rect, [In, Out] ref rect inner_rect);
        /// <summary>
        /// Only window_rect is in/out; allow_resize is a plain input.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        rect GetBestWindowPosition([In, Out] ref rect window_rect, [In] bool allow_resize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        rect GetMonitorWorkspaceRectFromWindow([In] int window_handle, [In] MonitorFromFlags monitor_flags, [In] ScaleUnits scale_units);
        /// <summary>
        /// Both readers end with the same arguments: a settings store passed by reference, a
        /// section name, and a flag for whether stored values are in twips. The hWnd or
        /// form_pixel_rect argument and window_state are in/out, so the caller's values can be
        /// updated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        rect GetFormPositionRectFromhWnd([In, MarshalAs(UnmanagedType.BStr)] string form_name, [In, Out] ref int hWnd, [In, Out] ref int window_state, [In] bool allow_resize, [In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class settings_store, [In, MarshalAs(UnmanagedType.BStr)] string section_name, [In] bool saved_in_twips);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        rect GetFormPositionRect([In, MarshalAs(UnmanagedType.BStr)] string form_name, [In, Out] ref rect form_pixel_rect, [In, Out] ref int window_state, [In] bool allow_resize, [In, MarshalAs(UnmanagedType.Interface), Out] ref SettingsStore_Class settings_store, [In, MarshalAs(UnmanagedType.BStr)] string section_name, [In] bool saved_in_twips);
        /// <summary>
        /// The two save methods follow the readers' argument lists, but window_state is passed by
        /// value. The twips flag is named save_in_twips rather than saved_in_twips.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveFormPositionSettingsByhWnd([In, MarshalAs(UnmanagedType.BStr)] string form_name, [In] int hWnd, [In] int window_state, [In] bool allow_resize, [In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class settings_store, [In, MarshalAs(UnmanagedType.BStr)] string section_name, [In] bool save_in_twips);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveFormPositionSettings([In, MarshalAs(UnmanagedType.BStr)] string form_name, [In, Out] ref rect current_form_pixel_rect, [In] int window_state, [In] bool allow_resize, [In, MarshalAs(UnmanagedType.Interface), Out] ref SettingsStore_Class settings_store, [In, MarshalAs(UnmanagedType.BStr)] string section_name, [In] bool save_in_twips);
        /// <summary>
        /// A twip is 1/1440 inch, so its size in pixels depends on DPI. At 96 DPI one pixel is 15
        /// twips, so a 100-pixel width corresponds to 1500 twips.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        rect PixelRectToTwipsRect([In, Out] ref rect pixel_rect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        rect TwipsRectToPixelRect([In, Out] ref rect twips_rect);
        /// <summary>
        /// The four client-size getters take a handle by value and return a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        int GetWindowClientWidthInTwips([In] int hWnd);
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetWindowClientWidthInPixels([In] int hWnd);
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetWindowClientHeightInTwips([In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)]
        int GetWindowClientHeightinPixels([In] int hWnd);
    }
}
