/*
 * Exposes a COM collection of render profiles to .NET. Every member is an extern InternalCall that
 * is dispatched by its DispId to the native object, so no logic runs in managed code. Callers add,
 * copy, look up and remove profiles by index, name or RenderTypes value. They persist the set
 * through Load, CompleteLoad, Save and Unload, and reach related configuration through the Parent
 * and SettingsStore properties. Property accessors come in get_/set_ pairs that share one DispId.
 */
namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes new create the COM class with this CLSID. ClassInterfaceType None (0) stops
    /// a class interface from being generated, and TypeLibType 2 is the FCanCreate flag.
    /// </summary>
    [ComImport, Guid("7711DB14-2040-486F-ACBF-FEFC739C2B33"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class RenderProfile_CollectionClass : _RenderProfile_Collection, RenderProfile_Collection, IEnumerable
    {
        /// <summary>
        /// The profile is passed by reference, so the COM side may put a different object into the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        public virtual extern void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Class profile_new);
        /// <summary>
        /// Both index arguments default to -1 when omitted, and they are passed through unchanged
        /// for the COM object to interpret.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        public virtual extern bool AddNew([In] RenderTypes render_type, [In] int new_item_index = -1, [In] int copy_from_item_index = -1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern bool CompleteLoad();
        /// <summary>
        /// indexes_to_copy is marshalled as a SAFEARRAY by reference, so its contents may come back
        /// changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)]
        public virtual extern bool CopyItemsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Collection target_collection, [In, Out] ref Array indexes_to_copy, [In] bool overwrite);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        public virtual extern bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Collection target_item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        public virtual extern bool ContainsByIndex([In] int item_index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)]
        public virtual extern bool ContainsByName([In, MarshalAs(UnmanagedType.BStr)] string item_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)]
        public virtual extern bool ContainsByType([In] RenderTypes item_type);
        /// <summary>
        /// The custom marshaler turns the COM IEnumVARIANT into a .NET IEnumerator, which lets
        /// foreach walk the collection. DispId -4 is DISPID_NEWENUM, and flag 0x40 hides the
        /// member.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 0x40)]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern bool Load();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        public virtual extern string RenderTypeToName([In] RenderTypes render_type);
        /// <summary>
        /// purge is an optional by-reference flag that defaults to false when omitted, and
        /// RemoveAll takes the same flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        public virtual extern void Remove([In] int item_index, [In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)]
        public virtual extern void RemoveAll([In, Out, Optional, DefaultParameterValue(false)] ref bool purge);
        /// <summary>
        /// save_profiles defaults to true when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        public virtual extern bool Save([In, Out, Optional, DefaultParameterValue(true)] ref bool save_profiles);
        /// <summary>
        /// ItemByIndex and ItemByName are each one COM property, split into a getter and a
        /// by-reference setter under a shared DispId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        public virtual extern RenderProfile_Class get_ItemByIndex([In] int item_index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)]
        public virtual extern void set_ItemByIndex([In] int item_index, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Class p1);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        public virtual extern RenderProfile_Class get_ItemByName([In, MarshalAs(UnmanagedType.BStr)] string item_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)]
        public virtual extern void set_ItemByName([In, MarshalAs(UnmanagedType.BStr)] string item_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref RenderProfile_Class p1);
        /// <summary>
        /// The AutoLoad and AutoSave setters take the value by reference, so the COM side could
        /// write it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)]
        public virtual extern bool get_AutoLoad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6803000a)]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)]
        public virtual extern bool get_AutoSave();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030009)]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);
        /// <summary>
        /// Parent and SettingsStore expose linked configuration objects as COM interfaces, and
        /// their setters take the new object by reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
        public virtual extern _IParentSettings get_Parent();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
        public virtual extern void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref _IParentSettings p0);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
        public virtual extern void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)]
        public virtual extern void Unload();
    }
}
