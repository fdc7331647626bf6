/*
 * Declares the managed view of a COM collection of Upload_Class items keyed by name, so .NET code
 * can call an existing COM object rather than implement the collection itself. No member has a
 * managed body. The runtime forwards each call through COM interop using the member's DispId.
 * Items are reached through the default Item property and through the hidden enumerator, beside
 * load, save, copy and event-raising calls and links to a SettingsStore_Class and a
 * UserSettings_Class parent. Almost every argument travels by reference in both directions, so
 * callers must pass variables, and the COM side may write back into them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Reflection;
using System.Collections;

namespace ZenviVia
{
/// <summary>
/// ComImport means managed code never creates this type itself; an instance comes from a COM object
/// cast to it, and that cast only succeeds if the object answers to this Guid.
/// </summary>
[ComImport]
[TypeLibType(4304)]
[DefaultMember("Item")]
[Guid("68774E8E-F6C6-4013-9D4B-BF32AC38DAF0")]
public interface _Uploads_Collection : IEnumerable
{
    /// <summary>
    /// The item goes by ref as an interface pointer, so the caller's variable may hold a different
    /// reference when the call returns.
    /// </summary>
    [DispId(1610809352)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Add([In][Out][MarshalAs(UnmanagedType.Interface)] ref Upload_Class new_value);
    /// <summary>
    /// When copy_from_name is omitted, the declared default fills it; the bool result comes
    /// straight from the COM object.
    /// </summary>
    [DispId(1610809353)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool AddNew([In][Out][MarshalAs(UnmanagedType.BStr)] ref string new_item_name, [In][Out][MarshalAs(UnmanagedType.BStr)][Optional][DefaultParameterValue("")] ref string copy_from_name);
    [DispId(1610809354)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Clear();
    [DispId(1610809355)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool Load([In][Out][Optional][DefaultParameterValue(true)] ref bool add_missing_default);
    [DispId(1610809356)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool CompleteLoad();
    [DispId(1610809358)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool Save([In][Out][Optional][DefaultParameterValue(true)] ref bool save_uploads);
    [DispId(1610809360)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Remove([In][Out][MarshalAs(UnmanagedType.BStr)] ref string upload_name, [In][Out][Optional][DefaultParameterValue(false)] ref bool purge);
    /// <summary>
    /// Each property is split into get_ and set_ methods that share one DispId, which is how COM
    /// dispatch pairs a getter with its setter.
    /// </summary>
    [SpecialName]
    [DispId(1745027077)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool get_AutoLoad();
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1745027077)]
    void set_AutoLoad([In][Out] ref bool p0);
    [SpecialName]
    [DispId(1745027076)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool get_AutoSave();
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1745027076)]
    void set_AutoSave([In][Out] ref bool p0);
    [SpecialName]
    [DispId(1745027074)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    SettingsStore_Class get_SettingsStore();
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1745027074)]
    void set_SettingsStore([In][Out][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
    /// <summary>
    /// DispId 0 together with DefaultMember("Item") makes this the default indexed member, keyed by
    /// upload name.
    /// </summary>
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Upload_Class get_Item([In][Out][MarshalAs(UnmanagedType.BStr)] ref string upload_name);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(0)]
    void set_Item([In][Out][MarshalAs(UnmanagedType.BStr)] ref string upload_name, [In][Out][MarshalAs(UnmanagedType.Interface)] ref Upload_Class p1);
    /// <summary>
    /// DispId -4 is the standard COM enumerator slot; the custom marshaler wraps the returned
    /// IEnumVARIANT as an IEnumerator so foreach works, and TypeLibFunc marks the member hidden.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(64)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
    IEnumerator GetEnumerator();
    /// <summary>
    /// The target is typed Uploads_Collection, not this interface; none of the three arguments has
    /// a default, and item_names is an untyped Array.
    /// </summary>
    [DispId(1610809361)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool CopyItemsTo([In][Out][MarshalAs(UnmanagedType.Interface)] ref Uploads_Collection target_uploads, [In][Out] ref Array item_names, [In][Out] ref bool overwrite);
    /// <summary>
    /// Only the COM side raises the event, with the item name passed by ref like the other string
    /// arguments.
    /// </summary>
    [DispId(1610809362)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void RaiseUploadTransfering([In][Out][MarshalAs(UnmanagedType.BStr)] ref string item_name);
    [DispId(1610809363)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void RaiseUploadTransfered([In][Out][MarshalAs(UnmanagedType.BStr)] ref string item_name);
    [DispId(1610809364)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool Contains([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Index);
    [SpecialName]
    [DispId(1745027072)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UserSettings_Class get_Parent();
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1745027072)]
    void set_Parent([In][Out][MarshalAs(UnmanagedType.Interface)] ref UserSettings_Class p0);
    /// <summary>
    /// Unload takes and returns nothing; any effect it has stays inside the COM object.
    /// </summary>
    [DispId(1610809365)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Unload();
}
}
