/*
 * Defines numeric codes shared with a COM component, along with a runtime-callable wrapper for a
 * COM collection class. The three enums carry Guid attributes so they keep a fixed identity in the
 * type library. Their integer values are what crosses the boundary, so renumbering any member
 * changes what the native side receives. Every member of the collection class is extern with a
 * runtime-supplied body, so each call is dispatched to the underlying COM object, and property
 * pairs share one DispId for their get_ and set_ accessors.
 */
namespace ZenviVia {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    [Guid("FAF9E9C9-A4F6-42C4-83CB-A0368DEDCF86")]
    public enum PriraTorFileType {
        
        /// <summary>
        /// -1 is kept apart from 0, so code can tell a type that was never set (Undefined) from one
        /// that was recognised but is not handled.
        /// </summary>
        Unsupported = -1,
        
        Undefined = 0,
        
        // The .TIF image file format
        Tiff = 1,
        
        // The .JPG image file format
        Jpeg = 2,
        
        pdf = 3,
        
        // The .BMP image file format
        Bitmap = 4,
        
        // The .GIF image file format
        Gif = 5,
        
        // The .PNG image file format
        Png = 6,
        
        Jpeg2000 = 7,
        
        MicrosoftWord = 8,
        
        MicrosoftExcel = 9,
        
        MicrosoftPowerpoint = 10,
        
        Email = 11,
        
        PostScript = 12,
        
        CadDrawing = 13,
    }
    
    [Guid("3320F75B-17E6-46DA-B31D-31C10B522DEA")]
    public enum ExceptionReasonStates {
        
        ExceptionReasonDisabled = 0,
        
        ExceptionReasonAllowed = 1,
        
        ExceptionReasonMandatory = 2,
    }
    
    [Guid("D8145759-3006-48AE-867B-BF2A5F7002F4")]
    public enum EnhancementEnabled_Type {
        
        /// <summary>
        /// The values are distinct bits (1, 2, 4), so they can be ORed: ImportFile | Scan gives 5,
        /// and testing (value &amp; Scan) != 0 recovers each one. NoneEnabled, being 0, means no
        /// bit is set.
        /// </summary>
        NoneEnabled = 0,
        
        ImportFile = 1,
        
        ImportFolder = 2,
        
        Scan = 4,
    }
    
    /// <summary>
    /// With ComImport and ClassInterface(0), no class interface is generated, so the runtime
    /// creates the native object by this Guid and reaches it only through the listed interfaces.
    /// The ComSourceInterfaces string names the event interface and ends in two null characters, as
    /// the attribute's list format requires.
    /// </summary>
    [ComImport()]
    [Guid("94C17BCE-2420-438A-AADA-87A3738FC75A")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("ZenviVia.__EnhanceProfile_Collection\0\0")]
    public class EnhanceProfile_CollectionClass : _EnhanceProfile_Collection, EnhanceProfile_Collection, __EnhanceProfile_Collection_Event, System.Collections.IEnumerable {
        /// <summary>
        /// The [In, Out] ref parameter lets the native method replace the caller's reference, so
        /// the argument must be a variable, not an expression.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, Out][MarshalAs(UnmanagedType.Interface)] ref EnhanceProfile_Class profile_new);
        
        /// <summary>
        /// Strings cross the boundary as BSTRs. new_item_name is ref and can be written back to the
        /// caller, while copy_from_item_name is in-only and defaults to an empty string when
        /// omitted.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddNew([In, Out][MarshalAs(UnmanagedType.BStr)] ref string new_item_name, [In][MarshalAs(UnmanagedType.BStr)] [Optional][DefaultParameterValue("")] string copy_from_item_name);
        
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The optional flag defaults to true when omitted and, being ref, may be changed by the
        /// native callee before the boolean result comes back.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Load([In, Out][Optional][DefaultParameterValue(true)] ref bool add_missing_default);
        
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CompleteLoad();
        
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Save([In, Out][Optional][DefaultParameterValue(true)] ref bool save_profiles);
        
        /// <summary>
        /// purge defaults to false when the caller leaves it out; profile_name is ref, so the
        /// native side can write a new value back into it.
        /// </summary>
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, Out][MarshalAs(UnmanagedType.BStr)] ref string profile_name, [In, Out][Optional][DefaultParameterValue(false)] ref bool purge);
        
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Rename([In][MarshalAs(UnmanagedType.BStr)] string old_profile_name, [In][MarshalAs(UnmanagedType.BStr)] string new_profile_name);
        
        /// <summary>
        /// This getter and the setter below share DispId 1745027081, so together they form one COM
        /// property; the setter takes its value by ref.
        /// </summary>
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_AutoLoad();
        [DispId(1745027081)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);
        
        [DispId(1745027080)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_AutoSave();
        [DispId(1745027080)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);
        
        /// <summary>
        /// The returned object is marshaled as a COM interface pointer to the native instance
        /// rather than as a managed copy.
        /// </summary>
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SettingsStore([In, Out][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// get_Item takes a BSTR name while get_item_index below takes an int under a different
        /// DispId, so they are two separate indexed properties, not overloads of one.
        /// </summary>
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EnhanceProfile_Class get_Item([In][MarshalAs(UnmanagedType.BStr)] string profile_name);
        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Item([In][MarshalAs(UnmanagedType.BStr)] string profile_name, [In, Out][MarshalAs(UnmanagedType.Interface)] ref EnhanceProfile_Class p1);
        
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EnhanceProfile_Class get_item_index([In] int profile_index);
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_item_index([In] int profile_index, [In, Out][MarshalAs(UnmanagedType.Interface)] ref EnhanceProfile_Class p1);
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id, and TypeLibFunc 64 marks the member
        /// hidden in the type library. The custom marshaler wraps the native IEnumVARIANT as an
        /// IEnumerator, which is what lets foreach iterate this collection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// item_names is a ref System.Array marshaled as a SAFEARRAY; overwrite is also ref, so all
        /// three arguments must be variables.
        /// </summary>
        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CopyItemsTo([In, Out][MarshalAs(UnmanagedType.Interface)] ref EnhanceProfile_Collection target_profiles, [In, Out] ref System.Array item_names, [In, Out] ref bool overwrite);
        
        /// <summary>
        /// Both Raise methods take the item name by ref and return nothing, so the only output the
        /// native side can hand back is a rewritten name.
        /// </summary>
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RaiseEnhancementProfileTransfering([In, Out][MarshalAs(UnmanagedType.BStr)] ref string item_name);
        
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RaiseEnhancementProfileTransfered([In, Out][MarshalAs(UnmanagedType.BStr)] ref string item_name);
        
        /// <summary>
        /// Index is marshaled as a BSTR passed by ref, so callers supply a string variable rather
        /// than a number.
        /// </summary>
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Contains([In, Out][MarshalAs(UnmanagedType.BStr)] ref string Index);
        
        /// <summary>
        /// The parent is exchanged as a JobSettings_Class interface pointer; like the other
        /// object-valued properties, its setter takes it by ref.
        /// </summary>
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JobSettings_Class get_Parent();
        [DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Parent([In, Out][MarshalAs(UnmanagedType.Interface)] ref JobSettings_Class p0);
        
        /// <summary>
        /// Unload takes no arguments and returns nothing, so a failing HRESULT from the native side
        /// reaches the caller only as a thrown COMException, as with every non-PreserveSig interop
        /// method here.
        /// </summary>
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unload();
    }
}
