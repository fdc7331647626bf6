/*
 * Binds managed code to COM types: three classes whose extern methods have no managed body and are
 * forwarded by the runtime into the underlying COM object, plus four enums that cross the COM
 * boundary as plain integers. The scan-profile collection holds profiles reachable by name or by
 * position, loads and saves them, copies them into another collection, and can be walked with
 * foreach through its hidden enumerator. The scanning class converts paper sizes to and from
 * names. The screen class measures, centers and converts window rectangles between pixels and
 * twips, and reads and writes form positions in a named section of a settings store.
 */
namespace ZenviVia {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// ComImport together with the Guid makes new ScanProfile_CollectionClass() create the COM
    /// object registered under that CLSID, and ClassInterfaceType.None means it is reached only
    /// through the interfaces listed after the colon. TypeLibTypeAttribute(2) is
    /// TypeLibTypeFlags.FCanCreate. ComSourceInterfaces takes a null-separated list of event
    /// interface names ending in a double null; it holds one entry here, which ties handlers added
    /// through __ScanProfile_Collection_Event to that source interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D31FBA02-ECFA-4727-8E5A-804A87BAD14A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ZenviVia.__ScanProfile_Collection\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ScanProfile_CollectionClass : _ScanProfile_Collection, ScanProfile_Collection, __ScanProfile_Collection_Event, System.Collections.IEnumerable {
        
        /// <summary>
        /// InternalCall on a ComImport class makes the runtime forward the call into the COM object
        /// through the interface that declares the method; the DispId matters only to late-bound
        /// callers. profile_new is marshaled in both directions, so the argument must be a
        /// variable, and whatever the callee writes back replaces the caller's reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ScanProfile_Class profile_new);
        
        /// <summary>
        /// new_item_name is by reference and comes back to the caller, so read the variable after
        /// the call instead of reusing the text passed in. copy_from_item_name is by value, so a
        /// literal is accepted there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddNew([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string new_item_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string copy_from_item_name = "");
        
        /// <summary>
        /// With no arguments and no return value, a failure here reaches the caller only as a COM
        /// exception raised from the failing HRESULT, since the method does not preserve its
        /// signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// add_missing_default is by reference with OptionalAttribute and a default of true in the
        /// type metadata, so the callee can write a new value back into the caller's flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool add_missing_default);
        
        /// <summary>
        /// Like Load and Save this reports through a bool; a false result arrives as a value, while
        /// a failing HRESULT still becomes an exception, so callers need to handle both paths.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CompleteLoad();
        
        /// <summary>
        /// save_profiles is an optional by-reference flag whose metadata default is true; pass a
        /// variable, because the marshaler copies the callee's value back into it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_profiles);
        
        /// <summary>
        /// Both arguments are by reference, so neither the name nor purge can be a literal; purge
        /// carries a metadata default of false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string profile_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// Unlike Remove, both names are passed by value here, so string literals can be given
        /// directly and nothing flows back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Rename([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string old_profile_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string new_profile_name);
        
        /// <summary>
        /// get_AutoLoad and set_AutoLoad share one DispId, so a late-bound caller sees them as a
        /// single readable and writable property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoLoad();
        
        /// <summary>
        /// The new value travels by reference, so it must be held in a bool variable, and that
        /// variable holds whatever the callee leaves in it after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// Same getter and setter pairing as AutoLoad, under a DispId of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// SettingsStore_Class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        /// The store reference is passed in both directions, so the caller's variable may be
        /// replaced by the callee.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// get_Item and set_Item share a DispId and form one indexed property keyed by profile
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ScanProfile_Class get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile_name);
        
        /// <summary>
        /// The profile name goes by value while p1 is by reference, so only the profile must be a
        /// variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string profile_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ScanProfile_Class p1);
        
        /// <summary>
        /// Second indexed property, keyed by an int position instead of a name; it shares a DispId
        /// with set_item_index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ScanProfile_Class get_item_index([System.Runtime.InteropServices.InAttribute()] int profile_index);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_item_index([System.Runtime.InteropServices.InAttribute()] int profile_index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ScanProfile_Class p1);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the standard member through which COM collections expose
        /// enumeration. The custom marshaler wraps the returned IEnumVARIANT as an IEnumerator,
        /// which lets foreach walk the profiles through IEnumerable, and FHidden keeps the member
        /// out of type-library browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// target_profiles is typed by the ScanProfile_Collection interface, so any object
        /// implementing it, including another instance of this class, can receive the copies. All
        /// three arguments are by reference, so overwrite must be a bool variable rather than a
        /// literal, and item_names may come back changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CopyItemsTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ScanProfile_Collection target_profiles, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array item_names, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool overwrite);
        
        /// <summary>
        /// item_name is by reference, so it must be a string variable; RaiseScanProfileTransfered
        /// below takes the same argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RaiseScanProfileTransfering([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string item_name);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RaiseScanProfileTransfered([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string item_name);
        
        /// <summary>
        /// Despite its name, Index is a profile name string, and being by reference it cannot be a
        /// literal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);
        
        /// <summary>
        /// get_Parent and set_Parent share one DispId and form a property holding a
        /// JobSettings_Class reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern JobSettings_Class get_Parent();
        
        /// <summary>
        /// The parent reference is passed in both directions, so the variable given may hold a
        /// different reference after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref JobSettings_Class p0);
        
        /// <summary>
        /// Takes and returns nothing; as with Clear, a failure is visible only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
    }
    
    /// <summary>
    /// Values cross COM as their integers, so renumbering a member changes what the COM side
    /// receives. default(ScannerDriverTypes) is TwainDriver, the member with value 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6A9D334D-CFD0-4D42-B861-C83C56DAE7B8")]
    public enum ScannerDriverTypes {
        
        TwainDriver = 0,
        
        IsisDriver = 1,
        
        WiaDriver = 2,
    }
    
    /// <summary>
    /// TypeLibTypeAttribute(11) is FAppObject | FCanCreate | FPreDeclId, that is 1 + 2 + 8.
    /// ComImport and the Guid make new Scanning_ClassClass() create the registered COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A0388636-62BC-4932-B553-6497081A6E0D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(11)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Scanning_ClassClass : _Scanning_Class, Scanning_Class {
        
        /// <summary>
        /// Maps a paper size name to a PaperSizes value; PaperSizeToName below converts in the
        /// opposite direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern PaperSizes GetPaperSizeFromName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string paper_size_name);
        
        /// <summary>
        /// The BStr result is converted into a managed string by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string PaperSizeToName([System.Runtime.InteropServices.InAttribute()] PaperSizes paper_size);
    }
    
    /// <summary>
    /// Same creation model and TypeLibType flags as Scanning_ClassClass; every method returns rect
    /// by value or an int measurement, and window handles travel as int, so a managed IntPtr handle
    /// must be converted with ToInt32 before the call.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B7750A8C-4389-4A53-978E-BCAE9827F938")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(11)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Screen_ClassClass : _Screen_Class, Screen_Class {
        
        /// <summary>
        /// GetFormTwipsRect and GetFormPixelRect take the same window handle and differ only in
        /// unit. A twip is 1/1440 inch, so at 96 pixels per inch one pixel is 15 twips and a width
        /// of 100 pixels equals 1500 twips.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern rect GetFormTwipsRect([System.Runtime.InteropServices.InAttribute()] int form_hwnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern rect GetFormPixelRect([System.Runtime.InteropServices.InAttribute()] int form_hwnd);
        
        /// <summary>
        /// inner_rect is by reference, so it must be a rect variable; the centered result comes
        /// back as the return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern rect CenterPixelRectInForm([System.Runtime.InteropServices.InAttribute()] int outer_form_hwnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref rect inner_rect);
        
        /// <summary>
        /// Both rectangles are by reference even though the result is returned, so pass variables
        /// and expect that the callee may write to either.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern rect CenterRectInRect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref rect outer_rect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref rect inner_rect);
        
        /// <summary>
        /// allow_resize is by value; window_rect is by reference and must be a variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern rect GetBestWindowPosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref rect window_rect, [System.Runtime.InteropServices.InAttribute()] bool allow_resize);
        
        /// <summary>
        /// monitor_flags selects which monitor is measured for the window, and scale_units selects
        /// the unit of the returned rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern rect GetMonitorWorkspaceRectFromWindow([System.Runtime.InteropServices.InAttribute()] int window_handle, [System.Runtime.InteropServices.InAttribute()] MonitorFromFlags monitor_flags, [System.Runtime.InteropServices.InAttribute()] ScaleUnits scale_units);
        
        /// <summary>
        /// Reads a stored position for form_name from section_name of settings_store. hWnd and
        /// window_state are by reference, so both must be int variables and both can return
        /// changed; saved_in_twips names the unit the stored values were written in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern rect GetFormPositionRectFromhWnd([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string form_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int hWnd, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int window_state, [System.Runtime.InteropServices.InAttribute()] bool allow_resize, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class settings_store, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string section_name, [System.Runtime.InteropServices.InAttribute()] bool saved_in_twips);
        
        /// <summary>
        /// Same inputs as GetFormPositionRectFromhWnd, but the current window is described by a
        /// pixel rect passed by reference instead of a handle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern rect GetFormPositionRect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string form_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref rect form_pixel_rect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int window_state, [System.Runtime.InteropServices.InAttribute()] bool allow_resize, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class settings_store, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string section_name, [System.Runtime.InteropServices.InAttribute()] bool saved_in_twips);
        
        /// <summary>
        /// Counterpart to GetFormPositionRectFromhWnd that takes the same form name, store, section
        /// and unit flag, while hWnd and window_state go in by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveFormPositionSettingsByhWnd([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string form_name, [System.Runtime.InteropServices.InAttribute()] int hWnd, [System.Runtime.InteropServices.InAttribute()] int window_state, [System.Runtime.InteropServices.InAttribute()] bool allow_resize, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class settings_store, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string section_name, [System.Runtime.InteropServices.InAttribute()] bool save_in_twips);
        
        /// <summary>
        /// Counterpart to GetFormPositionRect; current_form_pixel_rect is by reference, while
        /// window_state is by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveFormPositionSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string form_name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref rect current_form_pixel_rect, [System.Runtime.InteropServices.InAttribute()] int window_state, [System.Runtime.InteropServices.InAttribute()] bool allow_resize, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class settings_store, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string section_name, [System.Runtime.InteropServices.InAttribute()] bool save_in_twips);
        
        /// <summary>
        /// PixelRectToTwipsRect and TwipsRectToPixelRect below are inverse unit conversions that
        /// return the converted rect; each input is passed by reference and must be a variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern rect PixelRectToTwipsRect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref rect pixel_rect);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern rect TwipsRectToPixelRect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref rect twips_rect);
        
        /// <summary>
        /// Returns the window's client width in twips; GetWindowClientWidthInPixels below returns
        /// the same width in pixels.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetWindowClientWidthInTwips([System.Runtime.InteropServices.InAttribute()] int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetWindowClientWidthInPixels([System.Runtime.InteropServices.InAttribute()] int hWnd);
        
        /// <summary>
        /// The pixel counterpart is spelled GetWindowClientHeightinPixels with a lowercase "in",
        /// and C# callers must use that exact name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetWindowClientHeightInTwips([System.Runtime.InteropServices.InAttribute()] int hWnd);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetWindowClientHeightinPixels([System.Runtime.InteropServices.InAttribute()] int hWnd);
    }
    
    /// <summary>
    /// Explicit values from 0 to 26 with no gaps. Unknown is 0, so default(SettingGroup_Enum) and
    /// an unassigned field read as SettingGroup_Unknown.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8F6775A1-699F-4DBD-8AAE-14E0D39E3EF8")]
    public enum SettingGroup_Enum {
        
        SettingGroup_Unknown = 0,
        
        SettingGroup_Job = 1,
        
        SettingGroup_Kfi = 2,
        
        SettingGroup_KfiField = 3,
        
        SettingGroup_OmrGroup = 4,
        
        SettingGroup_KfiPoint = 5,
        
        SettingGroup_KfiTemplate = 6,
        
        SettingGroup_OmitZone = 7,
        
        SettingGroup_Report = 8,
        
        SettingGroup_Route = 9,
        
        SettingGroup_RouteRule = 10,
        
        SettingGroup_Upload = 11,
        
        SettingGroup_Barcode = 12,
        
        SettingGroup_User = 13,
        
        SettingGroup_Application = 14,
        
        SettingGroup_KfiFieldCell = 15,
        
        SettingGroup_JobButtons = 16,
        
        SettingGroup_JobButton = 17,
        
        SettingGroup_ScanProfile = 18,
        
        SettingGroup_EnhancementProfile = 19,
        
        SettingGroup_GridInputColumn = 20,
        
        SettingGroup_GridInputDocument = 21,
        
        SettingGroup_GridOutputColumn = 22,
        
        SettingGroup_GridOutputDocument = 23,
        
        SettingGroup_DbSearchColumn = 24,
        
        SettingGroup_RenderProfile = 25,
        
        SettingGroup_KfiIndexFile = 26,
    }
    
    /// <summary>
    /// Explicit values from 0 to 10 with no gaps. As with SettingGroup_Enum, 0 is the Unknown
    /// member and is what an unassigned field holds.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D5E14042-608E-4B67-9226-6A88D338AAE4")]
    public enum SettingType_Enum {
        
        SettingType_Unknown = 0,
        
        SettingType_Array = 1,
        
        SettingType_Boolean = 2,
        
        SettingType_Currency = 3,
        
        SettingType_Date = 4,
        
        SettingType_Double = 5,
        
        SettingType_Encrypted = 6,
        
        SettingType_Long = 7,
        
        SettingType_MultiLine = 8,
        
        SettingType_Path = 9,
        
        SettingType_String = 10,
    }

    /// <summary>
    /// The manufacturer members use distinct single bits (1, 2, 4, 8, 16, 32), so an OR such as 2 |
    /// 4 = 6 can be split back into its members. The enum carries no FlagsAttribute, so a combined
    /// value such as 6 formats as the number rather than as member names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9C8DCE1F-28FF-4D0E-8106-E25508DD4048")]
    public enum ScannerManufacturerDrivers {

        /// <summary>
        /// -1 has every bit set and 0 has none, so compare these two members with equality instead
        /// of bit masks: masking any value with 0 always gives 0.
        /// </summary>
        NoScannerDrivers = -1,

        AllScannerDrivers = 0,

        VelnetoDrivers = 1,

        CanonDrivers = 2,

        FujitsuDrivers = 4,

        AvisionDrivers = 8,

        HPDrivers = 16,

        EpsonDrivers = 32,
    }
}
