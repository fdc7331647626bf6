/*
 * Declares a COM dual interface through which .NET code drives a native collection of render
 * profiles. The collection supports adding and removing profiles, looking them up by name, index
 * or render type, copying them to other collections, and loading and saving them through a
 * settings store. Every member is InternalCall with a DispId, so the runtime forwards each call to
 * the COM object and no member has a managed body. Properties appear as get_/set_ method pairs
 * that share one DispId, which is how the type library exposes them.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM object to this interface relies on this Guid matching the one in the native
    /// type library, so it must not be changed on its own.
    /// </summary>
    [ComImport()]
    [Guid("64B8F67C-18A4-4057-8535-51E588F243B5")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _RenderProfile_Collection : IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000d)]
        void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Class profile_new);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        bool AddNew([In] RenderTypes render_type, [In, Optional, DefaultParameterValue(-1)] int new_item_index, [In, Optional, DefaultParameterValue(-1)] int copy_from_item_index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000f)]
        void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        bool Load();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030011)]
        bool CompleteLoad();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        bool Save([In, Out, Optional, DefaultParameterValue(true)] ref bool save_profiles);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030015)]
        void Remove([In] int item_index, [In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        void RemoveAll([In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803000a)]
        bool get_AutoLoad();
        
        /// <summary>
        /// This setter shares DispId 0x6803000a with get_AutoLoad, so late-bound callers see the
        /// two as one property; the pair must keep the same id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x6803000a)]
        void set_AutoLoad([In, Out] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030009)]
        bool get_AutoSave();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030009)]
        void set_AutoSave([In, Out] ref bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030007)]
        void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RenderProfile_Class get_ItemByName([In, MarshalAs(UnmanagedType.BStr)] string item_name);
        
        /// <summary>
        /// ItemByName is an indexed property: the getter takes only the name, and the setter takes
        /// the name plus the profile to store under it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030005)]
        void set_ItemByName([In, MarshalAs(UnmanagedType.BStr)] string item_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Class p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RenderProfile_Class get_ItemByIndex([In] int item_index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030004)]
        void set_ItemByIndex([In] int item_index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Class p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RenderTypeToName([In] RenderTypes render_type);
        
        /// <summary>
        /// DispId -4 is the standard COM slot for a new enumerator. The custom marshaler wraps the
        /// IEnumVARIANT that the component returns as a .NET IEnumerator, which also satisfies
        /// IEnumerable so foreach works over the items.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler," +
            " CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030018)]
        bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Collection target_item);
        
        /// <summary>
        /// The index list is marshaled as a SAFEARRAY by reference, while overwrite goes in by
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030019)]
        bool CopyItemsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Collection target_collection, [In, Out] ref Array indexes_to_copy, [In] bool overwrite);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001a)]
        bool ContainsByName([In, MarshalAs(UnmanagedType.BStr)] string item_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001b)]
        bool ContainsByIndex([In] int item_index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001c)]
        bool ContainsByType([In] RenderTypes item_type);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _IParentSettings get_Parent();
        
        /// <summary>
        /// The parent is passed by reference, matching the [In, Out] style of the other
        /// interface-typed setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x68030000)]
        void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref _IParentSettings p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001d)]
        void Unload();
    }
}
